namespace ZensaVik.UI.Info.ConditionWS {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.ConditionWS.IConditionService")]
    public interface IConditionService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConditionService/GetCondition", ReplyAction="http://tempuri.org/IConditionService/GetConditionResponse")]
        ZensaVik.DataEntity.ConditionDataSet.ConditionDataTable GetCondition();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConditionService/Update", ReplyAction="http://tempuri.org/IConditionService/UpdateResponse")]
        ZensaVik.DataEntity.ConditionDataSet.ConditionDataTable Update(ZensaVik.DataEntity.ConditionDataSet.ConditionDataTable ConditionTable);
    }
}

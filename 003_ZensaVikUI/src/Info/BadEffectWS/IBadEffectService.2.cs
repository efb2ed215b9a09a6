#pragma warning disable 1591

namespace ZensaVik.UI.Info.BadEffectWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.BadEffectWS.IBadEffectService")]
    public interface IBadEffectService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBadEffectService/GetBadEffectData", ReplyAction="http://tempuri.org/IBadEffectService/GetBadEffectDataResponse")]
        ZensaVik.DataEntity.BadEffectDataSet.BadEffectDataTable GetBadEffectData();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBadEffectService/Update", ReplyAction="http://tempuri.org/IBadEffectService/UpdateResponse")]
        ZensaVik.DataEntity.BadEffectDataSet.BadEffectDataTable Update(ZensaVik.DataEntity.BadEffectDataSet.BadEffectDataTable badEffectTable);
    }
}
#pragma warning restore 1591

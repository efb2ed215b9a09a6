#pragma warning disable 1591

namespace ZensaVik.UI.Info.EmployeeWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Info.EmployeeWS.IEmployeeService")]
    public interface IEmployeeService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/GetEmployee", ReplyAction="http://tempuri.org/IEmployeeService/GetEmployeeResponse")]
        ZensaVik.DataEntity.EmployeeDataSet.EmployeeDataTable GetEmployee();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/Update", ReplyAction="http://tempuri.org/IEmployeeService/UpdateResponse")]
        ZensaVik.DataEntity.EmployeeDataSet.EmployeeDataTable Update(ZensaVik.DataEntity.EmployeeDataSet.EmployeeDataTable EmployeeTable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEmployeeService/GetEmployeeByID", ReplyAction="http://tempuri.org/IEmployeeService/GetEmployeeByIDResponse")]
        ZensaVik.DataEntity.EmployeeDataSet.EmployeeDataTable GetEmployeeByID(System.Guid employeeId);
    }
}
#pragma warning restore 1591

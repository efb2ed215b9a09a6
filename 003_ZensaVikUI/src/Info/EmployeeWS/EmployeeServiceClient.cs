namespace ZensaVik.UI.Info.EmployeeWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EmployeeServiceClient : System.ServiceModel.ClientBase<IEmployeeService>, IEmployeeService {
        
        public EmployeeServiceClient() {
        }
        
        public EmployeeServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EmployeeServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EmployeeServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EmployeeServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ZensaVik.DataEntity.EmployeeDataSet.EmployeeDataTable GetEmployee() {
            return base.Channel.GetEmployee();
        }
        
        public ZensaVik.DataEntity.EmployeeDataSet.EmployeeDataTable Update(ZensaVik.DataEntity.EmployeeDataSet.EmployeeDataTable EmployeeTable) {
            return base.Channel.Update(EmployeeTable);
        }
        
        public ZensaVik.DataEntity.EmployeeDataSet.EmployeeDataTable GetEmployeeByID(System.Guid employeeId) {
            return base.Channel.GetEmployeeByID(employeeId);
        }
    }
}

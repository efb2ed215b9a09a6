namespace ZensaVik.UI.Info.ServiceTypeWS
{
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ServiceTypeServiceClient : System.ServiceModel.ClientBase<IServiceTypeService>, IServiceTypeService
    {

        public ServiceTypeServiceClient()
        {
        }

        public ServiceTypeServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public ServiceTypeServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ServiceTypeServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public ServiceTypeServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public ZensaVik.DataEntity.ServiceTypeDataSet.ServiceTypeDataTable GetServiceType()
        {
            return base.Channel.GetServiceType();
        }

        public ZensaVik.DataEntity.ServiceTypeDataSet.ServiceTypeDataTable Update(ZensaVik.DataEntity.ServiceTypeDataSet.ServiceTypeDataTable serviceTypeTable)
        {
            return base.Channel.Update(serviceTypeTable);
        }

        public ZensaVik.DataEntity.ServiceTypeDataSet.ServiceTypeDataTable GetServiceTypeByID(System.Guid ServiceTypeID)
        {
            return base.Channel.GetServiceTypeByID(ServiceTypeID);
        }
    }
}

namespace ZensaVik.UI.Info.EventWS
{
    using System.Data;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0"), System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class EventServiceClient : System.ServiceModel.ClientBase<IEventService>, IEventService
    {

        public EventServiceClient()
        {
        }

        public EventServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public EventServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public EventServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public EventServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public ZensaVik.DataEntity.EventDataSet GetEventDataSet(System.Guid eventID)
        {
            return base.Channel.GetEventDataSet(eventID);
        }

        public System.Data.DataTable Search(object[][] criterion)
        {
            return base.Channel.Search(criterion);
        }

        public ZensaVik.DataEntity.EventDataSet Update(out string message, ZensaVik.DataEntity.EventDataSet eventDS)
        {
            return base.Channel.Update(out message, eventDS);
        }

        public string Delete(System.Guid eventID)
        {
            return base.Channel.Delete(eventID);
        }
    }
}

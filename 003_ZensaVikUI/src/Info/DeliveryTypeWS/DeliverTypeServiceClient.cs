using System;
using System.ServiceModel;
using ZensaVik.DataEntity;

namespace ZensaVik.UI.Info.DeliveryTypeWS
{
    /// <summary>
    /// 送货类型表信息服务类
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class DeliverTypeServiceClient : ClientBase<IDeliverTypeService>, IDeliverTypeService
    {
        public DeliverTypeServiceClient()
        {
        }

        public DeliverTypeServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public DeliverTypeServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public DeliverTypeServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public DeliverTypeServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// 送货型表（DeliveryType）获取所有数据
        /// </summary>
        public DeliverTypeDataSet.DeliverTypeDataTable GetDeliverType()
        {
            return base.Channel.GetDeliverType();
        }
        /// <summary>
        /// 送货型表（DeliveryType）更新数据
        /// </summary>
        public DeliverTypeDataSet.DeliverTypeDataTable Update(DeliverTypeDataSet.DeliverTypeDataTable DeliveryTypeTable)
        {
            return base.Channel.Update(DeliveryTypeTable);
        }
        /// <summary>
        /// 送货型表（DeliveryType）根据（Guid deliveryTypeId）获取数据
        /// </summary>
        public DeliverTypeDataSet.DeliverTypeDataTable GetDeliveryTypeByID(Guid deliveryTypeId)
        {
            return base.Channel.GetDeliveryTypeByID(deliveryTypeId);
        }
    }
}

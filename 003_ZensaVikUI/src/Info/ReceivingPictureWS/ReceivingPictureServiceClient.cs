using System;
using System.ServiceModel;
using ZensaVik.DataEntity;

namespace ZensaVik.UI.Info.ReceivingPictureWS
{
    /// <summary>
    /// 加工接收图片表信息服务类
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ReceivingPictureServiceClient : ClientBase<IReceivingPictureService>, IReceivingPictureService
    {
        public ReceivingPictureServiceClient()
        {
        }

        public ReceivingPictureServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public ReceivingPictureServiceClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ReceivingPictureServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public ReceivingPictureServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// 加工接收图片表（ReceivingPicture）获取所有数据
        /// </summary>
        public ReceivingPictureDataSet.ReceivingPictureDataTable GetReceivingPicture()
        {
            return base.Channel.GetReceivingPicture();
        }
        /// <summary>
        /// 加工接收图片表（ReceivingPicture）更新数据
        /// </summary>
        public ReceivingPictureDataSet.ReceivingPictureDataTable Update(ReceivingPictureDataSet.ReceivingPictureDataTable BrandTable)
        {
            return base.Channel.Update(BrandTable);
        }
        /// <summary>
        /// 加工接收图片表（ReceivingPicture）根据ReceivingItemID获取数据
        /// </summary>
        public ReceivingPictureDataSet.ReceivingPictureDataTable GetDataByReceivingItemID(Guid receivingItemId)
        {
            return base.Channel.GetDataByReceivingItemID(receivingItemId);
        }
    }
}

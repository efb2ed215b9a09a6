/*
 * Keeps one SMS platform setting in a typed dataset and exchanges it with the SMS service. The
 * dataset is null until NewSMSPlatformDataSet or GetSMSPlatformDataSet fills it, and HeaderRow and
 * Update depend on that. Search and Delete are static and leave any held data alone; every call
 * opens and disposes its own client.
 */
using System.ServiceModel;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.SMSServiceWS;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 手机平台设置模型
    /// </summary>
    public class SMSPlatformMode
    {
        #region 属性的定义
        /// <summary>
        /// 手机平台设置实体
        /// </summary>
        private SMSPlatformDataSet sms;
        /// <summary>
        /// 手机平台设置实体
        /// </summary>
        public SMSPlatformDataSet SMSPlatformDS
        {
            get { return sms; }
            set { sms = value; }
        }

        /// <summary>
        /// 获取主表表头。
        /// </summary>
        public SMSPlatformDataSet.SMSPlatformRow HeaderRow
        {
            // Reads the first row only; it fails if no dataset is loaded or the table is empty.
            get { return SMSPlatformDS.SMSPlatform[0]; }
        }
        #endregion

        #region 数据操作
        /// <summary>
        /// 初始化一个模型，包括实体和表头的初始化。
        /// </summary>
        internal void NewSMSPlatformDataSet()
        {
            SMSPlatformDS = new SMSPlatformDataSet();
            SMSPlatformDataSet.SMSPlatformRow headerRow = SMSPlatformDS.SMSPlatform.NewSMSPlatformRow();
            //设置是否启用为否
            headerRow.IsUsed = false;
            SMSPlatformDS.SMSPlatform.AddSMSPlatformRow(headerRow);
        }

        /// <summary>
        /// 根据Id获取手机平台设置实体。
        /// </summary>
        /// <param name="SMSPlatformId">手机平台设置Id</param>
        internal void GetSMSPlatformDataSet(int SMSPlatformId)
        {
            using (SMSServiceClient client = new SMSServiceClient())
            {
                // The returned dataset replaces the held one; nothing is merged.
                SMSPlatformDS = client.GetSMSByID(SMSPlatformId);
            }
        }

        /// <summary>
        /// 查询手机平台设置数据
        /// </summary>
        /// <returns></returns>
        static public SMSPlatformDataSet.SMSPlatformDataTable Search()
        {
            using (SMSServiceClient client = new SMSServiceClient())
            {
                return client.GetSMSPlatform();
            }
        }

        /// <summary>
        /// 更新手机平台设置实体
        /// </summary>
        internal string Update()
        {
            string message = "";
            // EndEdit commits a pending header edit before the dataset is sent.
            HeaderRow.EndEdit();
            SMSPlatformDataSet changedDataTable;
            using (SMSServiceClient client = new SMSServiceClient())
            {
                changedDataTable = client.UpdateSMS(out message,this.SMSPlatformDS);
            }

            //清除原有数据，将返回的新增数据加进去，达到重载数据的效果
            if (message == "")
            {
                this.SMSPlatformDS.Clear();
                this.SMSPlatformDS.Merge(changedDataTable);
            }
            // When the message is not empty, the local dataset is left as it was, with the user's
            // edits still in it; the caller gets the message either way.
            return message;
        }

        /// <summary>
        /// 删除实体
        /// </summary>
        internal static string Delete(int goodId)
        {
            using (SMSServiceClient client = new SMSServiceClient())
            {
                // The service's reply string is returned unchanged.
                return client.Delete(goodId);
            }
        }
        #endregion
    }
}

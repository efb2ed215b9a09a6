/*
 * Client-side helpers around the closing account service: one saves a closing account table and
 * one checks whether a branch has closed for a business date. Each call opens its own client and
 * disposes it.
 */
using System;

namespace ZensaVik.UI.Info
{
    public class ClosingAccountMode
    {
        /// <summary>
        /// 更新或新增就位表
        /// </summary>
        /// <param name="closingAccountDT">就位表</param>
        public void Update(DataEntity.ClosingAccountDataSet.ClosingAccountDataTable closingAccountDT)
        {
            // The using block disposes the client after the single Update call, including when
            // that call throws.
            using (UI.Info.ClosingAccountWS.ClosingAccountServiceClient closingAccountSC = new ZensaVik.UI.Info.ClosingAccountWS.ClosingAccountServiceClient())
            {
                closingAccountSC.Update(closingAccountDT);
            }
        }

        /// <summary>
        /// 根据ID查询当前日期是否已经交接班
        /// </summary>
        /// <param name="branchId">门店ID</param>
        /// <param name="orderDate">业务日期</param>
        public bool HasClosed(Guid branchId, DateTime orderDate)
        {
            DataEntity.ClosingAccountDataSet.ClosingAccountDataTable tt = new ZensaVik.DataEntity.ClosingAccountDataSet.ClosingAccountDataTable();
            using (UI.Info.ClosingAccountWS.ClosingAccountServiceClient closingAccountSC = new ZensaVik.UI.Info.ClosingAccountWS.ClosingAccountServiceClient())
            {
                tt = closingAccountSC.GetClosingAccountByBranchIDAndOrderDate(branchId, orderDate);
            }
            // Returns true when the service returns at least one row for the branch and date,
            // whatever those rows contain; zero rows means the branch has not closed.
            if (tt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}

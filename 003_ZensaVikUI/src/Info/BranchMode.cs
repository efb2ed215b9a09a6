/*
 * Wraps the branch web service for the UI. Instance methods share one BranchDataSet in _BranchDS,
 * which is created by NewBranchDataSet, loaded by GetBranchDataSet, or assigned through BranchDS,
 * and Update saves it. Static methods need no held state and open a fresh service client for each
 * call. Authorized reads this machine's MAC address and host name, reports both to the service,
 * and then asks whether the branch is allowed for that MAC.
 */
using System;
using System.Data;
using ZensaVik.DataEntity;
using ZensaVik.UI;
using ZensaVik.UI.Info.BranchWS;
using System.Net;
using System.Web;
using System.Management;
using System.Net.NetworkInformation;


namespace ZensaVik.UI.Info
{
    public class BranchMode
    {
        /// <summary>
        /// State shared by the instance methods. Update sends whatever this holds, so one of the
        /// setters must have filled it first.
        /// </summary>
        private BranchDataSet _BranchDS;

        /// <summary>
        /// 创建新的分部
        /// </summary>
        /// <returns></returns>
        public BranchDataSet NewBranchDataSet()
        {
            _BranchDS = new BranchDataSet();
            BranchDataSet.BranchRow newBranchRow = _BranchDS.Branch.NewBranchRow();
            // The key is made on the client, and the flags and printer names get explicit values,
            // so the new row does not leave these columns as DBNull.
            newBranchRow.BranchID = Guid.NewGuid();
            newBranchRow.IsStop = false;
            newBranchRow.IsFranchisee = false;
            newBranchRow.LabelPrinterName = "";
            newBranchRow.TicketPrinterName = "";
            newBranchRow.ServicePrinterName = "";
            _BranchDS.Branch.AddBranchRow(newBranchRow);
            return _BranchDS;
        }

        /// <summary>
        ///  获得指定ID的分部
        /// </summary>
        /// <param name="BranchID"></param>
        /// <returns></returns>
        public BranchDataSet GetBranchDataSet(Guid BranchID)
        {
            using (BranchServiceClient CustomerService = new BranchServiceClient())
            {
                _BranchDS = CustomerService.GetBranchByBranchID(BranchID);
            }
            return _BranchDS;
        }

        /// <summary>
        /// 分部数据集
        /// </summary>
        public BranchDataSet BranchDS
        {
            get
            {
                return _BranchDS;
            }
            set
            {
                _BranchDS = value;
            }
        }

        /// <summary>
        /// 保存分部
        /// </summary>
        /// <returns></returns>
        public BranchDataSet Update()
        {
            BranchDataSet BranchChangeDS;
            using (BranchServiceClient BranchService = new BranchServiceClient())
            {
                BranchChangeDS = BranchService.Update(_BranchDS);
            }
            // Clearing and merging keeps the same dataset object, so a caller still holding the
            // reference returned earlier sees the saved data.
            _BranchDS.Clear();
            _BranchDS.Merge(BranchChangeDS);
            return _BranchDS;
        }



        /// <summary>
        /// 根据ID获得分部
        /// </summary>
        /// <param name="branchId"></param>
        /// <returns></returns>
        public BranchDataSet.BranchDataTable GetBranchTableById(Guid branchId)
        {
            // Leaves _BranchDS untouched. The placeholder dataset is replaced by the service
            // result, and only its Branch table is returned.
            BranchDataSet BranchDS = new BranchDataSet();
            using (BranchServiceClient BranchService = new BranchServiceClient())
            {
                BranchDS = BranchService.GetBranchByBranchID(branchId);
            }
            return BranchDS.Branch;
        }

        /// <summary>
        /// 获得所有的分部
        /// </summary>
        /// <returns></returns>
        public static BranchDataSet.BranchDataTable GetBranchs()
        {
            using (BranchServiceClient BranchService = new BranchServiceClient())
            {
                // The result is obtained before the client is disposed at the end of the using
                // block.
                return BranchService.GetBranch();
            }
        }        
        /// <summary>
        /// 查询分部
        /// </summary>
        /// <returns></returns>
        public static System.Data.DataTable Serach(object[][] criterion)
        {
             using (BranchServiceClient BranchService = new BranchServiceClient())
             {
                 return BranchService.Search(criterion);
            }
        }

        /// <summary>
        /// 删除分部
        /// </summary>
        /// <param name="BranchID"></param>
        public static void Delete(Guid BranchID)
        {
            using (BranchServiceClient BranchService = new BranchServiceClient())
            {
                 BranchService.Delete(BranchID);
            }
        }
        /// <summary>
        /// 验证分部
        /// </summary>
        /// <param name="branchID"></param>
        /// <returns></returns>
        public bool Authorized(Guid branchID)
        {
            bool result = false;
            string MacAddress = GetMacAddress();
            string ComputerName = GetComputerName();
            using (BranchServiceClient BranchService = new BranchServiceClient())
            {
                // Access info is recorded before the check, so the service logs this machine even
                // when the answer is false.
                BranchService.UpdateAccessInfo(branchID, MacAddress, ComputerName);
                result = BranchService.Authorized(branchID, MacAddress);
            }
            return result;
        }
        /// <summary>
        /// 获得Mac地址
        /// </summary>
        /// <returns></returns>
        public string GetMacAddress()
        {
            ManagementClass mc;
            string strMac = "";
            try
            {
                mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // Takes the first adapter whose IPEnabled reads "True" and stops there. If no
                    // adapter qualifies, the empty string set above is returned.
                    if (mo["IPEnabled"].ToString() == "True")
                    {
                        strMac = mo["MacAddress"].ToString();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any WMI failure is rethrown as a plain Exception whose message is the full text
                // of the original, including its stack trace.
                throw new Exception(ex.ToString());
            }


            return strMac;
        }
        /// <summary>
        /// 获得电脑名称
        /// </summary>
        /// <returns></returns>
        public string GetComputerName()
        {
            string ComputerName = Dns.GetHostName();
            return ComputerName;
        }
        /// <summary>
        /// 获得可使用限量
        /// </summary>
        /// <param name="branchId"></param>
        /// <returns></returns>
        public static int GetKeshiComNumber(Guid branchId)
        {
            int number = 0;
            using (BranchServiceClient BranchService = new BranchServiceClient())
            {
                number = BranchService.GetKeshiComNumber(Context.BranchID);
            }
            return number;
        }
    }
}

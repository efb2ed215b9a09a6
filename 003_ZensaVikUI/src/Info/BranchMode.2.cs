/*
 * Client-side wrapper around the branch web service. An instance holds one BranchDataSet in
 * _BranchDS: NewBranchDataSet or GetBranchDataSet fills it, callers edit it through BranchDS, and
 * Update sends it to the service and merges the returned copy back into the same object. Static
 * members make single calls without touching that state. Authorized identifies this machine by the
 * MAC address of its first IP-enabled adapter and by its host name, records both with the service,
 * then asks whether that MAC is allowed for the branch.
 */
using System;
using System.Data;
using System.Net;
using ZensaVik.DataEntity;
using System.Management;

namespace ZensaVik.UI.Info
{
    public class BranchMode
    {
        /// <summary>
        /// Shared by NewBranchDataSet, GetBranchDataSet, BranchDS and Update. It stays null until
        /// one of the first three assigns it, and Update needs it set.
        /// </summary>
        private BranchDataSet _BranchDS;

        public BranchDataSet NewBranchDataSet()
        {
            // Replaces any earlier data set, so unsaved edits in the previous one are dropped from
            // this instance.
            _BranchDS = new BranchDataSet();
            BranchDataSet.BranchRow newRow = _BranchDS.Branch.NewBranchRow();
            newRow.BranchID = Guid.NewGuid();
            newRow.IsStop = false;
            newRow.IsFranchisee = false;
            // Printer names start as empty strings rather than being left unset.
            newRow.LabelPrinterName = "";
            newRow.TicketPrinterName = "";
            newRow.ServicePrinterName ="";
            _BranchDS.Branch.AddBranchRow(newRow);
            return _BranchDS;
        }

        public BranchDataSet GetBranchDataSet(Guid BranchID)
        {
            using (BranchWS.BranchServiceClient client = new BranchWS.BranchServiceClient())
            {
                _BranchDS = client.GetBranchByBranchID(BranchID);
            }
            return _BranchDS;
        }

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

        public BranchDataSet Update()
        {
            BranchDataSet CloneDS;
            using (BranchWS.BranchServiceClient client = new BranchWS.BranchServiceClient())
            {
                CloneDS= client.Update(_BranchDS);
            }
            // Clearing and then merging keeps the same object, so anyone holding the BranchDS
            // reference sees the rows the server returned.
            _BranchDS.Clear();
            _BranchDS.Merge(CloneDS);
            return _BranchDS;
        }

        public BranchDataSet.BranchDataTable GetBranchTableById(Guid branchId)
        {
            // Unlike GetBranchDataSet, this method leaves _BranchDS untouched and returns only the
            // Branch table.
            BranchDataSet StockDS=new BranchDataSet();
            using (BranchWS.BranchServiceClient client = new BranchWS.BranchServiceClient())
            {
                StockDS = client.GetBranchByBranchID(branchId);
            }
            return StockDS.Branch;
        }

        public static BranchDataSet.BranchDataTable GetBranchs()
        {
            using (BranchWS.BranchServiceClient client = new BranchWS.BranchServiceClient())
            {
                return client.GetBranch();
            }
        }

        public static DataTable Serach(object[][] criterion)
        {
            using (BranchWS.BranchServiceClient client = new BranchWS.BranchServiceClient())
            {
                return client.Search(criterion);
            }
        }

        public static void Delete(Guid BranchID)
        {
            using (BranchWS.BranchServiceClient client = new BranchWS.BranchServiceClient())
            {
                client.Delete(BranchID);
            }
        }


        public bool Authorized(Guid branchID)
        {
            bool result = false;
            string macAddress =GetMacAddress();
            string computerName = GetComputerName();
            using (BranchWS.BranchServiceClient client = new BranchWS.BranchServiceClient())
            {
                // Access info is recorded before the authorization check, so every call logs this
                // machine whether or not it is allowed.
                client.UpdateAccessInfo(branchID, macAddress, computerName);
                result=client.Authorized(branchID, macAddress);
            }
            return result;
        }
        public string GetMacAddress()
        {
            ManagementClass m;

            string myMacAddress = "";
            
            try
            {

                m = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection MOCl = m.GetInstances();

                foreach (ManagementObject MO in MOCl)
                {
                    // Takes the first IP-enabled adapter in WMI enumeration order; if none is
                    // found, the result stays an empty string.
                    if (MO["IPEnabled"].ToString() == "True")
                    {
                        myMacAddress = MO["MacAddress"].ToString();
                        break;
                    }
                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.ToString());
            }
            return myMacAddress;

        }
        public string GetComputerName()
        {
            string myHostName = Dns.GetHostName();
            return myHostName;
        }

        public static int GetKeshiComNumber(Guid branchId)
        {

            int result = 0;
            using (BranchWS.BranchServiceClient client = new BranchWS.BranchServiceClient())
            {
                result = client.GetKeshiComNumber(Context.BranchID);
            }
            return result;
        }

    }
}

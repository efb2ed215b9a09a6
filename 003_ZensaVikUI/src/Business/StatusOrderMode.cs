/*
 * Fetches one status order data set from the status order service, keeps it for editing and sends
 * it back on Update. GetStatusOrderDataSet must run first, since the field starts as null and both
 * HeaderRow and Update read it. Update adopts the service's returned copy only when the error
 * string is empty. Delete is static and leaves any loaded data untouched.
 */
using System;
using ZensaVik.DataEntity;
using ZensaVik.UI.Business.StatusOrderWS;

namespace ZensaVik.UI.Business
{
    public class StatusOrderMode
    {
        private StatusOrderDataSet _StatusOrderDS=null;
        public  StatusOrderDataSet StatusOrderDS
        {
            get
            {
                return _StatusOrderDS;
            }
        }

        public StatusOrderDataSet.StatusOrderRow HeaderRow
        {
            get
            {
                // Throws if the StatusOrder table has no rows.
                return StatusOrderDS.StatusOrder[0];
            }
        }

        public void GetStatusOrderDataSet(Guid StatusOrderID)
        {
            using (StatusOrderServiceClient myService = new StatusOrderServiceClient())
            {
                _StatusOrderDS = myService.GetStatusOrderDataSet(StatusOrderID);
            }
        }

        public string Update()
        {
            string strError;
            StatusOrderDataSet myDataSet;
            using (StatusOrderServiceClient service = new StatusOrderServiceClient())
            {
                myDataSet = service.Update(out strError, _StatusOrderDS);
            }
            // On a non-empty error the local rows are left as they were, so the user's edits
            // survive. Clear then Merge keeps the same data set instance, so existing references
            // to StatusOrderDS stay valid.
            if (strError == "")
            {
                _StatusOrderDS.Clear();
                _StatusOrderDS.Merge(myDataSet);
            }
            return strError;
        }

        /// <summary>
        /// 删除
        /// </summary>
        public static string Delete(Guid StatusOrderID)
        {
            using (StatusOrderServiceClient service = new StatusOrderServiceClient())
            {
                return service.Delete(StatusOrderID);
            }
        }
    }
}

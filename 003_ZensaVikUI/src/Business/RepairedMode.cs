/*
 * Keeps one repair record as a RepairedDataSet, whose first Repaired row acts as the header, and
 * creates, loads and saves it through a RepairedServiceClient proxy. NewRepairedDataSet or
 * GetRepairedDataSet must run before HeaderRow or Update, because both read the held set. Update
 * sends the set to the service and refills it from the reply.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Drawing.Imaging;

using ZensaVik.DataEntity;
using ZensaVik.UI.Business.RepairedWS;

namespace ZensaVik.UI.Business
{
    public class RepairedMode
    {
        RepairedDataSet _RepairedDS = null;

        public RepairedDataSet RepairedDS
        {
            get { return _RepairedDS; }
        }

        public RepairedDataSet.RepairedRow HeaderRow
        {
            // Fails if no set has been created or loaded, or if the set has no header row.
            get { return RepairedDS.Repaired[0]; }
        }

        public void NewRepairedDataSet(System.Guid itemId, string barCode)
        {
            _RepairedDS = new RepairedDataSet();
            RepairedDataSet.RepairedRow newHeader = _RepairedDS.Repaired.NewRepairedRow();
            // A fresh header gets a new id, the current time and the signed-in user's details from
            // Context.
            newHeader.RepairedID = Guid.NewGuid();
            newHeader.ReceivingItemID = itemId;
            newHeader.BarCode = barCode;
            newHeader.OrderDate = DateTime.Now;
            newHeader.UserID = Context.UserID;
            newHeader.UserNumber = Context.UserNumber;
            newHeader.UserName = Context.UserName;
            _RepairedDS.Repaired.AddRepairedRow(newHeader);
        }

        public void GetRepairedDataSet(Guid repairedId)
        {
            using (RepairedServiceClient proxy = new RepairedServiceClient())
            {
                _RepairedDS = proxy.GetRepairedDataSet(repairedId);
            }
        }

        public void Update()
        {
            RepairedDataSet repairedDS;
            using (RepairedServiceClient proxy = new RepairedServiceClient())
            {
                repairedDS = proxy.Update(_RepairedDS);
            }

            //refresh dataset
            _RepairedDS.Clear();
            // Clearing and merging refills the same instance, so callers holding RepairedDS still
            // see the saved data.
            _RepairedDS.Merge(repairedDS);
        }

        public static DataTable Search(object[][] criterion)
        {
            using (RepairedServiceClient proxy = new RepairedServiceClient())
            {
                return proxy.Search(criterion);
            }
        }

    }
}

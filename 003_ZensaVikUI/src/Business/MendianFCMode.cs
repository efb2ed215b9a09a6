/*
 * Keeps one status DataSet for a "MendianFC" record, either created locally with a single header
 * row or loaded from the status web service by id. Update sends the set to the service and takes
 * back the returned rows. Search is a static pass-through to the service. HeaderRow reads the
 * first Status row, so NewStatusDataSet or GetStatusDataSet must run before it.
 */
using System;

namespace ZensaVik.UI.Business
{
    public class MendianFCMode
    {
        private DataEntity.StatusDataSet _StatusDS = null;

        public DataEntity.StatusDataSet StatusDS { get { return _StatusDS; } }

        public DataEntity.StatusDataSet.StatusRow HeaderRow { get { return StatusDS.Status[0]; } }

        public void NewStatusDataSet()
        {
            _StatusDS = new DataEntity.StatusDataSet();
            DataEntity.StatusDataSet.StatusRow row = _StatusDS.Status.NewStatusRow();
            row.StatusID = Guid.NewGuid();
            row.StatusDateTime = DateTime.Now;
            row.StatusType = "MendianFC";
            _StatusDS.Status.AddStatusRow(row);
        }

        public void GetStatusDataSet(Guid statusId)
        {
            using (StatusWS.StatusServiceClient client = new StatusWS.StatusServiceClient())
            {
                _StatusDS = client.GetStatusDataSet(statusId);
            }
        }

        public void Update()
        {
            DataEntity.StatusDataSet ds;
            using (StatusWS.StatusServiceClient client = new StatusWS.StatusServiceClient())
            {
                ds = client.Update(_StatusDS);
            }
            // Clearing and merging keeps the same DataSet instance, so references already taken
            // from StatusDS see the returned rows instead of a stale copy.
            _StatusDS.Clear();
            _StatusDS.Merge(ds);
        }

        public static System.Data.DataTable Search(object[][] criterion)
        {
            using (StatusWS.StatusServiceClient client = new StatusWS.StatusServiceClient())
            {
                return client.Search(criterion);
            }
        }
    }
}

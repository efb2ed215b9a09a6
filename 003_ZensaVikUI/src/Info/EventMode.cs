/*
 * Holds one event record in an EventDataSet and wraps the event web service. The data set comes
 * from NewEventDataSet, GetEventDataSet or the EventDS setter, and Update needs one to be present.
 * Update sends it to the service, then clears it and merges the result back into the same object,
 * so references taken earlier stay valid. Serach and Delete are static calls that do not touch the
 * held data set.
 */
using System;
using System.Data;
using ZensaVik.UI.Info.EventWS;
using ZensaVik.DataEntity;



namespace ZensaVik.UI.Info{
    public class EventMode{
        private EventDataSet _EventDS;

        public EventDataSet NewEventDataSet(){
            _EventDS = new EventDataSet();
            EventDataSet.EventRow row = _EventDS.Event.NewEventRow();
            row.EventID = Guid.NewGuid();
            // The created and modified stamps start out identical, taken from the clock and from
            // the logged-in user in Context.
            row.CreatedDate = DateTime.Now;
            row.CreatedUserID = Context.UserID;
            row.CreatedUserName = Context.UserName;
            row.ModifiedDate = DateTime.Now;
            row.ModifiedUserID = Context.UserID;
            row.ModifiedUserName = Context.UserName;
            _EventDS.Event.AddEventRow(row);
            return _EventDS;
        }

        public EventDataSet GetEventDataSet(Guid EventID)
        {
            using (EventServiceClient service = new EventServiceClient())
            {
                _EventDS = service.GetEventDataSet(EventID);
            }
            return _EventDS;
        }

        public EventDataSet EventDS{
            get { return _EventDS; }
            set { _EventDS = value; }
        }
        
        public EventDataSet Update()
        {
            EventDataSet eventDS;
            string errorMessage;
            // This try/finally disposes the client just as a using block would, even when Update
            // throws.
            EventServiceClient service = new EventServiceClient();
            try
            {
                eventDS = service.Update(out errorMessage, _EventDS);
            }
            finally
            {
                if (service != null)
                    ((IDisposable)service).Dispose();
            }
            _EventDS.Clear();
            _EventDS.Merge(eventDS);
            return _EventDS;
        }

        public static DataTable Serach(object[][] criterion)
        {
            using (EventServiceClient service = new EventServiceClient())
            {
                return service.Search(criterion);
            }
        }

        public static string Delete(Guid EventID)
        {
            using (EventServiceClient service = new EventServiceClient())
            {
                return service.Delete(EventID);
            }
        }

    }
}

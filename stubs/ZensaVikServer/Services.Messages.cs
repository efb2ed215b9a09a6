// Stand-in for the shop's server: the operations of the area "Messages and SMS" (messages, message moulds, SMS
// platforms, events).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZensaVik.DataEntity;

namespace ZensaVikServer
{
    public static partial class MessageService
    {
        static MessageDataSet.MessageDataTable Messages
        {
            get { return Store.Get<MessageDataSet>().Message; }
        }

        // The criterion "Unsend" holds the IsSent wanted (false for the unsent list, true for the sent one);
        // SentDateFrom/SentDateTo bound the day sent.
        public static DataTable Search(object[][] criterion)
        {
            object sent = Common.GetCriterionValue(criterion, "Unsend"), from = Common.GetCriterionValue(criterion, "SentDateFrom"), to = Common.GetCriterionValue(criterion, "SentDateTo");
            DataTable t = Store.Search(Messages, criterion);
            foreach (DataRow r in t.Select())
                if (sent != null && true.Equals(r["IsSent"]) != (bool)sent
                    || from != null && !(r["SentDate"] is DateTime && (DateTime)r["SentDate"] >= Convert.ToDateTime(from).Date)
                    || to != null && !(r["SentDate"] is DateTime && (DateTime)r["SentDate"] < Convert.ToDateTime(to).Date.AddDays(1))) r.Delete();
            t.AcceptChanges();
            return t;
        }

        public static MessageDataSet.MessageDataTable GetNotSentMessage()
        {
            return Store.Rows(Messages, r => !true.Equals(r["IsSent"]));
        }

        public static MessageDataSet.MessageDataTable GetMessageByID(Guid MessageID)
        {
            return Store.Rows(Messages, r => MessageID.Equals(r["MessageID"]));
        }

        public static void Update(MessageDataSet.MessageDataTable UpdateTable)
        {
            Store.Update(UpdateTable);
        }

        public static void UpdateMessageDataSet(MessageDataSet UpdateDS)
        {
            Store.Update(UpdateDS);
        }

        public static void DeleteMultiMessage(Guid[] messageIds)
        {
            foreach (Guid id in messageIds) Store.Delete(Messages, id);
        }

        // Sets the column of the stored messages; marking sent or unsent also sets or clears the day sent.
        static void Set(IEnumerable<Guid> ids, string column, object value)
        {
            lock (Store.Sync)
            {
                foreach (Guid id in ids)
                {
                    DataRow r = Messages.Rows.Find(id);
                    if (r == null) continue;
                    r[column] = value;
                    if (column == "IsSent") r["SentDate"] = true.Equals(value) ? (object)DateTime.Now : DBNull.Value;
                }
                Messages.AcceptChanges();
                Store.Save();
            }
        }

        public static void SetSentFlag(Guid messageID)
        {
            Set(new[] { messageID }, "IsSent", true);
        }

        public static void SetMultiSendFlag(Guid[] messageIds)
        {
            Set(messageIds, "IsSent", true);
        }

        public static void SetMultiIsSendNull(Guid[] messageIds)
        {
            Set(messageIds, "IsSent", DBNull.Value);
        }

        public static void UpdateContent(string content, Guid messageId)
        {
            Set(new[] { messageId }, "Content", content);
        }

        // Handed to the SMS platform (IsSubmit), or handed back.
        public static void SetSentToSMS(Guid messageID)
        {
            Set(new[] { messageID }, "IsSubmit", true);
        }

        public static void SetNotSentToSMS(Guid messageID)
        {
            Set(new[] { messageID }, "IsSubmit", false);
        }
    }

    public static partial class MessageMouldService
    {
        static MessageMouldDataSet.MessageMouldDataTable Moulds
        {
            get { return Store.Get<MessageMouldDataSet>().MessageMould; }
        }

        public static MessageMouldDataSet GetMessageMouldDataSet(int mouldID)
        {
            return Store.Pick<MessageMouldDataSet>("MessageMouldID", mouldID);
        }

        public static MessageMouldDataSet.MessageMouldDataTable Search()
        {
            return Store.Rows(Moulds);
        }

        public static MessageMouldDataSet Update(out string message, MessageMouldDataSet mouldDS)
        {
            message = "";
            SMSService.Number(mouldDS.MessageMould, Moulds, "MessageMouldID", null);
            return Store.Update(mouldDS);
        }

        public static string Delete(int eventID)
        {
            Store.Delete(Moulds, eventID);
            return "";
        }

        // The text of the mould with that code, or "" when there is none.
        public static string GetMessageMouldContentByCode(string mouldCode)
        {
            MessageMouldDataSet.MessageMouldDataTable t = Store.Rows(Moulds, r => mouldCode == r["MouldCode"] as string);
            return t.Count == 0 || t[0].IsContentNull() ? "" : t[0].Content;
        }
    }

    public static partial class SMSService
    {
        static SMSPlatformDataSet Platforms
        {
            get { return Store.Get<SMSPlatformDataSet>(); }
        }

        // Numbers the added rows of a table keyed by an int from one above the highest stored, and their children.
        internal static void Number(DataTable changes, DataTable stored, string key, DataTable children)
        {
            lock (Store.Sync)
            {
                int next = stored.Select().Select(r => (int)r[key]).DefaultIfEmpty().Max();
                foreach (DataRow r in changes.Select("", "", DataViewRowState.Added))
                {
                    object old = r[key];
                    r[key] = ++next;
                    if (children != null) foreach (DataRow c in children.Select().Where(c => old.Equals(c[key]))) c[key] = next;
                }
            }
        }

        public static SMSPlatformDataSet.SMSPlatformDataTable GetSMSPlatform()
        {
            return Store.Rows(Platforms.SMSPlatform);
        }

        // The platform with its error codes.
        public static SMSPlatformDataSet GetSMSByID(int ID)
        {
            return Store.Pick<SMSPlatformDataSet>("SMSPlatformID", ID);
        }

        public static SMSPlatformDataSet UpdateSMS(out string message, SMSPlatformDataSet table)
        {
            message = "";
            Number(table.SMSPlatform, Platforms.SMSPlatform, "SMSPlatformID", table.SMSError);
            return Store.Update(table);
        }

        public static string Delete(int ID)
        {
            lock (Store.Sync)
                foreach (DataRow r in Platforms.SMSError.Select().Where(r => ID.Equals(r["SMSPlatformID"]))) r.Delete();
            Store.Delete(Platforms.SMSPlatform, ID);
            return "";
        }

        public static SMSPlatformDataSet.SMSPlatformDataTable GetUsedSMSPlatform()
        {
            return Store.Rows(Platforms.SMSPlatform, r => true.Equals(r["IsUsed"]));
        }

        // The URL template of the platform in use for the code (SendMessage, GetStatue, GetBalance), or "".
        public static string GetSMSMessageByCode(string Code)
        {
            SMSPlatformDataSet.SMSPlatformDataTable t = GetUsedSMSPlatform();
            return t.Count == 0 ? "" : t[0][Code + "Url"] as string ?? "";
        }

        public static SMSPlatformDataSet.SMSErrorDataTable GetUsedErrorTable()
        {
            DataRow[] used = GetUsedSMSPlatform().Select();
            return Store.Rows(Platforms.SMSError, r => used.Any(u => u["SMSPlatformID"].Equals(r["SMSPlatformID"])));
        }
    }

    public static partial class EventService
    {
        public static EventDataSet GetEventDataSet(Guid eventID)
        {
            return Store.Pick<EventDataSet>("EventID", eventID);
        }

        public static DataTable Search(object[][] criterion)
        {
            return Store.Search(Store.Get<EventDataSet>().Event, criterion);
        }

        public static EventDataSet Update(out string message, EventDataSet eventDS)
        {
            message = "";
            return Store.Update(eventDS);
        }

        public static string Delete(Guid eventID)
        {
            Store.Delete(Store.Get<EventDataSet>().Event, eventID);
            return "";
        }
    }
}

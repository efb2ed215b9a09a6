// Stand-in for the SMS platform (an outside service that sends texts to phones), on the server's port: its SOAP web
// service at /smssoap (urn:smsserver: SendMessage, GetBalance) and its HTTP API under /smsapi/ (send?mobile=&content=,
// status, balance). Each text it takes is recorded in SmsPlatform.xml beside the data file; the balance starts at 100
// and each text lowers it by one.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace ZensaVikServer
{
    public static class SmsPlatform
    {
        public const int Total = 100;
        static HttpListener listener;
        static string file;
        static DataTable sent;

        public static int Balance
        {
            get { return Total - sent.Rows.Count; }
        }

        public static void Start(int port)
        {
            file = Path.Combine(Path.GetDirectoryName(Store.File), "SmsPlatform.xml");
            sent = new DataTable("Sent");
            sent.Columns.Add("ID", typeof(int));
            sent.Columns.Add("Time", typeof(DateTime));
            sent.Columns.Add("Mobile");
            sent.Columns.Add("Content");
            sent.Columns.Add("Reported", typeof(bool));
            if (File.Exists(file)) sent.ReadXml(file);
            listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + port + "/smssoap/");
            listener.Prefixes.Add("http://*:" + port + "/smsapi/");
            listener.Start();
            listener.BeginGetContext(Serve, null);
        }

        public static void Stop()
        {
            listener.Close();
        }

        static void Serve(IAsyncResult ar)
        {
            HttpListenerContext c;
            try { c = listener.EndGetContext(ar); }
            catch (Exception) { return; }
            listener.BeginGetContext(Serve, null);
            string path = c.Request.Url.AbsolutePath, reply;
            try
            {
                lock (Store.Sync)
                    reply = path.StartsWith("/smsapi/") ? Api(path.Substring(8), c.Request.QueryString) : Soap(c.Request.InputStream);
            }
            catch (Exception e)
            {
                c.Response.StatusCode = 500;
                reply = e.Message;
            }
            byte[] b = Encoding.UTF8.GetBytes(reply);
            c.Response.ContentType = path.StartsWith("/smsapi/") ? "text/plain; charset=utf-8" : "text/xml; charset=utf-8";
            c.Response.OutputStream.Write(b, 0, b.Length);
            c.Response.Close();
        }

        // The platform's state codes, as SMSMode reads them: 1 sent, -5 no mobile or text, -6 balance used up.
        static int Send(string mobile, string content)
        {
            if (string.IsNullOrEmpty(mobile) || string.IsNullOrEmpty(content)) return -5;
            if (Balance <= 0) return -6;
            sent.Rows.Add(sent.Rows.Count + 1, DateTime.Now, mobile, content, false);
            sent.WriteXml(file, XmlWriteMode.WriteSchema);
            return 1;
        }

        // send: 发送成功 or the refusal; status: the reports not fetched before ("0" when none), each "ID|^|mobile|^|DELIVRD",
        // joined by "|;|"; balance: the texts left.
        static string Api(string call, System.Collections.Specialized.NameValueCollection query)
        {
            if (call == "send")
            {
                int state = Send(query["mobile"], query["content"]);
                return state == 1 ? "发送成功" : state == -6 ? "余额不足" : "内容或号码为空";
            }
            if (call == "balance") return Balance.ToString();
            var reports = sent.Select().Where(r => !(bool)r["Reported"]).ToList();
            reports.ForEach(r => r["Reported"] = true);
            sent.WriteXml(file, XmlWriteMode.WriteSchema);
            return reports.Count == 0 ? "0" : string.Join("|;|", reports.Select(r => r["ID"] + "|^|" + r["Mobile"] + "|^|DELIVRD"));
        }

        // An RPC/encoded call; the reply is the operation's response structure.
        static string Soap(Stream request)
        {
            var doc = new XmlDocument();
            doc.Load(request);
            var call = (XmlElement)doc.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0].SelectSingleNode("*");
            string body;
            if (call.LocalName == "SendMessage")
            {
                int state = Send(call["mobile"].InnerText, call["msg"].InnerText);
                body = "<return xsi:type=\"tns:SendMessageResponse\"><State>" + state + "</State><Groupid>" + (state == 1 ? sent.Rows.Count : 0) + "</Groupid><Errmsg /></return>";
            }
            else if (call.LocalName == "GetBalance")
                body = "<return xsi:type=\"tns:GetBalanceResponse\"><State>1</State><Sendnum>" + sent.Rows.Count + "</Sendnum><Balance>" + Balance + "</Balance><Totalnum>" + Total + "</Totalnum></return>";
            else
                return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + call.LocalName + " is not served.</faultstring></soap:Fault></soap:Body></soap:Envelope>";
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:tns=\"urn:smsserver\"><soap:Body soap:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\"><tns:"
                + call.LocalName + "Response>" + body + "</tns:" + call.LocalName + "Response></soap:Body></soap:Envelope>";
        }
    }
}

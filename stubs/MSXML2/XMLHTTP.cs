// Stands in for the MSXML2 COM library (which Mono lacks): XMLHTTP makes the real, synchronous HTTP request with the framework's own client.
using System.Net;
using System.Text;

namespace MSXML2
{
    public interface XMLHTTP
    {
        int readyState { get; }
        string responseText { get; }
        void open(string bstrMethod, string bstrUrl, object varAsync, object bstrUser, object bstrPassword);
        void send(object varBody);
    }

    public class XMLHTTPClass : XMLHTTP
    {
        string method, url;

        public int readyState { get; private set; }
        public string responseText { get; private set; }

        public void open(string bstrMethod, string bstrUrl, object varAsync, object bstrUser, object bstrPassword)
        {
            method = bstrMethod;
            url = bstrUrl;
            readyState = 1;
        }

        /// <summary>
        /// Always synchronous, whatever varAsync says; an HTTP error status throws WebException
        /// here, while MSXML returns with status set.
        /// </summary>
        public void send(object varBody)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                responseText = method == "GET" ? client.DownloadString(url) : client.UploadString(url, method, varBody as string ?? "");
            }
            readyState = 4;
        }
    }
}

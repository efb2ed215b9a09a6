/*
 * UI helpers that classify service faults, supply a Temp folder, build hierarchical control names,
 * read the server's time and read the local version from update.xml.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel;
using System.IO;
using System.Xml;

namespace ZensaVik.UI
{
    public class Utility
    {
        public static bool IsCaughtFaultException(Exception ex)
        {
            bool flag = false;
            // Returns true only for a FaultException whose fault code name is exactly "SQL"; any
            // other exception or code gives false.
            if (ex is FaultException && (ex as FaultException).Code.Name == "SQL")
            {             
                flag = true;
            }
            return flag;
        }

        public string GetTempPath()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Temp");
            // The folder is created on first use, so callers always get an existing Temp folder
            // under the application base directory.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }

        public string FullControlName(Control c)
        {
            string NameLabel = c.Name;
            // Example: a button named ok inside panel p on form f yields "f_p_ok". A control with
            // an empty name leaves an empty segment.
            while (c.Parent != null)
            {
                c = c.Parent;
                NameLabel = c.Name + "_" + NameLabel;
            }
            return NameLabel;
        }

        public static DateTime GetServerDateTime()
        {
            DateTime result;
            // Each call is a service round trip, and the result is the server's clock, not the
            // local one.
            using (UI.Info.SysConfigWS.SysConfigServiceClient darSC = new ZensaVik.UI.Info.SysConfigWS.SysConfigServiceClient())
            {
                result = darSC.GetServerDateTime();
            }
            return result;
        }

        public static string GetLocalVersion()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string path = Path.Combine(dir, "update.xml");
            XmlDocument updateDoc = new XmlDocument();
            // With no resolver set, external references in the document are not fetched.
            updateDoc.XmlResolver = null;
            updateDoc.Load(path);
            XmlElement root = updateDoc.DocumentElement;
            // The version element must be a direct child of the root. If it is missing,
            // SelectSingleNode returns null and this line throws NullReferenceException.
            return root.SelectSingleNode("version").InnerText;
        }
    }
}

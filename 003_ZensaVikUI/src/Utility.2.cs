/*
 * Small helpers for the client: spotting a service fault whose code is named "SQL", ensuring a
 * Temp folder beside the executable, and building a control's name path. They also read the server
 * clock and the local version from update.xml, and they share no state.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;
using ZensaVik.UI.Info.SysConfigWS;
using System.IO;

namespace ZensaVik.UI
{
    public class Utility
    {
        /// <summary> 
        /// 判断是否出现特定类型异常 
        /// </summary> 
        /// <param name="ex"></param> 
        /// <returns></returns> 
        public static bool IsCaughtFaultException(Exception ex)
        {
            bool blnSqlError = false;
            // True only for a FaultException, typed ones included, whose code name is "SQL"; null
            // or any other exception gives false.
            if (ex is FaultException && (ex as FaultException).Code.Name =="SQL")
            {
                blnSqlError = true;
            }

            return blnSqlError;
        }

        public string GetTempPath()
        {
            // Temp lives under the application base directory and is created on first use, so
            // callers get an existing folder or an exception.
            string tempPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Temp");
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }

            return tempPath;
        }

        /// <summary>
        /// 得到包括所有父节点的控件名
        /// </summary>
        /// <param name="c"></param>
        /// <returns></returns>
        public string FullControlName(Control c)
        {
            string Name = c.Name;
            // Walks up to the top parent, prefixing each name: button btnSave in panel pnlTop on
            // form MainForm gives MainForm_pnlTop_btnSave.
            while (c.Parent != null)
            {
                c = c.Parent;
                Name = c.Name + "_" + Name;
            }

            return Name;
        }

        /// <summary>
        /// 取得服务器当前时间
        /// </summary>
        /// <returns></returns>
        public static DateTime GetServerDateTime()
        {
            using (SysConfigServiceClient client = new SysConfigServiceClient())
            {
                return client.GetServerDateTime();
            }
        }

        public static string GetLocalVersion()
        {
            string path = AppDomain.CurrentDomain.BaseDirectory;
            string versionFileName = Path.Combine(path, "update.xml");
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // With no resolver, external DTDs and entities named in update.xml are not fetched.
            doc.XmlResolver = null;
            doc.Load(versionFileName);
            System.Xml.XmlElement element = doc.DocumentElement;
            // A missing file throws from Load, and a missing version element under the root makes
            // this line throw.
            return element.SelectSingleNode("version").InnerText;
        }


    }
}

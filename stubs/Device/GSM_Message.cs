// Stands in for the GSM modem (a device): each message it is given is written, with its time, to GSM_Message.txt beside the program, and it answers as a modem that sent it ("" is success).
using System;
using System.IO;

namespace ZensaVik.Device
{
    public class GSM_Message
    {
        public GSM_Message(int port) { }

        public string OpenDevice() { return ""; }

        public string SendMessage(string centerNumber, string mobile, string content)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GSM_Message.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + mobile + "\t" + content + Environment.NewLine);
            return "";
        }

        public void CloseDevice() { }
    }
}

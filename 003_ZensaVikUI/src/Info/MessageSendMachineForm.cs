/*
 * Sends the pending text messages, either by hand through the OK button or automatically from a
 * ten-minute timer, over one of two channels picked by Context.MessageSendType. "SMSCat" sends
 * each unsent row through a local GSM device whose port and sender number come from system config.
 * "SMSPlatform" first asks an HTTP platform for delivery reports, marks rows as delivered or not,
 * and then posts each remaining row to a URL template. Both paths reload the unsent rows into the
 * shared _MessageTable and advance the progress bar one step per row, pumping the UI between rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.MessageWS;
using ZensaVik.UI.Info.SMSServiceWS;
using ZensaVik.UI.Info.SysConfigWS;
using ZensaVik.UI.Main;
using ZensaVik.Device;
using MSXML2;
using System.Threading;

namespace ZensaVik.UI.Info
{
    public partial class MessageSendMachineForm : OptionForm
    {
        /// <summary>
        /// Guards the timer handler against re-entry: the send loops call Application.DoEvents,
        /// which can raise another Tick while a send is still running.
        /// </summary>
        private bool Sending = false;

        public MessageSendMachineForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Auto mode and manual sending exclude each other: checking the box starts the timer and
        /// disables the OK button, and unchecking reverses both.
        /// </summary>
        private void _AutoSend_CheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            _OKSimpleButton.Enabled = !_AutoSend_CheckEdit.Checked;
            _Send_Timer.Enabled = _AutoSend_CheckEdit.Checked;
        }

        private void _Send_Timer_Tick(object sender, EventArgs e)
        {
            // A tick that arrives while a send is in progress is dropped rather than queued; the
            // finally clears the flag even if SendMessage throws.
            if (!Sending)
            {
                Sending = true;
                try
                {
                    SendMessage();
                }
                finally
                {
                    Sending = false;
                }
            }
        }
        /// <summary>
        /// Shared by Sent, SetMessageIsSend and SendMessageBySMSPlatform, each of which overwrites
        /// it with a fresh GetNotSentMessage result.
        /// </summary>
        MessageDataSet.MessageDataTable _MessageTable;
        private void SendMessage()
        {
            string Statue;
            string con;
            string error;
            // Any other MessageSendType value sends nothing.
            switch (Context.MessageSendType)
            {
                case "SMSCat":
                    Sent();
                    break;
                case "SMSPlatform":

                    // The platform path reports on the previous batch before sending the next: the
                    // status reply is parsed, any error code is looked up, and only an error-free
                    // reply lets the delivery flags be updated and new messages be sent.
                    Statue = GetSMSMessageInfo("GetStatue");
                    con = GetCon(Statue);
                    error = GetError(con);
                    if (error == "")      //上次发送返回正常
                    {
                        SetMessageIsSend(con);
                        SendMessageBySMSPlatform();
                    }
                    else
                        XtraMessageBox.Show(error, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                default:
                    break;
            }
        }

        private void Sent()
        {
            using (MessageServiceClient client = new MessageServiceClient())
            {
                _MessageTable = client.GetNotSentMessage();
                progressBarControl1.Properties.Maximum = _MessageTable.Count;
                int mpc = 0;
                progressBarControl1.EditValue = mpc;

                int MessagePort = 0;
                string MessageNumber = "";
                using (SysConfigServiceClient client_Sys = new SysConfigServiceClient())
                {
                    // Port and sender number are read once per run; Convert.ToInt32 throws here,
                    // outside the try, if the port value is not numeric.
                    MessagePort = Convert.ToInt32(client_Sys.GetConfigValue("MessageMachinePort"));
                    MessageNumber = client_Sys.GetConfigValue("MessageNumber").ToString();
                }
                GSM_Message gsm_Message = new GSM_Message(MessagePort);
                try
                {
                    string statusMessage = gsm_Message.OpenDevice();
                    // OpenDevice returns an empty string on success and otherwise a message that
                    // is shown to the user.
                    if (statusMessage == "")
                    {
                        string SendError;
                        foreach (MessageDataSet.MessageRow messageRow in _MessageTable)
                        {
                            SendError = "";
                            try
                            {
                                List<string> messagelist = new List<string>();
                                string messageCon = messageRow.Content;
                                // Splits the content into 68-character parts; for example, 150
                                // characters become parts of 68, 68 and 14, sent in that order.
                                while (messageCon.Length > 0)
                                {
                                    if (messageCon.Length > 68)
                                    {
                                        messagelist.Add(messageCon.Substring(0, 68));
                                        messageCon = messageCon.Remove(0, 68);
                                    }
                                    else
                                    {
                                        messagelist.Add(messageCon.Substring(0, messageCon.Length));
                                        messageCon = "";
                                    }
                                }
                                foreach (string s in messagelist)
                                {
                                    // SendError holds the result of the last part sent, so only
                                    // that part decides whether the row gets its sent flag.
                                    SendError = gsm_Message.SendMessage(MessageNumber, messageRow.Mobile, s);
                                }
                            }
                            catch (Exception ex)
                            {
                                // An exception with an empty message still becomes a non-empty
                                // SendError, so the row is never flagged as sent.
                                SendError = ex.Message == "" ? "error" : ex.Message;
                            }
                            if (SendError == "")
                            {
                                client.SetSentFlag(messageRow.MessageID);
                            }
                            mpc++;
                            progressBarControl1.EditValue = mpc;
                            Application.DoEvents();
                            // Waits two seconds between rows, and the progress bar counts every
                            // row whether or not it was sent.
                            System.Threading.Thread.Sleep(2000);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(statusMessage);
                    }
                }
                catch
                {
                    // Any failure outside the per-row try ends the run without a message; the
                    // finally still closes the device.
                    return;
                }
                finally
                {
                    gsm_Message.CloseDevice();
                }
            }
        }

        /// <summary>
        /// Both controls are disabled while the send runs, so it cannot be started twice or
        /// switched to auto mode midway.
        /// </summary>
        protected override void OK()
        {
            _OKSimpleButton.Enabled = false;
            _AutoSend_CheckEdit.Enabled = false;
            SendMessage();
            _OKSimpleButton.Enabled = true;
            _AutoSend_CheckEdit.Enabled = true;
        }
        /// <summary>
        /// Runs the same status check as the start of the platform path, but sends nothing
        /// afterwards.
        /// </summary>
        private void GetStatue()
        {
            string Statue = GetSMSMessageInfo("GetStatue");
            string con = GetCon(Statue);
            string error = GetError(con);
            if (error == "")      //上次发送返回正常
                SetMessageIsSend(con);
            else
                XtraMessageBox.Show(error, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Expects a reply such as "a|^|m1|^|DELIVRD|;|b|^|m2|^|UNDELIV": records are split on
        /// "|;|" and fields on "|^|", field 1 is the mobile number and field 2 the state; a reply
        /// of "0" means no reports.
        /// </summary>
        private void SetMessageIsSend(string str)
        {
            if (str != "0")
            {
                using (MessageServiceClient client = new MessageServiceClient())
                {
                    _MessageTable = client.GetNotSentMessage();
                    string[] SendMessage = str.Split(new string[] { "|;|" }, StringSplitOptions.None);
                    string[] s;
                    foreach (string s1 in SendMessage)
                    {
                        s = s1.Split(new string[] { "|^|" }, StringSplitOptions.None);
                        // Records with fewer than three fields are skipped.
                        if (s.Length < 3) continue;
                        foreach (MessageDataSet.MessageRow messageRow in _MessageTable)
                        {
                            if (!messageRow.IsMobileNull())
                            {
                                if (s[1] == messageRow.Mobile)
                                {
                                    // Only "DELIVRD" counts as delivered; any other state resets
                                    // the row to not sent to the platform.
                                    if (s[2] == "DELIVRD")
                                    {
                                        client.SetSentFlag(messageRow.MessageID);
                                    }
                                    else
                                    {
                                        client.SetNotSentToSMS(messageRow.MessageID);
                                    }
                                    // Deleting the matched row and accepting the change removes it
                                    // from the table, so a second report for the same number
                                    // matches the next unsent row with that number instead of the
                                    // same one.
                                    messageRow.Delete();
                                    break;
                                }
                            }
                        }
                        _MessageTable.AcceptChanges();
                    }
                }
            }
        }

        private void SendMessageBySMSPlatform()
        {
            using (MessageServiceClient client = new MessageServiceClient())
            {
                _MessageTable = client.GetNotSentMessage();
                // The bar maximum is the row count, including rows that are skipped because they
                // have no mobile or are already submitted.
                progressBarControl1.Properties.Maximum = _MessageTable.Count;
                int mpc = 0;
                progressBarControl1.EditValue = mpc;

                string sendUrl = GetSMSMessageInfo("SendMessage");
                try
                {


                    string con = "";
                    foreach (MessageDataSet.MessageRow messageRow in _MessageTable)
                    {
                        con = "";
                        // Rows already submitted to the platform are left to the status check at
                        // the start of the next run.
                        if ((!messageRow.IsMobileNull()) && (!messageRow.IsSubmit))
                        {
                            // Fills the configured URL template: the phone number, the escaped
                            // content and the current local time replace their placeholders.
                            string url = sendUrl.Replace("{电话号码}", messageRow.Mobile);
                            url = url.Replace("{短信内容}", Uri.EscapeDataString(messageRow.Content));
                            url = url.Replace("{发送时间}", System.DateTime.Now.ToString());
                            con = GetCon(url);
                            _MessageLabelControl.Text = con;
                            // Success is detected by the word for success anywhere in the reply;
                            // such rows are marked as submitted, and their final state comes from
                            // a later status reply.
                            int j = con.IndexOf("成功");
                            if (j >= 0)
                            {
                                client.SetSentToSMS(messageRow.MessageID);
                            }
                        }
                        mpc++;
                        progressBarControl1.EditValue = mpc;
                        Application.DoEvents();
                        // The empty catch ends the loop at the first exception with no message,
                        // leaving later rows untouched.
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                catch
                {
                }
                finally
                {

                }
            }
        }

        private bool GetBalance()
        {
            // An empty URL from the config service means no balance address is set.
            string Url = GetSMSMessageInfo("GetBalance");
            if (Url == "")
            {
                XtraMessageBox.Show("没有添加获取余额连接地址。");
                return false;
            }
            else
            {
                string con = GetCon(Url);
                try
                {
                    // A reply that is not an integer is shown as it is, assuming it is an error
                    // text; the method returns true in every case except a missing URL.
                    int balance = Convert.ToInt32(con);
                    if (balance <= 0)
                    {
                        XtraMessageBox.Show("余额不足。");
                    }
                }
                catch
                {
                    XtraMessageBox.Show(con);
                }
                return true;
            }

        }
        /// <summary>
        /// 此函数为post请求
        /// </summary>
        /// <param name="Url"></param>
        /// <returns></returns>
        public string GetCon(string Url)
        {
            string result = string.Empty;
            try
            {
                // Performs a synchronous POST with no body, so all parameters must be in the URL;
                // readyState 4 means the request finished, and any other state leaves the result
                // empty.
                XMLHTTP xhttp1 = new XMLHTTPClass();
                xhttp1.open("POST", Url, false, null, null);
                xhttp1.send(null);
                if (xhttp1.readyState == 4)
                {
                    result = xhttp1.responseText;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Looks up a text by code from the SMS service; the codes used are "GetStatue",
        /// "SendMessage" and "GetBalance".
        /// </summary>
        private string GetSMSMessageInfo(string code)
        {
            using (SMSServiceClient Client = new SMSServiceClient())
            {
                return Client.GetSMSMessageByCode(code);
            }
        }

        /// <summary>
        /// 自动发送短信
        /// </summary>
        /// <param name="_MessageTable"></param>
        public void SendOneMessageBySMSPlatform(MessageDataSet.MessageDataTable _MessageTable)
        {
            // Works like SendMessageBySMSPlatform on a table given by the caller, but without
            // progress, delay or reloading, and lets exceptions reach the caller.
            using (MessageServiceClient client = new MessageServiceClient())
            {

                string sendUrl = GetSMSMessageInfo("SendMessage");
                try
                {
                    string con = "";
                    foreach (MessageDataSet.MessageRow messageRow in _MessageTable)
                    {
                        con = "";
                        if ((!messageRow.IsMobileNull()) && (!messageRow.IsSubmit))
                        {
                            string url = sendUrl.Replace("{电话号码}", messageRow.Mobile);
                            url = url.Replace("{短信内容}", Uri.EscapeDataString(messageRow.Content));
                            url = url.Replace("{发送时间}", System.DateTime.Now.ToString());
                            con = GetCon(url);
                            _MessageLabelControl.Text = con;
                            int j = con.IndexOf("成功");
                            if (j >= 0)
                            {
                                client.SetSentToSMS(messageRow.MessageID);
                            }
                        }
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {

                }

            }
        }


        /// <summary>
        /// Compares the text before the first comma with each error number in the service's table
        /// and returns the matching state; an empty string, which callers treat as a normal reply,
        /// is returned when nothing matches.
        /// </summary>
        private string GetError(string error)
        {
            string ErrorMMessage = "";
            string[] errorStr = error.Split(',');
            using (SMSServiceClient client = new SMSServiceClient())
            {
                SMSPlatformDataSet.SMSErrorDataTable er = client.GetUsedErrorTable();
                foreach (SMSPlatformDataSet.SMSErrorRow errRow in er)
                {
                    if (errRow.SMSErrorNumber == errorStr[0])
                    {
                        ErrorMMessage = errRow.SMSErrorState;
                        break;
                    }
                }
            }
            return ErrorMMessage;
        }
    }
}

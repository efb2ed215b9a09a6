/*
 * Holds one editable message data set and sends messages either through a serial GSM device or
 * through an HTTP text-message platform whose URL templates come from the SMS web service.
 * NewMessageRow or GetMessageByID must run first. HeaderRow reads row 0, and both methods attach a
 * column-change handler that fills the customer fields when Mobile or CustomerID is edited. Update
 * saves the set and reloads it by ID. The static senders mark messages as sent through the message
 * service. GetStatue parses a delivery report and updates unsent messages that match by mobile
 * number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZensaVik.DataEntity;
using ZensaVik.Device;
using ZensaVik.UI.Info.MessageWS;
using ZensaVik.UI.Info.CustomerWS;
using ZensaVik.UI.Info.SysConfigWS;
using MSXML2;
using ZensaVik.UI.Info.SMSServiceWS;
using DevExpress.XtraEditors;

namespace ZensaVik.UI.Info
{
    public class MessageMode
    {
        #region 属性与RowChanged事件处理...

        public MessageDataSet MessageDS { get; set; }
        /// <summary>
        /// Throws when the Message table has no rows, for example after GetMessageByID found
        /// nothing.
        /// </summary>
        public MessageDataSet.MessageRow HeaderRow
        {
            get
            {
                return MessageDS.Message[0];
            }
        }

        public void NewMessageRow()
        {
            // A fresh data set replaces any previous one, so the earlier table and its handler are
            // dropped with it.
            this.MessageDS = new MessageDataSet();
            MessageDataSet.MessageRow NewRow = MessageDS.Message.NewMessageRow();
            NewRow.MessageID = Guid.NewGuid();
            NewRow.SourceType = "创建";
            MessageDS.Message.AddMessageRow(NewRow);
            RegisterEventHandler();
        }

        public MessageDataSet.MessageDataTable GetMessageByID(Guid MessageID)
        {
            using (MessageServiceClient ws = new MessageServiceClient())
            {
                this.MessageDS = new MessageDataSet();
                // The handler is attached only after this merge, so loading the row does not start
                // customer lookups.
                MessageDS.Message.Merge(ws.GetMessageByID(MessageID));
            }
            RegisterEventHandler();
            return MessageDS.Message;
        }

        private void RegisterEventHandler()
        {
            // Each call adds another subscription, so it must stay paired with
            // UnRegisterEventHandler or the handler would run twice.
            this.MessageDS.Message.ColumnChanged += new DataColumnChangeEventHandler(Message_ColumnChanged);
        }

        private void Message_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Detaching first stops the assignments below, which change Mobile and CustomerID
            // themselves, from re-entering this handler. The finally block re-attaches it even
            // when a service call throws.
            UnRegisterEventHandler();
            try {
                MessageDataSet.MessageDataTable MessageTable = this.MessageDS.Message;
                MessageDataSet.MessageRow CurrentRow = e.Row as MessageDataSet.MessageRow;
                // A mobile that matches a customer fills in the ID, name, number and the
                // customer's stored mobile. A mobile with no match, or a null one, clears all four
                // fields, including the mobile just typed.
                if (e.Column == MessageTable.MobileColumn) {
                    CustomerDataSet.CustomerDataTable table = new CustomerDataSet.CustomerDataTable();
                    using (CustomerServiceClient ws = new CustomerServiceClient()) {
                        // When Mobile is null the lookup is skipped, and the empty table leads to
                        // the clearing branch.
                        if (!CurrentRow.IsMobileNull())
                            table = ws.GetDataByMobile(CurrentRow.Mobile);
                    }
                    if (table.Rows.Count > 0) {
                        CurrentRow.CustomerID = table[0].CustomerID;
                        CurrentRow.CustomerName = table[0].CustomerName;
                        CurrentRow.CustomerNumber = table[0].CustomerNumber;
                        CurrentRow.Mobile = table[0].Mobile;
                        CurrentRow.EndEdit();
                    }
                    else {
                        CurrentRow.SetCustomerIDNull();
                        CurrentRow.SetCustomerNameNull();
                        CurrentRow.SetCustomerNumberNull();
                        CurrentRow.SetMobileNull();
                        CurrentRow.EndEdit();
                    }
                }
                else if (e.Column == MessageTable.CustomerIDColumn) {
                    // Same pattern keyed by CustomerID: a known ID copies the customer's details,
                    // and an unknown or null ID clears the four fields.
                    CustomerDataSet ds = new CustomerDataSet();
                    using (CustomerServiceClient ws = new CustomerServiceClient()) {
                        if (!CurrentRow.IsCustomerIDNull())
                            ds = ws.GetCustomerDataSet(CurrentRow.CustomerID);
                    }
                    if (ds.Customer.Rows.Count > 0) {
                        CurrentRow.CustomerID = ds.Customer[0].CustomerID;
                        CurrentRow.CustomerName = ds.Customer[0].CustomerName;
                        CurrentRow.CustomerNumber = ds.Customer[0].CustomerNumber;
                        CurrentRow.Mobile = ds.Customer[0].Mobile;
                        CurrentRow.EndEdit();
                    }
                    else {
                        CurrentRow.SetCustomerIDNull();
                        CurrentRow.SetCustomerNameNull();
                        CurrentRow.SetCustomerNumberNull();
                        CurrentRow.SetMobileNull();
                        CurrentRow.EndEdit();
                    }
                }
            }
            catch {
                throw;
            }
            finally {
                RegisterEventHandler();
            }
        }

        private void UnRegisterEventHandler()
        {
            this.MessageDS.Message.ColumnChanged -= new DataColumnChangeEventHandler(Message_ColumnChanged);
        }

        #endregion

        public void Update()
        {            
            // Commits any pending edit on the header row so that it is part of the set sent to the
            // service.
            HeaderRow.EndEdit();
            using (MessageServiceClient ws = new MessageServiceClient()) {
                // The ID is read before saving so the row can be fetched again after Clear,
                // leaving the table holding the stored row.
                Guid id = HeaderRow.MessageID;
                ws.UpdateMessageDataSet(MessageDS);
                this.MessageDS.Message.Clear();
                MessageDS.Message.Merge(ws.GetMessageByID(id));
            }
        }

        /// <summary>
        /// Returns "" when every row went through. Otherwise it returns the last error text, which
        /// comes from the device, a send or an exception.
        /// </summary>
        public static string Send(MessageDataSet.MessageDataTable _MessageTable)
        {
            string str = "";
            using (MessageServiceClient ws = new MessageServiceClient())
            {
                int portNo = 0;
                string num = "";
                using (SysConfigServiceClient m_Ws = new SysConfigServiceClient()) {
                    // The port and the sender number come from the system configuration. A
                    // non-numeric port value throws here, before the device is opened, and this
                    // method does not catch it.
                    portNo = Convert.ToInt32(m_Ws.GetConfigValue("MessageMachinePort"));
                    num = m_Ws.GetConfigValue("MessageNumber").ToString();
                }
                GSM_Message gsm = new GSM_Message(portNo);
                try {
                    string flag = gsm.OpenDevice();
                    // An empty result from OpenDevice means the device is ready. Any other text is
                    // an error, shown to the user and returned.
                    if (flag == "") {
                        foreach (MessageDataSet.MessageRow row in _MessageTable) {
                            string sendState = "";
                            try {
                                if (!string.IsNullOrEmpty(row.Mobile)) {
                                    #region 短信内容大于68个字符时，分开发送
                                    List<string> contentList = new List<string>();
                                    string sendContent = row.Content;
                                    // A 150-character message becomes pieces of 68, 68 and 14
                                    // characters, sent in that order. An empty Content gives no
                                    // pieces and no send.
                                    while (sendContent.Length > 0) {
                                        if (sendContent.Length > 68) {
                                            contentList.Add(sendContent.Substring(0, 68));
                                            sendContent = sendContent.Remove(0, 68);
                                        }
                                        else {
                                            contentList.Add(sendContent.Substring(0, sendContent.Length));
                                            sendContent = "";
                                        }
                                    }
                                    foreach (string content in contentList) {
                                        // sendState keeps only the result of the last piece sent.
                                        sendState = gsm.SendMessage(num, row.Mobile, content);
                                    }
                                    #endregion
                                }
                            }
                            catch (Exception em) {
                                // A failure on one row is recorded here, and the loop goes on to
                                // the next row.
                                sendState = em.Message;
                            }

                            // A row with no mobile still has sendState "" here and is marked sent.
                            if (sendState == "") {
                                row.IsSent = true;
                                row.SentDate = DateTime.Now;
                                ws.SetSentFlag(row.MessageID);
                            } else {
                                // Each failing row overwrites str, so only the latest failure is
                                // returned.
                                str = sendState;
                            }
                        }
                    }
                    else {
                        DevExpress.XtraEditors.XtraMessageBox.Show(flag);
                        str = flag;
                    }
                } catch (Exception em) {
                    str = em.Message;
                }finally{
                    // The device is closed in every case, including when OpenDevice reported an
                    // error.
                    gsm.CloseDevice();
                }                
                return str;
            }
        }

        public static void GetStatue()
        {
            //获取短信消息连接地址
            string url = GetSMSMessageInfo("GetStatue");
            //连接接口，获取返回的值
            string con = GetCon(url);
            //获取错误状态
            string errorState = GetError(con);
            //如果错误状态没得到值
            if (errorState == "") {
                //返回的值赋值给SetMessageIsSend方法，把收件箱取到的状态修改
                SetMessageIsSend(con);
            } else {
                DevExpress.XtraEditors.XtraMessageBox.Show(errorState);
            }
        }

        private static void SetMessageIsSend(string str)
        {
            // A reply of "0" changes nothing.
            if (str == "0") return;
            //创建短信ws
            using (MessageServiceClient ws = new MessageServiceClient()) 
            {
                //获取没有发送的短信集合
                MessageDataSet.MessageDataTable table = ws.GetNotSentMessage();
                //以|;|为分隔符把数据分割开，并且把每一组数据保存在一个数组里
                string[] Array = str.Split(new string[] { "|;|" }, StringSplitOptions.None);
                //循环数组里的数据
                foreach (string s in Array) {
                    //建立第二个数组，把第一个数组里的每一个数据，以|^|为分隔符再次分割，然后把每一段分割出来的值保存到新数组里
                    string[] ary = s.Split(new string[] { "|^|" }, StringSplitOptions.None);
                    // Each record needs at least three fields split by |^|. Index 1 is compared
                    // with the mobile and index 2 with the status. For example, "a|^|m|^|DELIVRD"
                    // marks the first unsent row with mobile m as sent, and any other status marks
                    // that row as not sent.
                    if (ary.Length < 3) continue;
                    //循环短信集合
                    foreach (MessageDataSet.MessageRow row in table) {
                        //如果手机号不为空
                        if (!row.IsMobileNull()) {
                            //条件：第二数组里的第二个数据等于手机号码
                            if (ary[1] == row.Mobile) {
                                if (ary[2] == "DELIVRD") {
                                    ws.SetSentFlag(row.MessageID);
                                } else {
                                    //调用db的操作，修改对应短信的信息
                                    ws.SetNotSentToSMS(row.MessageID);
                                }
                                // Deleting the row and then calling AcceptChanges removes it from
                                // the table. A later record with the same mobile then matches the
                                // next unsent row, and the loop never reads a deleted row, whose
                                // fields would throw.
                                row.Delete();
                                break;
                            }
                        }
                    }
                    table.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Sends every unsent message from the service through the HTTP platform, one request per
        /// row, and pauses one second after each row.
        /// </summary>
        private void SendMessageBySMSPlatform()
        {
            using (MessageServiceClient ws = new MessageServiceClient()) {
                MessageDataSet.MessageDataTable table = ws.GetNotSentMessage();
                string urlPram = GetSMSMessageInfo("SendMessage");
                // Any exception ends the whole loop and is discarded, so the rows after the
                // failing one are not tried.
                try {
                    string Content = "";
                    foreach (MessageDataSet.MessageRow row in table) {
                        Content = "";
                        if (!row.IsMobileNull() && !row.IsSubmit) {
                            // The template's phone, content and time placeholders are filled in.
                            // The time uses the current culture's default format.
                            string url = urlPram.Replace("{电话号码}", row.Mobile);
                            // The content is escaped, so characters that have a meaning in a URL
                            // do not change the request.
                            url = url.Replace("{短信内容}", Uri.EscapeDataString(row.Content));
                            url = url.Replace("{发送时间}", DateTime.Now.ToString());

                            Content = GetCon(url);
                            // Any reply containing "成功" counts as success and calls SetSentToSMS
                            // for the row. Any other reply leaves the row for a later run.
                            int result = Content.IndexOf("成功");
                            if (result >= 0)
                                ws.SetSentToSMS(row.MessageID);
                        }
                        // The pause also runs after rows that were skipped.
                        System.Threading.Thread.Sleep(1000);
                    }
                } catch {
                } finally {
                }
            }
        }
        /// <summary>
        /// Shows the platform's balance reply, and returns false only when no balance URL is
        /// configured.
        /// </summary>
        private bool GetBalance()
        {
            string url = GetSMSMessageInfo("GetBalance");
            //没有连接接口时，弹出警告框
            if (url == "") {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有添加获取余额连接地址。");
                return false;
            } else {
                string str = GetCon(url);
                try {
                    DevExpress.XtraEditors.XtraMessageBox.Show("余额:" + str);
                } catch {
                    DevExpress.XtraEditors.XtraMessageBox.Show(str);
                }
                return true;
            }
        }

        public static string GetCon(string Url)
        {
            string responseText = string.Empty;
            try {
                XMLHTTP m_Http = new XMLHTTPClass();
                // Passing false as the third argument makes the request synchronous, so send
                // blocks until the reply arrives. readyState 4 means complete; otherwise the
                // result stays "".
                m_Http.open("POST", Url, false, null, null);
                m_Http.send(null);
                if (m_Http.readyState == 4)
                    responseText = m_Http.responseText;
            } catch (Exception e) {
                // The new exception keeps only the original message.
                throw new Exception(e.Message);
            }
            return responseText;
        }

        public static string GetSMSMessageInfo(string code)
        {
            using (SMSServiceClient m_Ws = new SMSServiceClient()) {
                // Returns the stored URL template for the given code, such as "SendMessage" or
                // "GetBalance".
                return m_Ws.GetSMSMessageByCode(code);
            }
        }

        /// <summary>
        /// Follows the same flow as SendMessageBySMSPlatform over the given rows. Returns the last
        /// platform reply, or the exception text if a request fails; a failure also stops the
        /// remaining rows.
        /// </summary>
        public static string SendOneMessageBySMSPlatform(MessageDataSet.MessageDataTable _MessageTable)
        {
            string resultStr = "";
            using (MessageServiceClient ws = new MessageServiceClient())
            {
                string urlPram = GetSMSMessageInfo("SendMessage");
                try {
                    string Content = "";
                    foreach (MessageDataSet.MessageRow row in _MessageTable) {
                        Content = "";
                        if (!row.IsMobileNull() && !row.IsSubmit) {
                            string url = urlPram.Replace("{电话号码}", row.Mobile);
                            url = url.Replace("{短信内容}", Uri.EscapeDataString(row.Content));
                            url = url.Replace("{发送时间}", DateTime.Now.ToString());

                            resultStr = GetCon(url);
                            int result = resultStr.IndexOf("成功");
                            if (result >= 0)
                                ws.SetSentToSMS(row.MessageID);
                        }
                        System.Threading.Thread.Sleep(1000);
                    }
                } catch (Exception ex) {
                    resultStr = ex.Message;
                } finally {
                }

                return resultStr;
            }
        }

        private static string GetError(string error)
        {
            string errorState = "";
            // Only the text before the first comma is compared with the used error numbers. A
            // reply "X,rest" returns the state of the row whose SMSErrorNumber is "X", or "" if no
            // row matches.
            string[] Array = error.Split(new char[] { ',' });
            using (SMSServiceClient m_Ws = new SMSServiceClient()) {
                SMSPlatformDataSet.SMSErrorDataTable table = m_Ws.GetUsedErrorTable();
                foreach (SMSPlatformDataSet.SMSErrorRow row in table) {
                    if (row.SMSErrorNumber == Array[0]) {
                        errorState = row.SMSErrorState;
                        break;
                    }
                }
            }
            return errorState;
        }
    }
}

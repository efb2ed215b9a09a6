/*
 * Holds one message record in a typed MessageDataSet and keeps its customer fields in step with
 * whatever the user types. It also sends messages in batches, either through a local GSM device or
 * through an SMS web platform reached by URL templates. NewMessageRow or GetMessageByID must run
 * first, since both set MessageDS, attach the ColumnChanged handler, and HeaderRow reads row 0. On
 * a Mobile or CustomerID edit, the handler looks up the customer and rewrites the row's customer
 * fields. The static send methods mark rows on the server through MessageServiceClient, and
 * GetStatue later reconciles delivery reports against messages not yet sent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZensaVik.DataEntity;
using ZensaVik.UI.Info.CustomerWS;
using ZensaVik.UI.Info.MessageWS;
using ZensaVik.Device;
using ZensaVik.UI.Info.SysConfigWS;
using DevExpress.XtraEditors;
using ZensaVik.UI.Info.SMSServiceWS;
using ZensaVik.UI.Info.UnitWS;
namespace ZensaVik.UI.Info
{
    public class MessageMode
    {
        /// <summary>
        /// Backing store for MessageDS. It is null until NewMessageRow or GetMessageByID runs.
        /// </summary>
        private MessageDataSet v;

        /// <summary>
        /// 获取当前操作的消息
        /// </summary>
        public MessageDataSet MessageDS
        {
            get { return v; }
            set { v = value; }
        }
        /// <summary>
        /// 获取主要数据行
        /// </summary>
        public MessageDataSet.MessageRow HeaderRow
        {
            get
            {
                // Throws if the Message table has no rows, for example after GetMessageByID finds
                // no match.
                return MessageDS.Message[0];
            }
        }


        /// <summary>
        /// 新建
        /// </summary>
        public void NewMessageRow()
        {
            // Each call replaces the whole data set, so the handler is attached to the new table
            // below and not to the old one.
            MessageDS = new MessageDataSet();
            // 添加一个空行
            MessageDataSet.MessageRow NewRow = MessageDS.Message.NewMessageRow();
            // The key is made on the client, so the row can be saved later through Update without
            // a server-assigned ID.
            NewRow.MessageID = Guid.NewGuid();
            NewRow.SourceType = "创建";
            MessageDS.Message.AddMessageRow(NewRow);

            // 注册事件
            RegisterEventHandler();
        }

        /// <summary>
        /// 根据指定编号获取消息
        /// </summary>
        public MessageDataSet.MessageDataTable GetMessageByID(Guid MessageID)
        {
            using (MessageServiceClient _MessageServiceClient = new MessageServiceClient())
            {
                // A fresh data set is made before the merge, so rows from an earlier load never
                // mix with the new result.
                MessageDS = new MessageDataSet();
                MessageDS.Message.Merge(_MessageServiceClient.GetMessageByID(MessageID));
            }

            RegisterEventHandler();
            // The table may be empty when no message has this ID; callers must check before using
            // HeaderRow.
            return MessageDS.Message;
        }

        /// <summary>
        /// 注册事件
        /// </summary>
        private void RegisterEventHandler()
        {
            // Every call adds one more subscription, so calls must be paired with
            // UnRegisterEventHandler, as Message_ColumnChanged does around its own writes.
            MessageDS.Message.ColumnChanged += new DataColumnChangeEventHandler(Message_ColumnChanged);
        }

        /// <summary>
        /// 数据库列发生改变的时候自动绑定数据列
        /// </summary>
        private void Message_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Detaching first stops this handler's own writes from firing it again. Without it,
            // setting CustomerID inside the Mobile branch would start the CustomerID branch and
            // another service lookup.
            UnRegisterEventHandler();
            try
            {
                MessageDataSet.MessageDataTable MessageTable = MessageDS.Message;
                MessageDataSet.MessageRow r = e.Row as MessageDataSet.MessageRow;

                if (e.Column == MessageTable.MobileColumn)
                {
                    CustomerDataSet.CustomerDataTable _CustomerTable = new CustomerDataSet.CustomerDataTable();
                    using (CustomerServiceClient _CustomerServiceClient = new CustomerServiceClient())
                    {
                        //绑定用户
                        if (!r.IsMobileNull())
                        {
                            // With a null Mobile, no lookup is made and the table stays empty, so
                            // the else branch clears the customer fields.
                            _CustomerTable = _CustomerServiceClient.GetDataByMobile(r.Mobile);
                        }
                    }

                    if (_CustomerTable.Rows.Count > 0)
                    {
                        r.CustomerID = _CustomerTable[0].CustomerID;
                        r.CustomerName = _CustomerTable[0].CustomerName;
                        r.CustomerNumber = _CustomerTable[0].CustomerNumber;
                        // Mobile is overwritten with the stored value of the first matching
                        // customer, so the row takes the number as the customer record holds it.
                        r.Mobile = _CustomerTable[0].Mobile;
                        r.EndEdit();
                    }
                    else
                    {
                        r.SetCustomerIDNull();
                        r.SetCustomerNameNull();
                        r.SetCustomerNumberNull();
                        // When nothing matches, Mobile is cleared along with the customer fields,
                        // so an unknown number typed by the user does not stay on the row.
                        r.SetMobileNull();
                        r.EndEdit();
                    }
                }
                else if (e.Column == MessageTable.CustomerIDColumn)
                {
                    CustomerDataSet _CustomerDataSet = new CustomerDataSet();
                    using (CustomerServiceClient _CustomerServiceClient = new CustomerServiceClient())
                    {
                        //绑定用户
                        if (!r.IsCustomerIDNull())
                        {
                            // The returned data set replaces the empty one made above; if no
                            // customer has this ID, its Customer table has no rows and the fields
                            // are cleared.
                            _CustomerDataSet = _CustomerServiceClient.GetCustomerDataSet(r.CustomerID);
                        }
                    }
                    if (_CustomerDataSet.Customer.Rows.Count > 0)
                    {
                        r.CustomerID = _CustomerDataSet.Customer[0].CustomerID;
                        r.CustomerName = _CustomerDataSet.Customer[0].CustomerName;
                        r.CustomerNumber = _CustomerDataSet.Customer[0].CustomerNumber;
                        r.Mobile = _CustomerDataSet.Customer[0].Mobile;
                        r.EndEdit();
                    }
                    else
                    {
                        r.SetCustomerIDNull();
                        r.SetCustomerNameNull();
                        r.SetCustomerNumberNull();
                        r.SetMobileNull();
                        r.EndEdit();
                    }
                }

            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs even when a service call throws, so the row keeps reacting to later edits.
                RegisterEventHandler();
            }
        }

        /// <summary>
        /// 解除事件
        /// </summary>
        private void UnRegisterEventHandler()
        {
            MessageDS.Message.ColumnChanged -= new DataColumnChangeEventHandler(Message_ColumnChanged);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        public void Update()
        {
            // Commits any pending edit on the row before it is sent to the server.
            HeaderRow.EndEdit();

            using (MessageServiceClient _MessageServiceClient = new MessageServiceClient())
            {
                // The ID is read before the table is cleared, because HeaderRow reads row 0, which
                // no longer exists after Clear.
                Guid myMessageID = HeaderRow.MessageID;
                _MessageServiceClient.UpdateMessageDataSet(MessageDS);
                MessageDS.Message.Clear();
                // The server copy replaces the local rows in the same table object. The
                // ColumnChanged handler stays attached, so it is not registered again here.
                MessageDS.Message.Merge(_MessageServiceClient.GetMessageByID(myMessageID));
            }
        }

        /// <summary>
        /// 发送消息，返回值是错误消息
        /// </summary>
        public static string Send(MessageDataSet.MessageDataTable _MessageTable)
        {
            string msg = "";
            using (MessageServiceClient _MessageServiceClient = new MessageServiceClient())
            {
                int MessageMachinePort = 0;
                string format = "";
                using (SysConfigServiceClient _SysConfigServiceClient = new SysConfigServiceClient())
                {
                    // Convert.ToInt32 throws if the configured port value is not numeric; this
                    // happens before the device is opened.
                    MessageMachinePort = Convert.ToInt32(_SysConfigServiceClient.GetConfigValue("MessageMachinePort"));
                    format = _SysConfigServiceClient.GetConfigValue("MessageNumber").ToString();
                }

                GSM_Message _GSM_Message = new GSM_Message(MessageMachinePort);       

                try
                {
                    string openError = _GSM_Message.OpenDevice();
                    // OpenDevice signals success with an empty string; any other text is the
                    // error, which is shown and returned.
                    if (openError == "")
                    {
                        foreach (MessageDataSet.MessageRow r in _MessageTable)
                        {
                            string result = "";
                            bool delivered = false;
                            try
                            {
                                if (!string.IsNullOrEmpty(r.Mobile))
                                {
                                    // The content is cut into pieces of at most 68 characters. For
                                    // example, 150 characters becomes 68, 68 and 14, sent in that
                                    // order.
                                    List<string> list = new List<string>();
                                    string sendContent = r.Content;
                                    while (sendContent.Length > 0)
                                    {
                                        if (sendContent.Length > 68)
                                        {
                                            list.Add(sendContent.Substring(0, 68));
                                            sendContent = sendContent.Remove(0, 68);
                                        }
                                        else
                                        {
                                            list.Add(sendContent.Substring(0,sendContent.Length));
                                            sendContent = "";
                                        }
                                    }
                                    foreach (string messagecontent in list)
                                    {
                                        // result holds only the return value of the last piece
                                        // sent.
                                        result = _GSM_Message.SendMessage(format, r.Mobile, messagecontent);
                                    }
                                    delivered = true;
                                }
                            }
                            catch (Exception ex)
                            {
                                msg = ex.Message;
                            }
                            
                            // A row is marked sent locally and on the server only when the loop
                            // finished and the last piece returned an empty string. Rows with an
                            // empty Mobile change nothing.
                            if (delivered && result == "")
                            {
                                r.IsSent = true;
                                r.SentDate = DateTime.Now;
                                _MessageServiceClient.SetSentFlag(r.MessageID);
                            }
                            else if (result != "")
                            {
                                // msg keeps only the most recent error, so a later failure
                                // overwrites an earlier one.
                                msg = result;
                            }
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(openError);
                        msg = openError;
                    }
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                }
                finally
                {
                    // CloseDevice runs even when opening failed or a send threw.
                    _GSM_Message.CloseDevice();
                }
                return msg;
            }

        }

        /// <summary>
        /// 获取接收到短信状态
        /// </summary>
        public static void GetStatue()
        {
            // The code "GetStatue" names a configured URL, which GetCon posts to fetch delivery
            // reports.
            string str = GetSMSMessageInfo("GetStatue");
            string con = GetCon(str);
            // If the response's first comma-separated field matches a known error number, the
            // error text is shown; otherwise the response is treated as report data.
            string error = GetError(con);
            if (error == "")
            {
                SetMessageIsSend(con);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(error);
            }
        }

        /// <summary>
        /// 获取已经发送员的短信，
        /// </summary>
        private static void SetMessageIsSend(string str)
        {
            // A response of "0" means there are no reports to apply.
            if (str == "0") return;
            using (MessageServiceClient _MessageServiceClient = new MessageServiceClient())
            {
                MessageDataSet.MessageDataTable _MessageTable = _MessageServiceClient.GetNotSentMessage();
                // Reports are split by "|;|" and fields by "|^|". Field 1 is the mobile and field
                // 2 the status; "DELIVRD" counts as delivered. A report with fewer than three
                // fields is skipped.
                string[] messages = str.Split(new string[] { "|;|" }, StringSplitOptions.None);
                foreach (string item in messages)
                {
                    string[] messageitem = item.Split(new string[] { "|^|" }, StringSplitOptions.None);
                    if (messageitem.Length < 3) continue;

                    // Each report matches only the first not-yet-sent row with the same mobile.
                    // The break ends the scan for this report, so two reports for one number
                    // settle two different rows.
                    foreach (MessageDataSet.MessageRow r in _MessageTable)
                    {
                        if (!r.IsMobileNull())
                        {
                            if (messageitem[1] == r.Mobile)
                            {
                                if (messageitem[2] == "DELIVRD")
                                {
                                    _MessageServiceClient.SetSentFlag(r.MessageID);
                                }
                                else
                                {
                                    _MessageServiceClient.SetNotSentToSMS(r.MessageID);
                                }
                                // Deleting removes the row from later matching once the changes
                                // are accepted. The server flag has already been set by this
                                // point.
                                r.Delete();
                                break;
                            }
                        }
                    }
                    // Accepting after each report drops the deleted rows from the table, so the
                    // next report's scan never touches a deleted row, whose fields can no longer
                    // be read.
                    _MessageTable.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// 使用短信平台发送短信
        /// </summary>
        private void SendMessageBySMSPlatform()
        {
            using (MessageServiceClient _MessageServiceClient = new MessageServiceClient())
            {
                MessageDataSet.MessageDataTable _MessageTable = _MessageServiceClient.GetNotSentMessage();
                // The template holds placeholders for phone number, content and send time, which
                // are substituted for each row below.
                string url = GetSMSMessageInfo("SendMessage");
                try
                {
                    string refstr = "";
                    foreach (MessageDataSet.MessageRow r in _MessageTable)
                    {
                        refstr = "";
                        if (!r.IsMobileNull() && !r.IsSubmit)
                        {
                            string finalurl = url.Replace("{电话号码}", r.Mobile);
                            // The content is escaped so spaces and symbols survive inside the URL
                            // query.
                            finalurl = finalurl.Replace("{短信内容}", Uri.EscapeDataString(r.Content));
                            finalurl = finalurl.Replace("{发送时间}", DateTime.Now.ToString());
                            refstr = GetCon(finalurl);
                            // Success is judged by whether the response text contains "成功".
                            int flag = refstr.IndexOf("成功");
                            if (flag >= 0)
                            {
                                _MessageServiceClient.SetSentToSMS(r.MessageID);
                            }
                        }
                        // The one-second pause runs for every row, including skipped ones, so 10
                        // rows take at least 10 seconds.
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
            string Url = GetSMSMessageInfo("GetBalance");
            // An empty template means no balance URL is configured; the user is told and false is
            // returned.
            if (Url == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有添加获取余额连接地址。");
                return false;
            }

            string con = GetCon(Url);
            try
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("余额:" + con);
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(con);
            }


            return true;
        }



        public static string GetCon(string Url)
        {
            string str = string.Empty;
            try
            {
                MSXML2.XMLHTTP xhttp = new MSXML2.XMLHTTPClass();
                // The third argument false makes the request synchronous, so send blocks until the
                // reply arrives. No body is sent, so all parameters travel in the URL.
                xhttp.open("POST", Url, false, null, null);
                xhttp.send(null);
                // readyState 4 means the request has completed; any other state leaves the result
                // empty.
                if (xhttp.readyState == 4)
                {
                    str = xhttp.responseText;
                }
            }
            catch (Exception ex)
            {
                // Any COM or network failure reaches the caller as a plain Exception carrying the
                // same message.
                throw new Exception(ex.Message);
            }
            return str;
        }



        /// <summary>
        /// 使用短信平台发送短信
        /// </summary>
        public static string SendOneMessageBySMSPlatform(MessageDataSet.MessageDataTable _MessageTable)
        {
            string _Message = "";
            using (MessageServiceClient _MessageServiceClient = new MessageServiceClient())
            {
                string url = GetSMSMessageInfo("SendMessage");
                try
                {
                    string refstr = "";
                    foreach (MessageDataSet.MessageRow r in _MessageTable)
                    {
                        refstr = "";
                        // Rows without a mobile number, or already marked IsSubmit, are skipped
                        // but still wait one second.
                        if (!r.IsMobileNull() && !r.IsSubmit)
                        {
                            string finalurl = url.Replace("{电话号码}", r.Mobile);
                            finalurl = finalurl.Replace("{短信内容}", Uri.EscapeDataString(r.Content));
                            finalurl = finalurl.Replace("{发送时间}", DateTime.Now.ToString());
                            // _Message is overwritten per row, so the return value is the last
                            // platform response or the last exception message.
                            _Message = GetCon(finalurl);
                            int flag = _Message.IndexOf("成功");
                            if (flag >= 0)
                            {
                                _MessageServiceClient.SetSentToSMS(r.MessageID);
                            }
                        }
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                catch (Exception ex)
                {
                    _Message = ex.Message;
                }
                finally
                {

                }
                return _Message;
            }
        }


        public static string GetSMSMessageInfo(string code)
        {
            using (SMSServiceClient _SMSServiceClient = new SMSServiceClient())
            {
                // The code names a stored entry, such as "SendMessage" or "GetBalance", whose text
                // is used by callers as a URL.
                return _SMSServiceClient.GetSMSMessageByCode(code);
            }
        }


        /// <summary>
        /// 获取返回值
        /// </summary>
        /// <param name="error"></param>
        /// <returns></returns>
        private static string GetError(string error)
        {
            string _Message = "";
            // Only the first comma-separated field is compared. For example, for the response
            // "A,B", only "A" is checked against SMSErrorNumber.
            string[] Errors = error.Split(',');
            using (SMSServiceClient _SMSServiceClient = new SMSServiceClient())
            {
                SMSPlatformDataSet.SMSErrorDataTable _SMSErrorTable = _SMSServiceClient.GetUsedErrorTable();
                foreach (SMSPlatformDataSet.SMSErrorRow SMSErrorRow in _SMSErrorTable)
                {
                    // The first error row whose number matches wins; no match leaves the result as
                    // an empty string.
                    if (SMSErrorRow.SMSErrorNumber == Errors[0])
                    {
                        _Message = SMSErrorRow.SMSErrorState;
                        break;
                    }
                }
            }
            return _Message;
        }

        #region (新的发动短信

        public static string SentNewSMSPlatfom(MessageDataSet.MessageDataTable _MessageTable)
        {
            string _Message = "";
            SMSMode _SMSMode = null;
            using (SMSServiceClient _SMSServiceClient = new SMSServiceClient())
            {
                SMSPlatformDataSet.SMSPlatformDataTable _SMSPlatformTable = _SMSServiceClient.GetUsedSMSPlatform();
                // Only the first used platform row is read, and only if unitID, UserName and
                // Password are all non-empty.
                if (_SMSPlatformTable.Rows.Count > 0)
                {
                    if (!string.IsNullOrEmpty(_SMSPlatformTable[0].unitID) && !string.IsNullOrEmpty(_SMSPlatformTable[0].UserName) && !string.IsNullOrEmpty(_SMSPlatformTable[0].Password))
                    {
                        // Convert.ToInt32 throws here if unitID is not numeric text.
                        int _unitID = Convert.ToInt32(_SMSPlatformTable[0].unitID);
                        string _UserName = _SMSPlatformTable[0].UserName;
                        string _Password = _SMSPlatformTable[0].Password;
                        _SMSMode = new SMSMode(_unitID, _UserName, _Password);
                    }
                }
            }

            if (_SMSMode == null)
            {
                _Message = "请在基础资料，短信平台中配置好短信平台账号。";
                return _Message;
            }

            // The client is closed in the finally block rather than by a using block.
            MessageServiceClient _MessageServiceClient = new MessageServiceClient();
            try
            {
                
                    string result = "";
                    foreach (MessageDataSet.MessageRow r in _MessageTable)
                    {
                        result = "";
                        try
                        {
                            // An empty mobile or empty content leaves result as "", and an
                            // exception does the same. Either case falls into the last branch
                            // below.
                            if (!string.IsNullOrEmpty(r.Mobile) && !string.IsNullOrEmpty(r.Content))
                            {
                                result = _SMSMode.SendMessage(r.Content, r.Mobile, "");
                            }
                        }
                        catch
                        {

                        }

                        // "成功" sets both the sent flag and the sent-to-SMS flag. "发送短信失败" records
                        // a message and moves on. Any other result, including "", stops the batch.
                        // For example, rows giving "成功", "发送短信失败" and "" flag the first, note the
                        // second, then break.
                        if (result == "成功")
                        {
                            _MessageServiceClient.SetSentFlag(r.MessageID);
                            _MessageServiceClient.SetSentToSMS(r.MessageID);
                        }
                        else if (result == "发送短信失败")
                        {
                            _Message = "该条短信发送失败";
                        }
                        else
                        {
                            _Message = result + "，短信发送已经停止。";
                            break;
                        }
                    }
            }
            finally 
            { _MessageServiceClient.Close(); }
            return _Message;
        }
        #endregion
    }
}

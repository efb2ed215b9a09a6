/*
 * Edits one SMS message row held by a MessageMode instance. The form can either only save the row
 * (OK) or save it and then send it (Send button). The second constructor either creates a new row
 * or loads an existing message by ID, then binds bindingSource1 to the Message table so the
 * designer-bound editors show it. Load copies customerID into the header row. OK and Send both run
 * ValidateData first, so nothing is saved until Mobile, CustomerID and Content are all filled.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZensaVik.DataEntity;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 短信单据界面
    /// </summary>
    public partial class MessageDocForm : OptionForm
    {
        /// <summary>
        /// 会员ID
        /// </summary>
        public Guid customerID;

        /// <summary>
        /// Owns the message dataset; every method reads and writes the row through its HeaderRow
        /// and MessageDS.
        /// </summary>
        MessageMode _MessageMode = new MessageMode();

        /// <summary>
        /// 短信单据
        /// </summary>
        public MessageDocForm()
        {
            // 初始化Dev相关控件
            InitializeComponent();
        }

        /// <summary>
        /// 短信单据
        /// </summary>
        /// <param name="MessageID">短信ID</param>
        /// <param name="DocEditMode">编辑模式</param>
        public MessageDocForm(Guid MessageID, DocEditMode DocEditMode) 
            : this()
        {
            // For a mode other than New or Edit neither branch runs, so no row is created or
            // loaded before binding.
            if (DocEditMode == DocEditMode.New)
            {
                _MessageMode.NewMessageRow();
            }
            else if(DocEditMode == DocEditMode.Edit)
            {
                _MessageMode.GetMessageByID(MessageID);
            }

            // Binding happens after the row exists, so the editors open on it.
            bindingSource1.DataSource = _MessageMode.MessageDS.Message;
        }

        /// <summary>
        /// 确定
        /// </summary>
        protected override void OK()
        {
            // Saves without sending; setting DialogResult then closes the form when it is shown
            // modally.
            if (ValidateData())
            {
                try
                {
                    _MessageMode.Update();
                    XtraMessageBox.Show("保存成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.DialogResult = DialogResult.OK;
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
        /// 载入
        /// </summary>
        private void MessageDocForm_Load(object sender, EventArgs e)
        {
            if (customerID.ToString() != "00000000-0000-0000-0000-000000000000")
            {
                // Writes the caller-set customerID into the header row, where ValidateData later
                // checks CustomerID.
                _MessageMode.HeaderRow.CustomerID = customerID;
            }
        }

        /// <summary>
        /// 验证必要数据是否已输入
        /// </summary>
        /// <returns>是否通过</returns>
        private bool ValidateData()
        {
            string _ErrorText = "";

            // Each check first clears the column's earlier error with the empty string, so a field
            // the user has since filled loses its error mark. Checks stop at the first failure:
            // with Mobile empty, only Mobile gets an error and CustomerID and Content are not
            // checked on that pass.
            _MessageMode.HeaderRow.SetColumnError(_MessageMode.MessageDS.Message.MobileColumn, _ErrorText);
            if (_MessageMode.HeaderRow.IsMobileNull())
            {
                _ErrorText = "验证不通过，请填写手机号码。";
                _MessageMode.HeaderRow.SetColumnError(_MessageMode.MessageDS.Message.MobileColumn, _ErrorText);
                return false;
            }

            // Same pattern for CustomerID, reached only when Mobile is present.
            _MessageMode.HeaderRow.SetColumnError(_MessageMode.MessageDS.Message.CustomerIDColumn, _ErrorText);
            if (_MessageMode.HeaderRow.IsCustomerIDNull())
            {
                _ErrorText = "验证不通过，请选择会员。";
                _MessageMode.HeaderRow.SetColumnError(_MessageMode.MessageDS.Message.CustomerIDColumn, _ErrorText);
                return false;
            }

            // Same pattern for Content, the last required field.
            _MessageMode.HeaderRow.SetColumnError(_MessageMode.MessageDS.Message.ContentColumn, _ErrorText);
            if (_MessageMode.HeaderRow.IsContentNull())
            {
                _ErrorText = "验证不通过，请填写短信内容。";
                _MessageMode.HeaderRow.SetColumnError(_MessageMode.MessageDS.Message.ContentColumn, _ErrorText);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 发送短信
        /// </summary>
        private void _SendSimpleButton_Click(object sender, EventArgs e)
        {
            if (ValidateData())
            {
                try
                {
                    string _Result = "";

                    // Saving happens before sending, so the message is stored even if the send
                    // step fails, as the failure texts state.
                    _MessageMode.Update();

                    // The configured send type picks the channel; for any other value nothing is
                    // sent, though the row was already saved and the form still closes.
                    switch (Context.MessageSendType)
                    {
                        case "SMSCat":
                            _Result = MessageMode.Send(_MessageMode.MessageDS.Message);
                            // An empty result means success; otherwise the returned text is
                            // appended to the failure message.
                            if (_Result == "")
                            {
                                XtraMessageBox.Show("短信发送成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                XtraMessageBox.Show("短信已经保存，但发送失败！" + _Result, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            break;
                        case "SMSPlatform":
                            // Same result rule as above: an empty string is success, anything else
                            // is shown after the failure text.
                            _Result = MessageMode.SentNewSMSPlatfom(_MessageMode.MessageDS.Message);
                            if (_Result == "")
                            {
                                XtraMessageBox.Show("短信提交到短信平台成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                XtraMessageBox.Show("短信提交到短信平台失败！" + _Result, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            break;
                    }

                    // Closes after both success and failure, since the message was already saved.
                    this.Close();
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
        /// 判断数据是否已经改变了
        /// </summary>
        public bool IsDataChanged()
        {
            // Pushes values still in the editors into the row first; otherwise an unfinished edit
            // would not count as a change.
            bindingSource1.EndEdit();

            return Common.HasChangesReally(_MessageMode.MessageDS);
        }
    }
}

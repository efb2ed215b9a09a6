/*
 * Runs the receiving-order form's actions beyond plain editing: settling payment; printing the
 * service order, barcode labels, receipt and member card; filling per-item text fields from picker
 * dialogs; and managing the focused item's picture slots. Pay and the print routines shown here
 * first call IsDataChanged and stop with a warning while edits are unsaved. Pictures move both
 * ways between the ReceivingPicture table and the _PicEdits controls. RefreshPicture fills the
 * slots when the item position changes, and ChangePicture turns slot edits back into added,
 * updated or deleted rows. Photos come from files picked in BatchUploadPicture, or from .jpg files
 * that timer1_Tick loads while TakePhoto's dialog is open, using the active and Loaded flags.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZensaVik.DataEntity;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Info;
using ZensaVik.Report.Business;
using ZensaVik.UI.Info.BranchWS;
using ZensaVik.UI.Business.PaymentWS;
using ZensaVik.UI.Business.ReceivingOrderWS;

namespace ZensaVik.UI.Business
{
    public partial class ReceivingOrderDocForm : ZensaVik.UI.Main.DocForm
    {
        #region Pay
        /// <summary>
        /// Settles payment for the current order. The payment dialog receives only the order and
        /// customer IDs, so unsaved edits in this form would not reach it; that is why the method
        /// refuses to continue while IsDataChanged reports changes.
        /// </summary>
        private void Pay()
        {
            if (this.IsDataChanged())
            {
                XtraMessageBox.Show("数据已被修改，请先保存后再结算！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // The casts assume the header binding source has a current row and that both ID
            // columns hold Guid values.
            DataRowView drv = (DataRowView)this._ReceivingOrderBindingSource.Current;
            Guid receivingOrderId = (Guid)drv["ReceivingOrderID"];
            Guid customerId = (Guid)drv["CustomerID"];
            SalesPayForm salesPayFrm = new SalesPayForm(receivingOrderId, customerId);
            if (salesPayFrm.ShowDialog() == DialogResult.OK)
            {
                if (salesPayFrm.PrintAfterPay == true)
                {
                    // Reloads and rebinds the order before printing. The print routines start with
                    // IsDataChanged, so they work from freshly loaded data rather than from the
                    // copy held before payment.
                    this._ReceivingOrderMode.GetReceivingOrderDataSet(receivingOrderId);
                    this._ReceivingOrderBindingSource.DataSource = this._ReceivingOrderMode.ReceivingOrderDS.ReceivingOrder;
                    this._CustomerNameTextEdit.Focus();
                    // Only the exact value "Reciept" prints the receipt; any other PrintType
                    // value, null included, prints the service order.
                    if (Context.PrintType == "Reciept")
                    {
                        this.PrintReciect();
                    }
                    else
                    {
                        this.PrintServiceOrder();
                    }
                }
            }
            // This reload runs whatever the dialog returned, so a cancelled payment also leaves
            // the form on freshly loaded data. When printing ran, the order is loaded twice.
            this._ReceivingOrderMode.GetReceivingOrderDataSet(receivingOrderId);
            this._ReceivingOrderBindingSource.DataSource = this._ReceivingOrderMode.ReceivingOrderDS.ReceivingOrder;
            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region Print
        /// <summary>
        /// Prints the service order and the barcode labels, then offers the member card only when
        /// the customer record has a card number. The question dialog defaults to its second button
        /// (Cancel), so pressing Enter skips card printing.
        /// </summary>
        protected override void Print()
        {
            if (this.IsDataChanged())
            {
                XtraMessageBox.Show("数据已被修改，请先保存后再打印！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            this.PrintServiceOrder();
            this.PrintBarCode();

            CustomerDataSet.CustomerDataTable mTable = new CustomerDataSet.CustomerDataTable();
            using (Info.CustomerWS.CustomerServiceClient mClient = new Info.CustomerWS.CustomerServiceClient())
            {
                // Customer data is fetched again from the service rather than taken from the
                // form's dataset, so the card number comes from the customer record itself.
                mTable = mClient.GetCustomer(this._ReceivingOrderMode.HeaderRow.CustomerID);
            }
            // Reads the first returned row and expects the service to return at least one. A
            // DBNull card number turns into an empty string through ToString, so a customer
            // without a card gets no prompt.
            string mCardNumber = mTable[0]["CardNumber"].ToString();
            if (mCardNumber != "")
            {
                string mMessage = string.Format("是否打印会员卡？", Context.ApplicationTitle);
                DialogResult mResult = XtraMessageBox.Show(mMessage, Context.ApplicationTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (mResult == DialogResult.OK)
                {
                    this.PrintKeshiKa();
                }
            }
        }
        #endregion

        #region 判断数据是否被改变
        /// <summary>
        /// EndEdit first pushes any field still being edited on the header row into the dataset.
        /// Without it, a value the user is typing would not yet count as a change and the
        /// save-first guards would let it through.
        /// </summary>
        protected override bool IsDataChanged()
        {
            this._ReceivingOrderBindingSource.EndEdit();
            return DataEntity.Common.HasChangesReally(this._ReceivingOrderMode.ReceivingOrderDS);
        }
        #endregion

        #region _ReceivingItemBindingSource_PositionChanged
        /// <summary>
        /// Keeps the picture slots in step with the item focused in the grid.
        /// </summary>
        private void _ReceivingItemBindingSource_PositionChanged(object sender ,EventArgs e)
        {
            this.RefreshPicture();
        }
        #endregion

        #region RefreshPicture
        /// <summary>
        /// Loads the focused item's pictures into the slots. ChangePicture is detached from every
        /// slot while they are cleared and filled. Otherwise clearing a named slot would look like
        /// a delete, and loading an image into an unnamed slot would look like a new picture. Each
        /// slot's name and image are reset first, so an item with fewer pictures leaves no images
        /// from the previous item.
        /// </summary>
        public void RefreshPicture()
        {
            foreach (ReceivingItemPictureEdit picEdit in this._PicEdits)
            {
                picEdit.EditValueChanged -= new EventHandler(this.ChangePicture);
                picEdit.PictureName = string.Empty;
                picEdit.Image = null;
            }

            if (this._ReceivingItemBindingSource.Current != null)
            {
                // The view that follows keeps only this item's pictures that are not deleted,
                // through CurrentRows. It sorts them by IsPrimary descending, so a primary picture
                // lands in the first slot.
                DataEntity.ReceivingOrderDataSet.ReceivingItemRow mCurrentItemRow = (this._ReceivingItemBindingSource.Current as DataRowView).Row as DataEntity.ReceivingOrderDataSet.ReceivingItemRow;
                // Picture
                DataView mReceivingPictureRows = new DataView(this._ReceivingOrderMode.ReceivingOrderDS.ReceivingPicture, string.Format("ReceivingItemId='{0}'", mCurrentItemRow.ReceivingItemID), "IsPrimary desc", DataViewRowState.CurrentRows);
                PictureMode mPictureMode = new PictureMode();
                // At most ten pictures are shown. An item with twelve picture rows fills slots 0
                // to 9 in the view's order, and the last two are not displayed.
                for(int i=0;i< mReceivingPictureRows.Count && i < 10 ; i++)
                {
                    DataEntity.ReceivingOrderDataSet.ReceivingPictureRow dr = mReceivingPictureRows[i].Row as DataEntity.ReceivingOrderDataSet.ReceivingPictureRow;
                    if (dr.IsThumbDataNull())// 如果没有生成缩略图，则即时生成1次缩略图
                    {
                        // Writing ThumbData changes the row in the DataSet, so simply viewing an
                        // item whose thumbnail was missing leaves a modified picture row behind.
                        dr.ThumbData = mPictureMode.GetThumbnailData(dr.PicName);
                        dr.EndEdit();
                    }
                    this._PicEdits[i].PictureName = dr.PicName;
                    // The null check is repeated because the generated thumbnail can still be
                    // missing; the slot then holds the picture name with no image.
                    if (!dr.IsThumbDataNull())
                    {
                        this._PicEdits[i].Image = mPictureMode.ConvertToImage(dr.ThumbData);
                    }
                }
            }

            // Reattaching here after the detach at the top keeps one ChangePicture subscription
            // per slot across repeated refreshes, so user edits reach it exactly once.
            foreach (ReceivingItemPictureEdit picEdit in this._PicEdits)
            {
                picEdit.EditValueChanged += new EventHandler(this.ChangePicture);
            }
        }
        #endregion

        #region _AttachmentTextButtonEdit_ButtonClick
        /// <summary>
        /// Opens the attachment picker for the focused item, adding a blank item first if none is
        /// focused. The current text, or an empty string when null, seeds the dialog. On OK it
        /// stores the chosen text, repaints the row and runs the grid's cell-changed handler as if
        /// a cell had been edited.
        /// </summary>
        private void _AttachmentTextButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this._ReceivingItemBindingSource.EndEdit();
            // 如果没有行，自动新增
            if (this._ReceivingItem_GridView.FocusedRowHandle < 0)
            {
                // EndEdit after AddNew commits the new row, so the binding source's Current refers
                // to a real item row; the cast below depends on that.
                this._ReceivingItemBindingSource.AddNew();
                this._ReceivingItemBindingSource.EndEdit();
            }

            DataEntity.ReceivingOrderDataSet.ReceivingItemRow mReceivingItemRow = (_ReceivingItemBindingSource.Current as DataRowView).Row as DataEntity.ReceivingOrderDataSet.ReceivingItemRow;
            ZensaVik.UI.Info.AttachmentSelectedForm SelectForm = new ZensaVik.UI.Info.AttachmentSelectedForm();
            string mAttachmentText = mReceivingItemRow.IsAttachmentTextNull() ? "" : mReceivingItemRow.AttachmentText;
            if (SelectForm.ShowDialog(mAttachmentText) == DialogResult.OK)
            {
                mAttachmentText = SelectForm.AttachmentText;
                mReceivingItemRow.AttachmentText = mAttachmentText;
                mReceivingItemRow.EndEdit();
                this._ReceivingItem_GridView.RefreshRow(this._ReceivingItem_GridView.FocusedRowHandle);
                // The handler is called with null sender and args, so anything it does with either
                // one gets null on this path.
                this._ReceivingItem_GridView_CellValueChanged(null, null);
            }
        }
        #endregion

        #region  _BadEffectTextButtonEdit_ButtonClick
        /// <summary>
        /// Same flow as the attachment button, applied to the item's BadEffectText through the
        /// bad-effect picker.
        /// </summary>
        private void _BadEffectTextButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this._ReceivingItemBindingSource.EndEdit();
            // 如果没有行，自动新增
            if (this._ReceivingItem_GridView.FocusedRowHandle < 0)
            {
                this._ReceivingItemBindingSource.AddNew();
                this._ReceivingItemBindingSource.EndEdit();
            }

            DataEntity.ReceivingOrderDataSet.ReceivingItemRow mReceivingItemRow = (_ReceivingItemBindingSource.Current as DataRowView).Row as DataEntity.ReceivingOrderDataSet.ReceivingItemRow;
            ZensaVik.UI.Info.BadEffectSelectedForm SelectForm = new ZensaVik.UI.Info.BadEffectSelectedForm();
            string mBadEffectText = mReceivingItemRow.IsBadEffectTextNull() ? "" : mReceivingItemRow.BadEffectText;
            if (SelectForm.ShowDialog(mBadEffectText) == DialogResult.OK)
            {
                mBadEffectText = SelectForm.BadEffectText;
                mReceivingItemRow.BadEffectText = mBadEffectText;
                mReceivingItemRow.EndEdit();
                this._ReceivingItem_GridView.RefreshRow(this._ReceivingItem_GridView.FocusedRowHandle);
                this._ReceivingItem_GridView_CellValueChanged(null, null);
            }            
        }       
        #endregion

        #region _FlawTextButtonEdit_ButtonClick
        /// <summary>
        /// Same flow as the attachment button, applied to the item's FlawText through the flaw
        /// picker.
        /// </summary>
        private void _FlawTextButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this._ReceivingItemBindingSource.EndEdit();
            // 如果没有行，自动新增
            if (this._ReceivingItem_GridView.FocusedRowHandle < 0)
            {
                this._ReceivingItemBindingSource.AddNew();
                this._ReceivingItemBindingSource.EndEdit();
            }

            DataEntity.ReceivingOrderDataSet.ReceivingItemRow mReceivingItemRow = (_ReceivingItemBindingSource.Current as DataRowView).Row as DataEntity.ReceivingOrderDataSet.ReceivingItemRow;
            ZensaVik.UI.Info.GoodsFlawSelectedForm SelectForm = new ZensaVik.UI.Info.GoodsFlawSelectedForm();
            string mFlawText = mReceivingItemRow.IsFlawTextNull() ? "" : mReceivingItemRow.FlawText;
            if (SelectForm.ShowDialog(mFlawText) == DialogResult.OK)
            {
                mFlawText = SelectForm.FlawText;
                mReceivingItemRow.FlawText = mFlawText;
                mReceivingItemRow.EndEdit();
                this._ReceivingItem_GridView.RefreshRow(this._ReceivingItem_GridView.FocusedRowHandle);
                this._ReceivingItem_GridView_CellValueChanged(null, null);
            }
        }       
        #endregion

        #region ChangePicture
        /// <summary>
        /// Turns an edit in one picture slot into a change to the ReceivingPicture table. The
        /// slot's PictureName shows which case applies: an empty name means a new picture, a name
        /// with an image means a replacement, and a name with no image means a removal. For
        /// example, dropping an image into an empty third slot adds a row with a new ID, the
        /// focused item's ID, a fresh picture name and IsPrimary false.
        /// </summary>
        private void ChangePicture(object sender, EventArgs e)
        {
            ReceivingItemPictureEdit mPicEdit = sender as ReceivingItemPictureEdit;
            string mPictureName = mPicEdit.PictureName;
            if (mPictureName == string.Empty) // 新建
            {
                DataRowView drv = (DataRowView)this._ReceivingItemBindingSource.Current;
                if (drv != null)
                {
                    DataEntity.ReceivingOrderDataSet.ReceivingPictureRow mReceivingPictureRow = this._ReceivingOrderMode.ReceivingOrderDS.ReceivingPicture.NewReceivingPictureRow();
                    mReceivingPictureRow.ReceivingPictureID = System.Guid.NewGuid();
                    mReceivingPictureRow.ReceivingItemID = (System.Guid)drv["ReceivingItemID"];
                    mReceivingPictureRow.PicName = PictureMode.NewPictureName();
                    // The new name goes onto the control before the row is added, so the next
                    // change in this slot takes the replace or remove branch rather than creating
                    // a second row.
                    mPicEdit.PictureName = mReceivingPictureRow.PicName;
                    mReceivingPictureRow.PicData = new PictureMode().ConvertToBytes(mPicEdit.Image);
                    // The full image bytes also serve as the thumbnail, so RefreshPicture will not
                    // regenerate a thumbnail for this row.
                    mReceivingPictureRow.ThumbData = mReceivingPictureRow.PicData;
                    // Only the first slot, pictureEdit1, creates a primary picture. This matches
                    // RefreshPicture, which puts the primary picture in slot 0.
                    if (mPicEdit == pictureEdit1)
                    {
                        mReceivingPictureRow.IsPrimary = true;
                    }
                    else
                    {
                        mReceivingPictureRow.IsPrimary = false;
                    }
                    this._ReceivingOrderMode.ReceivingOrderDS.ReceivingPicture.AddReceivingPictureRow(mReceivingPictureRow);
                }
                else
                {
                    // With no focused item, no row is created and the slot keeps the image with an
                    // empty name, so a later change in it is treated as new again.
                    XtraMessageBox.Show("请先输入物品资料。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            else// 更改或者删除
            {
                if (mPictureName != string.Empty && mPicEdit.Image != null)// 更改
                {
                    string mSelectExpression = string.Format("PicName = '{0}'", mPictureName);
                    // Rows are found by PicName and only the first match is changed, so picture
                    // names are expected to be unique within the table.
                    DataRow[] mReceivingPictureRows = this._ReceivingOrderMode.ReceivingOrderDS.ReceivingPicture.Select(mSelectExpression);
                    if (mReceivingPictureRows.Length > 0)
                    {
                        DataEntity.ReceivingOrderDataSet.ReceivingPictureRow mReceivingPictureRow = mReceivingPictureRows[0] as DataEntity.ReceivingOrderDataSet.ReceivingPictureRow;
                        mReceivingPictureRow.PicData = new PictureMode().ConvertToBytes(mPicEdit.Image);
                        mReceivingPictureRow.ThumbData = mReceivingPictureRow.PicData;
                        // Besides the new bytes, the row is flagged IsModified and the header's
                        // ModifiedDate is set to now, so the replacement also shows up as a header
                        // change.
                        mReceivingPictureRow.IsModified = true;
                        mReceivingPictureRow.EndEdit();
                        this._ReceivingOrderMode.HeaderRow.ModifiedDate = DateTime.Now;
                        this._ReceivingOrderMode.HeaderRow.EndEdit();
                    }
                }
                else if (mPictureName != "" && mPicEdit.Image == null)// 删除
                {
                    string mSelectExpression = string.Format("PicName = '{0}'", mPictureName);
                    DataRow[] mReceivingPictureRows = this._ReceivingOrderMode.ReceivingOrderDS.ReceivingPicture.Select(mSelectExpression);
                    if (mReceivingPictureRows.Length > 0)
                    {
                        DataEntity.ReceivingOrderDataSet.ReceivingPictureRow mReceivingPictureRow = mReceivingPictureRows[0] as DataEntity.ReceivingOrderDataSet.ReceivingPictureRow;
                        // Delete marks a stored row as deleted, and removes a row that was added
                        // since the last load outright. Either way the row leaves the CurrentRows
                        // view used by RefreshPicture.
                        mReceivingPictureRow.Delete();
                    }
                    // The name is cleared so the slot counts as empty again; a later image put
                    // into it creates a new row.
                    mPicEdit.PictureName = string.Empty;
                }
                else
                {
                    throw new Exception("没有匹配的if分支。");
                }
            }
        }
        #endregion

        #region _DeliveryTypeLookUpEdit_EditValueChanged
        private void _DeliveryTypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            this._DeliverBranchIDLookUpEdit.Properties.ReadOnly = true;
            this._FastDeliveryAddressTextEdit.Properties.ReadOnly = true;
            this._DeliveryToDoorAddressTextEdit.Properties.ReadOnly = true;
            this._DeliveryToDoorAddressTextEdit.Properties.ReadOnly = true;

            this._DeliverBranchIDLookUpEdit.EditValue = null;
            this._FastDeliveryAddressTextEdit.EditValue = "";
            this._DeliveryToDoorAddressTextEdit.EditValue = "";

            // Every change first locks all three fields and clears them, then unlocks only the
            // field for the chosen type. A value from an earlier type is therefore never kept. A
            // null EditValue matches no case and leaves all three fields locked.
            switch (Convert.ToString(this._DeliveryTypeLookUpEdit.EditValue))
            {
                case "TakeMyself":
                    this._DeliverBranchIDLookUpEdit.Properties.ReadOnly = false;
                    // Self pickup defaults the pickup branch to the branch the application is
                    // running in.
                    this._DeliverBranchIDLookUpEdit.EditValue = Context.BranchID;
                    this._DeliverBranchIDLookUpEdit.Focus();
                    // DeliveryType is written to the header only in the three cases. An unmatched
                    // value clears and locks all fields but leaves the header's previous delivery
                    // type in place.
                    this._ReceivingOrderMode.HeaderRow.DeliveryType = "TakeMyself";
                    break;
                case "DeliveryToDoor":
                    this._DeliveryToDoorAddressTextEdit.Properties.ReadOnly = false;
                    this._DeliveryToDoorAddressTextEdit.Focus();
                    this._ReceivingOrderMode.HeaderRow.DeliveryType = "DeliveryToDoor";
                    break;
                case "FastDelivery":
                    this._FastDeliveryAddressTextEdit.Properties.ReadOnly = false;
                    this._FastDeliveryAddressTextEdit.Focus();
                    this._ReceivingOrderMode.HeaderRow.DeliveryType = "FastDelivery";
                    break;
            }
        }
        #endregion

        #region PrintReceiptEvent
        /// <summary>
        /// Toolbar handler for the receipt; it does the same as PrintReciectEvent.
        /// </summary>
        private void PrintReceiptEvent(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.PrintReciect();
        }
        #endregion

        #region PrintKeshiKaEvent
        private void PrintKeshiKaEvent(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.PrintKeshiKa();
        }
        /// <summary>
        /// Writes member details to the customer's physical card through a card device. It goes
        /// ahead only when the customer's Status is "Normal", the record holds a card number, and
        /// the card in the reader carries that same number. A card that does not match is ejected
        /// and an error message is shown.
        /// </summary>
        private void PrintKeshiKa()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (this.IsDataChanged())
            {
                XtraMessageBox.Show("数据已被修改，请先保存后再打印！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Cursor.Current = Cursors.Default;
                return;
            }
            CustomerDataSet.CustomerDataTable mTable = new CustomerDataSet.CustomerDataTable();
            using (Info.CustomerWS.CustomerServiceClient mClient = new Info.CustomerWS.CustomerServiceClient())
            {
                // Like Print, this reads the first returned customer row and expects the service
                // to return one.
                mTable = mClient.GetCustomer(this._ReceivingOrderMode.HeaderRow.CustomerID);
            }
            if (mTable[0].Status=="Normal")
            {
                string mCardNumber = mTable[0]["CardNumber"].ToString();
                if (mCardNumber != "")
                {
                    // The card device is opened on the port number configured for the current
                    // branch.
                    int mComNumber = BranchMode.GetKeshiComNumber(Context.BranchID);
                    ZensaVik.Device.KeShiKa mKeShiKa = new Device.KeShiKa(mComNumber);
                    string mCardNo = mKeShiKa.ReadCard(false);
                    // The number read from the card is trimmed before the comparison, so padding
                    // from the reader does not cause a mismatch.
                    if (mCardNo.Trim() == mCardNumber) //如果会员卡号等于客户资料中的会员卡号
                    {
                        string mMemberName = this._ReceivingOrderMode.HeaderRow.CustomerName;

                        decimal mBalamce = 0;
                        using (Info.CustomerWS.CustomerServiceClient mClient = new Info.CustomerWS.CustomerServiceClient())
                        {
                            mBalamce = mClient.GetCustomerBalanceMoney(this._ReceivingOrderMode.HeaderRow.CustomerID);
                        }

                        // The values sent to the card are the customer's balance, the card's
                        // activation date, the member-card amount paid on this order and the
                        // customer's summed points.
                        DateTime mActivateDate = CardMode.GetActivationDate(mCardNumber);

                        //获取订单已经支付的会员卡金额
                        decimal mMemberCardAmount = 0;
                        PaymentDataSet.PaymentDataTable mTable1 = new PaymentDataSet.PaymentDataTable();
                        using (PaymentWS.PaymentServiceClient mClient = new PaymentWS.PaymentServiceClient())
                        {
                            mTable1 = mClient.GetMemberCardPayment(this._ReceivingOrderMode.HeaderRow.ReceivingOrderID);
                        }
                        // With no member-card payment row for the order, the amount sent stays 0;
                        // with several rows, only the first row's amount is used.
                        if (mTable1.Rows.Count > 0)
                        {
                            mMemberCardAmount = mTable1[0].Amount_MemberCard;
                        }

                        decimal mPoint = this._ReceivingOrderMode.GetSumPoints(this._ReceivingOrderMode.HeaderRow.CustomerID);

                        try
                        {
                            // Data is sent only when OpenDevice returns an empty string. Any
                            // exception from opening or writing is caught without a message, and
                            // finally closes the device whichever way the block ends.
                            string mString = mKeShiKa.OpenDevice();
                            if (mString == "")
                            {
                                mKeShiKa.ClearAndSendData(mCardNo, mMemberName, mActivateDate, mMemberCardAmount, mBalamce, mPoint);
                            }
                        }
                        catch
                        {
                        }
                        finally
                        {
                            //确保关闭设备
                            mKeShiKa.CloseDevice();
                        }
                    }
                    else
                    {
                        // The eject path runs without a try block, so an exception from the device
                        // here propagates to the caller.
                        mKeShiKa.OpenDevice();
                        mKeShiKa.DischargeCard();
                        mKeShiKa.CloseDevice();
                        XtraMessageBox.Show("会员卡不属于这个会员！", this.Text);
                    }
                }
                else
                {
                    XtraMessageBox.Show("该会员不是会员！");
                }
            }
            else
            {
                XtraMessageBox.Show("该会员卡已挂失或者停用！");
            }
            // Reached after every outcome except the unsaved-data return, which resets the cursor
            // itself.
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region PrintBarCodeEvent
        private void PrintBarCodeEvent(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.PrintBarCode();
        }
        /// <summary>
        /// Prints one barcode label for each item row in the order, on the label printer set for
        /// the current branch; a null printer name is passed as an empty string. An order with
        /// three items makes three separate print calls, each with its own report object.
        /// </summary>
        private void PrintBarCode()
        {
            if (this.IsDataChanged())
            {
                XtraMessageBox.Show("数据已被修改，请先保存后再打印！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            BranchDataSet mBranch = new BranchDataSet();
            using (BranchServiceClient mClient = new BranchServiceClient())
            {
                // Reads the first row of the branch data and expects the current branch to exist.
                mBranch = mClient.GetBranchByBranchID(Context.BranchID);
            }
            string mLabelPrinterName = mBranch.Branch[0].IsLabelPrinterNameNull() ? "" : mBranch.Branch[0].LabelPrinterName;

            foreach (DataEntity.ReceivingOrderDataSet.ReceivingItemRow row in this._ReceivingOrderMode.ReceivingOrderDS.ReceivingItem)
            {
                BusinessReportPrint mReport = new BusinessReportPrint();
                mReport.PrintBarCode(this._ReceivingOrderMode.ReceivingOrderDS, row, true, mLabelPrinterName);
            }
        }
        #endregion
        #region _TakePhoto_BarButtonItem_ItemClick
        /// <summary>
        /// Toolbar entry for the camera; it goes through the same TakePhoto path as the picture
        /// slot's own event.
        /// </summary>
        private void _TakePhoto_BarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.TakePhoto();
        }
        #endregion

        #region picEdit_TakePhoto
        private void picEdit_TakePhoto(object sender, EventArgs e)
        {
            this.TakePhoto();
        }
        #endregion

        #region BatchUploadPicture
        /// <summary>
        /// Loads several image files into the focused item's picture slots. Each file goes into the
        /// first slot that has no image, so with two files and slots 2 and 5 empty, they land in
        /// slots 2 and 5 in that order. Putting an image into a slot raises its change event, so
        /// ChangePicture creates the picture row.
        /// </summary>
        private void BatchUploadPicture(object sender, EventArgs e)
        {
            this._ReceivingItemBindingSource.EndEdit();
            // 如果没有行，不允许
            if (this._ReceivingItem_GridView.FocusedRowHandle < 0)
            {
                // Picture rows need an item ID, so no files are loaded until an item row is
                // focused.
                MessageBox.Show("请先输入物品资料后拍照。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            OpenFileDialog openFileDlg = new OpenFileDialog() { Multiselect = true };

            if (openFileDlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            string[] mFileNames = openFileDlg.FileNames;

            PictureEdit mCurrentEdit = null;

            foreach (string mCurrentFileName in mFileNames)
            {
                // 找到一个空的PictureEdit
                foreach (PictureEdit mEditor in this._PicEdits)
                {
                    if (mEditor.Image == null)
                    {
                        mCurrentEdit = mEditor;
                        break;
                    }
                }

                // 如果找到了
                if (mCurrentEdit != null)
                {
                    // A file that cannot be loaded as an image is skipped without a message, and
                    // the remaining files are still processed.
                    try
                    {
                        Image mImage = Image.FromFile(mCurrentFileName);

                        if (mImage != null)
                        {
                            mCurrentEdit.Image = mImage;
                        }

                        mImage = null;

                    }
                    catch
                    {
                    }
                    finally
                    {
                        // A garbage collection is forced after each file, whether or not it
                        // loaded.
                        System.GC.Collect();
                    }
                }
            }

            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region TakePhoto

        /// <summary>
        /// Opens the camera dialog modally with active set to true, so timer1_Tick can load new
        /// photos while the dialog is open. Every .jpg in the application base directory is deleted
        /// first, so the newest-file pick in the timer can only find photos taken during this
        /// session.
        /// </summary>
        private void TakePhoto()
        {
            this._ReceivingItemBindingSource.EndEdit();
            // 如果没有行，不允许
            if (this._ReceivingItem_GridView.FocusedRowHandle < 0)
            {
                MessageBox.Show("请先输入物品资料后拍照。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            // Combining with an empty string leaves the base directory path unchanged.
            string AbosutePath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "");
            string[] Files = System.IO.Directory.GetFiles(AbosutePath, "*.jpg");
            foreach (string file in Files)
                System.IO.File.Delete(file);
            active = true;
            TakingPhotoForm takingPhototFrm = new TakingPhotoForm();
            takingPhototFrm.ShowDialog();
            // Clearing active once the dialog closes stops the timer from loading any further
            // files.
            active = false;
            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region watcher_Changed
        /// <summary>
        /// Any change event from the watcher clears Loaded, which lets the next timer tick load a
        /// photo.
        /// </summary>
        private void watcher_Changed(object sender, System.IO.FileSystemEventArgs e)
        {
            Loaded = false;
        }
        #endregion

        #region timer1_Tick
        /// <summary>
        /// While the camera dialog is open, loads the newest .jpg in the base directory into the
        /// first empty picture slot, once for each watcher signal. Setting EditValue raises the
        /// slot's change event, so ChangePicture adds the picture row. Loaded is set even when no
        /// slot is empty or no file exists, so the next load waits for another watcher event.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!active)
                return;
            if (Loaded)
                return;
            PictureEdit mCurrentEdit = null;

            // 找到一个空的PictureEdit
            foreach (PictureEdit mEditor in this._PicEdits)
            {
                if (mEditor.Image == null)
                {
                    mCurrentEdit = mEditor;
                    break;
                }
            }
            string AbsolutePath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "");
            string[] sFiles = System.IO.Directory.GetFiles(AbsolutePath, "*.jpg");
            string mCurrentFileName = GetNewFileName(sFiles);
            // 如果找到了
            if (mCurrentEdit != null && mCurrentFileName != "")
            {
                // The whole file is read into memory and the stream is closed, so the file is not
                // left open and TakePhoto can delete it next time.
                System.IO.FileStream fs = System.IO.File.OpenRead(mCurrentFileName);
                byte[] picByte = new byte[fs.Length];
                fs.Read(picByte, 0, picByte.Length);
                mCurrentEdit.EditValue = new PictureMode().ConvertToImage(picByte);
                fs.Close();
                fs.Dispose();
            }
            Loaded = true;
        }
        #endregion

        #region GetNewFileName
        /// <summary>
        /// Returns the path with the latest creation time, or an empty string for an empty array.
        /// The strict comparison keeps the earlier entry on a tie. For a.jpg created at 10:00:01
        /// and b.jpg at 10:00:05, it returns b.jpg.
        /// </summary>
        public string GetNewFileName(string[] files)
        {
            string mNewestFileName = "";
            DateTime mNewestTime = DateTime.MinValue;
            for (int i = 0; i < files.Length; i++)
            {
                System.IO.FileInfo mFileInfo = new System.IO.FileInfo(files[i].ToString());
                if (mNewestTime < mFileInfo.CreationTime)
                {
                    mNewestTime = mFileInfo.CreationTime;
                    mNewestFileName = files[i].ToString();
                }
            }
            return mNewestFileName;
        }
        #endregion

        #region _ServiceTypeNameButtonEdit_KeyDown
        /// <summary>
        /// F4 opens the same picker as the edit's button, and Handled stops the key from being
        /// processed further. The three handlers below follow the same pattern for their own
        /// fields.
        /// </summary>
        private void _ServiceTypeNameButtonEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                this._ServiceTypeNameButtonEdit_ButtonClick(null, null);
                e.Handled = true;
            }
        }
        #endregion

        #region _AttachmentTextButtonEdit_KeyDown
        private void _AttachmentTextButtonEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                this._AttachmentTextButtonEdit_ButtonClick(null, null);
                e.Handled = true;
            }
        }
        #endregion

        #region _FlawTextButtonEdit_KeyDown
        private void _FlawTextButtonEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                this._FlawTextButtonEdit_ButtonClick(null, null);
                e.Handled = true;
            }
        }
        #endregion

        #region _BadEffectButtonEdit_KeyDown
        private void _BadEffectButtonEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                this._BadEffectTextButtonEdit_ButtonClick(null, null);
                e.Handled = true;
            }
        }
        #endregion

        #region PrintReciectEvent
        /// <summary>
        /// Toolbar handler for the receipt; it does the same as PrintReceiptEvent.
        /// </summary>
        private void PrintReciectEvent(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.PrintReciect();
        }
        #endregion
        
        #region PrintReciect
        /// <summary> 打印小票 </summary>
        public void PrintReciect()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (this.IsDataChanged())
            {
                XtraMessageBox.Show("数据已被修改，请先保存后再打印！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Cursor.Current = Cursors.Default;
                return;
            }
            // The ticket printer name, address, phone and web address come from the current
            // branch's first row; each null field is passed as an empty string.
            BranchDataSet mBranch = new BranchDataSet();
            using(BranchServiceClient mClient = new BranchServiceClient())
            {
                mBranch = mClient.GetBranchByBranchID(Context.BranchID);
            }            
            string mTicketPrinterName = mBranch.Branch[0].IsTicketPrinterNameNull() ? "" : mBranch.Branch[0].TicketPrinterName;
            string mBranchAdd = mBranch.Branch[0].IsAddressNull() ? "" : mBranch.Branch[0].Address;
            string mBranchTel = mBranch.Branch[0].IsPhoneNull() ? "" : mBranch.Branch[0].Phone;
            string mWebAdd = mBranch.Branch[0].IsWebAddressNull() ? "" : mBranch.Branch[0].WebAddress;
            // Paid and unpaid amounts stay 0 when the service returns no pay-detail rows for the
            // order; otherwise they come from the first row.
            decimal mPaidAmount = 0;
            decimal mUnPaidAmount = 0;
            decimal mPreBalance = 0;            
            using (ReceivingOrderServiceClient mClient = new ReceivingOrderServiceClient())
            {
                DataTable mDataTable = mClient.GetSalePayDetail(this._ReceivingOrderMode.ReceivingOrderDS.ReceivingOrder[0].ReceivingOrderID);
                if (mDataTable.Rows.Count > 0)
                {
                    mPaidAmount = Convert.ToDecimal(mDataTable.Rows[0]["PaidAmount"]);
                    mUnPaidAmount = Convert.ToDecimal(mDataTable.Rows[0]["UnPaidAmount"]);
                }
            }
            // The receipt also receives the order's payment rows and the customer's balance as of
            // the current time.
            PaymentDataSet.PaymentDataTable mPreTable = new PaymentDataSet.PaymentDataTable();           
            using (PaymentServiceClient mPaymentClient = new PaymentServiceClient())
            {
                mPreTable = mPaymentClient.GetDataByOrderID(this._ReceivingOrderMode.HeaderRow.ReceivingOrderID);
                mPreBalance = mPaymentClient.GetBalance(this._ReceivingOrderMode.HeaderRow.CustomerID,DateTime.Now);
            }
            BusinessReportPrint mReciect = new BusinessReportPrint();
            mReciect.PrintRecevingItemReciectReport(this._ReceivingOrderMode.ReceivingOrderDS, true,mTicketPrinterName, mPreBalance, mBranchAdd, mBranchTel, mPreTable, mPaidAmount, mUnPaidAmount, mWebAdd);
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region PrintServiceOrderEvent
        /// <summary>
        /// Toolbar handler for printing the service order.
        /// </summary>
        private void PrintServiceOrderEvent(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.PrintServiceOrder();
        }
        #endregion
    }
}

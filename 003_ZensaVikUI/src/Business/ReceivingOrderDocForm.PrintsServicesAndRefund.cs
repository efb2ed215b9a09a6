/*
 * Prints three documents for a saved receiving order: the service order, a procedure order for one
 * item with its pictures, and a refund slip. It also handles form actions for an SMS pickup
 * notice, a refund, choosing an item's services, and cleanup when the form closes. Each print, the
 * SMS and the refund first check IsDataChanged and stop with a warning while edits are unsaved, so
 * everything sent out reflects stored data. The print methods look up the current branch's service
 * printer through the branch service and pass it to BusinessReportPrint. Choosing services
 * rewrites rows in the shared ReceivingOrderDS that the other handlers read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using ZensaVik.Device;
using ZensaVik.DataEntity;
using ZensaVik.Report.Business;
using ZensaVik.UI.Business.ReceivingOrderWS;
using ZensaVik.UI.Info.CustomerWS;
using ZensaVik.UI.Business.PaymentWS;
using ZensaVik.UI.Info.BranchWS;
using ZensaVik.UI.Info;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Info.MessageWS;
using DevExpress.XtraBars;
using System.Linq;
namespace ZensaVik.UI.Business
{
    public partial class ReceivingOrderDocForm : ZensaVik.UI.Main.DocForm
    {
        #region "Public"

        /// <summary>
        /// Gathers the branch printer name, the order amount, paid and unpaid totals, the payments,
        /// and the customer's balance from several web services. It then prints the service order
        /// with all of them; each service client is disposed as soon as its block ends.
        /// </summary>
        public void PrintServiceOrder()
        {
            // The wait cursor is set before the unsaved-data check and reset at the end on both
            // paths.
            Cursor.Current = Cursors.WaitCursor;
            if (IsDataChanged())
            {
                XtraMessageBox.Show("数据已被修改，请先保存后再打印！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                BranchDataSet BranchDS = new BranchDataSet();
                using (BranchServiceClient ws = new UI.Info.BranchWS.BranchServiceClient())
                {
                    BranchDS = ws.GetBranchByBranchID(Context.BranchID);
                }
                // Assumes the branch lookup returns at least one row; a null printer name becomes
                // an empty string.
                string _ServicePrinterName = (BranchDS.Branch[0].IsServicePrinterNameNull() ? "" : BranchDS.Branch[0].ServicePrinterName);
                decimal _PaidAmount = 0;
                decimal _UnPaidAmount = 0;
                decimal _BalanceAmount = 0;
                decimal _OrderAmount = 0;
                using (ReceivingOrderServiceClient ws = new UI.Business.ReceivingOrderWS.ReceivingOrderServiceClient())
                {
                    _OrderAmount = ws.GetOrderAmount(_ReceivingOrderMode.HeaderRow.ReceivingOrderID);
                    DataTable dtSalePayDetail = ws.GetSalePayDetail(_ReceivingOrderMode.ReceivingOrderDS.ReceivingOrder[0].ReceivingOrderID);
                    // Paid and unpaid amounts come from the first detail row only and stay 0 when
                    // the service returns no rows.
                    if (dtSalePayDetail.Rows.Count > 0)
                    {
                        _PaidAmount = Convert.ToDecimal(dtSalePayDetail.Rows[0]["PaidAmount"]);
                        _UnPaidAmount = Convert.ToDecimal(dtSalePayDetail.Rows[0]["UnPaidAmount"]);
                    }
                }
                PaymentDataSet.PaymentDataTable dtPayment = new PaymentDataSet.PaymentDataTable();
                using (UI.Business.PaymentWS.PaymentServiceClient ws = new UI.Business.PaymentWS.PaymentServiceClient())
                {
                    dtPayment = ws.GetDataByOrderID(_ReceivingOrderMode.HeaderRow.ReceivingOrderID);
                    // The balance date starts at the order's received date. It moves forward to
                    // the latest payment that carries a member card amount. Example: received on
                    // the 1st with card payments on the 3rd and 5th gives the 5th; cash-only
                    // payments leave it at the 1st.
                    DateTime _BalanceDate = _ReceivingOrderMode.HeaderRow.ReceivedDate;
                    foreach (PaymentDataSet.PaymentRow r in dtPayment)
                    {
                        if (!r.IsAmount_MemberCardNull())
                        {
                            if (r.CreatedDate > _BalanceDate)
                                _BalanceDate = r.CreatedDate;
                        }
                    }
                    _BalanceAmount = ws.GetBalance(_ReceivingOrderMode.HeaderRow.CustomerID, _BalanceDate);
                }
                BusinessReportPrint rp = new BusinessReportPrint();
                rp.PrintReceivingServiceOrderReport(_ReceivingOrderMode.ReceivingOrderDS, dtPayment, true, _ServicePrinterName,_PaidAmount,_UnPaidAmount,_BalanceAmount,_OrderAmount);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Bar-item click handler that forwards to PrintProcedureOrder.
        /// </summary>
        private void PrintProcedureOrderEvent(object sender, ItemClickEventArgs e)
        {
            PrintProcedureOrder();
        }

        /// <summary>
        /// Bar-item click handler that forwards to PrintReimburseOrder.
        /// </summary>
        private void PrintReimburseOrderEvent(object sender, ItemClickEventArgs e)
        {
            PrintReimburseOrder();
        }
       

        
        /// <summary>
        /// Prints the procedure order for the item focused in the item grid. It passes up to three
        /// of the item's pictures, loaded through PictureMode by file name.
        /// </summary>
        public void PrintProcedureOrder()
        {
            Cursor.Current = Cursors.WaitCursor;

            PictureMode pm = new PictureMode();
            if (IsDataChanged())
            {
                XtraMessageBox.Show("数据已被修改，请先保存后再打印！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
            // The focused item is printed; with no item row nothing is printed.
            DataRowView _CurrentItemView = _ReceivingItemBindingSource.Current as DataRowView;
            // Both casts use as, so a missing current row or a non-item row gives null instead of
            // throwing.
            ReceivingOrderDataSet.ReceivingItemRow ReceivingItemRow = (_CurrentItemView == null ? null : _CurrentItemView.Row as ReceivingOrderDataSet.ReceivingItemRow);
            if (ReceivingItemRow == null)
            {
                // The early return skips the cursor reset at the end of the method, so the reset
                // is done here.
                Cursor.Current = Cursors.Default;
                return;
            }

                Guid _ReceivingItemID = ReceivingItemRow.ReceivingItemID;
                ReceivingOrderDataSet.ReceivingPictureDataTable dtPic = null;

                byte[] picData1 = null;
                byte[] picData2 = null;
                byte[] picData3 = null;
                using (ReceivingOrderServiceClient ws = new UI.Business.ReceivingOrderWS.ReceivingOrderServiceClient())
                {
                    dtPic = ws.GetPictureByItemID(_ReceivingItemID);

                }

                if (dtPic.Rows.Count > 0)
                {
                    // An empty filter selects every picture row, and sorting on IsPrimary DESC
                    // puts the primary picture first. Example: four pictures load only the first
                    // three; a single picture leaves picData2 and picData3 null.
                    DataRow[] drs = dtPic.Select("", "IsPrimary DESC");
                    picData1 = pm.GetPictureData(drs[0]["PicName"].ToString());
                    if (dtPic.Rows.Count > 1)
                    {
                        picData2 = pm.GetPictureData(drs[1]["PicName"].ToString());
                    }
                    if (dtPic.Rows.Count > 2)
                    {
                        picData3 = pm.GetPictureData(drs[2]["PicName"].ToString());
                    }
                }


                if (ReceivingItemRow != null)
                {
                    BranchDataSet BranchDS = new BranchDataSet();
                    using (BranchServiceClient ws = new UI.Info.BranchWS.BranchServiceClient())
                    {
                        BranchDS = ws.GetBranchByBranchID(Context.BranchID);
                    }
                    string _ServicePrinterName = (BranchDS.Branch[0].IsServicePrinterNameNull() ? "" : BranchDS.Branch[0].ServicePrinterName);

                    BusinessReportPrint rp = new BusinessReportPrint();
                    // Pictures are passed in sorted order, so the primary picture fills the first
                    // slot.
                    rp.PrintReceivingProcedureOrderXtraReport(_ReceivingOrderMode.ReceivingOrderDS, ReceivingItemRow, picData1, picData2,picData3,true, _ServicePrinterName);



                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Prints a refund slip from the header row's refund fields, but only when the order is
        /// flagged IsReimburse; otherwise it shows a warning.
        /// </summary>
        public void PrintReimburseOrder()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (IsDataChanged())
            {
                XtraMessageBox.Show("数据已被修改，请先保存后再打印！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (_ReceivingOrderMode.HeaderRow.IsReimburse)
                {
                    BranchDataSet BranchDS = new BranchDataSet();
                    using (BranchServiceClient ws = new UI.Info.BranchWS.BranchServiceClient())
                    {
                        BranchDS = ws.GetBranchByBranchID(Context.BranchID);
                    }
                    string _ServicePrinterName = (BranchDS.Branch[0].IsServicePrinterNameNull() ? "" : BranchDS.Branch[0].ServicePrinterName);

                    BusinessReportPrint rp = new BusinessReportPrint();

                    // Null header fields get defaults: empty card number and reason, amount 0, and
                    // type "Cash".
                    string CardNumber = (_ReceivingOrderMode.HeaderRow.IsCardNumberNull() ? "" : _ReceivingOrderMode.HeaderRow.CardNumber);
                    string ReceivingOrderNumber = _ReceivingOrderMode.HeaderRow.ReceivingOrderNumber;
                    string CustomerName = _ReceivingOrderMode.HeaderRow.CustomerName;
                    decimal ReimburseAmount = (_ReceivingOrderMode.HeaderRow.IsReimburseAmountNull() ? 0 : _ReceivingOrderMode.HeaderRow.ReimburseAmount);
                    string ReimburseReason = (_ReceivingOrderMode.HeaderRow.IsReimburseReasonNull() ? "" : _ReceivingOrderMode.HeaderRow.ReimburseReason);
                    string ReimburseType = (_ReceivingOrderMode.HeaderRow.IsReimburseTypeNull() ? "Cash" : _ReceivingOrderMode.HeaderRow.ReimburseType);

                    // Context.PrintType equal to "Reciept" picks the receipt layout; any other
                    // value prints the standard refund report.
                    if (Context.PrintType == "Reciept")
                    {
                        rp.PrintReimburseRecieptReport(CardNumber, ReceivingOrderNumber, CustomerName, ReimburseAmount, ReimburseReason, ReimburseType, _ServicePrinterName);                    
                    }
                    else
                    {
                        rp.PrintReimburseReport(CardNumber, ReceivingOrderNumber, CustomerName, ReimburseAmount, ReimburseReason, ReimburseType, _ServicePrinterName);
                    }
                }
                else
                {
                    XtraMessageBox.Show("不是退款单，不能打印退款单！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                Cursor.Current = Cursors.Default;
            }
        }


        #endregion

        #region "Event"


        /// <summary>
        /// Queues an SMS pickup notice for the order's customer by sending a one-row message table
        /// to the message service's Update. Nothing is sent and no message is shown when the mobile
        /// number is empty.
        /// </summary>
        private void _SMS_BarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (IsDataChanged())
            {
                XtraMessageBox.Show("数据已被修改，请先保存后再发送短信！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                string _Mobile = _ReceivingOrderMode.ReceivingOrderDS.ReceivingOrder[0].Mobile ?? "";
                if (_Mobile != "")
                {
                    MessageDataSet.MessageDataTable dt = new MessageDataSet.MessageDataTable();
                    using (MessageServiceClient _ws = new MessageServiceClient())
                    {
                        MessageDataSet.MessageRow row = dt.NewMessageRow();
                        row.MessageID = Guid.NewGuid();
                        row.CustomerID = _ReceivingOrderMode.ReceivingOrderDS.ReceivingOrder[0].CustomerID;
                        row.Mobile = _Mobile;
                        string Content = "尊敬的示例护理会员您好！您的物品我们已经护理完毕并送至{0}店，请于您方便的时间携带小票前往领取您的物品。示例护理·Sample Care Center感谢您的惠顾，欢迎您下次光临！服务热线：000-000-0000";
                        // The {0} placeholder is filled with the order's branch name.
                        row.Content = string.Format(Content,_ReceivingOrderMode.ReceivingOrderDS.ReceivingOrder[0].BranchName);
                        // SourceType and SourceID tie the message back to this receiving order.
                        row.SourceType = "ReceivingOrder";
                        row.SourceID = _ReceivingOrderMode.ReceivingOrderDS.ReceivingOrder[0].ReceivingOrderID;
                        dt.AddMessageRow(row);
                        _ws.Update(dt);
                    }
                    XtraMessageBox.Show("短信提交成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }


        /// <summary>
        /// Replaces the focused item's services with the selection made in ServiceTypeSelectedForm.
        /// It then recomputes the item's OriginalPrice and its comma-joined ServiceTypeChildName.
        /// </summary>
        private void _ServiceTypeNameButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Commits any pending edit so the current row and its ID are final before services are
            // linked to it.
            _ReceivingItemBindingSource.EndEdit();
            // With no focused row a new item row is added and committed, so the chosen services
            // have an item to belong to.
            if (_ReceivingItem_GridView.FocusedRowHandle < 0)
            {
                _ReceivingItemBindingSource.AddNew();
                _ReceivingItemBindingSource.EndEdit();
            }

            ReceivingOrderDataSet.ReceivingItemRow _CurrentReceivingItemRow = (_ReceivingItemBindingSource.Current as DataRowView).Row as ReceivingOrderDataSet.ReceivingItemRow;

            ServiceTypeSelectedForm f = new ServiceTypeSelectedForm();
            // The item's existing service rows are handed to the dialog when it opens.
            DataRow[] _CheckRows = _CurrentReceivingItemRow.GetReceivingServiceRows();

            if (f.ShowDialog(_CheckRows) == DialogResult.OK)
            {
                decimal _OriginalPrice = 0;
                string _ServiceTypeChildName = "";


                // The item's services are fully replaced by the new selection. The old rows are
                // marked deleted so the removal is saved.
                DataRow[] drs = _ReceivingOrderMode.ReceivingOrderDS.ReceivingService.Select("ReceivingItemID='" + _CurrentReceivingItemRow.ReceivingItemID + "'");
                for (int i = 0; i < drs.Length; i++)
                {
                    drs[i].Delete();
                }

                // Each selected row becomes a new service row with a fresh ID, and its unit price
                // is added to the running total. Example: services priced 30 and 50 give
                // OriginalPrice 80 and a name list of "A,B,".
                foreach (DataRow r in f.ServiceTable.Rows)
                {
                    ReceivingOrderDataSet.ReceivingServiceRow _CurrentServiceRecei = _ReceivingOrderMode.ReceivingOrderDS.ReceivingService.NewReceivingServiceRow();
                    _CurrentServiceRecei.ReceivingItemID = _CurrentReceivingItemRow.ReceivingItemID;
                    _CurrentServiceRecei.ReceivingServiceID = Guid.NewGuid();
                    _CurrentServiceRecei.ServiceTypeID = new Guid(r["ServiceTypeID"].ToString());
                    _CurrentServiceRecei.UnitPrice = Convert.ToDecimal(r["UnitPrice"]);

                    _ReceivingOrderMode.ReceivingOrderDS.ReceivingService.AddReceivingServiceRow(_CurrentServiceRecei);
                    _CurrentServiceRecei.EndEdit();
                    _OriginalPrice += _CurrentServiceRecei.UnitPrice;
                 

                    _ServiceTypeChildName = _ServiceTypeChildName + r["ServiceTypeName"] + ",";
                }

                // Drops the trailing comma. If nothing was selected the name stays empty and
                // OriginalPrice becomes 0.
                if ((_ServiceTypeChildName ?? "") != "")
                    _ServiceTypeChildName = _ServiceTypeChildName.Remove(_ServiceTypeChildName.Length - 1, 1);

                _CurrentReceivingItemRow.OriginalPrice = _OriginalPrice;
                _CurrentReceivingItemRow.ServiceTypeChildName = _ServiceTypeChildName ;
                _CurrentReceivingItemRow.EndEdit();

                // Redraws the focused grid row so the new price and names show at once.
                _ReceivingItem_GridView.RefreshRow(_ReceivingItem_GridView.FocusedRowHandle);
            }

            // Runs whether or not the dialog returned OK. It is called directly with null
            // arguments, which that handler does not read.
            _ReceivingItem_GridView_CellValueChanged(null, null);
          
        }

        private void _CardNumberTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
            
            }
        }

        private void _IsReimburseCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the refund form for the saved order. After OK it reloads the order from the
        /// service and rebinds the header binding source, so the refund fields shown are the stored
        /// ones.
        /// </summary>
        private void _ReimburseBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (IsDataChanged())
            {
                XtraMessageBox.Show("请先保存单据，然后再退款！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ReceivingReimburseForm f = new ReceivingReimburseForm();
                f._ReceivingOrderID = _ReceivingOrderMode.HeaderRow.ReceivingOrderID;

                if (f.ShowDialog() == DialogResult.OK)
                {
                    // Reloads by the ID the refund form holds, which was set from this order just
                    // before the dialog opened.
                    _ReceivingOrderMode.GetReceivingOrderDataSet(f._ReceivingOrderID);
                    _ReceivingOrderBindingSource.DataSource = _ReceivingOrderMode.ReceivingOrderDS.ReceivingOrder;

                }
            }
        }

        /// <summary>
        /// Queues Tab, F2 and F4 as if typed. They act on whichever control has focus when the
        /// input queue processes them, not necessarily the grid cell that changed.
        /// </summary>
        private void _ReceivingItem_GridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            SendKeys.Send("{TAB}");
            SendKeys.Send("{F2}");
            SendKeys.Send("{F4}");
        }

        /// <summary>
        /// Disposes each picture editor that holds an image, together with that image. It then
        /// clears the order dataset so its rows and tables are emptied before the form closes.
        /// </summary>
        private void ReceivingOrderDocForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (ReceivingItemPictureEdit _PicEdit in _PicEdits)
            {
                if (_PicEdit.Image != null)
                {
                    _PicEdit.Dispose();
                    _PicEdit.Image.Dispose();
                }
            }

            // Clearing empties every table in the shared dataset, so nothing may read order data
            // after this point.
            _ReceivingOrderMode.ReceivingOrderDS.Clear();
            GC.Collect();
        }

        /// <summary>
        /// After the form has closed, disposes any images the picture editors still hold and forces
        /// a garbage collection.
        /// </summary>
        private void ReceivingOrderDocForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (ReceivingItemPictureEdit _PicEdit in _PicEdits)
            {
                if (_PicEdit.Image != null)
                {
                    _PicEdit.Image.Dispose();
                }
            }
            GC.Collect();

        }

        #endregion

        #region 自动生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added none, so it is disposed only when it
            // exists and disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #endregion


    }
}

/*
 * Lists sales orders and filters them from the side panel. Loading binds the branch and user
 * lookups, sets the start date to today and runs a first search. Search turns each filled-in
 * filter into a name/value pair, passes the pairs to _SalesOrderMode.Search and rebinds the grid
 * to the table it returns. The quick-range buttons set the two date editors and then search. New,
 * Edit and Delete override the ListForm hooks, and Edit and Delete act on the binding source's
 * current row. MaterialLocationID is shared state: SelectLocation writes it and Search reads it.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZensaVik.UI.ControlEx;

namespace ZensaVik.UI.Business
{
    public partial class SalesOrderListForm : ZensaVik.UI.Main.ListForm
    {
        public SalesOrderListForm()
            :base("SalesOrder")
        {
            InitializeComponent();
            // These assignments must follow InitializeComponent, because the designer fields are
            // null until it runs. After them the inherited ListForm members refer to this form's
            // binding source and grid.
            _ListBindingSource = this._SalesOrderBindingSource;
            _ListGridControlEx = this.gridControlEx1;
        }

        private void SalesOrderListForm_Load(object sender, EventArgs e)
        {
            this._BranchLookUpEdit.DataBind();
            // The modified-user lookup is filled with the branch ID from DataEntity.Context, while
            // the branch lookup is bound without an argument.
            this._ModifiedUserLookUpEdit.DataBind(DataEntity.Context.BranchID);

            this._CustomerButtonEdit.CreateButton();

            // The start date is set as a "yyyy-MM-dd" string, while the quick-range buttons set
            // DateTime values. The first search therefore filters from today with no end date.
            _FromDateEdit.EditValue = DateTime.Now.ToString("yyyy-MM-dd");
            Search();
        }
        
        protected override void Search()
        {

            // Each condition is a two-element object array holding a field name and a value. Only
            // filled-in filters are added, so an empty panel passes an empty array to the search.
            ArrayList conditions = new ArrayList();

            object[] condition = null;
            string strSalesOrderNumber = this._SalesOrderNumberTextEdit.Text.Trim();
            if (strSalesOrderNumber != "")
            {
                condition = new object[2];
                condition[0] = "SalesOrderNumber";
                condition[1] = strSalesOrderNumber;
                conditions.Add(condition);
            }

            string strSealNumber = this._SealNumberTextEdit.Text.Trim();
            if (strSealNumber != "")
            {
                condition = new object[2];
                condition[0] = "SealNumber";
                condition[1] = strSealNumber;
                conditions.Add(condition);
            }

            // Appending "" turns a null EditValue into "", so null and empty both skip this
            // filter.
            if (_CustomerButtonEdit.EditValue + "" != "")
            {
                condition = new object[2];
                condition[0] = "CustomerID";
                condition[1] = _CustomerButtonEdit.EditValue;
                conditions.Add(condition);
            }

            string strPhone = _Phone_TextEdit.EditValue + "";
            strPhone = strPhone.Trim();
            if (strPhone != "")
            {
                condition = new object[2];
                condition[0] = "PhoneNumber";
                condition[1] = strPhone;
                conditions.Add(condition);
            }

            string strCardNumber = _CardNumberTextEdit.EditValue + "";
            strCardNumber = strCardNumber.Trim();
            if (strCardNumber != "")
            {
                condition = new object[2];
                condition[0] = "CardNumber";
                condition[1] = strCardNumber;
                conditions.Add(condition);
            }

            if (_BranchLookUpEdit.EditValue + "" != "")
            {
                condition = new object[2];
                condition[0] = "BranchID";
                condition[1] = _BranchLookUpEdit.EditValue;
                conditions.Add(condition);
            }

            if (_ModifiedUserLookUpEdit.EditValue + "" != "")
            {
                condition = new object[2];
                condition[0] = "ModifiedUserID";
                condition[1] = _ModifiedUserLookUpEdit.EditValue;
                conditions.Add(condition);
            }


            if (_FromDateEdit.EditValue + "" != "")
            {
                condition = new object[2];
                condition[0] = "FromDate";
                condition[1] = _FromDateEdit.EditValue;
                conditions.Add(condition);
            }

            if (_ToDateEdit.EditValue + "" != "")
            {
                condition = new object[2];
                condition[0] = "ToDate";
                condition[1] = _ToDateEdit.EditValue;
                conditions.Add(condition);
            }

            // The editor text only decides whether a location was chosen. The value sent is
            // MaterialLocationID, which SelectLocation stores.
            if (_LocationButtonEdit.EditValue + "" != "")
            {
                condition = new object[2];
                condition[0] = "MaterialLocationID";
                condition[1] = MaterialLocationID;
                conditions.Add(condition);
            }

            // The check editor allows the grayed state. Indeterminate adds no filter, while
            // checked or unchecked adds IsReimburse as true or false.
            if (_IsReimburseCheckEdit.CheckState != CheckState.Indeterminate)
            {
                condition = new object[2];
                condition[0] = "IsReimburse";
                condition[1] = Convert.ToBoolean(_IsReimburseCheckEdit.Checked);
                conditions.Add(condition);
            }

            if (_FromReimburseDateDateEdit.EditValue + "" != "")
            {
                condition = new object[2];
                condition[0] = "FromReimburseDate";
                condition[1] = _FromReimburseDateDateEdit.EditValue;
                conditions.Add(condition);
            }

            if (_ToReimburseDateDateEdit.EditValue + "" != "")
            {
                condition = new object[2];
                condition[0] = "ToReimburseDate";
                condition[1] = _ToReimburseDateDateEdit.EditValue;
                conditions.Add(condition);
            }

            // ToArray with typeof(object[]) returns an object[][] as a plain Array, so the cast is
            // needed to pass the pairs as a jagged array.
            object[][] p = (object[][])conditions.ToArray(typeof(object[]));
            DataTable dt = this._SalesOrderMode.Search(p);
            _SalesOrderBindingSource.DataSource = dt;
            // Under Mono the grid bound before shows empty cells for the new table, so it is bound again.
            gridControlEx1.DataSource = null;
            gridControlEx1.DataSource = _SalesOrderBindingSource;
           
        }

        /// <summary>
        /// -1 means no location is chosen. It is reset only when the dialog returns OK without a
        /// row, so cancelling keeps the previous choice.
        /// </summary>
        private int MaterialLocationID = -1;
        private SalesOrderMode _SalesOrderMode = new SalesOrderMode();
        private void SelectLocation(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ZensaVik.UI.ControlEx.MaterialLocationSelectForm frm = new MaterialLocationSelectForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.CurrentRow == null)
                {
                    _LocationButtonEdit.EditValue = null;
                    MaterialLocationID = -1;
                }
                else
                {
                    _LocationButtonEdit.EditValue = frm.CurrentRow.MaterialLocationName;
                    MaterialLocationID = frm.CurrentRow.MaterialLocationID;
                }
            }
        }

        protected override void New()
        {
            // The document form gets a fresh ID in New mode and opens modelessly under the same
            // MDI parent. The list is not searched again here.
            Guid SalesOrderID = System.Guid.NewGuid();
            SalesOrderDocForm frm = new SalesOrderDocForm(SalesOrderID, Main.DocEditMode.New);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        protected override void Edit()
        {
            // This requires a current row. Its SalesOrderID column is read as a Guid to open the
            // document in Edit mode.
            DataRowView drv = (DataRowView)_SalesOrderBindingSource.Current;
            Guid SalesOrderID = (Guid)drv["SalesOrderID"];
            SalesOrderDocForm frm = new SalesOrderDocForm(SalesOrderID, Main.DocEditMode.Edit);
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        protected override void Delete()
        {
            DataRowView drv = (DataRowView)_SalesOrderBindingSource.Current;
            Guid SalesOrderID = (Guid)drv["SalesOrderID"];
            // An empty string from the mode's Delete means success, and only then is the row
            // deleted from the bound table. Any other string is shown as a warning and the row
            // stays.
            string message = this._SalesOrderMode.Delete(SalesOrderID);

            if (message == "")
            {
                drv.Delete();
            }
            else
            {
                MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
        }


        private void _SearchTodaySimpleButton_Click(object sender, EventArgs e)
        {
            _FromDateEdit.EditValue = DateTime.Now.Date;
            // Both dates are set to midnight today, unlike the other buttons, which end at the
            // current time.
            _ToDateEdit.EditValue = DateTime.Now.Date;
            Search();
        }

        private void _SearchWeekSimpleButton_Click(object sender, EventArgs e)
        {
            // DayOfWeek counts Sunday as 0, so this goes back to Sunday. For example, on Wednesday
            // (3) it subtracts 3 days. The end is DateTime.Now, including the time of day.
            _FromDateEdit.EditValue = DateTime.Now.Date.AddDays(-((int)DateTime.Now.DayOfWeek));
            _ToDateEdit.EditValue = DateTime.Now;
            Search();
        }

        private void _SearchMonthSimpleButton_Click(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now.Date;
            // The start is the first day of the current month at midnight.
            _FromDateEdit.EditValue = new DateTime(dt.Year, dt.Month, 1);
            _ToDateEdit.EditValue = DateTime.Now;
            Search();
        }

        private void _SearchYearSimpleButton_Click(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now.Date;
            // The start is 1 January of the current year.
            _FromDateEdit.EditValue = new DateTime(dt.Year, 1, 1);
            _ToDateEdit.EditValue = DateTime.Now;
            Search();
        }


    }
}

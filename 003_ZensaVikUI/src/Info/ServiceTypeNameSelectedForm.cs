/*
 * A dialog for ticking service types in a multi-column checked list filled from the service-type
 * service. ShowDialog(string) pre-checks entries whose name, or whose "Number-Name" text, appears
 * in the comma-separated input. OK joins the checked items, in list order, into ServiceTypeText
 * and ServiceTypeID. Cancel closes without setting them, so they keep their previous values, which
 * start as empty strings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZensaVik.UI.Main;
using ZensaVik.DataEntity;
using System.Data;
using ZensaVik.UI.Info.ServiceTypeWS;
using DevExpress.XtraEditors.Controls;

namespace ZensaVik.UI.Info
{
    public class ServiceTypeNameSelectedForm : OptionForm
    {
        private DevExpress.XtraEditors.CheckedListBoxControl _ServiceType_CheckedListBoxControl;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set only by SetServiceTypeText when OK is clicked, as a comma-joined list of the checked
        /// items' "Number-Name" descriptions.
        /// </summary>
        private string _ServiceTypeText = "";
        /// <summary>
        /// The matching comma-joined list of checked ServiceTypeID values, in the same order as
        /// ServiceTypeText.
        /// </summary>
        private string _ServiceTypeID = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout for the list control and the inherited OK and Cancel buttons; it also hooks up
        /// the two Click handlers that set the dialog's result.
        /// </summary>
        private void InitializeComponent()
        {
            this._ServiceType_CheckedListBoxControl = new DevExpress.XtraEditors.CheckedListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this._ServiceType_CheckedListBoxControl)).BeginInit();
            this.SuspendLayout();
            // 
            // _CancelSimpleButton
            // 
            this._CancelSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._CancelSimpleButton.Location = new System.Drawing.Point(640, 469);
            this._CancelSimpleButton.TabIndex = 2;
            this._CancelSimpleButton.Click += new System.EventHandler(this._CancelSimpleButton_Click);
            // 
            // _OKSimpleButton
            // 
            this._OKSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._OKSimpleButton.Location = new System.Drawing.Point(534, 469);
            this._OKSimpleButton.TabIndex = 1;
            this._OKSimpleButton.Click += new System.EventHandler(this._OKSimpleButton_Click);
            // 
            // _ServiceType_CheckedListBoxControl
            // 
            this._ServiceType_CheckedListBoxControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._ServiceType_CheckedListBoxControl.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this._ServiceType_CheckedListBoxControl.Appearance.Options.UseFont = true;
            this._ServiceType_CheckedListBoxControl.CheckOnClick = true;
            this._ServiceType_CheckedListBoxControl.Location = new System.Drawing.Point(0, 0);
            this._ServiceType_CheckedListBoxControl.MultiColumn = true;
            this._ServiceType_CheckedListBoxControl.Name = "_ServiceType_CheckedListBoxControl";
            this._ServiceType_CheckedListBoxControl.Size = new System.Drawing.Size(755, 450);
            this._ServiceType_CheckedListBoxControl.TabIndex = 3;
            // 
            // ServiceTypeNameSelectedForm
            // 
            this.AcceptButton = this._OKSimpleButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._CancelSimpleButton;
            this.ClientSize = new System.Drawing.Size(756, 517);
            this.Controls.Add(this._ServiceType_CheckedListBoxControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServiceTypeNameSelectedForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "服务类型选择";
            this.Controls.SetChildIndex(this._ServiceType_CheckedListBoxControl, 0);
            this.Controls.SetChildIndex(this._OKSimpleButton, 0);
            this.Controls.SetChildIndex(this._CancelSimpleButton, 0);
            ((System.ComponentModel.ISupportInitialize)(this._ServiceType_CheckedListBoxControl)).EndInit();
            this.ResumeLayout(false);

        }
        public String ServiceTypeText
        {
            get { return this._ServiceTypeText; }
        }

        public String ServiceTypeID
        {
            get { return this._ServiceTypeID; }
        }
        public ServiceTypeNameSelectedForm()
        {
            InitializeComponent();
        }

        
        /// <summary>
        /// Items are appended to whatever the list already holds, then the form is shown modally.
        /// </summary>
        public DialogResult ShowDialog(string serviceTypeText)
        {
            DataTable serviceTypeTable = this.GetServiceType(serviceTypeText);
            foreach (DataRow row in serviceTypeTable.Rows) {
                CheckedListBoxItem item = new CheckedListBoxItem();
                // The item keeps the row's ServiceTypeID as its Value, which SetServiceTypeText
                // later joins into ServiceTypeID.
                item.Value = row["ServiceTypeID"];
                item.Description =  row["ServiceTypeNumber"].ToString()+ "-"+row["ServiceTypeName"].ToString();
                // Selected is the column that GetServiceType adds and fills, so it holds a bool
                // for every row.
                item.CheckState = Convert.ToBoolean(row["Selected"]) ? CheckState.Checked : CheckState.Unchecked;

                this._ServiceType_CheckedListBoxControl.Items.Add(item);
            }

            return this.ShowDialog();
        }

        /// <summary>
        /// Fetches every service type and adds a bool Selected column, marking a row true when its
        /// name or "Number-Name" appears in the comma-separated serviceTypeText.
        /// </summary>
        public DataTable GetServiceType(string serviceTypeText)
        {
            //
            // Get service type table
            DataTable serviceTypeTable;
            using (ServiceTypeServiceClient client = new ServiceTypeServiceClient()) {
                // Get all for select
                serviceTypeTable = client.GetServiceType();
            }

            //
            // init
            serviceTypeTable.Columns.Add("Selected", typeof(bool));
            // Every row starts false, so Convert.ToBoolean in ShowDialog never sees a DBNull
            // value.
            foreach (DataRow row in serviceTypeTable.Rows) {
                row["Selected"] = false;
                row.EndEdit();
            }

            //
            // set selected
            if ((serviceTypeText ?? "") != "") {
                // Matching is exact and case-sensitive on ServiceTypeName or "Number-Name"; "A, B" yields " B",
                // which matches no name with that leading space.
                string[] serviceTypes = serviceTypeText.Split(',');
                foreach (string serviceType in serviceTypes) {
                    foreach (DataRow row in serviceTypeTable.Rows) {
                        if (serviceType == row["ServiceTypeName"].ToString()
                            || serviceType == row["ServiceTypeNumber"].ToString() + "-" + row["ServiceTypeName"].ToString()) {
                            row["Selected"] = true;
                            row.EndEdit();
                            // The loop stops at the first matching row, so "01-Wash,Repair" checks
                            // the row numbered 01 named Wash and only the first row named Repair.
                            break;
                        }
                    }
                }
            }

            return serviceTypeTable;
        }

        private void _OKSimpleButton_Click(object sender, EventArgs e)
        {
            this.SetServiceTypeText();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Builds the outputs from the checked items. For example, "01-Wash" with id a and
        /// "02-Repair" with id b give "01-Wash,02-Repair" and "a,b". With nothing checked, both are
        /// left as "".
        /// </summary>
        private void SetServiceTypeText()
        {
            string serviceTypeText = "";
            string serviceTypeId = "";            

            foreach (CheckedListBoxItem item in _ServiceType_CheckedListBoxControl.Items) {
                if (item.CheckState == CheckState.Checked) {
                    // Output uses the "Number-Name" description, which input matching also
                    // accepts.
                    serviceTypeText = serviceTypeText + item.Description + ",";
                    serviceTypeId = serviceTypeId +item.Value+ ",";
                }
            }

            if (serviceTypeText != "") {
                // Drops the trailing comma that the loop leaves after the last item; the guard
                // keeps Remove from being called on an empty string.
                serviceTypeText = serviceTypeText.Remove(serviceTypeText.Length - 1, 1);
                serviceTypeId = serviceTypeId.Remove(serviceTypeId.Length - 1, 1);
            }

            this._ServiceTypeText = serviceTypeText;
            this._ServiceTypeID = serviceTypeId;
        }

        /// <summary>
        /// Closing a modal form whose DialogResult is None makes ShowDialog return Cancel.
        /// </summary>
        private void _CancelSimpleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

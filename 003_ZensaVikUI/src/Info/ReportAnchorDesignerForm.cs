/*
 * Lets the user adjust where each field of a report is placed, by editing the report's anchor
 * table as movable labels. Load fills the report-name list from the ReportAnchorServiceClient
 * service. The read button fetches one report's table into table1 and draws one label per row on
 * panelControl1. The mouse and keyboard handlers then move, resize and re-font the labels. Save
 * copies each label back into its row and sends table1 to the service, so a read must come first;
 * startPoint is shared by the two mouse handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZensaVik.UI.Info.ReportAnchorWS;
using ZensaVik.UI.Permission;
using System.Data;


namespace ZensaVik.UI.Info
{
    public partial class ReportAnchorDesignerForm : DevExpress.XtraEditors.XtraForm
    {
        public ReportAnchorDesignerForm()
        {
            InitializeComponent();

            // The permission check runs while the form is being built, before any report data is
            // fetched.
            PrincipalPermissionEx ppe = new PrincipalPermissionEx("Configuration", "AnchorReportDesigner");
            ppe.Demand();
        }

        private void _LabelControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Stores where the drag started, in the label's own coordinates, for
                // _LabelControl_MouseMove.
                this.startPoint = e.Location;
            }
        }

        private void _LabelControl_MouseMove(object sender, MouseEventArgs e)
        {
            LabelControl lbl = sender as LabelControl;
            if (e.Button == MouseButtons.Left)
            {
                // The label moves with the pointer, so the offset stays relative to the grab
                // point. Grabbing at (10,5) and moving to (14,5) adds 4 to Left, which puts the
                // pointer back at (10,5) inside the label.
                lbl.Left += e.X - this.startPoint.X;
                lbl.Top += e.Y - this.startPoint.Y;
            }
        }

        private void ReportAnchorDesignerForm_Load(object sender, EventArgs e)
        {
            using (ReportAnchorServiceClient proxy = new ReportAnchorServiceClient())
            {
                // The combo box hides its text editor, so the user can only pick one of these
                // names.
                string[] reportNames = proxy.GetReportName();
                foreach (var reportName in reportNames)
                {
                    this._ReportNameComboBoxEdit.Properties.Items.Add(reportName);
                }
            }
        }

        private void LoadReportAnthor(object sender, EventArgs e)
        {
            string reportName = this._ReportNameComboBoxEdit.Text;
            if (string.IsNullOrEmpty(reportName))
            {
                MessageBox.Show("请选择报表名称", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using (ReportAnchorServiceClient proxy = new ReportAnchorServiceClient())
            {
               // Replaces table1, so a later Save writes to this report's table.
               this.table1= proxy.GetAnchorTable(reportName);
            }

            this._ReportNameComboBoxEdit.Focus();
            // Loops backwards because Remove shifts the later indices down. Only LabelControls are
            // removed and disposed; other children of panelControl1 stay.
            for (int i = this.panelControl1.Controls.Count - 1; i >= 0; i--)
            {
                Control c = this.panelControl1.Controls[i];
                if (c is LabelControl)
                {
                    this.panelControl1.Controls.Remove(c);
                    c.Dispose();
                }
            }
            foreach (DataEntity.ReportAnchorDataSet.ReportAnchorRow item in this.table1)
            {
                LabelControl flc = new LabelControl();
                flc.AutoSizeMode = LabelAutoSizeMode.None;
                flc.BorderStyle = BorderStyles.Simple;
                flc.Height = 25;
                flc.Text = item.FieldText;
                // The label's Name is the row's ControlName, which is how Save finds the matching
                // row again.
                flc.Name = item.ControlName;
                flc.Left = item.Left;
                flc.Top = item.Top;
                flc.Width = item.Width;
                flc.Font = new Font("宋体", item.FontSize);
                this.panelControl1.Controls.Add(flc);

                // Handlers are attached per label because each label is created here at run time.
                flc.DoubleClick += new EventHandler(this._FieldLabelControl_DoubleClick);
                flc.KeyDown += new KeyEventHandler(this._FieldLabelControl_KeyDown);
                flc.Leave += new EventHandler(this._FieldLabelControl_Leave);
                flc.MouseDown += new MouseEventHandler(this._LabelControl_MouseDown);
                flc.MouseMove += new MouseEventHandler(this._LabelControl_MouseMove);
            }
        }

        private void _FieldLabelControl_Leave(object sender, EventArgs e)
        {
            LabelControl lbl = sender as LabelControl;
            // Removes the highlight set by a double-click once focus leaves the label.
            lbl.BackColor = Color.Transparent;
        }

        private void _FieldLabelControl_KeyDown(object sender, KeyEventArgs e)
        {
            LabelControl ctl = sender as LabelControl;
            // Shift with Left or Right changes the width by one pixel. Plain arrow keys move the
            // label by one pixel. The numeric keypad Add and Subtract keys change the font size by
            // one point. Only the label that has focus, after a double-click, receives these keys.
            if (e.Shift && e.KeyCode == Keys.Left)
            {
                ctl.Width -= 1;
            }
            else if (e.Shift && e.KeyCode == Keys.Right)
            {
                ctl.Width += 1;
            }
            else if (e.KeyCode == Keys.Left)
            {
                ctl.Left -= 1;
            }
            else if (e.KeyCode == Keys.Right)
            {
                ctl.Left += 1;
            }
            else if (e.KeyCode == Keys.Up)
            {
                ctl.Top -= 1;
            }
            else if (e.KeyCode == Keys.Down)
            {
                ctl.Top += 1;
            }
            else if (e.KeyCode == Keys.Add)
            {
                ctl.Font = new Font("宋体", ctl.Font.Size + 1);
            }
            else if (e.KeyCode == Keys.Subtract)
            {
                ctl.Font = new Font("宋体", ctl.Font.Size - 1);
            }
        }

        private void _FieldLabelControl_DoubleClick(object sender, EventArgs e)
        {
            // Clears every label first, so only one label is highlighted at a time.
            foreach (var item in this.panelControl1.Controls)
            {
                if (item is LabelControl)
                {
                    (item as LabelControl).BackColor = Color.Transparent;
                }
            }
            LabelControl flc = sender as LabelControl;
            flc.BackColor = Color.DodgerBlue;
            // Gives the label focus so that the KeyDown handler receives the arrow keys.
            flc.Focus();
        }

        private void Save(object sender, EventArgs e)
        {
            if (this.table1 == null)
            {
                return;
            }
            foreach (var item in this.panelControl1.Controls)
            {
                if (item is LabelControl)
                {
                    LabelControl flc = item as LabelControl;
                    // The label's Name holds the row's ControlName, and DataTable.Select matches
                    // on it; rows[0] is taken as the row.
                    string where = string.Format("ControlName='{0}'", flc.Name);
                    DataRow[] rows = this.table1.Select(where);
                    DataEntity.ReportAnchorDataSet.ReportAnchorRow row = rows[0] as DataEntity.ReportAnchorDataSet.ReportAnchorRow;
                    row.Left = flc.Left;
                    row.Top = flc.Top;
                    row.Width = flc.Width;
                    // Converts the float font size through its text form; a size of 9 becomes "9"
                    // and then 9.
                    row.FontSize = int.Parse(flc.Font.Size.ToString());
                    row.EndEdit();
                }
            }
            using (ReportAnchorServiceClient proxy = new ReportAnchorServiceClient())
            {
                // Sends the whole table, including the rows just edited, in one call.
                proxy.Save(this.table1);
            }
            MessageBox.Show("保存成功！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}

/*
 * Lets the user pick goods flaws from a checked list and hands them back as comma-separated text.
 * ShowDialog(flawText) calls GetGoodsFlaw, which loads every flaw from a web service and marks the
 * ones named in the given text; it then fills the list and opens the form modally. On OK,
 * SetFlawText rebuilds FlawText from the checked items as "Number-Name" entries joined by commas.
 * GetGoodsFlaw accepts that same format when the result is passed back in on a later call. Cancel
 * closes the form without touching FlawText.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZensaVik.UI.Info.GoodsFlawWS;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Info
{
    public partial class GoodsFlawSelectedForm : OptionForm
    {
        public GoodsFlawSelectedForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stays empty unless OK is pressed.
        /// </summary>
        private string _FlawText = "";
        public string FlawText
        {
            get { return _FlawText; }
        }

        /// <summary>
        /// Each item stores GoodsFlawID as its value and "Number-Name" as its label. Rows whose
        /// Selected flag is true start out checked.
        /// </summary>
        public DialogResult ShowDialog(string flawText)
        {
            DataTable table = GetGoodsFlaw(flawText);
            foreach (DataRow row in table.Rows)
            {
                CheckedListBoxItem item = new CheckedListBoxItem();
                item.Value = row["GoodsFlawID"];
                item.Description = row["GoodsFlawNumber"].ToString() + "-" + row["GoodsFlawName"].ToString();
                item.CheckState = Convert.ToBoolean(row["Selected"]) ? CheckState.Checked : CheckState.Unchecked;
                _Flaw_CheckedListBoxControl.Items.Add(item);
            }
            return base.ShowDialog();
        }

        public DataTable GetGoodsFlaw(string flawText)
        {
            DataTable table;
            // The service client lives only for this one call, and the using block disposes it
            // right afterwards.
            using (GoodsFlawServiceClient service = new GoodsFlawServiceClient())
            {
                table = service.GetGoodsFlaw();
            }

            // Every row starts with Selected set to false, so an empty or null flawText leaves
            // everything unchecked.
            table.Columns.Add("Selected", typeof(bool));
            foreach (DataRow dr in table.Rows)
            {
                dr["Selected"] = false;
                dr.EndEdit();
            }
            if ((flawText ?? "") != "")
            {
                // Entries are matched exactly and case-sensitively against GoodsFlawName or
                // GoodsFlawNumber-GoodsFlawName, with no trimming, so "Scratch" ticks a row but
                // " Scratch" does not.
                string[] texts = flawText.Split(',');
                foreach (string text in texts)
                {
                    foreach (DataRow dr in table.Rows)
                    {
                        if (text == dr["GoodsFlawName"].ToString()
                            || text == dr["GoodsFlawNumber"].ToString() + "-" + dr["GoodsFlawName"].ToString())
                        {
                            dr["Selected"] = true;
                            dr.EndEdit();
                            // Only the first row that matches an entry is ticked.
                            break;
                        }
                    }
                }
            }

            return table;
        }


        private void _OKSimpleButton_Click(object sender, EventArgs e)
        {
            SetFlawText();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Checked items "01-Scratch" and "02-Dent" first build "01-Scratch,02-Dent,". The trailing
        /// comma is then removed, giving "01-Scratch,02-Dent". With nothing checked, the text stays
        /// "".
        /// </summary>
        private void SetFlawText()
        {
            string flawText = "";
            foreach (CheckedListBoxItem item in this._Flaw_CheckedListBoxControl.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    flawText += item.Description + ",";
                }
            }
            if(flawText!="")
            {
                flawText = flawText.Remove(flawText.Length - 1, 1);
            }
            _FlawText = flawText;
        }

        private void _CancelSimpleButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _Flaw_CheckedListBoxControl_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
        {
            // Index -1 means no real item is being drawn, so the check lookup is skipped.
            if (e.Index > -1)
            {
                DevExpress.XtraEditors.CheckedListBoxControl control = this._Flaw_CheckedListBoxControl;
                if (control.GetItemChecked(e.Index))
                {
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, FontStyle.Bold);
                }
            }
        }

        private void _Flaw_CheckedListBoxControl_KeyDown(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.CheckedListBoxControl control = this._Flaw_CheckedListBoxControl;
            int index = control.SelectedIndex;
            // Space toggles the selected item and moves the selection down one row, which allows
            // quick marking from the keyboard. The key is marked handled so the control does not
            // process it further.
            if (index > -1 && e.KeyCode == Keys.Space)
            {
                control.SetItemChecked(index, !control.GetItemChecked(index));
                SendKeys.Send("{DOWN}");
                e.Handled = true;
            }
        }
    }
}

// Stands in for the missing BadEffectSelectedForm: ticks bad effects in a list, like GoodsFlawSelectedForm; BadEffectText
// is the ticked "number-name" entries joined by commas.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZensaVik.UI.Info.BadEffectWS;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// CheckOnClick lets one click toggle an item. ShowDialog(string) is a separate overload that
    /// fills the list before the form opens, and OK reads the ticks back in list order.
    /// </summary>
    public class BadEffectSelectedForm : OptionForm
    {
        private CheckedListBoxControl _BadEffect_CheckedListBoxControl = new CheckedListBoxControl();
        /// <summary>
        /// Set only in OK, so after Cancel it still holds its earlier value, "" at first.
        /// </summary>
        private string _BadEffectText = "";

        public BadEffectSelectedForm()
        {
            // The size comes first: the anchored buttons keep their distances to the edges of the size they are placed in.
            this.ClientSize = new Size(756, 517);
            this._BadEffect_CheckedListBoxControl.CheckOnClick = true;
            this._BadEffect_CheckedListBoxControl.Size = new Size(755, 450);
            this._BadEffect_CheckedListBoxControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this._OKSimpleButton.Location = new Point(534, 469);
            this._CancelSimpleButton.Location = new Point(640, 469);
            this._OKSimpleButton.Anchor = this._CancelSimpleButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.Controls.Add(this._BadEffect_CheckedListBoxControl);
            this.AcceptButton = this._OKSimpleButton;
            this.CancelButton = this._CancelSimpleButton;
            this.Text = "不良效果选择";
        }

        public string BadEffectText
        {
            get { return _BadEffectText; }
        }

        public DialogResult ShowDialog(string badEffectText)
        {
            DataTable table;
            using (BadEffectServiceClient service = new BadEffectServiceClient())
            {
                table = service.GetBadEffectData();
            }
            // Commas wrap both the list and each entry, so only whole entries match: ",01-A,02-B,"
            // contains ",02-B," but not ",2-B,".
            string texts = "," + badEffectText + ",";
            foreach (DataRow row in table.Rows)
            {
                CheckedListBoxItem item = new CheckedListBoxItem();
                item.Value = row["BadEffectID"];
                item.Description = row["BadEffectNumber"].ToString() + "-" + row["BadEffectName"].ToString();
                item.CheckState = texts.Contains("," + item.Description + ",") ? CheckState.Checked : CheckState.Unchecked;
                // Items are appended, so each call adds the full list again to whatever is already
                // there.
                _BadEffect_CheckedListBoxControl.Items.Add(item);
            }
            return base.ShowDialog();
        }

        protected override void OK()
        {
            string text = "";
            foreach (CheckedListBoxItem item in this._BadEffect_CheckedListBoxControl.Items)
                if (item.CheckState == CheckState.Checked) text += item.Description + ",";
            // TrimEnd drops the trailing comma; with nothing ticked the text is "".
            _BadEffectText = text.TrimEnd(',');
            // The text is stored before base.OK closes the dialog, so a caller can read it after
            // an OK result.
            base.OK();
        }
    }
}

// Stands in for the DevExpress control library: text and memo editors over a TextBox.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        internal readonly TextBox Box = new TextBox { Dock = DockStyle.Fill };
        bool typing;
        public TextEdit()
        {
            Controls.Add(Box); Forward(Box);
            Box.TextChanged += (s, e) =>
            {
                if (typing) return;
                object v = Properties.ParseText(Box.Text, EditValue);
                typing = true; try { EditValue = v; } finally { typing = false; }
                if (!Equals(EditValue, v)) RefreshDisplay();
                OnTextChanged(e);
            };
            Box.Enter += (s, e) => RefreshDisplay();
            Box.Leave += (s, e) => RefreshDisplay();
            RefreshDisplay();
        }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        protected override void RefreshDisplay()
        {
            if (Box == null || typing) return;
            var p = Properties;
            Box.ReadOnly = p.ReadOnly || p.TextEditStyle != TextEditStyles.Standard;
            Box.Visible = p.TextEditStyle != TextEditStyles.HideTextEditor;
            Box.PasswordChar = p.PasswordChar;
            if (p.MaxLength > 0) Box.MaxLength = p.MaxLength;
            typing = true;
            try { Box.Text = Box.Focused && !Box.ReadOnly ? p.GetEditText(EditValue) : DisplayText; } finally { typing = false; }
        }
        public override string Text { get { return Box.Text; } set { EditValue = value; } }
        public override bool Focused { get { return Box.Focused || base.Focused; } }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (Box.Visible) Box.Focus(); }
        public void SelectAll() { Box.SelectAll(); }
        public int SelectionStart { get { return Box.SelectionStart; } set { Box.SelectionStart = value; } }
        public int SelectionLength { get { return Box.SelectionLength; } set { Box.SelectionLength = value; } }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Box.Multiline = true; Box.ScrollBars = ScrollBars.Vertical; Box.AcceptsReturn = true; }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }
}
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        protected override BaseEdit NewEditor() { return new MemoEdit(); }
    }
}

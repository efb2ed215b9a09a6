// Stands in for the DevExpress control library: tool tips and image lists.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
namespace DevExpress.Utils
{
    public class ToolTipItem { public string Text { get; set; } }
    public class ToolTipTitleItem : ToolTipItem { }
    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
        public override string ToString() { return string.Join("\n", Items.Select(i => i.Text)); }
    }
}

// Stands in for the DevExpress control library: a tool tip made of title items.
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.Utils
{
    public class ToolTipTitleItem { public string Text { get; set; } }
    public class SuperToolTip
    {
        public List<ToolTipTitleItem> Items { get; } = new List<ToolTipTitleItem>();
        public override string ToString() { return string.Join("\n", Items.Select(i => i.Text)); }
    }
}

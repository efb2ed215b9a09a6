// Stands in for the missing PrintNameLookUpEdit: the printers installed on this computer, storing the printer's name.
using System.Drawing.Printing;

namespace ZensaVik.UI.ControlEx
{
    public class PrintNameLookUpEdit : LookUpEditEx
    {
        public override void DataBind()
        {
            // Mono's printer list does not implement CopyTo; it is walked instead.
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            foreach (string name in PrinterSettings.InstalledPrinters) names.Add(name);
            this.Properties.DataSource = names;
            base.DataBind();
        }
    }
}

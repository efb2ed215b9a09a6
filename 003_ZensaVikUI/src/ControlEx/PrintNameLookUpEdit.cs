// Stands in for the missing PrintNameLookUpEdit: the printers installed on this computer, storing the printer's name.
using System.Drawing.Printing;

namespace ZensaVik.UI.ControlEx
{
    public class PrintNameLookUpEdit : LookUpEditEx
    {
        public override void DataBind()
        {
            string[] names = new string[PrinterSettings.InstalledPrinters.Count];
            PrinterSettings.InstalledPrinters.CopyTo(names, 0);
            this.Properties.DataSource = names;
            base.DataBind();
        }
    }
}

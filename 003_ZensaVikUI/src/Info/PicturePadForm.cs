/*
 * Builds the picture management dialog; its layout and the cancel button's click wiring come from
 * InitializeComponent.
 */
using System;
using System.Windows.Forms;
namespace ZensaVik.UI.Info
{
    public partial class PicturePadForm : ZensaVik.UI.Main.OptionForm
    {
        public PicturePadForm()
        {

            InitializeComponent();
        }
        private void _CancelSimpleButton_Click(object sender, EventArgs e)
        {
         
        }
    }
}

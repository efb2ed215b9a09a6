using System;
using System.Windows.Forms;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Report
{
    /// <summary>
    /// 取货提醒报表: hosts DeliveryRemindItemUC, the branch's items due in the next three days.
    /// </summary>
    public class DeliveryRemindForm : BaseForm
    {
        DeliveryRemindItemUC _DeliveryRemindItemUC = new DeliveryRemindItemUC();

        public DeliveryRemindForm()
        {
            _DeliveryRemindItemUC.Dock = DockStyle.Fill;
            Controls.Add(_DeliveryRemindItemUC);
            ClientSize = _DeliveryRemindItemUC.Size;
            Text = "取货提醒报表";
            // Loaded before the window shows: under Mono a grid whose binding gets its rows later shows empty cells.
            _DeliveryRemindItemUC.DataBind();
        }
    }
}

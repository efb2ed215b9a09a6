// Stands in for the IC-card reader/writer on a COM port (a device). The card lying on the reader is the number in
// CardNumber (a test sets it) or else the one a user types into a small window when a card is read; writing a card is
// recorded in KeShiKa.txt beside the program; ejecting takes a test's card off the reader.
using System;
using System.IO;
using System.Windows.Forms;

namespace ZensaVik.Device
{
    public class KeShiKa
    {
        public static string CardNumber;

        public KeShiKa(int comNumber) { }

        public string OpenDevice() { return ""; }

        public void CloseDevice() { }

        public string ReadCard(bool open)
        {
            if (CardNumber != null) return CardNumber;
            using (var f = new Form { Text = "读卡器", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, ClientSize = new System.Drawing.Size(260, 70), MinimizeBox = false, MaximizeBox = false })
            {
                var t = new TextBox { Left = 10, Top = 10, Width = 240 };
                var ok = new Button { Text = "读卡", Left = 175, Top = 38, DialogResult = DialogResult.OK };
                f.Controls.AddRange(new Control[] { new Label { Text = "会员卡号：", Left = 10, Top = 42, AutoSize = true }, t, ok });
                f.AcceptButton = ok;
                return f.ShowDialog() == DialogResult.OK ? t.Text.Trim() : "";
            }
        }

        public void ClearAndSendData(string cardNumber, string name, DateTime activeDate, decimal paid, decimal balance, decimal points)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "KeShiKa.txt"), string.Join("\t", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), cardNumber, name, activeDate.ToString("yyyy-MM-dd"), paid, balance, points) + Environment.NewLine);
        }

        public void DischargeCard() { if (CardNumber != null) CardNumber = ""; }

        public void DischargeCardWithOpen() { DischargeCard(); }
    }
}

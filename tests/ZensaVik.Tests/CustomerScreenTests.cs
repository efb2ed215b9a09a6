/*
 * Drives the member screens the way a user does, from the main window's bar buttons through
 * documents, lists and dialogs, against the server that the Server collection shares. Type fills
 * an editor through its private field, and Members.Answering answers in order each message box or
 * dialog an action raises; the tests compare the texts it returns. A card on the reader is
 * simulated by setting KeShiKa.CardNumber before invoking a member button's read-card handler.
 * Each test creates members with their own names, mobiles and card numbers, because server data
 * remains from earlier tests.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using Xunit;
using ZensaVik.Device;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Info;

namespace ZensaVik.Tests
{
    // The member jobs from the main window's buttons, through the screens' controls, against the stand-in server.
    [Collection("Server")]
    public class CustomerScreenTests
    {
        // Types into an editor as a user does: focus, text; the next focus change posts it to the bound row.
        static void Type(Form form, string editor, object value)
        {
            var e = Members.Field<BaseEdit>(form, editor);
            e.Focus();
            e.EditValue = value;
            // DoEvents processes the messages that the focus change and the edit queued before the
            // next step runs.
            Application.DoEvents();
        }

        static DataTable Found(CustomerListForm list, string editor, string text)
        {
            // All three search boxes are cleared first, so criteria left from an earlier search in
            // the same list cannot narrow this one.
            foreach (string e in new[] { "_CustomerNameTextEdit", "_Phone_TextEdit", "_CardNumberTextEdit" }) Members.Field<Control>(list, e).Text = "";
            Members.Field<Control>(list, editor).Text = text;
            Members.Field<Button>(list, "_SearchSimpleButton").PerformClick();
            // The search replaces the binding source's DataSource with its result table, so the
            // table returned here is the one just found. The Edit button afterwards opens the
            // member it holds.
            return (DataTable)Members.Field<BindingSource>(list, "_CustomerBindingSource").DataSource;
        }

        // Fills the card dialog (card number, opening amount, payment) and presses OK.
        static Action<Form> Issue(string cardNumber, string amount)
        {
            // The closure is run by Members.Answering on the card dialog once that dialog opens.
            return f =>
            {
                Type(f, "_CardNumber_TextEdit", cardNumber);
                Type(f, "_AmountTextEdit", amount);
                Type(f, "_PaymentTypeComboBoxEdit", "现金");
                Members.Field<Button>(f, "_OKSimpleButton").PerformClick();
            };
        }

        // Reads the card on the reader with a member button's read-card button.
        static void ReadCard(CustomerButtonEdit edit, string cardNumber)
        {
            // The read-card handler reads this static card number. Resetting it in finally keeps a
            // later read from finding this card.
            KeShiKa.CardNumber = cardNumber;
            try
            {
                // OnClickButton is not public, so it is reached by reflection. Buttons[1] is the
                // read-card button, and it exists only after CreateButton has run on the edit.
                typeof(CustomerButtonEdit).GetMethod("OnClickButton", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(edit, new object[] { new EditorButtonObjectInfoArgs(edit.Properties.Buttons[1]) });
            }
            finally { KeShiKa.CardNumber = null; }
        }

        [Fact]
        public void A_new_member_gets_a_card_with_a_printed_receipt_is_found_by_name_mobile_and_card_number_and_edited()
        {
            // The level has a 0.95 discount and no level-up points. Presented seeds the
            // thresholds, so a 600 opening amount brings 50.
            Guid level = Members.Level("银卡", 0.95m, 0);
            Members.Presented();
            using (var main = Members.Start())
            {
                // 新建会员, saved, and given card K601 with 600, which brings 50; the receipt is shown to print.
                Members.Click(main, "_NewCustomer_BarButtonItem");
                var doc = main.MdiChildren.OfType<CustomerDocForm>().Last();
                Type(doc, "textEdit2", "王五");
                Type(doc, "textEdit4", "13900000601");
                Type(doc, "_CustomerLevelLookUpEdit", level);
                Assert.Equal(new[] { "保存成功，是否发放会员卡？", "是否打印小票？" },
                    Members.Answering(() => Members.Click(doc, "_Save_BarButtonItem"), DialogResult.Yes, Issue("K601", "600"), DialogResult.Yes));
                Assert.Equal("K601", Members.Field<Control>(doc, "_CardNumberTextEdit").Text);
                Assert.Equal(new[] { "该会员已经发放会员卡！" }, Members.Answering(() => Members.Click(doc, "_IssueCard_BarButtonItem"), DialogResult.OK));
                // Closing with no answers must raise no box, so the document holds no unsaved
                // changes after the save and the card issue.
                Assert.Empty(Members.Answering(doc.Close));
                // The receipt preview is not modal, so Answering skips it. The test finds it among
                // all open forms by the card number in its text box.
                Form preview = Application.OpenForms.Cast<Form>().Single(f => f.Controls.OfType<TextBox>().Any(t => t.Text.Contains("K601")));
                string receipt = preview.Controls.OfType<TextBox>().Single().Text;
                Assert.Contains("王五", receipt);
                Assert.Contains("650", receipt);
                preview.Close();

                Members.Click(main, "_Customer_BarButtonItem");
                var list = main.MdiChildren.OfType<CustomerListForm>().Last();
                // Each of the three criteria on its own finds exactly this one member.
                Assert.Equal("13900000601", Found(list, "_CustomerNameTextEdit", "王五").Rows.Cast<DataRow>().Single()["Mobile"]);
                Assert.Equal("K601", Found(list, "_Phone_TextEdit", "13900000601").Rows.Cast<DataRow>().Single()["CardNumber"]);
                Assert.Equal(650m, Found(list, "_CardNumberTextEdit", "K601").Rows.Cast<DataRow>().Single()["BalanceAmount"]);

                // Edit opens the member found by the last search.
                Members.Click(list, "_Edit_BarButtonItem");
                var edit = main.MdiChildren.OfType<CustomerDocForm>().Last();
                Type(edit, "textEdit3", "长江路1号");
                Assert.Equal(new[] { "保存成功！" }, Members.Answering(() => Members.Click(edit, "_Save_BarButtonItem"), DialogResult.OK));
                Assert.Empty(Members.Answering(edit.Close));
                // A fresh search reads back the address saved from the document.
                Assert.Equal("长江路1号", Found(list, "_CardNumberTextEdit", "K601").Rows[0]["Address"]);

                // Another member cannot have the same card number.
                Members.Member("赵六", "13900000602", level);
                Found(list, "_CustomerNameTextEdit", "赵六");
                Members.Click(list, "_Edit_BarButtonItem");
                var other = main.MdiChildren.OfType<CustomerDocForm>().Last();
                // The error box opens inside the closure's OK click while the dialog is still up.
                // The timer answers it with the next answer, OK, and the closure then closes the
                // dialog with Cancel.
                Action<Form> refused = f => { Issue("K601", "100")(f); f.DialogResult = DialogResult.Cancel; };
                Assert.Equal(new[] { "已经存在相同的会员卡号码" }, Members.Answering(() => Members.Click(other, "_IssueCard_BarButtonItem"), refused, DialogResult.OK));
                Assert.Empty(Members.Answering(other.Close));
            }
        }

        [Fact]
        public void A_recharge_found_by_card_number_adds_the_amount_and_its_presented_amount_to_the_balance()
        {
            // Presented seeds only once per run. Here 1000 brings 150.
            Members.Presented();
            Guid id = Members.Member("充值", "13900000701", Members.Level("充值级", 1, 0));
            Members.IssueCard(id, "K701", 100, 0);
            using (var main = Members.Start())
            {
                Members.Click(main, "_CustomerRecharge_BarButtonItem");
                var form = main.MdiChildren.OfType<CustomerRecharge2Form>().Single();
                Type(form, "_CardNumberTextEdit", "K701");
                Type(form, "_AmountTextEdit", "1000");
                Type(form, "_PaymentTypeComboBoxEdit", "银行卡");
                Assert.Equal("充值", Members.Field<Control>(form, "_CustomerNameTextEdit").Text);
                // No declines printing. The asserts show that the recharge form is disposed after
                // the save.
                Assert.Equal(new[] { "充值成功！是否打印小票？" }, Members.Answering(() => Members.Field<Button>(form, "_SaveSimpleButton").PerformClick(), DialogResult.No));
                Assert.True(form.IsDisposed);
                // 100 from the card, plus 1000 recharged and its 150 presented, gives 1250.
                Assert.Equal(1250, Members.Balance(id));
                using (var client = new UI.Info.CustomerWS.CustomerServiceClient())
                    Assert.Equal("银行卡", client.GetCustomerDataSet(id).Recharge.Rows.Cast<DataRow>().Single(r => 1000m.Equals(r["Amount"]))["PaymentType"]);
            }
        }

        [Fact]
        public void A_card_found_from_the_main_window_is_reported_lost_restored_and_returned()
        {
            Guid id = Members.Member("挂失", "13900000801", Members.Level("挂失级", 1, 0));
            Members.IssueCard(id, "K801", 300, 0);
            // This reader stands outside any form, and CreateButton gives it the buttons that
            // ReadCard presses.
            var reader = new CustomerButtonEdit();
            reader.CreateButton();
            using (var main = Members.Start())
            {
                // The main window's search box is held as a repository item, not an editor. The
                // test therefore creates an editor from it and calls the private KeyDown handler
                // directly with Enter.
                var search = Members.Field<DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit>(main, "_CustomerButtonEdit1");
                var box = search.CreateEditor();
                box.Text = "K801";
                main.GetType().GetMethod("_CustomerButtonEdit1_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(main, new object[] { box, new KeyEventArgs(Keys.Enter) });
                // Enter with a card number opens that member's document.
                var doc = main.MdiChildren.OfType<CustomerDocForm>().Single();
                Assert.Equal("挂失", Members.Field<Control>(doc, "textEdit2").Text);

                // The same bar button reports the card lost and, when pressed again, restores it.
                Assert.Equal(new[] { "确定要挂失该会员卡吗？" }, Members.Answering(() => Members.Click(doc, "_LossCard_BarButtonItem"), DialogResult.OK));
                Assert.Equal(new[] { "此会员卡已挂失！" }, Members.Answering(() => ReadCard(reader, "K801"), DialogResult.OK));
                // The reader refuses a lost card, and the edit is left without a member.
                Assert.Null(reader.EditValue);
                Assert.Equal(new[] { "确定要恢复该会员卡吗？" }, Members.Answering(() => Members.Click(doc, "_LossCard_BarButtonItem"), DialogResult.OK));
                ReadCard(reader, "K801");
                Assert.Equal(id, reader.EditValue);

                // The refund dialog needs only a payment type before OK.
                Action<Form> refund = f => { Type(f, "_PaymentTypeComboBoxEdit", "现金"); Members.Field<Button>(f, "_OKSimpleButton").PerformClick(); };
                Assert.Equal(new[] { "会员退卡成功！" }, Members.Answering(() => Members.Click(doc, "_ReturnCard_BarButtonItem"), refund, DialogResult.OK));
                Assert.Equal("停用", Members.Field<Control>(doc, "StatusTextEdit").Text);
                // Returning the card sets the status to 停用 and brings the balance to 0. After
                // that, the card finds no member.
                Assert.Equal(0, Members.Balance(id));
                Assert.Equal(new[] { "此卡没有相应的会员信息！" }, Members.Answering(() => ReadCard(reader, "K801"), DialogResult.OK));
                // Each step left one card record, read here in order of creation: 发卡 from the
                // issue, then 挂失, 恢复 and 退卡.
                Assert.Equal(new[] { "发卡", "挂失", "恢复", "退卡" }, CardMode.Search(new[] { new object[] { "CardNumber", "K801" } }).Rows.Cast<DataRow>().OrderBy(r => r["CreatedDate"]).Select(r => r["CardType"]).ToArray());
            }
        }

        [Fact]
        public void The_member_list_writes_a_message_to_the_member_found()
        {
            Guid id = Members.Member("短信", "13900000551", Members.Level("短信级", 1, 0));
            using (var main = Members.Start())
            {
                Members.Click(main, "_Customer_BarButtonItem");
                var list = main.MdiChildren.OfType<CustomerListForm>().Last();
                Found(list, "_Phone_TextEdit", "13900000551");
                Form written = null;
                // The cast is needed because a lambda has no type when it is passed as an object
                // in params. The closure keeps the message form and then closes it.
                Members.Answering(() => Members.Click(list, "_SendMassagebarButtonItem"), (Action<Form>)(f => { written = f; f.Close(); }));
                // The asserts show the message document was opened for the member that the list
                // found.
                Assert.Equal(id, Members.Field<MessageMode>(Assert.IsType<MessageDocForm>(written), "_MessageMode").HeaderRow.CustomerID);
            }
        }

        [Fact]
        public void A_mobile_another_member_has_is_refused_by_the_document()
        {
            Guid level = Members.Level("手机级", 1, 0);
            Members.Member("甲乙", "13900000901", level);
            using (var main = Members.Start())
            {
                Members.Click(main, "_NewCustomer_BarButtonItem");
                var doc = main.MdiChildren.OfType<CustomerDocForm>().Last();
                Type(doc, "textEdit2", "丙丁");
                Type(doc, "textEdit4", "13900000901");
                Type(doc, "_CustomerLevelLookUpEdit", level);
                // Saving is refused because 13900000901 already belongs to 甲乙.
                Assert.Equal(new[] { "已经存在相同的手机号码。" }, Members.Answering(() => Members.Click(doc, "_Save_BarButtonItem"), DialogResult.OK));
                // A mobile that no member has is not reported as existing.
                Assert.False(CustomerMode.ExistedMoblie("13900000902"));
                // The refused save leaves the document changed, so closing asks first; No closes
                // it without saving.
                Assert.Equal(new[] { "数据已修改，是否保存？" }, Members.Answering(doc.Close, DialogResult.No));
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Xunit;
using ZensaVik.DataEntity;
using ZensaVik.UI;
using ZensaVik.UI.Client;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Info;
using ZensaVik.UI.Main;
using ZensaVikServer;
using static ZensaVik.Tests.Members;

namespace ZensaVik.Tests
{
    // The basic data screens against the stand-in server.
    [Collection("Server")]
    public class BasicDataTests
    {
        static BasicDataTests()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        // The login as LoginForm's OK does it, then the main window.
        static MainForm Start()
        {
            var login = new LoginForm();
            Field<TextEdit>(login, "_UserNumberTextEdit").Text = "admin";
            Field<TextEdit>(login, "_PasswordTextEdit").Text = "admin";
            typeof(LoginForm).GetMethod("OK", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, null);
            var main = new MainForm();
            main.Show();
            Application.DoEvents();
            return main;
        }

        // Runs the action while a timer closes each message box (keeping its text) and hands every other new form to
        // the handler, once, outside the timer (Mono does not tick again while a tick waits on a dialog).
        static List<string> Run(Action action, Action<Form> handle = null)
        {
            var messages = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && seen.Add(f)).ToList())
                {
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null) { messages.Add((string)text.GetValue(f)); f.Close(); }
                    else if (handle != null) f.BeginInvoke(handle, f);
                }
                seen.RemoveWhere(f => !f.Visible);
            };
            timer.Start();
            try { action(); Application.DoEvents(); }
            finally { timer.Stop(); }
            return messages;
        }

        static T Open<T>(MainForm main, string button) where T : Form
        {
            Field<BarButtonItem>(main, button).PerformClick();
            Application.DoEvents();
            return main.MdiChildren.OfType<T>().Last();
        }

        static DataGridView Grid(Form f)
        {
            return Field<Control>(f, "gridControlEx1").Controls.OfType<DataGridView>().First();
        }

        // The grid navigator's button with that caption, pressed.
        static void Navigate(Form f, string caption)
        {
            Field<Control>(f, "gridControlEx1").Controls.OfType<ControlNavigator>().First().Controls.OfType<Button>().First(b => b.Text == caption).PerformClick();
        }

        // The navigator's append, then the text typed into the cell editor it opens.
        static void Append(Form f, string text)
        {
            Navigate(f, "+");
            Application.DoEvents();
            Grid(f).Controls.OfType<BaseEdit>().First().EditValue = text;
        }

        static List<string> Save(Form f)
        {
            return Run(() => Field<BarButtonItem>(f, "_Save_BarButtonItem").PerformClick());
        }

        static string[] Cells(Form f)
        {
            Application.DoEvents();
            return Grid(f).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].FormattedValue + "").ToArray();
        }

        [Fact]
        public void A_unit_added_in_the_grid_is_kept_and_shown_again_and_an_empty_or_repeated_name_is_refused()
        {
            using (var main = Start())
            {
                var form = Open<UnitForm>(main, "_Unit_BarButtonItem");
                Append(form, "");
                Assert.Equal(new[] { "验证不能通过：要求输入名称。" }, Save(form));
                Grid(form).CurrentCell = Grid(form)[0, Grid(form).Rows.Count - 1];
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").ShowEditor();
                Grid(form).Controls.OfType<BaseEdit>().First().EditValue = "打";
                Assert.Equal(new[] { "成功保存！" }, Save(form));
                Append(form, "打");
                Assert.Equal(new[] { "验证不能通过：名称必须是唯一的。" }, Save(form));
                form.Close();
                Assert.Single(UnitService.GetUnit().Select("UnitName = '打'"));
                var again = Open<UnitForm>(main, "_Unit_BarButtonItem");
                Assert.Contains("打", Cells(again));
                // A row removed and not saved yet leaves the next appended row's editor on that new row.
                Append(again, "副");
                Append(again, "套");
                Assert.Equal(new[] { "成功保存！" }, Save(again));
                string[] before = Cells(again);
                Grid(again).CurrentCell = Grid(again)[0, 0];
                Navigate(again, "-");
                Append(again, "盒");
                Field<DevExpress.XtraGrid.Views.Grid.GridView>(again, "gridView1").CloseEditor();
                Assert.Equal(before.Skip(1).Concat(new[] { "盒" }), Cells(again));
                main.Close();
            }
        }

        [Fact]
        public void The_bad_effect_picker_ticks_the_given_text_and_returns_the_ticked_entries()
        {
            var t = new BadEffectDataSet.BadEffectDataTable();
            t.AddBadEffectRow(Guid.NewGuid(), "褪色", "B1");
            t.AddBadEffectRow(Guid.NewGuid(), "开裂", "B2");
            BadEffectService.Update(t);
            var form = new BadEffectSelectedForm();
            var list = Field<CheckedListBoxControl>(form, "_BadEffect_CheckedListBoxControl");
            string[] ticked = null;
            bool shown = false;
            Run(() => form.ShowDialog("B1-褪色"), f =>
            {
                ticked = list.Items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Select(i => i.Description).ToArray();
                list.Items.Cast<CheckedListBoxItem>().First(i => i.Description == "B2-开裂").CheckState = CheckState.Checked;
                var ok = Field<SimpleButton>(form, "_OKSimpleButton");
                shown = form.ClientRectangle.Contains(ok.Bounds);
                ok.PerformClick();
            });
            Assert.True(shown, "the picker's OK button lies inside the dialog");
            Assert.Equal(new[] { "B1-褪色" }, ticked);
            Assert.Equal("B1-褪色,B2-开裂", form.BadEffectText);
        }

        [Fact]
        public void The_brand_look_up_adds_a_brand_through_its_button_and_selects_it()
        {
            Start().Close();
            var item = new BrandRepositoryItemLookUpEdit();
            item.CreateButton();
            item.DataBind();
            var edit = (LookUpEdit)item.CreateEditor();
            var host = new Form();
            host.Controls.Add(edit);
            host.Show();
            bool quickAdd = false;
            var messages = Run(() => edit.Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<Button>().Last().PerformClick(), f =>
            {
                quickAdd = f is BrandForm && Field<bool>(f, "IsColsed");
                Grid(f).Controls.OfType<BaseEdit>().First().EditValue = "皮尔卡丹";
                Field<BarButtonItem>(f, "_Save_BarButtonItem").PerformClick();
            });
            host.Close();
            Assert.True(quickAdd);
            Assert.Equal(new[] { "成功保存！" }, messages);
            var row = ((DataTable)item.DataSource).Select("BrandName = '皮尔卡丹'").Single();
            Assert.Equal(row["BrandID"], edit.EditValue);
        }

        [Fact]
        public void The_look_ups_list_the_stored_branches_and_delivery_types()
        {
            var branch = new BranchLookUpEdit();
            branch.DataBind();
            Assert.Equal("总店", ((DataTable)branch.Properties.DataSource).Rows[0]["BranchName"]);
            var delivery = new DeliveryTypeLookUpEdit();
            delivery.DataBind();
            Assert.Equal(new[] { "TakeMyself", "DeliveryToDoor", "FastDelivery" }, ((DataTable)delivery.Properties.DataSource).Rows.Cast<DataRow>().Select(r => r["DeliveryType"]));
        }

        // A "SQL" fault, the kind the screens show.
        static void Refused(Action save)
        {
            var e = Assert.ThrowsAny<FaultException>(save);
            Assert.True(Utility.IsCaughtFaultException(e), e.Code.Name + ": " + e.Message);
        }

        [Fact]
        public void The_server_refuses_a_name_already_used_and_the_deletion_of_a_row_still_referred_to()
        {
            using (var client = new UI.Info.UnitWS.UnitServiceClient())
            {
                var a = new UnitDataSet.UnitDataTable();
                var unit = a.AddUnitRow(Guid.NewGuid(), "箱");
                client.Update(a);
                var b = new UnitDataSet.UnitDataTable();
                b.AddUnitRow(Guid.NewGuid(), "箱");
                Refused(() => client.Update(b));
                var goods = new GoodsDataSet.GoodsDataTable();
                goods.AddGoodsRow(Guid.NewGuid(), "G1", "皮箱", unit.UnitID, null);
                GoodsService.UpdateGoods(goods);
                a = client.GetUnit();
                a.Select("UnitName = '箱'")[0].Delete();
                Refused(() => client.Update(a));
                goods.Rows[0].Delete();
                GoodsService.UpdateGoods(goods);
                client.Update(a);
                Assert.Empty(client.GetUnit().Select("UnitName = '箱'"));
            }
            // A locker name is unique within its branch only.
            var l = new LocationDataSet.LocationDataTable();
            l.AddLocationRow(Guid.NewGuid(), "A1", Guid.NewGuid());
            l.AddLocationRow(Guid.NewGuid(), "A1", Guid.NewGuid());
            LocationService.Update(l);
        }

        [Fact]
        public void The_server_numbers_new_warehouses_and_keeps_a_parent_with_children()
        {
            var ds = new MaterialLocationDataSet();
            var parent = ds.MaterialLocation.AddMaterialLocationRow("总仓", -1, null);
            parent.SetParentIDNull();
            var child = ds.MaterialLocation.AddMaterialLocationRow("一号架", parent.MaterialLocationID, null);
            ds = MaterialLocationService.Upate(ds);
            var saved = MaterialLocationService.GetDate().MaterialLocation;
            int id = (int)saved.Select("MaterialLocationName = '总仓'")[0]["MaterialLocationID"];
            Assert.True(id > 0);
            Assert.Equal(id, saved.Select("MaterialLocationName = '一号架'")[0]["ParentID"]);
            var again = MaterialLocationService.GetDate();
            again.MaterialLocation.Select("MaterialLocationName = '总仓'")[0].Delete();
            Refused(() => MaterialLocationService.Upate(again));
        }

        [Fact]
        public void The_status_type_helpers_find_the_visible_neighbours_in_the_stored_order()
        {
            var t = new StatusTypeDataSet.StatusTypeDataTable();
            t.AddStatusTypeRow(Guid.NewGuid(), "S1", "一", true);
            t.AddStatusTypeRow(Guid.NewGuid(), "S2", "二", false);
            t.AddStatusTypeRow(Guid.NewGuid(), "S3", "三", true);
            StatusTypeService.Update(t);
            Assert.Equal("S3", StatusTypeForm.GetNextMinVisibleStatusType("S1"));
            Assert.Equal("S1", StatusTypeForm.GetPreviousMaxVisibleStatusType("S3"));
            Assert.Equal("", StatusTypeForm.GetNextMinVisibleStatusType("S3"));
        }
    }
}

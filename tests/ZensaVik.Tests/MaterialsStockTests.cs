/*
 * Drives the goods-material order forms and reports the way a user would. Each test saves a fresh
 * material and warehouse through the services, opens an entering or outgoing order, enters a line
 * and presses save, then reads back the movement and stock reports. Private controls and each
 * form's EnteringOrderMode are reached by name through Field. A Windows Forms timer closes the
 * message boxes that save shows and captures their text. The constructor logs in first because the
 * forms and services read the current user from Context.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;
using ZensaVik.DataEntity;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.GoodsMaterial;
using ZensaVik.UI.GoodsMaterial.GoodsMaterialWS;
using ZensaVik.UI.GoodsMaterial.MaterialLocationWS;
using ZensaVik.UI.Info;
using ZensaVik.UI.Main;
using static ZensaVik.Tests.Members;

namespace ZensaVik.Tests
{
    // Materials stock: the entering and outgoing orders as the ribbon opens them, the movements and the stock.
    [Collection("Server")]
    public class MaterialsStockTests
    {
        static MaterialsStockTests()
        {
            // This is set before any form is created, so showing a form does not install a
            // WindowsFormsSynchronizationContext on the test thread.
            WindowsFormsSynchronizationContext.AutoInstall = false;
        }

        public MaterialsStockTests()
        {
            // Context is assigned through the class name, so every test instance overwrites the
            // same user fields.
            var user = UserMode.Login("admin", "admin");
            Context.UserID = user.UserID;
            Context.UserNumber = user.UserNumber;
            Context.UserName = user.UserName;
        }

        // A material (in a unit) and a warehouse saved through the basic data services.
        static int Material(out int location)
        {
            // Six hex characters of a new GUID make each call's names distinct, so the
            // warehouse-name prefix checks and the report rows cannot meet rows from other tests.
            string name = "皮革清洁剂" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var u = new UnitDataSet.UnitDataTable();
            u.AddUnitRow(Guid.NewGuid(), "瓶" + name);
            var m = new GoodsMaterialDataSet.GoodsMaterialDataTable();
            var row = m.NewGoodsMaterialRow();
            // Substring(5) drops the five-character 皮革清洁剂 prefix, so the number is "M" plus the
            // six-character suffix; a later test rebuilds it the same way.
            row.GoodsMaterialNumber = "M" + name.Substring(5);
            row.GoodsMaterialName = name;
            row.GoodsMaterialSpec = "500ml";
            // The unit ID comes from the local row; the unit is saved first below so that the
            // material's UnitID refers to a stored unit.
            row.UnitID = u[0].UnitID;
            m.AddGoodsMaterialRow(row);
            var l = new MaterialLocationDataSet();
            var w = l.MaterialLocation.NewMaterialLocationRow();
            w.MaterialLocationName = "仓库" + name;
            l.MaterialLocation.AddMaterialLocationRow(w);
            using (var c = new ZensaVik.UI.Info.UnitWS.UnitServiceClient()) c.Update(u);
            // The material and warehouse IDs are read from the tables Upate returns, not from the
            // local rows, since the warehouse's ID is never set locally.
            using (var c = new GoodsMaterialServiceClient()) m = c.Upate(m);
            using (var c = new MaterialLocationServiceClient()) location = c.Upate(l).MaterialLocation[0].MaterialLocationID;
            return m[0].GoodsMaterialID;
        }

        // Clicks the button; the message box it shows is closed and its text returned.
        static string Click(Form form, Action click)
        {
            string text = null;
            // A Windows Forms timer ticks on the message loop the modal box runs, so it fires
            // while click() is still blocked.
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // Any visible form whose type is named MessageBoxForm is taken. If no box appears
                // before the click returns, text stays null.
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box != null) { text = Field<string>(box, "msgbox_text"); box.Close(); }
            };
            timer.Start();
            click();
            timer.Stop();
            return text;
        }

        // A new order opened as its ribbon button opens it, one line entered and 保存 pressed; the message shown.
        static string Order(string orderType, int material, int? location, decimal qty, out EnteringOrderMode mode)
        {
            using (var form = new EnteringOrderDocForm(orderType, 0, DocEditMode.New))
            {
                form.Show();
                // The mode is handed out so callers can read the head row's ID and number after
                // the form is gone.
                mode = Field<EnteringOrderMode>(form, "_EnteringOrderMode");
                var lines = mode.EnteringOrderDS.EnteringOrderDetail;
                var line = lines.NewEnteringOrderDetailRow();
                lines.AddEnteringOrderDetailRow(line);
                // Qty is set after the material because choosing a material resets Qty to 1, as
                // the last test shows.
                line.GoodsMaterialID = material;
                line.Qty = qty;
                if (location.HasValue) line.MaterialLocationID = location.Value;
                string message = Click(form, Field<BarButtonItem>(form, "_Save_BarButtonItem").PerformClick);
                Field<BarButtonItem>(form, "_Save_BarButtonItem").Enabled = false;
                form.Close();
                return message;
            }
        }

        // The rows a report shows for the material after 搜索.
        static DataTable Report(bool total, int material)
        {
            // With total true the report gives stock per warehouse with Qty; with false it lists
            // each order's movement with InQty and OutQty.
            using (var form = new EnteringOrderReportForm(total))
            {
                form.Show();
                Field<GoodsMaterialLookUpEdit>(form, "_GoodsMaterialLookUpEdit").EditValue = material;
                Field<Button>(form, "_SearchSimpleButton").PerformClick();
                // The tests read this table after the form has been disposed.
                return (DataTable)Field<BindingSource>(form, "_ListBindingSource").DataSource;
            }
        }

        [Fact]
        public void Ten_entered_and_three_issued_show_as_two_movements_and_seven_in_stock()
        {
            // Ten go in and three go out, so the movements show 10 and 3 and the stock is 10 - 3 =
            // 7 in the one warehouse.
            int location, material = Material(out location);
            EnteringOrderMode entering, outgoing;
            Assert.Equal("保存成功！", Order("EnteringOrder", material, location, 10, out entering));
            Assert.Equal("保存成功！", Order("OutgoingOrder", material, location, 3, out outgoing));
            // Saved orders get positive, increasing IDs, which makes sorting the movements by
            // EnteringOrderID put the entering order first.
            Assert.True(entering.HeadRow.EnteringOrderID > 0 && outgoing.HeadRow.EnteringOrderID > entering.HeadRow.EnteringOrderID);

            var moves = Report(false, material).Select("", "EnteringOrderID");
            Assert.Equal(new[] { entering.HeadRow.EnteringOrderNumber, outgoing.HeadRow.EnteringOrderNumber }, moves.Select(r => r["EnteringOrderNumber"]));
            // Each movement fills only its own column; the other one is DBNull, not 0.
            Assert.Equal(new object[] { 10m, DBNull.Value }, moves.Select(r => r["InQty"]));
            Assert.Equal(new object[] { DBNull.Value, 3m }, moves.Select(r => r["OutQty"]));

            var stock = Report(true, material);
            Assert.Equal(1, stock.Rows.Count);
            Assert.Equal(7m, stock.Rows[0]["Qty"]);
            Assert.Equal(location, stock.Rows[0]["MaterialLocationID"]);
            Assert.StartsWith("仓库皮革清洁剂", stock.Rows[0]["MaterialLocationName"].ToString());
        }

        [Fact]
        public void The_seeds_warehouse_is_offered_by_the_warehouse_picker_and_takes_a_material_into_stock()
        {
            int location, material = Material(out location), seeded;
            using (var pick = new MaterialLocationSelectForm())
            {
                pick.Show();
                var warehouses = (DataTable)Field<BindingSource>(pick, "_MaterialLocationbindingSource").DataSource;
                // The picker must list exactly one 总店仓库, otherwise Single throws.
                seeded = (int)warehouses.Select("MaterialLocationName = '总店仓库'").Single()["MaterialLocationID"];
            }
            EnteringOrderMode mode;
            Assert.Equal("保存成功！", Order("EnteringOrder", material, seeded, 4, out mode));
            // Single holds because the four units went only to the seeded warehouse; the warehouse
            // made by Material stays empty.
            var stock = Report(true, material).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 4m, "总店仓库" }, new[] { stock["Qty"], stock["MaterialLocationName"] });
        }

        [Fact]
        public void A_line_without_a_warehouse_is_refused_with_its_message_and_nothing_is_kept()
        {
            int location, material = Material(out location);
            EnteringOrderMode mode;
            string message = Order("OutgoingOrder", material, null, 3, out mode);
            Assert.StartsWith("请选择物料皮革清洁剂", message);
            Assert.EndsWith("的仓库。", message);
            // The head row keeps a negative ID, unlike the positive IDs that saved orders get, so
            // nothing reached the server.
            Assert.True(mode.HeadRow.EnteringOrderID < 0);
            Assert.Equal(0, Report(false, material).Rows.Count);
        }

        [Fact]
        public void Each_order_type_is_numbered_by_itself()
        {
            var mode = new EnteringOrderMode();
            string today = DateTime.Now.ToString("yyyyMMdd");
            // A number is RK or CK, then today as yyyyMMdd, then a four-digit counter; for
            // example, a counter of 0007 is read by Substring(10) and the next number ends in
            // 0008.
            string inNumber = mode.GetNextNumber("EnteringOrder"), outNumber = mode.GetNextNumber("OutgoingOrder");
            Assert.StartsWith("RK" + today, inNumber);
            Assert.StartsWith("CK" + today, outNumber);
            Assert.Equal("", mode.GetNextNumber("Other"));
            int location, material = Material(out location);
            EnteringOrderMode saved;
            Order("EnteringOrder", material, location, 1, out saved);
            // Asking for the next number does not use it up: the order saved afterwards takes the
            // same number.
            Assert.Equal(inNumber, saved.HeadRow.EnteringOrderNumber);
            Assert.Equal("RK" + today + (int.Parse(inNumber.Substring(10)) + 1).ToString("0000"), mode.GetNextNumber("EnteringOrder"));
            // Saving an entering order leaves the outgoing sequence unchanged.
            Assert.Equal(outNumber, mode.GetNextNumber("OutgoingOrder"));
        }

        [Fact]
        public void A_chosen_material_fills_its_line_and_a_saved_order_opens_again_and_is_deleted()
        {
            int location, material = Material(out location);
            var mode = new EnteringOrderMode();
            // The mode is driven here without a form; the order is started for its type before any
            // line is added.
            mode.NewEnteringOrder("EnteringOrder");
            var line = mode.EnteringOrderDS.EnteringOrderDetail.NewEnteringOrderDetailRow();
            mode.EnteringOrderDS.EnteringOrderDetail.AddEnteringOrderDetailRow(line);
            line.Qty = 5;
            line.GoodsMaterialID = material;
            // Choosing the material fills number, spec and unit name and resets Qty to 1,
            // overwriting the 5; that is why Qty is set to 5 again afterwards.
            Assert.Equal(new object[] { "M" + line.GoodsMaterialName.Substring(5), "500ml", "瓶" + line.GoodsMaterialName, 1m }, new object[] { line.GoodsMaterialNumber, line.GoodsMaterialSpec, line.UnitName, line.Qty });
            line.Qty = 5;
            line.MaterialLocationID = location;
            mode.Update("EnteringOrder");
            int id = mode.HeadRow.EnteringOrderID;

            // The form is never shown: constructing it in Edit with the ID is enough to load the
            // saved lines.
            using (var form = new EnteringOrderDocForm("EnteringOrder", id, DocEditMode.Edit))
            {
                var lines = Field<EnteringOrderMode>(form, "_EnteringOrderMode").EnteringOrderDS.EnteringOrderDetail;
                Assert.Equal(1, lines.Count);
                Assert.Equal(5m, lines[0].Qty);
                Assert.Equal(id, lines[0].EnteringOrderID);
            }
            Assert.Equal(5m, Report(true, material).Rows[0]["Qty"]);
            // Deleting removes the head row and the material's 5 units, so the stock report then
            // has no row for it.
            mode.Delete(id);
            Assert.Equal(0, mode.GetDataByID(id).EnteringOrder.Rows.Count);
            Assert.Equal(0, Report(true, material).Rows.Count);
        }
    }
}

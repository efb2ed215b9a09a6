/*
 * Shows a read-only report of member card records, filtered by card number, card type, member name
 * and a date range. The constructor builds the grid columns from field/caption pairs, then places
 * five editors with labels in the right panel in 28-pixel steps, with the search button below the
 * last one. OnLoad runs a first search after the base load. Search collects only the non-empty
 * values as name/value pairs, passes them to CardMode.Search and hands the returned table to the
 * binding source. Because the grid is bound once to that binding source, every new search shows up
 * without rebinding. Print opens the grid's print preview.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZensaVik.UI.ControlEx;
using ZensaVik.UI.Main;

namespace ZensaVik.UI.Info
{
    /// <summary>
    /// 会员卡记录: the records of the member cards (发卡, 挂失, 恢复, 退卡) found by card number, type, member and date.
    /// </summary>
    public class CardListForm : ListForm
    {
        TextEdit _CardNumberTextEdit = new TextEdit(), _CustomerNameTextEdit = new TextEdit();
        ComboBoxEdit _CardTypeComboBoxEdit = new ComboBoxEdit();
        DateEdit _FromDateEdit = new DateEdit(), _ToDateEdit = new DateEdit();

        public CardListForm()
            : base("Customer")
        {
            Text = "会员卡记录";
            _ListEditMode = ListEditMode.Report;
            _ListBindingSource = new BindingSource();
            GridView view = new GridView();
            _ListGridControlEx = new GridControlEx();
            _ListGridControlEx.Dock = DockStyle.Fill;
            _ListGridControlEx.MainView = view;
            _ListGridControlEx.DataSource = _ListBindingSource;
            foreach (string[] c in new string[][] { new[] { "CardNumber", "会员卡号" }, new[] { "CardType", "类型" }, new[] { "CustomerNumber", "会员编号" },
                new[] { "CustomerName", "会员名称" }, new[] { "CreatedDate", "日期" }, new[] { "CreatedUserName", "操作员" } })
            {
                GridColumn column = new GridColumn();
                column.FieldName = c[0];
                column.Caption = c[1];
                column.Visible = true;
                view.Columns.Add(column);
            }
            _MainPanel.Controls.Add(_ListGridControlEx);
            // The combo starts with no value, so until one is picked, CardType is left out of the
            // search.
            _CardTypeComboBoxEdit.Properties.Items.AddRange(new object[] { "发卡", "挂失", "恢复", "退卡" });
            Control[] fields = { _CardNumberTextEdit, _CardTypeComboBoxEdit, _CustomerNameTextEdit, _FromDateEdit, _ToDateEdit };
            string[] captions = { "会员卡号", "类型", "会员名称", "日期起", "日期止" };
            for (int i = 0; i < fields.Length; i++)
            {
                Label label = new Label();
                label.Text = captions[i];
                label.SetBounds(8, 28 + i * 28, 60, 20);
                fields[i].SetBounds(70, 26 + i * 28, 120, 20);
                _RightGroupPanel.Controls.Add(label);
                _RightGroupPanel.Controls.Add(fields[i]);
            }
            // Below the last field: with 5 fields, y = 28 + 5 * 28 = 168.
            _SearchSimpleButton.SetBounds(115, 28 + fields.Length * 28, 75, 25);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Search();
        }

        protected override void Search()
        {
            ArrayList keys = new ArrayList();
            object[] values = { _CardNumberTextEdit.Text.Trim(), _CardTypeComboBoxEdit.EditValue, _CustomerNameTextEdit.Text.Trim(), _FromDateEdit.EditValue, _ToDateEdit.EditValue };
            string[] names = { "CardNumber", "CardType", "CustomerName", "FromDate", "ToDate" };
            for (int i = 0; i < names.Length; i++)
                if (values[i] + "" != "") keys.Add(new object[] { names[i], values[i] });
            // ToArray(typeof(object[])) builds an actual object[][] array, which the cast needs.
            _ListBindingSource.DataSource = CardMode.Search((object[][])keys.ToArray(typeof(object[])));
        }

        protected override void Print()
        {
            _ListGridControlEx.ShowPrintPreview();
        }
    }
}

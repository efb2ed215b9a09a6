/*
 * Two drop-down editors fill themselves from the goods web service and list goods by GoodsName
 * while storing GoodsID as the value. The repository variant can also show a "新建" button once
 * CreateButton is called. Clicking that button opens a goods form modally, reloads the list and
 * selects the goods the form reports. Each CreateButton call adds another button and another click
 * handler.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ZensaVik.DataEntity;
using DevExpress.XtraEditors;

namespace ZensaVik.UI.ControlEx
{
    public class GoodsLookUpEdit : LookUpEditEx
    {
        public override void DataBind()
        {
            GoodsDataSet.GoodsDataTable dt = null;
            // The client is disposed straight after the call, but the returned table stays in use
            // as the data source.
            using (ZensaVik.UI.Info.GoodsWS.GoodsServiceClient client = new ZensaVik.UI.Info.GoodsWS.GoodsServiceClient())
            {
                dt = client.GetGoods();

            }

            this.Properties.DataSource = dt;
            this.Properties.DisplayMember = "GoodsName";
            this.Properties.ValueMember = "GoodsID";

            LookUpColumnInfo col = new LookUpColumnInfo("GoodsName", "名称");
            this.Properties.Columns.Add(col);

            base.DataBind();
        }
    }

    public class GoodsRepositoryItemLookUpEdit : RepositoryItemLookUpEditEx
    {
        EditorButton _AddNew_EditorButton;
        public void CreateButton()
        {
            _AddNew_EditorButton = new EditorButton();
            _AddNew_EditorButton.ToolTip = "新建";
            _AddNew_EditorButton.Tag = "新建";
            this.Properties.Buttons.AddRange(new EditorButton[] { _AddNew_EditorButton });

            this.ButtonClick += new ButtonPressedEventHandler(GoodsRepositoryItemLookUpEdit_ButtonClick);
        }

        public override void DataBind()
        {
            GoodsDataSet.GoodsDataTable dt = null;
            using (ZensaVik.UI.Info.GoodsWS.GoodsServiceClient client = new ZensaVik.UI.Info.GoodsWS.GoodsServiceClient())
            {
                dt = client.GetGoods();

            }

            this.Properties.DataSource = dt;
            this.Properties.DisplayMember = "GoodsName";
            this.Properties.ValueMember = "GoodsID";

            // Only the first bind adds the column, so the reload after creating goods does not add
            // a second GoodsName column.
            if (this.Properties.Columns.Count == 0)
            {
                LookUpColumnInfo col = new LookUpColumnInfo("GoodsName", "名称");
                this.Properties.Columns.Add(col);
            }

                      
           
        }

        void GoodsRepositoryItemLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Adding "" turns a null Tag into an empty string, so buttons without a tag fall
            // through instead of throwing.
            if (e.Button.Tag + "" == "新建")
            {
                ZensaVik.UI.Info.GoodsForm _GoodsForm = new ZensaVik.UI.Info.GoodsForm();
                _GoodsForm.IsColsed = true;
                _GoodsForm.ShowDialog();

                // The list is reloaded before EditValue is set, so the new GoodsID is already in
                // the data source when it is selected.
                this.DataBind();

                if (_GoodsForm.GoodsID != null)
                {
                    LookUpEdit lookUpEdit = sender as LookUpEdit;
                    lookUpEdit.EditValue = _GoodsForm.GoodsID;
                }

                // Tab and then Shift+Tab are sent to the focused control, which moves focus out of
                // the editor and back.
                SendKeys.Send("{TAB}");
                SendKeys.Send("+{TAB}");

            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;
using ZensaVik.UI.Info;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using System.Collections;
using ZensaVik.DataEntity;
using ZensaVik.UI.Business;
using ZensaVik.UI.Info.CustomerWS;
using ZensaVik.UI.Business.ReceivingOrderWS;
using System.ServiceModel;

namespace ZensaVik.UI.ControlEx
{
    //取衣提醒
    public class DeliveryRemindItemUC : XtraUserControl
    {
        #region 字段
        private PictureMode _PictureMode = new PictureMode();
        private ReceivingOrderDataSet.ReceivingPictureDataTable pictureTable = null;
        public DataTable table1;

        #endregion

        #region 构造函数
        public DeliveryRemindItemUC()
        {
            InitializeComponent();
            if (Context.Version == "pro" || Context.Version=="ent")
            {
                colLocationName.Visible = true;
            }
            else
            {
                colLocationName.Visible = false;
            }
        }
        #endregion

        #region 方法
        //数据绑定
        public void DataBind()
        {
            ArrayList al = new ArrayList();
            al.Add(new object[] { "Remind", "Remind" });
            al.Add(new object[] { "FromDueDate", Convert.ToDateTime(System.DateTime.Now) });
            al.Add(new object[] { "ToDueDate", Convert.ToDateTime(System.DateTime.Now.AddDays(3)) });
            al.Add(new object[] { "BranchID", Context.BranchID });
            object[][] Parameters = (object[][])al.ToArray(typeof(object[]));
          
            using (ReceivingOrderServiceClient sClient = new Business.ReceivingOrderWS.ReceivingOrderServiceClient())
            {
                table1 = sClient.GetReceivingItemDetail(Parameters); 
            }
            _DeliveryRemindItemBindingSource.DataSource = table1;
        }
        #endregion

        //显示图片
        private void _DeliveryRemindItemBindingSource_PositionChanged(object sender, EventArgs e)
        {
            // Under Mono, Current throws while the position is -1 (rows being bound).
            if (_DeliveryRemindItemBindingSource.Position < 0)
            {
                return;
            }
            DataRowView currentView = _DeliveryRemindItemBindingSource.Current as DataRowView;
            if (currentView == null)
            {
                return;
            }
            DataRow oRow = currentView.Row;
            Guid receivingItemID = (Guid)oRow["ReceivingItemID"];

            using (ReceivingOrderServiceClient sClient = new Business.ReceivingOrderWS.ReceivingOrderServiceClient())
            {
                pictureTable = sClient.GetPictureByItemID(receivingItemID);
            }
            if (pictureTable.Rows.Count > 0)
            {
                DataRow[] primaryRows = pictureTable.Select("", "IsPrimary DESC");
                pictureEdit1.EditValue = _PictureMode.GetThumbnailData(primaryRows[0]["PicName"].ToString());

            }
            else
            {
                pictureEdit1.EditValue = null;
            }

        }

        #region 自动生成
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControlEx1 = new GridControlEx();
            this._DeliveryRemindItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivingOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusTypeText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._DeliveryRemindItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlEx1
            // 
            this.gridControlEx1.AllowDelete = false;
            this.gridControlEx1.DataSource = this._DeliveryRemindItemBindingSource;
            this.gridControlEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEx1.Location = new System.Drawing.Point(0, 0);
            this.gridControlEx1.MainView = this.gridView1;
            this.gridControlEx1.Name = "gridControlEx1";
            this.gridControlEx1.Size = new System.Drawing.Size(730, 375);
            this.gridControlEx1.TabIndex = 0;
            this.gridControlEx1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // _DeliveryRemindItemBindingSource
            // 
            this._DeliveryRemindItemBindingSource.DataMember = "ReceivingItem";
            this._DeliveryRemindItemBindingSource.DataSource = typeof(ZensaVik.DataEntity.ReceivingOrderDataSet);
            this._DeliveryRemindItemBindingSource.PositionChanged += new System.EventHandler(this._DeliveryRemindItemBindingSource_PositionChanged);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarCode,
            this.colReceivingOrderNumber,
            this.colBrandName,
            this.colServiceName,
            this.colDueDate,
            this.colOrderDate,
            this.colMobile,
            this.colStatusTypeText,
            this.colLocationName});
            this.gridView1.GridControl = this.gridControlEx1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colBarCode
            // 
            this.colBarCode.Caption = "物品条码";
            this.colBarCode.FieldName = "BarCode";
            this.colBarCode.Name = "colBarCode";
            this.colBarCode.Visible = true;
            this.colBarCode.VisibleIndex = 2;
            // 
            // colReceivingOrderNumber
            // 
            this.colReceivingOrderNumber.Caption = "单据编号";
            this.colReceivingOrderNumber.FieldName = "ReceivingOrderNumber";
            this.colReceivingOrderNumber.Name = "colReceivingOrderNumber";
            this.colReceivingOrderNumber.Visible = true;
            this.colReceivingOrderNumber.VisibleIndex = 3;
            // 
            // colBrandName
            // 
            this.colBrandName.Caption = "品牌";
            this.colBrandName.FieldName = "BrandName";
            this.colBrandName.Name = "colBrandName";
            this.colBrandName.Visible = true;
            this.colBrandName.VisibleIndex = 1;
            // 
            // colServiceName
            // 
            this.colServiceName.Caption = "服务类型";
            this.colServiceName.FieldName = "ServiceTypeChildName";
            this.colServiceName.Name = "colServiceName";
            this.colServiceName.Visible = true;
            this.colServiceName.VisibleIndex = 4;
            // 
            // colDueDate
            // 
            this.colDueDate.Caption = "取货日期";
            this.colDueDate.FieldName = "DueDate";
            this.colDueDate.Name = "colDueDate";
            this.colDueDate.Visible = true;
            this.colDueDate.VisibleIndex = 0;
            // 
            // colOrderDate
            // 
            this.colOrderDate.Caption = "收货日期";
            this.colOrderDate.FieldName = "ReceivedDate";
            this.colOrderDate.Name = "colOrderDate";
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 6;
            // 
            // colMobile
            // 
            this.colMobile.Caption = "电话号码";
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 5;
            // 
            // colStatusTypeText
            // 
            this.colStatusTypeText.Caption = "状态";
            this.colStatusTypeText.FieldName = "StatusTypeName";
            this.colStatusTypeText.Name = "colStatusTypeText";
            this.colStatusTypeText.Visible = true;
            this.colStatusTypeText.VisibleIndex = 8;
            // 
            // colLocationName
            // 
            this.colLocationName.Caption = "存放柜号";
            this.colLocationName.FieldName = "LocationName";
            this.colLocationName.Name = "colLocationName";
            this.colLocationName.Visible = true;
            this.colLocationName.VisibleIndex = 7;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureEdit1.Location = new System.Drawing.Point(730, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(150, 375);
            this.pictureEdit1.TabIndex = 1;
            // 
            // DeliveryRemindItemUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlEx1);
            this.Controls.Add(this.pictureEdit1);
            this.Name = "DeliveryRemindItemUC";
            this.Size = new System.Drawing.Size(880, 375);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._DeliveryRemindItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private GridControlEx gridControlEx1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource _DeliveryRemindItemBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colBarCode;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivingOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandName;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceName;
        private DevExpress.XtraGrid.Columns.GridColumn colDueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusTypeText;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationName;
        #endregion
    }
}

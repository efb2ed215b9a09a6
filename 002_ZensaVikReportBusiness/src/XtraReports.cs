/*
 * Builds DevExpress report layouts in code from short text specs. One base report turns a title, a
 * '|' list of captions, a field list and a column list into header controls and data-bound table
 * rows; each subclass passes its specs and declares public label fields. The base constructor
 * creates every public XRLabel-typed field by reflection, pairs it with the next caption and
 * places it in the header. Those fields and RowBand are usable once the base constructor returns.
 * All header placement goes through one cursor (x, y), so the order of Add calls is the visual
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace ZensaVik.Report.Business
{
    /// <summary>
    /// The layout every shop report starts from: a header with the title, the report's public labels (each after its
    /// caption; a caption starting with "+" stays on the line before) and the fields bound to the data, and a detail
    /// band with the rows it is given. fields: "Table.Column 标题,..."; rows: "[Table:]Column 标题,...", the rows of
    /// Table in a detail report of each row of DataSource/DataMember when Table is given.
    /// </summary>
    public class ShopXtraReport : XtraReport
    {
        /// <summary>
        /// Band that receives the bound row table. When rows name a table, the constructor replaces
        /// it with the nested detail band, so a subclass adding controls after base() reaches the
        /// per-item band.
        /// </summary>
        protected Band RowBand = new DetailBand();
        ReportHeaderBand header = new ReportHeaderBand();
        /// <summary>
        /// Layout cursor shared by every Add call: y is the current header line (25 apart), x the
        /// next 100-wide slot on it.
        /// </summary>
        int x, y;

        public ShopXtraReport(string title, string captions, string fields, string rows)
        {
            Name = GetType().Name;
            Bands.Add(header);
            Bands.Add(RowBand);
            // The title takes its own first line without a caption label: the empty caption starts
            // a new line and only the control is placed, at slot 0.
            if (title != "") Add("", new XRLabel { Name = "_TitleLabel", Text = title });
            // Captions meet labels by position, one per label, so the count must cover every label
            // field. An empty string splits to one empty caption, which is what single-label
            // reports pass.
            string[] caption = captions.Split('|');
            int i = 0;
            // GetFields returns only public fields, so the protected RowBand, the private header
            // and the DataSet fields are skipped. Each label is a new instance of the field's
            // declared type, named after the field.
            foreach (var f in GetType().GetFields().Where(f => typeof(XRLabel).IsAssignableFrom(f.FieldType)))
            {
                var label = (XRLabel)Activator.CreateInstance(f.FieldType);
                label.Name = f.Name;
                f.SetValue(this, label);
                Add(caption[i++], label);
            }
            // Each field spec "Table.Column 标题" becomes a captioned label on its own line, bound
            // to Table.Column. For example, "ReceivingOrder.CustomerName 顾客" gives '顾客：' at x 0
            // and the bound label at x 100.
            foreach (var s in Split(fields)) Add(s[1], Bound(new XRLabel(), s[0]));
            if (rows == "") return;
            // The table name is the text before the first ':'. For "ReceivingItem:SerialNumber
            // 序号,...", member is "ReceivingItem" and the columns are parsed from index 14, just
            // past the colon.
            string member = rows.Contains(":") ? rows.Remove(rows.IndexOf(':')) : "";
            var columns = Split(rows.Substring(member == "" ? 0 : member.Length + 1));
            // Column titles go into the header as one table row on a new line, after all labels
            // and fields, so they sit directly above the detail rows.
            Add("", Row(columns.Select(s => new XRTableCell { Text = s[1] })));
            if (member != "")
            {
                // The named table's rows print once per row of the report's data through this
                // DetailReportBand. RowBand is repointed to its inner band, leaving the first
                // detail band without controls.
                var d = new DetailReportBand { DataMember = member };
                d.Bands.Add(RowBand = new DetailBand());
                Bands.Add(d);
                // The dot turns cell bindings into Table.Column, e.g. "ReceivingItem.BarCode".
                // Without a table, member stays empty and cells bind to bare column names.
                member += ".";
            }
            RowBand.Controls.Add(Row(columns.Select(s => Bound(new XRTableCell(), member + s[0]))));
        }

        void Add(string caption, XRControl c)
        {
            if (!caption.StartsWith("+")) { x = 0; y += 25; }
            caption = caption.TrimStart('+');
            if (caption != "") header.Controls.Add(new XRLabel { Text = caption + "：", Location = new Point(x++ * 100, y) });
            c.Location = new Point(x++ * 100, y);
            header.Controls.Add(c);
        }

        static IEnumerable<string[]> Split(string spec)
        {
            // Splits on commas, dropping empty entries so a trailing comma adds nothing. Each
            // entry is then split on spaces into [member, title], and callers read index 1 as the
            // title.
            return spec.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Split(' '));
        }

        protected static T Bound<T>(T c, string member) where T : XRControl
        {
            // Binds Text to the member with a null data source, so the value is resolved against
            // the report's own data.
            c.DataBindings.Add("Text", null, member);
            return c;
        }

        static XRTable Row(IEnumerable<XRTableCell> cells)
        {
            // Wraps the cells in a one-row XRTable. It is used for both the header titles and the
            // bound row, so both keep the same column order.
            var row = new XRTableRow();
            row.Cells.AddRange(cells.ToArray());
            var table = new XRTable();
            table.Rows.Add(row);
            return table;
        }
    }

    // 条码
    public class BarCodeXtraReport : ShopXtraReport
    {
        /// <summary>
        /// No title and no label fields: one bound order number, then a ReceivingItem row per item.
        /// </summary>
        public BarCodeXtraReport() : base("", "", "ReceivingOrder.ReceivingOrderNumber 单号", "ReceivingItem:ServiceTypeChildName 服务,DueDate 取件日期,BranchName 分店")
        {
            // Here RowBand is the per-ReceivingItem band, so a barcode prints with each item's
            // row, 30 below the band top.
            RowBand.Controls.Add(Bound(new XRBarCode { Name = "_XrBarCode", Location = new Point(0, 30) }, "ReceivingItem.BarCode"));
        }
    }

    // 会员充值明细
    public class CustomerRechargeDetailXtraReport : ShopXtraReport
    {
        public XRLabel _BranchXrLabel;
        /// <summary>
        /// The single caption 分店 goes to _BranchXrLabel. The rows contain no ':', so they bind in
        /// the main detail band.
        /// </summary>
        public CustomerRechargeDetailXtraReport() : base("会员充值明细报表", "分店", "", "RechargeNumber 充值单号,RechargedDate 充值日期,RechargeBranchName 分店,CardNumber 卡号,CustomerName 姓名,Amount 充值金额,PresentedAmount 赠送金额,PaymentType 付款方式,RechargedUserName 经办人") { }
    }

    // 送货（提货）单
    public class DeliveryOrderXtraReport : ShopXtraReport
    {
        public XRLabel _CustomerCorporationNameXrLabel;
        public DeliveryOrderXtraReport() : this("取物品单") { }
        /// <summary>
        /// The protected constructor lets the receipt subclass reuse this layout under its own
        /// title.
        /// </summary>
        protected DeliveryOrderXtraReport(string title) : base(title, "", "DeliverOrder.DeliverOrderNumber 单号,DeliverOrder.DeliverDate 日期,DeliverOrder.CustomerName 顾客,DeliverOrder.Mobile 手机,DeliverOrder.ReceivingOrderNumber 收件单号", "DeliverItem:Number 序号,BarCode 条码,GoodsName 物品,ServiceTypeChildName 服务,Qty 数量") { }
    }

    // 送货（提货）单小票
    public class DeliveryOrderRecieptXtraReport : DeliveryOrderXtraReport
    {
        /// <summary>
        /// Not an XRLabel, so the base constructor leaves it unassigned.
        /// </summary>
        public DataSet DS;
        public DeliveryOrderRecieptXtraReport() : base("取物品小票") { }
    }

    // 商品换货单
    public class GoodsExchangeOrderXtraReport : ShopXtraReport
    {
        public GoodsExchangeOrderXtraReport() : base("物品交接单", "", "GoodsExchangeOrder.GoodsExchangeOrderNumber 单号", "GoodsExchangeOrderDetail:Number 序号") { }
    }

    // 门店返厂
    public class MendianFCXtraReport : ShopXtraReport
    {
        public XRLabel _BranchXrLabel, _DateXrLabel;
        /// <summary>
        /// Two captions for two labels, each on its own line.
        /// </summary>
        public MendianFCXtraReport() : base("门店返厂", "分店|日期", "", "BarCode 条码,GoodsName 物品,ServiceTypeName 服务,StatusDateTime 日期") { }
    }

    // 员工绩效
    public class PersonalPerformanceXtraReport : ShopXtraReport
    {
        public XRLabel _YearXrLabel, _BranchXrLabel;
        /// <summary>
        /// The column spec is generated as UserName, then "Month1 1月," through "Month12 12月,", then
        /// Total, giving 14 columns.
        /// </summary>
        public PersonalPerformanceXtraReport() : base("个人业绩统计", "年度|分店", "", "UserName 员工," + string.Concat(Enumerable.Range(1, 12).Select(m => "Month" + m + " " + m + "月,")) + "Total 合计") { }
    }

    // 充值及提现明细
    public class RechargeAndPayXtraReport : ShopXtraReport
    {
        public XRLabel _TitleXrLabel;
        public RechargeAndPayXtraReport() : base("", "", "", "Date 日期,TypeText 类型,Number 单号,CardNumber 卡号,CustomerName 姓名,RechargeAmount 充值金额,PresentedAmount 赠送金额,PayAmount 消费金额,BranchName 分店") { }
    }

    // 会员充值单
    public class RechargeXtraReport : ShopXtraReport
    {
        public XRLabel _CustomerCorporationNameXrLabel, _RechargeNumberXrLabel, _CardNumberXrLabel, _CustomerNameXrLabel, _MobileXrLabel, _AddressXrLabel, _CustomerLevelXrLabel, _DiscountXrLabel,
            _LastBalanceAmountXrLabel, _AmountXrLabel, _PresentedAmountXrLabel, _BalanceAmountXrLabel, _PayTypeXrLabel, _UserNameXrLabel;
        public RechargeXtraReport() : this("会员充值单") { }
        /// <summary>
        /// The leading empty caption places the first label returned by GetFields alone on its
        /// line. The 13 other captions follow the remaining labels, 14 of each in all.
        /// </summary>
        protected RechargeXtraReport(string title) : base(title, "|充值单号|卡号|姓名|手机|地址|会员等级|折扣|上次余额|充值金额|赠送金额|余额|付款方式|经办人", "", "") { }
    }

    // 会员充值小票
    public class RechargeRecieptXtraReport : RechargeXtraReport
    {
        /// <summary>
        /// Same layout as the recharge form, with the receipt title.
        /// </summary>
        public RechargeRecieptXtraReport() : base("会员充值小票") { }
    }

    // 退款单
    public class ReimburseXtraReport : ShopXtraReport
    {
        public XRLabel _CustomerCorporationNameXrLabel, _RechargeNumberXrLabel, _CardNumberXrLabel, _CustomerNameXrLabel, _ReimburseTypeNameXrLabel, _ReimburseAmountXrLabel, _ReimbureseReasonXrLabel, _UserNameXrLabel;
        public ReimburseXtraReport() : this("退款单") { }
        protected ReimburseXtraReport(string title) : base(title, "|单号|卡号|姓名|退款方式|退款金额|退款原因|经办人", "", "") { }
    }

    // 退款小票
    public class ReimburseRecieptXtraReport : ReimburseXtraReport
    {
        public ReimburseRecieptXtraReport() : base("退款小票") { }
    }

    // 收货单小票
    public class ReceivingItemRecieptXtraReport : ShopXtraReport
    {
        public DataSet DS;
        public XRLabel _CustomerCorporationNameXrLabel, _BranchAddress_XrLabel, _BranchPhone_xrLabel, _WebxrLabel, _PaymentDetailXrLabel, _PayxrLabel, _balanceAmountxrLabel1;
        /// <summary>
        /// Seven captions for seven labels. Each empty caption puts its label alone on a line with
        /// no caption text.
        /// </summary>
        public ReceivingItemRecieptXtraReport() : base("服务小票", "|地址|电话|网址|||余额", "ReceivingOrder.ReceivingOrderNumber 单号,ReceivingOrder.CustomerName 顾客,ReceivingOrder.CardNumber 卡号,ReceivingOrder.ReceivedDate 收件日期,ReceivingOrder.DueDate 取件日期", "ReceivingItem:SerialNumber 序号,BarCode 条码,PrintRemark 项目,Qty 数量,LineTotal 金额") { }
    }

    // 营收统计详细,统计汇总
    public class ReceivingOrderSummaryXtraReport : ShopXtraReport
    {
        public ReceivingOrderSummaryXtraReport() : base("收取衣物单汇总", "", "", "BranchName 分店,Amount 消费金额,RechargeAmount 充卡金额,PresentedAmount 赠送金额,Amount_MemberCard 会员卡消费,NewMemberCount 新增会员,DebtAmount 欠款金额") { }
    }

    // 流程单
    public class ReceivingProcedureOrderXtraReport : ShopXtraReport
    {
        public XRLabel _CustomerCorporationNameXrLabel;
        /// <summary>
        /// No ':' in rows, so the bound columns repeat in the main detail band per data row. The
        /// fields also bind without a table prefix.
        /// </summary>
        public ReceivingProcedureOrderXtraReport() : base("", "", "ReceivingOrderNumber 单号,BranchName 分店,BranchPhoneNumber 电话,CreatedUserName 开单人,CustomerName 顾客,Mobile 手机,ReceivedDate 收件日期,DueDate 取件日期,DeliveryTypeText 取件方式,FastDeliveryAddress 快递地址", "BarCode 条码,Description 物品,ServiceType 服务,FlawText 瑕疵,BadEffectText 不良效果") { }
    }

    // 收衣单一联: five items of the order in fixed slots
    public class ReceivingServiceOrderXtraReport : ShopXtraReport
    {
        public XRLabel _OrderNumberxrLabel, _CardNumberxrLabel, _CustomerNamexrLabel, _CustomerPhonexrLabel, _ReceivingDatexrLabel, _DueDatexrLabel, _SentAddressxrLabel, _NumberxrLabel, _SumTotalxrLabel,
            _ServiceTypexrLabel, _BarCodexrLabel, _QtyXrLabel, _PricexrLabel, _ColorxrLabel, _BrandxrLabel, _RemarkxrLabel,
            _ServiceTypexrLabel2, _BarCodexrLabel2, _QtyXrLabel2, _PricexrLabel2, _ColorxrLabel2, _BrandxrLabel2, _RemarkxrLabel2,
            _ServiceTypexrLabel3, _BarCodexrLabel3, _QtyXrLabel3, _PricexrLabel3, _ColorxrLabel3, _BrandxrLabel3, _RemarkxrLabel3,
            _ServiceTypexrLabel4, _BarCodexrLabel4, _QtyXrLabel4, _PricexrLabel4, _ColorxrLabel4, _BrandxrLabel4, _RemarkxrLabel4,
            _ServiceTypexrLabel5, _BarCodexrLabel5, _QtyXrLabel5, _PricexrLabel5, _ColorxrLabel5, _BrandxrLabel5, _RemarkxrLabel5;
        /// <summary>
        /// Nine single-line captions, then five copies of an item slot. 服务 starts a line and the
        /// six '+' captions stay on it, so each item's seven caption/label pairs fill one line,
        /// with the last control at x 1300. That makes 44 captions for 44 labels.
        /// </summary>
        public ReceivingServiceOrderXtraReport() : base("收衣单", "单号|卡号|姓名|电话|收件日期|取件日期|送达|件数|合计" + string.Concat(Enumerable.Repeat("|服务|+条码|+数量|+单价|+颜色|+品牌|+备注", 5)), "", "") { }
    }

    // 收衣单二联
    public class ReceivingServiceOrder2XtraReport : ShopXtraReport
    {
        public DataSet DS;
        public XRLabel _CustomerCorporationNameXrLabel, _PaidAmountXrLabel, _UnPaidAmountXrLabel, _PaymentDetailXrLabel, _BalanceAmountXrLabel, _LastBalanceXrLabel;
        /// <summary>
        /// Five leading captions put each payment label on its own line, after the first label,
        /// which has no caption.
        /// </summary>
        public ReceivingServiceOrder2XtraReport() : base("", "|已付|未付|付款|余额|上次余额", "ReceivingOrder.ReceivingOrderNumber 单号,ReceivingOrder.CustomerName 顾客,ReceivingOrder.Mobile 手机,ReceivingOrder.ReceivedDate 收件日期,ReceivingOrder.DueDate 取件日期", "ReceivingItem:SerialNumber 序号,BarCode 条码,GoodsName 物品,ServiceTypeChildName 服务,Qty 数量,LineTotal 金额") { }
    }

    // 回头客户统计
    public class ReturnedCustomerRateXtraReport : ShopXtraReport
    {
        public XRLabel _BranchXrLabel, _DateXrLabel;
        public XRTableCell _CustomerCountCell, _ReturnedCustomerCountCell, _ReturnedCustomerRateCell, _SubTotalCell, _ReturnedCustomerSubTotalCell, _SalesRateCell;
        /// <summary>
        /// Eight captions on four lines: 分店, 日期, then 顾客数 with two '+' captions, and 营业额 with two.
        /// </summary>
        public ReturnedCustomerRateXtraReport() : base("会员回头率统计", "分店|日期|顾客数|+回头客数|+回头率|营业额|+回头客营业额|+占比", "", "CustomerNumber 顾客编号,CustomerName 姓名,Mobile 手机,OrderCount 单数,SubTotal 金额") { }
    }

    // 销售单
    public class SalesOrderXtraReport : ShopXtraReport
    {
        public DataSet DS;
        public XRLabel _CustomerCorporationNameXrLabel, _PaidAmountXrLabel, _UnPaidAmountXrLabel, _PaymentDetailXrLabel, _BalanceAmountXrLabel, _LastBalanceXrLabel;
        public SalesOrderXtraReport() : base("", "|已付|未付|付款|余额|上次余额", "SalesOrder.SalesOrderNumber 单号,SalesOrder.CustomerName 顾客,SalesOrder.SalesDate 日期", "SalesItem:SerialNumber 序号,SalesGoodsName 商品,Qty 数量,UnitPrice 单价,LineTotal 金额") { }
    }

    // 销售单小票
    public class SalesOrderRecieptXtraReport : ShopXtraReport
    {
        public DataSet DS;
        public XRLabel _CustomerCorporationNameXrLabel, _TypeXrLabel, _BranchPhone_XrLabel, _SumPointsXrLabel, _PointValidDateXrLabel;
        /// <summary>
        /// The fields bind to bare column names, while the item cells bind as "SalesItem.Column".
        /// </summary>
        public SalesOrderRecieptXtraReport() : base("销售小票", "|类型|电话|积分|积分有效期", "SalesOrderNumber 单号,CustomerName 顾客,SalesDate 日期", "SalesItem:SerialNumber 序号,SalesGoodsName 商品,Qty 数量,UnitPrice 单价,LineTotal 金额") { }
    }

    // 销售记录明细
    public class SalesRecordDetailXtraReport : ShopXtraReport
    {
        public XRLabel _DateXrLabel;
        public SalesRecordDetailXtraReport() : base("营业记录", "日期", "", "ReceivingOrderNumber 单号,ReceivedDate 日期,BranchName 分店,SubTotal 总金额,PaidAmount 已付,UnPaidAmount 未付,Amount_Cash 现金,Amount_MemberCard 会员卡,Amount_Credit 刷卡,Amount_Coupon 代金券,Qty 件数") { }
    }

    // 销售日报表
    public class SalesSummaryByDateXtraReport : ShopXtraReport
    {
        public XRLabel _BranchXrLabel, _DateXrLabel;
        public SalesSummaryByDateXtraReport() : base("营业额结算表", "分店|日期", "", "OrderDate 日期,Amount 消费金额,Amount_Cash 现金消费,Amount_MemberCard 会员卡消费,Amount_Credit 刷卡消费,RechargeAmount 充值金额,PresentedAmount 赠送金额,ReimburseAmount 退款金额,SubAmount 总金额") { }
    }

    // 洗涤星级单
    public class StatusOrderXtraReport : ShopXtraReport
    {
        /// <summary>
        /// Item rows come from StatusOrderDetail, binding "StatusOrderDetail.Number" and
        /// "StatusOrderDetail.ReceivingItemID".
        /// </summary>
        public StatusOrderXtraReport() : base("转移单", "", "StatusOrder.StatusOrderNumber 单号,StatusOrder.StatusOrderDate 日期", "StatusOrderDetail:Number 序号,ReceivingItemID 物品") { }
    }
}

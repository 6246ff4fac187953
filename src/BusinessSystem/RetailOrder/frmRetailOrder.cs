/*
 * Shows one retail order, its header and its goods lines, in two grids. The caller must set
 * RetailOrderID before the form loads. Load fetches both tables through KS2_RetailOrder.Select,
 * binds them, gives the columns Chinese captions and fits the widths.
 */
using System;
using System.Data;
using Torvoza.Common;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.RetailOrder
{
    /// <summary>零售订单: the order's header and its goods lines, read-only.</summary>
    public partial class frmRetailOrder : Torvoza.Controls.Form
    {
        public frmRetailOrder()
        {
            InitializeComponent();
        }

        /// <summary>零售订单号</summary>
        public string RetailOrderID { get; set; }

        private void frmRetailOrder_Load(object sender, EventArgs e)
        {
            // An unset or unknown RetailOrderID gives empty tables, so both grids show no rows.
            DataSet ds = KS2_RetailOrder.Select(RetailOrderID);
            this.Text = "零售订单 " + RetailOrderID;
            // The tables are found by the names Select passed to Generic.Query.
            devGridControl_Order.DataSource = ds.Tables["KS2_RetailOrder"];
            GenericCommon.GridViewSetCaption(gridView_Order, "",
                new string[] { "RetailOrderID", "EOrderID", "SellerNo", "OrderStatus", "RetailOrderDate", "PayTime", "PaymentAmount", "PostFee",
                    "BuyerNo", "ReceiverName", "ReceiverMobile", "ReceiverPhone", "ReceiverAddress", "LogisticsName", "ExpressNo" },
                new string[] { "零售订单号", "线上订单编号", "电商渠道", "订单状态", "订单时间", "付款时间", "订单金额", "运费",
                    "买家昵称", "收货人", "收货手机", "收货电话", "收货地址", "物流公司", "快递单号" });
            devGridControl_Goods.DataSource = ds.Tables["KS2_RetailOrderGoods"];
            // The goods query selects every column, so any column not captioned or hidden here
            // shows with its field name as caption.
            GenericCommon.GridViewSetCaption(gridView_Goods, "AutoID,RetailOrderID,HasGoodsReturn,ReturnExpressNo,ReturnLogisticsName,ReturnPostFee,PostFeeBears,RefundID,MappingData",
                new string[] { "EOrderGoodsID", "WebGoodsName", "SkuPropertiesName", "BarCode", "Goods_No", "Goods_Name", "ColorID", "Color", "Long", "Size",
                    "Quantity", "UnitPrice", "DiscountPrice", "Discount", "DiscountAmount", "TotalFee", "RefundStatus", "RefundAmount",
                    "IsCashBack", "CashBackAmount", "PraiseGrade" },
                new string[] { "子订单编号", "商品名称", "商品属性", "条形码", "货号", "货品名称", "颜色", "颜色说明", "内长", "尺码",
                    "数量", "吊牌价", "售价", "折扣", "优惠金额", "金额", "退款状态", "退款金额",
                    "是否返现", "返现金额", "好评星级" });
            // Fitting comes after binding and captions, so the widths allow for the final header
            // text.
            gridView_Order.BestFitColumns();
            gridView_Goods.BestFitColumns();
        }
    }
}

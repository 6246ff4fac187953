/*
 * Reads one retail order for display, and imports platform trades into the order tables. Select
 * runs two queries keyed by RetailOrderID: the joined header and all its goods lines. DownLoad
 * first fetches trades through TradeClient, then upserts each trade's header and each of its lines
 * inside one transaction. Subqueries map the platform's status and logistics names to local IDs,
 * and the whole download commits together or not at all.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using Fgs.Agent;
using MySqlConnector;
using Platform;

namespace Torvoza.Kingshop.Agent
{
    public static class KS2_RetailOrder
    {
        /// <summary>The order's header (table KS2_RetailOrder) and its goods lines (KS2_RetailOrderGoods).</summary>
        public static DataSet Select(string retailOrderID)
        {
            // The inner joins to shop and status mean an order whose shop or status row is missing
            // gives an empty header; the LEFT JOIN still shows orders that have no carrier.
            DataTable header = Generic.Query("KS2_RetailOrder",
                "SELECT o.RetailOrderID, o.EOrderID, c.SellerNo, s.Status AS OrderStatus, o.RetailOrderDate, o.PayTime, o.PaymentAmount," +
                " o.PostFee, o.BuyerNo, o.ReceiverName, o.ReceiverMobile, o.ReceiverPhone, o.ReceiverAddress, l.LogisticsName, o.ExpressNo" +
                " FROM KS2_RetailOrder o JOIN KS2_Customer c ON c.KSCustomer_ID = o.KSCustomer_ID JOIN KS2_OrderStatus s ON s.ID = o.OrderStatusID" +
                " LEFT JOIN KS2_Logistics l ON l.LogisticsID = o.LogisticsID WHERE o.RetailOrderID = @p0", retailOrderID);
            DataTable goods = Generic.Query("KS2_RetailOrderGoods",
                "SELECT * FROM KS2_RetailOrderGoods WHERE RetailOrderID = @p0 ORDER BY AutoID", retailOrderID);
            return new DataSet { Tables = { header, goods } };
        }

        /// <summary>
        /// Downloads the shop's trades created from begin to end from its platform: each trade becomes a KS2_RetailOrder
        /// row and its lines KS2_RetailOrderGoods rows; a trade already there (same EOrderID) is updated. Returns the trades' count.
        /// </summary>
        public static int DownLoad(int customerID, string sellerNo, DateTime begin, DateTime end)
        {
            // The data file is named in App.config and resolved against the program's folder; a
            // missing setting gives null, and Path.Combine throws.
            string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["PlatformDataFile"]);
            // Trades are fetched before the connection opens, so a failed fetch never touches the
            // database.
            List<Trade> trades = new TradeClient(dataFile).GetTrades(sellerNo, begin, end);
            using (MySqlConnection connection = Generic.Open())
            using (MySqlTransaction transaction = connection.BeginTransaction())
            {
                foreach (Trade trade in trades)
                {
                    // On a duplicate key the existing order is updated instead: status, pay time,
                    // amounts, receiver, logistics, express number and seller flag change, while
                    // shop, order date and buyer keep their first values. A PayTime of
                    // DateTime.MinValue is stored as NULL. A status or logistics name with no
                    // match makes its subquery give NULL.
                    Generic.Execute(transaction,
                        "INSERT INTO KS2_RetailOrder (EOrderID, KSCustomer_ID, OrderStatusID, RetailOrderDate, PayTime, PaymentAmount, PostFee, BuyerNo," +
                        " ReceiverName, ReceiverMobile, ReceiverPhone, ReceiverAddress, LogisticsID, ExpressNo, SellerFlag)" +
                        " VALUES (@p0, @p1, (SELECT ID FROM KS2_OrderStatus WHERE PlatformStatus = @p2), @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11," +
                        " (SELECT LogisticsID FROM KS2_Logistics WHERE LogisticsName = @p12), @p13, @p14)" +
                        " ON DUPLICATE KEY UPDATE OrderStatusID = VALUES(OrderStatusID), PayTime = VALUES(PayTime), PaymentAmount = VALUES(PaymentAmount)," +
                        " PostFee = VALUES(PostFee), ReceiverName = VALUES(ReceiverName), ReceiverMobile = VALUES(ReceiverMobile)," +
                        " ReceiverPhone = VALUES(ReceiverPhone), ReceiverAddress = VALUES(ReceiverAddress), LogisticsID = VALUES(LogisticsID)," +
                        " ExpressNo = VALUES(ExpressNo), SellerFlag = VALUES(SellerFlag)",
                        trade.Tid, customerID, trade.Status, trade.Created, trade.PayTime == DateTime.MinValue ? (object)DBNull.Value : trade.PayTime,
                        trade.Payment, trade.PostFee, trade.BuyerNick, trade.ReceiverName, trade.ReceiverMobile, trade.ReceiverPhone,
                        trade.ReceiverAddress, trade.LogisticsCompany, trade.OutSid, trade.SellerFlag);
                    // Reading the ID back by EOrderID gives it whether the trade was just inserted
                    // or was already there, so the lines attach to that order row.
                    object retailOrderID = Generic.Execute(transaction, "SELECT RetailOrderID FROM KS2_RetailOrder WHERE EOrderID = @p0", trade.Tid);
                    foreach (TradeOrder line in trade.Orders)
                    {
                        // The paid amount per unit: Payment 90 over Num 3 gives 30. A zero
                        // quantity gives 0 instead of throwing on decimal division by zero.
                        decimal discountPrice = line.Num == 0 ? 0 : line.Payment / line.Num;
                        // Discount is that unit price over the list price, rounded to two places:
                        // 30 over Price 40 gives 0.75, and a zero Price gives 1. A BuyerRate of 0
                        // is stored as a NULL PraiseGrade. On a duplicate key only quantity,
                        // prices, discount, amounts, refund fields and praise grade are refreshed.
                        Generic.Execute(transaction,
                            "INSERT INTO KS2_RetailOrderGoods (RetailOrderID, EOrderGoodsID, WebGoodsName, SkuPropertiesName, BarCode, Goods_No," +
                            " Quantity, UnitPrice, DiscountPrice, Discount, DiscountAmount, TotalFee, RefundStatus, RefundAmount, PraiseGrade)" +
                            " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14)" +
                            " ON DUPLICATE KEY UPDATE Quantity = VALUES(Quantity), DiscountPrice = VALUES(DiscountPrice), Discount = VALUES(Discount)," +
                            " DiscountAmount = VALUES(DiscountAmount), TotalFee = VALUES(TotalFee), RefundStatus = VALUES(RefundStatus)," +
                            " RefundAmount = VALUES(RefundAmount), PraiseGrade = VALUES(PraiseGrade)",
                            retailOrderID, line.Oid, line.Title, line.SkuPropertiesName, line.OuterSkuId, line.OuterIid, line.Num, line.Price,
                            discountPrice, line.Price == 0 ? 1 : Math.Round(discountPrice / line.Price, 2), line.DiscountFee, line.Payment,
                            line.RefundStatus, line.RefundFee, line.BuyerRate == 0 ? (object)DBNull.Value : line.BuyerRate);
                    }
                }
                // Every trade of this call becomes visible at once; an exception before this point
                // rolls all of them back when the transaction is disposed.
                transaction.Commit();
            }
            // This counts the trades fetched, not the rows actually inserted or changed.
            return trades.Count;
        }
    }
}

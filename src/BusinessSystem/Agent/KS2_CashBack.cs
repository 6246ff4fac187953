/*
 * Backs the cash-back screen: it lists praise grades, finds retail order goods lines through a
 * filter DataSet, and records cash-back amounts. Find turns each filter row into one parameterized
 * condition. It then runs the same joins, WHERE and arguments twice, once for the line list and
 * once for the goods details, so both tables cover the same lines. Save writes each cash-back row
 * to KS2_CashBack and marks its goods line, all in one transaction; an exception before Commit
 * leaves none of that call's rows committed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Fgs.Agent;
using MySqlConnector;

namespace Torvoza.Kingshop.Agent
{
    public static class KS2_CashBack
    {
        /// <summary>
        /// Shared by both queries in Find. The LEFT JOIN keeps lines that have no praise grade,
        /// while the inner joins drop lines whose order, shop, platform or status row is missing.
        /// </summary>
        private const string FindFrom =
            " FROM KS2_RetailOrderGoods g JOIN KS2_RetailOrder o ON o.RetailOrderID = g.RetailOrderID" +
            " JOIN KS2_Customer c ON c.KSCustomer_ID = o.KSCustomer_ID JOIN KS2_Platform p ON p.ID = c.PlatformID" +
            " JOIN KS2_OrderStatus s ON s.ID = o.OrderStatusID LEFT JOIN KS2_PraiseGrade pg ON pg.PraiseGradeID = g.PraiseGrade";

        /// <summary>Filter fields that are not the order header's, with their table alias.</summary>
        private static readonly Dictionary<string, string> FilterAlias = new Dictionary<string, string>
        {
            { "PraiseGrade", "g." }, { "WebGoodsName", "g." }, { "IsCashBack", "g." }, { "PlatformID", "c." }
        };

        public static DataSet GetPraiseGrade()
        {
            // Grades come in descending ID order.
            return new DataSet { Tables = { Generic.Query("KS2_PraiseGrade", "SELECT PraiseGradeID, PraiseGrade FROM KS2_PraiseGrade ORDER BY PraiseGradeID DESC") } };
        }

        /// <summary>
        /// The goods lines matching the filter (table KS2_RetailOrder, one row a line) and their goods (KS2_RetailOrderGoods).
        /// A FilterType 0 text value matches by contains, other filters exactly; ...Begin/...End bound the field;
        /// OrderStatusID -1 is 已付款 or 货到付款.
        /// </summary>
        public static DataSet Find(DataSet filter)
        {
            // "1 = 1" keeps the WHERE valid when the filter has no rows, so an empty filter
            // returns every line.
            List<string> where = new List<string> { "1 = 1" };
            List<object> args = new List<object>();
            foreach (DataRow row in filter.Tables[0].Rows)
            {
                string field = row["FieldName"].ToString();
                object value = row["Value"];
                string compare = " = ";
                // The suffix is stripped to give the real column: RetailOrderDateBegin becomes
                // o.RetailOrderDate >= @pN, and RetailOrderDateEnd becomes o.RetailOrderDate <=
                // @pN.
                if (field.EndsWith("Begin"))
                {
                    field = field.Substring(0, field.Length - 5);
                    compare = " >= ";
                }
                else if (field.EndsWith("End"))
                {
                    field = field.Substring(0, field.Length - 3);
                    compare = " <= ";
                }
                // A field listed in FilterAlias takes that table's alias; any other name is taken
                // as a column of the order header o.
                string column = (FilterAlias.TryGetValue(field, out string alias) ? alias : "o.") + field;
                // Status -1 adds a subquery condition that takes no parameter and adds nothing to
                // args, so the @p numbering stays in step with args.
                if (field == "OrderStatusID" && value.ToString() == "-1")
                {
                    where.Add(column + " IN (SELECT ID FROM KS2_OrderStatus WHERE Status IN ('已付款', '货到付款'))");
                    continue;
                }
                // Contains matching applies only to string values with type 0, and it overrides a
                // Begin/End bound as well. Example: WebGoodsName "shoe" becomes g.WebGoodsName
                // LIKE @p0 with @p0 = "%shoe%". A non-string value with type 0 still gets the = or
                // bound comparison.
                if (Convert.ToInt32(row["FilterType"]) == 0 && value is string)
                {
                    compare = " LIKE ";
                    value = "%" + value + "%";
                }
                where.Add(column + compare + "@p" + args.Count);
                args.Add(value);
            }
            string whereSql = " WHERE " + string.Join(" AND ", where);

            DataTable lines = Generic.Query("KS2_RetailOrder",
                "SELECT o.RetailOrderID, o.EOrderID, g.EOrderGoodsID, p.PlatformName, s.Status AS OrderStatus, g.IsCashBack," +
                " o.RetailOrderDate, o.PaymentAmount, o.PostFee, c.SellerNo, g.CashBackAmount, pg.PraiseGrade, o.KSCustomer_ID, o.SellerFlag" +
                FindFrom + whereSql + " ORDER BY o.RetailOrderID, g.AutoID", args.ToArray());
            // A Selected check column, false by default and placed first, for ticking lines on
            // screen; it does not come from the database.
            DataColumn selected = new DataColumn("Selected", typeof(bool)) { DefaultValue = false };
            lines.Columns.Add(selected);
            selected.SetOrdinal(0);
            // Same joins, WHERE and arguments as the line query, but with no ORDER BY, so goods
            // rows come in the database's order. Both tables carry EOrderGoodsID for relating
            // them.
            DataTable goods = Generic.Query("KS2_RetailOrderGoods",
                "SELECT g.AutoID, g.EOrderGoodsID, g.SkuPropertiesName, g.HasGoodsReturn, g.ReturnExpressNo, g.ReturnLogisticsName," +
                " g.ReturnPostFee, g.PostFeeBears, g.RefundID, g.RefundStatus, g.Goods_Name, g.DiscountAmount, g.WebGoodsName, g.BarCode," +
                " g.Goods_No, g.ColorID, g.Color, g.`Long`, g.Size, g.Quantity, g.UnitPrice, g.DiscountPrice, g.Discount, g.TotalFee," +
                " g.RefundAmount, g.MappingData" + FindFrom + whereSql, args.ToArray());
            return new DataSet { Tables = { lines, goods } };
        }

        /// <summary>In one transaction: each row (EOrderGoodsID, CashBackAmount) of table KS2_CashBack is recorded
        /// with the user and the time, and its goods line is marked cashed back with that amount.</summary>
        public static void Save(DataSet ds, int userID)
        {
            using (MySqlConnection connection = Generic.Open())
            using (MySqlTransaction transaction = connection.BeginTransaction())
            {
                // The table is read by name, so the DataSet must hold a table called KS2_CashBack
                // with EOrderGoodsID and CashBackAmount columns; any other name gives null and
                // throws here.
                foreach (DataRow row in ds.Tables["KS2_CashBack"].Rows)
                {
                    Generic.Execute(transaction, "INSERT INTO KS2_CashBack (EOrderGoodsID, CashBackAmount, UserID, CreateTime) VALUES (@p0, @p1, @p2, NOW())",
                        row["EOrderGoodsID"], row["CashBackAmount"], userID);
                    // The goods line takes the amount just recorded, so saving the same line again
                    // adds another KS2_CashBack row and overwrites the line's amount.
                    Generic.Execute(transaction, "UPDATE KS2_RetailOrderGoods SET IsCashBack = 1, CashBackAmount = @p1 WHERE EOrderGoodsID = @p0",
                        row["EOrderGoodsID"], row["CashBackAmount"]);
                }
                // Without this Commit, disposing the transaction discards every insert and update
                // of this call.
                transaction.Commit();
            }
        }
    }
}

/*
 * Checks that the order-detail button and a double-click on the praise screen's main grid both
 * open the order of the focused line, read back through the opened form's RetailOrderID, header
 * row, goods count and captions.
 */
using System;
using System.Windows.Forms;
using Torvoza.Controls;
using Torvoza.Kingshop.RetailOrder;
using Xunit;

namespace BusinessSystem.Tests
{
    public class RetailOrderTests
    {
        [Fact]
        public void OrderDetailAndDoubleClickOpenTheFocusedLinesOrder()
        {
            Db.Clear();
            int tb100 = Db.AddOrder("TB100", 1, 5, DateTime.Now.AddDays(-1), 5, true, "男款跑步鞋", "运动袜");
            int jd300 = Db.AddOrder("JD300", 2, 5, DateTime.Now.AddDays(-1), 5, true, "篮球鞋");
            Ui.Run(screen =>
            {
                DevGridControl grid = Ui.Get<DevGridControl>(screen, "devGridControl_All");
                string shown = null;
                // Collects the opened form's details into one string and closes the form so the
                // modal call returns.
                Action<System.Windows.Forms.Form> read = form =>
                {
                    DevGridView header = Ui.Get<DevGridView>(form, "gridView_Order");
                    DevGridView goods = Ui.Get<DevGridView>(form, "gridView_Goods");
                    shown = ((frmRetailOrder)form).RetailOrderID + " " + header.GetDataRow(0)["EOrderID"] + " " + header.GetDataRow(0)["SellerNo"] + " " + goods.RowCount
                        + " " + header.Columns["EOrderID"].Caption + " " + goods.Columns["WebGoodsName"].Caption;
                    form.Close();
                };

                // Row 2 is JD300-1, after TB100's two lines; both orders pass the default filters.
                grid.CurrentCell = grid.Rows[2].Cells["RetailOrderID"];
                Ui.OnDialog(read);
                Ui.Click(screen, "btnOrderEdit");
                Assert.Equal(jd300 + " JD300 金狮京东专营店 1 线上订单编号 商品名称", shown);

                grid.CurrentCell = grid.Rows[0].Cells["RetailOrderID"];
                Ui.OnDialog(read);
                Ui.Raise(grid, "OnDoubleClick", EventArgs.Empty);
                // TB100 has two goods lines, hence the count 2.
                Assert.Equal(tb100 + " TB100 金狮旗舰店 2 线上订单编号 商品名称", shown);
            });
        }
    }
}

/*
 * Checks 下载 on the 好评返现 screen against a trade file written by WriteTrades. A first run covers the
 * picker's first shop from 2026-12-01 to 2026-12-05. A second run picks no shop after T2's status
 * has changed. Each run asserts the message, the grid rows and the KS2_RetailOrder and
 * KS2_RetailOrderGoods rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Controls;
using Torvoza.Kingshop.PraiseProcess;
using Xunit;

namespace BusinessSystem.Tests
{
    public class DownLoadTests
    {
        /// <summary>
        /// T1 and T2 fall inside the range for the first shop, T3 comes before it and J1 is another
        /// shop's; secondStatus changes only T2 between runs.
        /// </summary>
        private static void WriteTrades(string secondStatus)
        {
            string trade = "<Trade Tid=\"{0}\" SellerNick=\"{1}\" Status=\"{2}\" BuyerNick=\"b{0}\" LogisticsCompany=\"顺丰速运\" OutSid=\"SF{0}\"" +
                " Created=\"{3}\" PayTime=\"{3}\" Payment=\"100\" PostFee=\"0\" SellerFlag=\"1\">{4}</Trade>";
            // Each line is 2 pieces at 60 paid 100, giving DiscountPrice 100/2 = 50.00 and
            // Discount 50/60 = 0.8333, stored 0.83; BuyerRate ends up as PraiseGrade.
            string line = "<Order Oid=\"{0}\" Title=\"鞋{0}\" Num=\"2\" Price=\"60\" Payment=\"100\" BuyerRate=\"{1}\" />";
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "trades_test.xml"), "<Trades>"
                + string.Format(trade, "T1", "金狮旗舰店", "TRADE_FINISHED", "2026-12-02T10:00:00", string.Format(line, "T1-1", 5) + string.Format(line, "T1-2", 4))
                + string.Format(trade, "T2", "金狮旗舰店", secondStatus, "2026-12-04T10:00:00", string.Format(line, "T2-1", 5))
                + string.Format(trade, "T3", "金狮旗舰店", "TRADE_FINISHED", "2026-11-20T10:00:00", string.Format(line, "T3-1", 5))
                + string.Format(trade, "J1", "金狮京东专营店", "TRADE_FINISHED", "2026-12-03T10:00:00", string.Format(line, "J1-1", 5))
                + "</Trades>");
        }

        /// <summary>下载 over 2026-12-01 to 2026-12-05, for the first shop of the picker or for none; returns the message.</summary>
        private static string DownLoad(frmPraiseProcess screen, bool pickShop)
        {
            string message = null;
            Ui.OnDialog(dialog =>
            {
                Ui.Get<DateEdit>(dialog, "TimeBegin").Text = "2026-12-01 00:00:00";
                Ui.Get<DateEdit>(dialog, "TimeEnd").Text = "2026-12-05 23:59:59";
                if (pickShop)
                {
                    // OK closes the picker on its current row, the first one, which is the shop of
                    // T1 to T3.
                    Ui.OnDialog(picker => picker.DialogResult = DialogResult.OK);
                    Ui.Get<SelectControl>(dialog, "selectSellerNo").Controls.OfType<Button>().Single().PerformClick();
                }
                Ui.OnDialog(box => message = Ui.MessageText(box));
                Ui.Get<SimpleButton>(dialog, "btnDownLoad").PerformClick();
            });
            Ui.Click(screen, "btnDownLoad");
            Application.DoEvents();
            return message;
        }

        [Fact]
        public void DownLoadBringsTheShopsOrdersInRangeAndUpdatesThemAfter()
        {
            Db.Clear();
            WriteTrades("WAIT_SELLER_SEND_GOODS");
            Ui.Run(screen =>
            {
                // The filters are set first because the grid refreshes with them after each
                // download; from 2026-12-01 on, T3 does not show.
                Ui.Get<LookUpEdit>(screen, "lookUpIsCashBack").ItemIndex = 2;
                Ui.Get<LookUpEdit>(screen, "lookUpXingji").ItemIndex = 0;
                Ui.Get<DateEdit>(screen, "CreatedTimeBegin").Text = "2026-12-01 00:00:00";

                // T1 and T2 come down; T2 is still unsent, so its OrderStatusID is 2 against T1's
                // 5.
                Assert.Equal("共下载2个订单!", DownLoad(screen, true));
                DevGridView view = Ui.Get<DevGridView>(screen, "gridView_All");
                Assert.Equal(new[] { "T1-1", "T1-2", "T2-1" }, Enumerable.Range(0, view.RowCount).Select(i => view.GetDataRow(i)["EOrderGoodsID"]));
                Assert.Equal("T1 5 1 SFT1 1,T2 2 1 SFT2 1", Db.Execute("SELECT GROUP_CONCAT(CONCAT_WS(' ', EOrderID, OrderStatusID, LogisticsID, ExpressNo, SellerFlag) ORDER BY EOrderID) FROM KS2_RetailOrder"));
                Assert.Equal("T1-1 2 50.00 0.83 5,T1-2 2 50.00 0.83 4,T2-1 2 50.00 0.83 5", Db.Execute("SELECT GROUP_CONCAT(CONCAT_WS(' ', EOrderGoodsID, Quantity, DiscountPrice, Discount, PraiseGrade) ORDER BY EOrderGoodsID) FROM KS2_RetailOrderGoods"));

                WriteTrades("WAIT_BUYER_CONFIRM_GOODS");
                // With no shop picked, all shops' trades in range come down: T1, T2 and J1, with
                // T2 updated to 4 rather than added again.
                Assert.Equal("共下载3个订单!", DownLoad(screen, false));
                Assert.Equal(4, view.RowCount);
            });
            Assert.Equal("J1 5,T1 5,T2 4", Db.Execute("SELECT GROUP_CONCAT(CONCAT_WS(' ', EOrderID, OrderStatusID) ORDER BY EOrderID) FROM KS2_RetailOrder"));
            // Four goods lines in all, because the second run updated T1 and T2 in place instead
            // of copying them.
            Assert.Equal(4L, Convert.ToInt64(Db.Execute("SELECT COUNT(*) FROM KS2_RetailOrderGoods")));
        }
    }
}

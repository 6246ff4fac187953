/*
 * Drives 好评返现 on the screen end to end. Each test starts from Db.Clear and adds orders with named
 * goods lines, then lists the lines, ticks some and runs 好评返现 with a typed amount. It then checks
 * the grid rows and the KS2_CashBack and KS2_RetailOrderGoods tables. Praise answers the amount
 * dialog and returns any message that follows it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Controls;
using Torvoza.Kingshop.PraiseProcess;
using Xunit;

namespace BusinessSystem.Tests
{
    public class CashBackTests
    {
        /// <summary>好评返现 with that amount typed; returns the message shown, or null.</summary>
        private static string Praise(frmPraiseProcess screen, string amount)
        {
            // Stays null unless a message box follows the OK press, so null means no message was
            // shown.
            string message = null;
            Ui.OnDialog(dialog =>
            {
                // This callback is set before btnOK is pressed, because any message appears while
                // that press is handled.
                Ui.OnDialog(box => message = Ui.MessageText(box));
                Ui.Get<TextEdit>(dialog, "txtAmount").Text = amount;
                Ui.Get<SimpleButton>(dialog, "btnOK").PerformClick();
            });
            Ui.Click(screen, "barBtnPraise");
            // DoEvents lets pending UI work finish before message is read.
            Application.DoEvents();
            return message;
        }

        private static void ShowAllLines(frmPraiseProcess screen)
        {
            // Index 0 lists lines whatever their cash-back state; the already cashed TB500 line
            // appears among the rows that a later test ticks.
            Ui.Get<LookUpEdit>(screen, "lookUpIsCashBack").ItemIndex = 0;
            Ui.Click(screen, "btnQuery");
        }

        private static bool[] Ticks(frmPraiseProcess screen)
        {
            DevGridView view = Ui.Get<DevGridView>(screen, "gridView_All");
            return Enumerable.Range(0, view.RowCount).Select(i => (bool)view.GetDataRow(i)["Selected"]).ToArray();
        }

        [Fact]
        public void SelectAllAndCancelAllTickAndUntickEveryLine()
        {
            Db.Clear();
            Db.AddOrder("TB100", 1, 5, DateTime.Now.AddDays(-1), 5, false, "男款跑步鞋", "运动袜");
            Ui.Run(screen =>
            {
                ShowAllLines(screen);
                Ui.Click(screen, "barBtnSelectAll");
                Assert.Equal(new[] { true, true }, Ticks(screen));
                Ui.Click(screen, "barBtnCancelAll");
                Assert.Equal(new[] { false, false }, Ticks(screen));
            });
        }

        [Fact]
        public void PraiseCashesBackExactlyTheTickedLines()
        {
            Db.Clear();
            Db.AddOrder("TB100", 1, 5, DateTime.Now.AddDays(-1), 5, false, "男款跑步鞋", "运动袜", "短裤");
            Ui.Run(screen =>
            {
                ShowAllLines(screen);
                DevGridControl grid = Ui.Get<DevGridControl>(screen, "devGridControl_All");
                foreach (int row in new[] { 0, 2 })
                {
                    // Clicks the middle of the Selected cell in rows 0 and 2, raising down, up and
                    // click in the order a real click does, so only TB100-1 and TB100-3 are
                    // ticked.
                    System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns["Selected"].Index, row, false);
                    MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
                    Ui.Raise(grid, "OnMouseDown", click);
                    Ui.Raise(grid, "OnMouseUp", click);
                    Ui.Raise(grid, "OnMouseClick", click);
                }
                Assert.Null(Praise(screen, "5"));
                // Lines are numbered from the order ID, one per goods name, TB100-1 to TB100-3;
                // the unticked middle line keeps False and 0.00.
                Assert.Equal(new[] { "TB100-1:True:5.00", "TB100-2:False:0.00", "TB100-3:True:5.00" }, Enumerable.Range(0, 3).Select(i =>
                {
                    System.Data.DataRow line = Ui.Get<DevGridView>(screen, "gridView_All").GetDataRow(i);
                    return line["EOrderGoodsID"] + ":" + line["IsCashBack"] + ":" + line["CashBackAmount"];
                }));
                // The unticked line's 0.00 shows as an empty cell.
                Assert.Equal("", grid.Rows[1].Cells["CashBackAmount"].FormattedValue);
                Assert.Equal("5.00", grid.Rows[2].Cells["CashBackAmount"].FormattedValue);
            });
            // One KS2_CashBack row per ticked line, each holding the typed amount and UserID 1.
            Assert.Equal("TB100-1 5.00 1,TB100-3 5.00 1", Db.Execute(
                "SELECT GROUP_CONCAT(CONCAT(EOrderGoodsID, ' ', CashBackAmount, ' ', UserID) ORDER BY EOrderGoodsID) FROM KS2_CashBack"));
        }

        [Fact]
        public void PraiseRefusesWhatItCannotPay()
        {
            Db.Clear();
            Db.AddOrder("TB100", 1, 5, DateTime.Now.AddDays(-1), 5, false, "男款跑步鞋");
            Db.AddOrder("JD300", 2, 5, DateTime.Now.AddDays(-1), 5, false, "篮球鞋");
            Db.AddOrder("TB500", 1, 5, DateTime.Now.AddDays(-1), 5, true, "短裤");
            Ui.Run(screen =>
            {
                ShowAllLines(screen);
                Assert.Equal("请选择要返现的订单记录!", Praise(screen, "5"));

                Ui.Click(screen, "barBtnSelectAll");
                // Select-all spans TB100, JD300 and the already cashed TB500, yet the shop message
                // comes, so the same-shop rule is checked before the already-cashed one.
                Assert.Equal("请选择相同店铺的订单，只有相同店铺订单才能批量处理!", Praise(screen, "5"));

                // TB matches both TB100 and TB500, so the cashed TB500 line is still ticked.
                Ui.Get<TextEdit>(screen, "txtEOrderID").Text = "TB";
                Ui.Click(screen, "btnQuery");
                Ui.Click(screen, "barBtnSelectAll");
                Assert.Equal("所选单据存在已经返现的，请选择没有返现的单据!", Praise(screen, "5"));

                Ui.Get<TextEdit>(screen, "txtEOrderID").Text = "TB100";
                Ui.Click(screen, "btnQuery");
                Ui.Click(screen, "barBtnSelectAll");
                // With only TB100 ticked, the amount is what fails, and the text shown is the very
                // message Convert.ToDecimal throws for 五元.
                Assert.Equal(Assert.Throws<FormatException>(() => Convert.ToDecimal("五元")).Message, Praise(screen, "五元"));
            });
            // No refusal wrote anything: KS2_CashBack stays empty and only TB500's line has
            // IsCashBack set.
            Assert.Equal(0L, Db.Execute("SELECT COUNT(*) FROM KS2_CashBack"));
            Assert.Equal(1L, Convert.ToInt64(Db.Execute("SELECT COUNT(*) FROM KS2_RetailOrderGoods WHERE IsCashBack = 1")));
        }
    }
}

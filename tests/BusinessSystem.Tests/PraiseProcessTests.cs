/*
 * Exercises the praise-processing screen end to end: each test empties the order tables, seeds
 * orders through Db.AddOrder, then drives a fresh screen inside Ui.Run by setting filter controls,
 * clicking bar items and raising mouse or key events, and reads the main grid back as its
 * EOrderGoodsID values. Each seeded goods name becomes one grid line keyed as order ID, hyphen and
 * position, so TB100 with two names gives TB100-1 and TB100-2. The layout test also opens a second
 * screen to check what closing the first one saved.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Controls;
using Torvoza.Kingshop.PraiseProcess;
using Xunit;

namespace BusinessSystem.Tests
{
    public class PraiseProcessTests
    {
        private static DevGridView MainView(frmPraiseProcess screen) => Ui.Get<DevGridView>(screen, "gridView_All");

        private static string[] Lines(frmPraiseProcess screen)
        {
            DevGridView view = MainView(screen);
            // Lists the lines in the order the view shows them, so both sorting and filtering are
            // checked; an empty grid gives an empty array.
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetDataRow(i)["EOrderGoodsID"].ToString()).ToArray();
        }

        /// <summary>
        /// Runs the query with the filters as currently set; a filter stays in force for later
        /// queries until the test resets it.
        /// </summary>
        private static string[] Query(frmPraiseProcess screen)
        {
            Ui.Click(screen, "btnQuery");
            return Lines(screen);
        }

        [Fact]
        public void LoadFillsEveryFilterAndShowsTheDefaultQuery()
        {
            // Without clearing, orders seeded by earlier tests would also appear in the grid.
            Db.Clear();
            Db.AddOrder("E1", 1, 5, DateTime.Now.AddDays(-1), 5, true, "跑步鞋");
            Db.AddOrder("E2", 1, 5, DateTime.Now.AddDays(-1), 4, true, "篮球鞋");
            Db.AddOrder("E3", 1, 5, DateTime.Now.AddDays(-1), 5, false, "休闲鞋");
            Db.AddOrder("E4", 1, 5, DateTime.Now.AddDays(-5), 5, true, "拖鞋");
            Ui.Run(screen =>
            {
                Assert.Equal(8, Ui.Get<LookUpEdit>(screen, "lookUpStatus").Items.Count);
                Assert.Equal("已付款+货到付款", ((DataRowView)Ui.Get<LookUpEdit>(screen, "lookUpStatus").Items[2])["Status"]);
                Assert.Equal("未处理", Ui.Get<LookUpEdit>(screen, "lookUpOperatorStatus").Text);
                Assert.Equal("是", Ui.Get<LookUpEdit>(screen, "lookUpIsCashBack").Text);
                Assert.Equal("五星", Ui.Get<LookUpEdit>(screen, "lookUpXingji").Text);
                Assert.Equal(new[] { "全部", "淘宝", "京东" }, Ui.Get<LookUpEdit>(screen, "lookUpPlatform").Items.Cast<DataRowView>().Select(r => r["PlatformName"]));
                Assert.Equal(2, Ui.Get<SelectControl>(screen, "selectSellerNo").DataSource.Rows.Count);
                Assert.Equal(5, Ui.Get<SelectControl>(screen, "selectCompany").DataSource.Rows.Count);
                // Only E1 passes the defaults: E2 fails 五星 with grade 4, E3 has no cash back, and
                // E4, five days old, falls outside the default date range, which does include
                // one-day-old orders.
                Assert.Equal(new[] { "E1-1" }, Lines(screen));
                Assert.Equal(1, MainView(screen).Columns["旗帜"].VisibleIndex);
                // The flag column must render as a picture, which needs the images Ui.Run copies
                // beside the test host.
                Assert.IsType<System.Drawing.Bitmap>(Ui.Get<DevGridControl>(screen, "devGridControl_All").Rows[0].Cells["旗帜"].FormattedValue);
            });
        }

        [Fact]
        public void QueryShowsOnlyTheLinesThatMatch()
        {
            Db.Clear();
            Db.AddOrder("TB100", 1, 2, DateTime.Now.AddDays(-1), 5, false, "男款跑步鞋", "运动袜");
            Db.AddOrder("TB200", 1, 3, DateTime.Now.AddDays(-2), 5, false, "女款休闲鞋");
            Db.AddOrder("JD300", 2, 5, DateTime.Now.AddDays(-1), 5, false, "篮球鞋");
            Db.AddOrder("JD400", 2, 2, DateTime.Now.AddDays(-10), 5, false, "拖鞋");
            Db.AddOrder("TB500", 1, 2, DateTime.Now.AddDays(-1), 5, true, "跑步短裤");
            Db.Execute("INSERT IGNORE INTO KS2_Customer VALUES (12, '金狮拼多多店', 2, 0)");
            Db.AddOrder("PD600", 12, 5, DateTime.Now.AddDays(-30), 5, false, "凉鞋");
            Ui.Run(screen =>
            {
                // Index 2 of the cash-back list keeps lines without cash back, so TB500 drops out,
                // while JD400 (10 days) and PD600 (30 days) stay outside the default date range.
                Ui.Get<LookUpEdit>(screen, "lookUpIsCashBack").ItemIndex = 2;
                Assert.Equal(new[] { "TB100-1", "TB100-2", "TB200-1", "JD300-1" }, Query(screen));

                // Index 0 lifts the cash-back filter, bringing TB500-1 back.
                Ui.Get<LookUpEdit>(screen, "lookUpIsCashBack").ItemIndex = 0;
                Assert.Equal(new[] { "TB100-1", "TB100-2", "TB200-1", "JD300-1", "TB500-1" }, Query(screen));

                // The goods-name filter works per line by substring: TB100-2 (运动袜) is dropped
                // though its order also has a matching line.
                Ui.Get<TextEdit>(screen, "txtWebGoodsName").Text = "跑步";
                Assert.Equal(new[] { "TB100-1", "TB500-1" }, Query(screen));
                Ui.Get<TextEdit>(screen, "txtWebGoodsName").Text = "";

                // Order IDs match by substring, so B keeps every TB order and drops JD and PD.
                Ui.Get<TextEdit>(screen, "txtEOrderID").Text = "B";
                Assert.Equal(new[] { "TB100-1", "TB100-2", "TB200-1", "TB500-1" }, Query(screen));
                Ui.Get<TextEdit>(screen, "txtEOrderID").Text = "";

                // Item 2 combines statuses 2 and 3, keeping TB100, TB200 and TB500 while JD300
                // (status 5) goes; EditValue 3 then narrows to the single status-3 order.
                Ui.Get<LookUpEdit>(screen, "lookUpStatus").ItemIndex = 2;
                Assert.Equal(new[] { "TB100-1", "TB100-2", "TB200-1", "TB500-1" }, Query(screen));
                Ui.Get<LookUpEdit>(screen, "lookUpStatus").EditValue = 3;
                Assert.Equal(new[] { "TB200-1" }, Query(screen));
                Ui.Get<LookUpEdit>(screen, "lookUpStatus").ItemIndex = 0;

                // A range of 40 to 5 days back keeps only JD400 and PD600; the begin date stays at
                // 40 days for the rest of the test, which is why PD600 is counted at the end.
                Ui.Get<DateEdit>(screen, "CreatedTimeBegin").DateTime = DateTime.Now.AddDays(-40);
                Ui.Get<DateEdit>(screen, "CreatedTimeEnd").DateTime = DateTime.Now.AddDays(-5);
                Assert.Equal(new[] { "JD400-1", "PD600-1" }, Query(screen));
                Ui.Get<DateEdit>(screen, "CreatedTimeEnd").DateTime = DateTime.Now;

                //电商渠道: picked in its picker; the shop's ID matches exactly (2, not 12)
                SelectControl shop = Ui.Get<SelectControl>(screen, "selectSellerNo");
                Ui.OnDialog(picker =>
                {
                    DataGridView list = picker.Controls.OfType<DataGridView>().Single();
                    TextBox filter = picker.Controls.OfType<TextBox>().Single();
                    // A bracket in the picker's filter must leave an empty list without throwing.
                    filter.Text = "[";
                    Assert.Equal(0, list.Rows.Count);
                    filter.Text = "";
                    list.Focus();
                    list.CurrentCell = list.Rows[0].Cells[0];
                    //回车 picks the highlighted line, not the one below it
                    Ui.Raise(list, "WndProc", Message.Create(list.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero));
                });
                // The picker opens modally from this button, so the OnDialog action queued above
                // runs while PerformClick waits.
                shop.Controls.OfType<Button>().Single().PerformClick();
                Assert.Equal("1/金狮旗舰店", shop.Text);
                Ui.OnDialog(picker =>
                {
                    DataGridView list = picker.Controls.OfType<DataGridView>().Single();
                    // Typing 京东 leaves one shop, which OK then accepts.
                    picker.Controls.OfType<TextBox>().Single().Text = "京东";
                    Assert.Equal(1, list.Rows.Count);
                    picker.DialogResult = DialogResult.OK;
                });
                shop.Controls.OfType<Button>().Single().PerformClick();
                Assert.Equal("2/金狮京东专营店", shop.Text);
                Assert.Equal(new[] { "JD300-1", "JD400-1" }, Query(screen));
                shop.Text = "";
                // With the shop cleared, the 40-days-to-now range and the lifted cash-back filter
                // give all seven seeded lines.
                Assert.Equal(7, Query(screen).Length);
            });
        }

        [Fact]
        public void FocusingALineShowsItsGoods()
        {
            Db.Clear();
            Db.AddOrder("TB100", 1, 5, DateTime.Now.AddDays(-1), 5, true, "男款跑步鞋", "运动袜");
            Ui.Run(screen =>
            {
                DevGridControl grid = Ui.Get<DevGridControl>(screen, "devGridControl_All");
                GridView goods = Ui.Get<GridView>(screen, "gridView_GoodsInfo");
                // Row 1 is TB100-2, so the goods grid shows only that line's goods, not the whole
                // order's.
                grid.CurrentCell = grid.Rows[1].Cells["RetailOrderID"];
                Assert.Equal(1, goods.RowCount);
                Assert.Equal("运动袜", goods.GetDataRow(0)["WebGoodsName"]);
                Assert.Equal("商品名称", goods.Columns["WebGoodsName"].Caption);
                Assert.False(goods.Columns["AutoID"].Visible);
                grid.CurrentCell = grid.Rows[0].Cells["RetailOrderID"];
                Assert.Equal("男款跑步鞋", goods.GetDataRow(0)["WebGoodsName"]);
            });
        }

        [Fact]
        public void ColumnLayoutSavedOnCloseIsRestoredByTheNextLoad()
        {
            Db.Clear();
            Db.AddOrder("TB200", 1, 5, DateTime.Now.AddDays(-1), 5, true, "运动袜");
            Db.AddOrder("TB100", 1, 5, DateTime.Now.AddDays(-1), 5, true, "男款跑步鞋");
            Ui.Run(screen =>
            {
                DevGridControl grid = Ui.Get<DevGridControl>(screen, "devGridControl_All");
                // Row -1 gives the header cell of the order-ID column; clicking inside it sorts
                // ascending, putting TB100 ahead of TB200 though TB200 was seeded first.
                System.Drawing.Rectangle header = grid.GetCellDisplayRectangle(grid.Columns["EOrderID"].Index, -1, false);
                MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, header.X + 5, header.Y + 5, 0);
                //Mono raises the click before the button comes up
                Ui.Raise(grid, "OnMouseDown", click);
                Ui.Raise(grid, "OnMouseClick", click);
                Ui.Raise(grid, "OnMouseUp", click);
                Assert.Equal(new[] { "TB100-1", "TB200-1" }, Lines(screen));
                //查询 sorts 零售订单号 after the clicked column
                Ui.Click(screen, "btnQuery");
                Assert.Equal(new[] { "TB100-1", "TB200-1" }, Lines(screen));
                MainView(screen).Columns["PostFee"].Visible = false;
                MainView(screen).Columns["SellerNo"].VisibleIndex = 2;
                // Closing saves the layout; Ui.Run deletes the saved file before each test, so
                // only this close can have written what the next screen reads.
                Ui.Click(screen, "btnCloseOrder");
                Assert.True(screen.IsDisposed || !screen.Visible);

                frmPraiseProcess next = new frmPraiseProcess();
                next.Show();
                Application.DoEvents();
                Assert.False(MainView(next).Columns["PostFee"].Visible);
                Assert.Equal(2, MainView(next).Columns["SellerNo"].VisibleIndex);
                // RetailOrderID ends at index 3 once SellerNo takes index 2.
                Assert.Equal(3, MainView(next).Columns["RetailOrderID"].VisibleIndex);
                Assert.Equal(ColumnSortOrder.Ascending, MainView(next).Columns["EOrderID"].SortOrder);
                Assert.Equal(new[] { "TB100-1", "TB200-1" }, Lines(next));
                Ui.Click(next, "btnQuery");
                Assert.Equal(new[] { "TB100-1", "TB200-1" }, Lines(next));
                // Ui.Run disposes only the screen it created, so the second one is disposed here.
                next.Dispose();
            });
        }

        [Fact]
        public void RightClicksShowTheGridsMenus()
        {
            Db.Clear();
            Db.AddOrder("TB100", 1, 5, DateTime.Now.AddDays(-1), 5, true, "男款跑步鞋");
            Ui.Run(screen =>
            {
                DevGridControl goods = Ui.Get<DevGridControl>(screen, "devGridControl_GoodsInfo");
                Ui.Raise(goods, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                // After the right-click, GV2 refers to the goods view itself.
                Assert.Same(Ui.Get<GridView>(screen, "gridView_GoodsInfo"), Ui.Get<GridView>(screen, "GV2"));
                Assert.True(Ui.Get<ContextMenuStrip>(Ui.Get<PopupMenu>(screen, "popupMenu2"), "menu").Visible);
                Ui.Raise(Ui.Get<DevGridControl>(screen, "devGridControl_All"), "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
                Assert.True(Ui.Get<ContextMenuStrip>(Ui.Get<PopupMenu>(screen, "popupMenu1"), "menu").Visible);
            });
        }
    }
}

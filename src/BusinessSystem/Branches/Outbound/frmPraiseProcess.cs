/*
 * Drives a screen for searching retail orders and applying a good-review cash-back amount to them
 * in bulk. Load fills the filter drop-downs and runs a first query. Each query builds a filter
 * DataSet, fetches results into _DsMain, replaces the numeric SellerFlag column with flag images
 * and binds the order table to the main grid. Focusing an order narrows the goods grid to that
 * order's goods line. The cash-back action writes one record per checked order and then
 * re-queries. The main grid's column layout is saved to an XML file on close and restored on load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using Torvoza.Controls;
using Torvoza.Kingshop.Agent;
using Torvoza.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
namespace Torvoza.Kingshop.PraiseProcess
{
    public partial class frmPraiseProcess : Torvoza.Controls.Form
    {
        #region 页面参数定义
        /// <summary>
        /// Result of the most recent query, holding the KS2_RetailOrder and KS2_RetailOrderGoods
        /// tables. It stays null until the first query, so handlers that read it check for null
        /// first.
        /// </summary>
        DataSet _DsMain = null;
        /// <summary>
        /// Id of the order focused most recently in the main grid, updated by the focus-change
        /// handler.
        /// </summary>
        private string RetailOrderId = "";
        /// <summary>
        /// View that last raised a focus change on the main grid; the double-click handler reads
        /// its focused row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView GV1;
        /// <summary>
        /// Goods or customer view that last raised a focus change or a right-click.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView GV2;
        #endregion
        public frmPraiseProcess()        
        {
            InitializeComponent();
            // Both data-source handlers rename, hide and reorder columns, so they need the columns
            // that the query's tables bring with them.
            this.devGridControl_All.DataSourceChanged += new EventHandler(this.devGridControl_All_DataSourceChanged);
            this.devGridControl_GoodsInfo.DataSourceChanged += new EventHandler(this.devGridControl_GoodsInfo_DataSourceChanged);
            this.devGridControl_All.DoubleClick += new EventHandler(this.devGridControl_All_DoubleClick);
            gridView_All.FocusedRowChanged += gridView_All_FocusedRowChanged;
            gridView_GoodsInfo.FocusedRowChanged += gridView_GoodsInfo_FocusedRowChanged;
            // Image editor that the query assigns to the 旗帜 column so that its byte arrays display
            // as pictures instead of raw data.
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.devGridControl_All.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemPictureEdit1 });
        }

        #region 页面加载
        private void frmPraiseProcess_Load(object sender, EventArgs e)
        {
            //订单状态
            DataSet DsStatus = KS2_OrderStatus.Select();
            DataRow drStatus = DsStatus.Tables[0].NewRow();
            drStatus["ID"] = 0;
            drStatus["Status"] = "全部";
            DsStatus.Tables[0].Rows.InsertAt(drStatus, 0);
            ////加入已付款+货到付款
            DataRow drStatus1 = DsStatus.Tables[0].NewRow();
            drStatus1["ID"] = -1;
            drStatus1["Status"] = "已付款+货到付款";
            DsStatus.Tables[0].Rows.InsertAt(drStatus1, 2);

            lookUpStatus.Properties.DataSource = DsStatus.Tables[0];
            lookUpStatus.Properties.ValueMember = "ID";
            lookUpStatus.Properties.DisplayMember = "Status";
            lookUpStatus.Properties.ShowHeader = false;
            lookUpStatus.Properties.PopulateColumns();
            // PopulateColumns builds one popup column per table column; hiding column 0 leaves
            // only the text visible.
            lookUpStatus.Properties.Columns[0].Visible = false;
            lookUpStatus.Properties.PopupFormMinSize = new System.Drawing.Size(this.lookUpStatus.Size.Width - 16, 0);
            lookUpStatus.ItemIndex = 0;

            //加载审核状态
            DataTable tableStatus = Fgs.Agent.Generic.GetTableData("KS2_OperatorStatus");
            DataRow dr1 = tableStatus.NewRow();
            dr1["ID"] = -1;
            dr1["Status"] = "全部";
            // -1 means "all" for this lookup, and GetFilter omits the filter for it. ItemIndex 1
            // below preselects the first status from the server rather than "all".
            tableStatus.Rows.InsertAt(dr1, 0);

            lookUpOperatorStatus.Properties.DataSource = tableStatus;
            lookUpOperatorStatus.Properties.ValueMember = "ID";
            lookUpOperatorStatus.Properties.DisplayMember = "Status";
            lookUpOperatorStatus.Properties.ShowHeader = false;
            lookUpOperatorStatus.Properties.PopulateColumns();
            lookUpOperatorStatus.Properties.Columns[0].Visible = false;
            lookUpOperatorStatus.Properties.PopupFormMinSize = new System.Drawing.Size(this.lookUpOperatorStatus.Size.Width - 16, 0);
            lookUpOperatorStatus.ItemIndex = 1;

            //是否返现
            DataTable tableIsCashBack = new DataTable();
            tableIsCashBack.Columns.Add("ID");
            tableIsCashBack.Columns.Add("IsCashBack");
            DataRow dr = tableIsCashBack.NewRow();
            dr["ID"] = 0;
            dr["IsCashBack"] = "否";
            tableIsCashBack.Rows.InsertAt(dr, 0);
            //加入是
            DataRow drIsCashBack1 = tableIsCashBack.NewRow();
            drIsCashBack1["ID"] = 1;
            drIsCashBack1["IsCashBack"] = "是";
            // Each row is inserted at index 0, so the final order is 全部(-1), 是(1), 否(0). ItemIndex
            // 1 therefore preselects "是".
            tableIsCashBack.Rows.InsertAt(drIsCashBack1, 0);
            
            DataRow drIsCashBack = tableIsCashBack.NewRow();
            drIsCashBack["ID"] = -1;
            drIsCashBack["IsCashBack"] = "全部";
            tableIsCashBack.Rows.InsertAt(drIsCashBack, 0);
            lookUpIsCashBack.Properties.DataSource = tableIsCashBack;
            lookUpIsCashBack.Properties.ValueMember = "ID";
            lookUpIsCashBack.Properties.DisplayMember = "IsCashBack";
            lookUpIsCashBack.Properties.ShowHeader = false;
            lookUpIsCashBack.Properties.PopulateColumns();
            lookUpIsCashBack.Properties.Columns[0].Visible = false;
            lookUpIsCashBack.Properties.PopupFormMinSize = new System.Drawing.Size(this.lookUpIsCashBack.Size.Width - 16, 0);
            lookUpIsCashBack.ItemIndex = 1;
            
            // Grade list with a -1 "all" row in front; ItemIndex 1 preselects the first real
            // grade.
            DataTable dtXingji = KS2_CashBack.GetPraiseGrade().Tables["KS2_PraiseGrade"];
            DataRow drXingji = dtXingji.NewRow();
            drXingji["PraiseGradeID"] = -1;
            drXingji["PraiseGrade"] = "全部";
            dtXingji.Rows.InsertAt(drXingji, 0);
            lookUpXingji.Properties.DataSource = dtXingji;
            lookUpXingji.Properties.ValueMember = "PraiseGradeID";
            lookUpXingji.Properties.DisplayMember = "PraiseGrade";
            lookUpXingji.Properties.ShowHeader = false;
            lookUpXingji.Properties.PopulateColumns();
            lookUpXingji.Properties.Columns[0].Visible = false;
            lookUpXingji.Properties.PopupFormMinSize = new System.Drawing.Size(this.lookUpXingji.Size.Width - 16, 0);
            lookUpXingji.ItemIndex = 1;

            //加载电商渠道
            DataTable dtCustomer = KS2_Customer.GetRightCustomerByPlatform(GlobalObject.UserID, (int)GlobalObject.KingshopVersion, false).Result.Tables[0];
            selectSellerNo.DataSource = dtCustomer;
            selectSellerNo.DisplayMember = "SellerNo";
            selectSellerNo.ValueMember = "KSCustomer_ID";
            selectSellerNo.FilterCaption = "卖家昵称";
            selectSellerNo.FieldCaptionList = new string[] { "电商渠道编号", "卖家昵称" };
            selectSellerNo.FieldList = new string[] { "KSCustomer_ID", "SellerNo" };

            //加载物流公司
            DataTable tableLogistics = Fgs.Agent.Generic.SelectTableDataByID("KS2_Logistics", "LogisticsName,LogisticsID", "", "");
            selectCompany.DataSource = tableLogistics;
            selectCompany.DisplayMember = "LogisticsName";
            selectCompany.ValueMember = "LogisticsID";
            selectCompany.FilterCaption = "物流公司编号";
            selectCompany.FieldCaptionList = new string[] { "物流公司编号", "物流公司名称" };
            selectCompany.FieldList = new string[] { "LogisticsID", "LogisticsName" };

            //加载电商平台下拉框
            DataTable tablePlatform = KS2_Customer.GetPlatform((int)GlobalObject.KingshopVersion).Result.Tables[0];
            // The "全部" row is added after the sort is set. ToTable then binds a sorted copy, so
            // ItemIndex 0 picks whichever row sorts first.
            tablePlatform.DefaultView.Sort = "DisplayIndex ASC";
            DataRow newRow = tablePlatform.NewRow();
            newRow["ID"] = -1;
            newRow["PlatformName"] = "全部";
            tablePlatform.Rows.InsertAt(newRow, 0);
            lookUpPlatform.Properties.DataSource = tablePlatform.DefaultView.ToTable();
            lookUpPlatform.Properties.DisplayMember = "PlatformName";
            lookUpPlatform.Properties.ValueMember = "ID";
            lookUpPlatform.Properties.PopulateColumns();
            lookUpPlatform.Properties.ShowHeader = false;
            // Only column 1 stays visible in the popup. This assumes the platform table has at
            // least six columns.
            lookUpPlatform.Properties.Columns[0].Visible = false;
            lookUpPlatform.Properties.Columns[2].Visible = false;
            lookUpPlatform.Properties.Columns[3].Visible = false;
            lookUpPlatform.Properties.Columns[4].Visible = false;
            lookUpPlatform.Properties.Columns[5].Visible = false;
            lookUpPlatform.Properties.PopupFormMinSize = new System.Drawing.Size(this.lookUpPlatform.Size.Width - 16, 0);
            lookUpPlatform.ItemIndex = 0;


            // The default creation range covers the last three days. Clearing PayTimeBegin leaves
            // it without text, which makes GetFilter skip the pay-time start filter.
            CreatedTimeBegin.DateTime = System.DateTime.Now.AddDays(-3);
            CreatedTimeEnd.DateTime = System.DateTime.Now;
            PayTimeBegin.Text = "";
            // Must run after every lookup above has a value, because GetFilter calls
            // EditValue.ToString() on each of them.
            btnQuery_ItemClick(null, null);      
      
            gridView_All.OptionsCustomization.AllowSort = true;
            gridView_All.AllowAddRow = false;
            // The first run writes the current layout so that the restore below always has a file
            // to read. Later runs restore the layout saved by FormClosed.
            if (!File.Exists(Application.StartupPath + @"\frmOrdersProcess_GridStyle.xml"))
                this.gridView_All.SaveLayoutToXml(Application.StartupPath + @"\frmOrdersProcess_GridStyle.xml");

            this.gridView_All.RestoreLayoutFromXml(Application.StartupPath + @"\frmOrdersProcess_GridStyle.xml");


        }
        #endregion

        #region 各页的选择事件
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Nothing is bound before the first query.
            if (_DsMain == null) return;
            if (xtraTabControl1.SelectedTabPage.Name == "Page_All")
            {
                // Clears any row filter so the page shows every order returned, then binds the
                // table's default view.
                _DsMain.Tables["KS2_RetailOrder"].DefaultView.RowFilter = "";
                devGridControl_All.DataSource = _DsMain.Tables["KS2_RetailOrder"].DefaultView;
            }

            // Re-applies the ascending order on RetailOrderID after rebinding.
            gridView_All.Columns["RetailOrderID"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }
        #endregion

        #region 主表二表动作
        private void gridView_WaitPost_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }
        //主
        private void gridView_All_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView GridView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            GV1 = GridView;
            // The row is fetched before the handle check, but it is used only when the handle
            // refers to a data row (handles of -1 and below are not data rows).
            DataRow dr = GridView.GetDataRow(GridView.FocusedRowHandle);
            if (GridView.FocusedRowHandle > -1)
            {
                RetailOrderId = dr["RetailOrderID"].ToString();
                // The goods table is filtered by the order's EOrderGoodsId, built as a quoted
                // RowFilter literal. Binding the filtered view shows only that line's goods.
                _DsMain.Tables["KS2_RetailOrderGoods"].DefaultView.RowFilter = "EOrderGoodsId='" + dr["EOrderGoodsId"].ToString() + "'";
                devGridControl_GoodsInfo.DataSource = _DsMain.Tables["KS2_RetailOrderGoods"].DefaultView;
            }
        }
        
        //从
        private void gridView_GoodsInfo_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps the sender so later actions know which detail view was last used.
            DevExpress.XtraGrid.Views.Grid.GridView GridView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            GV2 = GridView;
        }
        #endregion
        #region 各页GRID定义
        private void devGridControl_GoodsInfo_DataSourceChanged(object sender, EventArgs e)
        {
            // Sets the captions on the goods view. The hides and VisibleIndex assignments that
            // follow require every named column to exist in the bound table; a missing name makes
            // Columns[...] return null.
            GenericCommon.GridViewSetCaption(gridView_GoodsInfo, "",
                    new string[] { "WebGoodsName", "BarCode", "Goods_No", "ColorID", "Color", "Long", "Size", "Quantity", "UnitPrice", "DiscountPrice", "Discount", 
                        "TotalFee", "RefundAmount","MappingData"},
                    new string[] { "商品名称", "条形码", "货号", "颜色", "颜色说明", "内长", "尺码", "数量", "吊牌价", "售价", "折扣", "金额", "退款金额","申请退款"}
            );
            gridView_GoodsInfo.Columns["AutoID"].Visible = false;
            gridView_GoodsInfo.Columns["EOrderGoodsID"].Visible = false;
            gridView_GoodsInfo.Columns["SkuPropertiesName"].Visible = false;
            gridView_GoodsInfo.Columns["HasGoodsReturn"].Visible = false;
            gridView_GoodsInfo.Columns["ReturnExpressNo"].Visible = false;
            gridView_GoodsInfo.Columns["ReturnLogisticsName"].Visible = false;
            gridView_GoodsInfo.Columns["ReturnPostFee"].Visible = false;
            gridView_GoodsInfo.Columns["PostFeeBears"].Visible = false;
            gridView_GoodsInfo.Columns["RefundID"].Visible = false;
            gridView_GoodsInfo.Columns["RefundStatus"].Visible = false;
            gridView_GoodsInfo.Columns["Goods_Name"].Visible = false;
            gridView_GoodsInfo.Columns["DiscountAmount"].Visible = false;
            
            // Visible positions follow the caption list, so the displayed order matches the
            // captions passed above.
            gridView_GoodsInfo.Columns["WebGoodsName"].VisibleIndex = 0;
            gridView_GoodsInfo.Columns["BarCode"].VisibleIndex = 1;
            gridView_GoodsInfo.Columns["Goods_No"].VisibleIndex = 2;
            gridView_GoodsInfo.Columns["ColorID"].VisibleIndex = 3;
            gridView_GoodsInfo.Columns["Color"].VisibleIndex = 4;
            gridView_GoodsInfo.Columns["Long"].VisibleIndex = 5;
            gridView_GoodsInfo.Columns["Size"].VisibleIndex = 6;
            gridView_GoodsInfo.Columns["Quantity"].VisibleIndex = 7;
            gridView_GoodsInfo.Columns["UnitPrice"].VisibleIndex = 8;
            gridView_GoodsInfo.Columns["DiscountPrice"].VisibleIndex = 9;
            gridView_GoodsInfo.Columns["Discount"].VisibleIndex = 10;
            gridView_GoodsInfo.Columns["TotalFee"].VisibleIndex = 11;
            
        }
        private void devGridControl_All_DataSourceChanged(object sender, EventArgs e)
        {
            // Always passes true, so the Selected checkbox column is shown.
            MainView_DataSourceChange(gridView_All, true);
        }
        private void MainView_DataSourceChange(DevExpress.XtraGrid.Views.Grid.GridView GV, bool IsEdit)
        {
            // Captions are paired by position: for example, "Selected" becomes "选择" and
            // "CashBackAmount" becomes "返现金额".
            GenericCommon.GridViewSetCaption(GV, "",
                    new string[] { "Selected", "RetailOrderID", "EOrderID", "EOrderGoodsID", "PlatformName", "OrderStatus","IsCashBack","RetailOrderDate", 
                        "PaymentAmount","PostFee", "SellerNo","CashBackAmount","PraiseGrade","KSCustomer_ID"},
                    new string[] { "选择","零售订单号", "线上订单编号", "子零售订单号", "电商平台", "订单状态","是否返现", "订单时间", "订单金额","运费",
                            "买家昵称","返现金额","好评星级","电商渠道编号"}
            );
            GV.Columns["KSCustomer_ID"].Visible = false;
            GV.Columns["Selected"].VisibleIndex = 0;
            // The 旗帜 column exists only because SetDataTable added it before the table was bound.
            GV.Columns["旗帜"].VisibleIndex = 1;
            GV.Columns["RetailOrderID"].VisibleIndex = 2;
            GV.Columns["EOrderID"].VisibleIndex = 3;
            GV.Columns["EOrderGoodsID"].VisibleIndex = 4;
            GV.Columns["PlatformName"].VisibleIndex = 5;
            GV.Columns["OrderStatus"].VisibleIndex = 6;
            GV.Columns["IsCashBack"].VisibleIndex = 7;
            GV.Columns["RetailOrderDate"].VisibleIndex = 8;
            GV.Columns["PaymentAmount"].VisibleIndex = 9;
            GV.Columns["PostFee"].VisibleIndex = 10;
            GV.Columns["SellerNo"].VisibleIndex = 11;
            GV.Columns["CashBackAmount"].VisibleIndex = 12;
            GV.Columns["PraiseGrade"].VisibleIndex = 13;

            // The view is made editable, but every column except Selected is locked in the loop
            // below. Only the checkbox can change.
            GV.OptionsBehavior.Editable = true;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in GV.Columns)
            {
                if (col.FieldName != "Selected")
                {
                    col.OptionsColumn.AllowEdit = false;
                    col.OptionsColumn.ReadOnly = true;
                }
            }
            GV.Columns["Selected"].Visible = IsEdit;

        }
        private void gridView_ALL_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button opens the menu.
            if (e.Button == MouseButtons.Right)
            {
                bool RIGHT = false;
                // With tab index 0 the btnCfClear item is enabled before the menu opens.
                if (xtraTabControl1.SelectedTabPageIndex == 0)
                {
                    if (this.gridView_All.FocusedRowHandle > -1)
                    {
                        DataRow dr = this.gridView_All.GetDataRow(this.gridView_All.FocusedRowHandle);
                        RIGHT = true;
                    }
                    btnCfClear.Enabled = true;
                }
                else
                {
                    // Tab index 2 returns early, so no menu is shown there.
                    if (xtraTabControl1.SelectedTabPageIndex == 2)
                    {

                        return;
                    }
                    else
                    {
                        RIGHT = false;
                    }
                }
                // Opens the order menu (select all, cancel all, cash back, details) at the cursor
                // for every tab except index 2.
                this.popupMenu1.ShowPopup(System.Windows.Forms.Control.MousePosition);

            }
        }
        #endregion
        private void gridView_GoodsInfo_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The sender is cast to a GridView; this handler is attached to the goods and
                // customer views.
                DevExpress.XtraGrid.Views.Grid.GridView GridView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
                GV2 = GridView;
                
                // Shows the copy menu at the cursor.
                this.popupMenu2.ShowPopup(System.Windows.Forms.Control.MousePosition);

            }
        }
        #region 各种右键动作控制触发

        private void btnOrderEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                // Opens only for a real data row on the first tab.
                if (this.gridView_All.FocusedRowHandle > -1)
                {
                    DataRow drCurr = this.gridView_All.GetDataRow(this.gridView_All.FocusedRowHandle);

                    Torvoza.Kingshop.RetailOrder.frmRetailOrder frmRetailOrder = new Torvoza.Kingshop.RetailOrder.frmRetailOrder();
                    frmRetailOrder.RetailOrderID = drCurr["RetailOrderID"].ToString();
                    // The detail form is modal, so the re-query below runs after it closes.
                    frmRetailOrder.ShowDialog();

                }
            }
            // Re-queries even when no form was opened.
            btnQuery_ItemClick(null, null);
        }
        #endregion

        #region <<菜单项>>
        #region <<操作明细数据条码>>
        private void barBtnSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Checks every visible order row. Selected is set to 1.
            GridViewSelect(1);
        }
        #endregion
        #region <<可编辑>>
        private void barBtnPraise_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmSelectReturnAmount frm = new frmSelectReturnAmount();
            // Nothing happens unless the amount dialog returns OK.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                string amount = frm.GetAmount();
                try
                {
                    if (_DsMain == null || _DsMain.Tables["KS2_RetailOrder"] == null) return;
                    // Commits a checkbox still in edit mode so that Select below sees its value in
                    // the DataTable.
                    gridView_All.CloseEditor();
                    gridView_All.UpdateCurrentRow();
                    // Searches the whole order table, not only the focused row.
                    DataRow[] drs = _DsMain.Tables["KS2_RetailOrder"].Select("Selected=1");
                    if (drs.Length == 0)
                    {
                        Eip.BusinessCommon.ShowMessage("请选择要返现的订单记录!", "");
                        return;
                    }
                    string ksCustomerID = drs[0]["KSCustomer_ID"].ToString();
                    foreach (DataRow dr in drs)
                    {
                        // Every checked order must share the KSCustomer_ID of the first one. For
                        // example, two rows with channels 12 and 15 stop the batch with a message.
                        if (ksCustomerID != dr["KSCustomer_ID"].ToString())
                        {
                            Eip.BusinessCommon.ShowMessage("请选择相同店铺的订单，只有相同店铺订单才能批量处理!", "");
                            return;
                        }
                        // IsCashBack is compared as text, so a boolean true prints as "True". Any
                        // order already paid back stops the whole batch before anything is saved.
                        if (dr["IsCashBack"].ToString()=="True")
                        {
                            Eip.BusinessCommon.ShowMessage("所选单据存在已经返现的，请选择没有返现的单据!", "");
                            return;
                        }
                    }


                    // Builds one row per checked order with the same amount. For example, three
                    // checked orders with amount "5" give three rows, each with CashBackAmount 5.
                    DataTable dtSendBack = new DataTable();
                    dtSendBack.Columns.Add("EOrderGoodsID");
                    dtSendBack.Columns.Add("CashBackAmount");
                    dtSendBack.TableName = "KS2_CashBack";
                    foreach (var item in drs)
                    {
                        DataRow drSendBack = dtSendBack.NewRow();
                        drSendBack["EOrderGoodsID"] = item["EOrderGoodsID"];
                        // A non-numeric amount throws here and is reported by the catch below;
                        // nothing is saved in that case.
                        drSendBack["CashBackAmount"] = Convert.ToDecimal(amount);
                        dtSendBack.Rows.Add(drSendBack);
                    }


                    DataSet dsSendBack = new DataSet();
                    dsSendBack.Tables.Add(dtSendBack);
                    KS2_CashBack.Save(dsSendBack, GlobalObject.UserID);
                    // Re-queries so the grid shows the new cash-back state.
                    btnQuery_ItemClick(null, null);
                }
                catch (Exception ex)
                {
                    Eip.BusinessCommon.ShowMessage(ex.Message, "");

                }
            }

        }
        #endregion
        #region <<取消单据>>
        private void barBtnCancelAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clears every visible order's checkbox. Selected is set to 0.
            GridViewSelect(0);
        }
        #endregion
        #endregion
        #region <<工具栏>>
        
        #region <<查询>>
        private void btnQuery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataSet filter = GetFilter();
            // Unbinds the goods grid first so it does not keep showing goods of an order from the
            // previous result.
            devGridControl_GoodsInfo.DataSource = null;
            DataSet ds = KS2_CashBack.Find(filter);
            _DsMain = ds;
            // Rewrites table 0 before binding. The main grid's DataSourceChanged handler expects
            // the 旗帜 column, which it positions, so this relies on table 0 being the
            // KS2_RetailOrder table bound below.
            SetDataTable(ds.Tables[0]);
            if (xtraTabControl1.SelectedTabPage.Name == "Page_All")
            {
                devGridControl_All.DataSource = ds.Tables["KS2_RetailOrder"];
                // Sets the picture editor after binding, because the column exists only once the
                // data source is set.
                gridView_All.Columns["旗帜"].ColumnEdit = repositoryItemPictureEdit1;
                gridView_All.Columns["RetailOrderID"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                this.gridView_All.BestFitColumns();
            }
        }
        private void SetDataTable(DataTable dtTrade)
        {
            // Reads the six flag images from disk on every query. Their list index equals the flag
            // number.
            List<Byte[]> images = new List<Byte[]>();
            images.Add(getBytes(Application.StartupPath + "\\image\\op_memo_0.png"));
            images.Add(getBytes(Application.StartupPath + "\\image\\op_memo_1.png"));
            images.Add(getBytes(Application.StartupPath + "\\image\\op_memo_2.png"));
            images.Add(getBytes(Application.StartupPath + "\\image\\op_memo_3.png"));
            images.Add(getBytes(Application.StartupPath + "\\image\\op_memo_4.png"));
            images.Add(getBytes(Application.StartupPath + "\\image\\op_memo_5.png"));
            // Byte-array column placed at position 1 to hold each row's flag picture.
            dtTrade.Columns.Add("旗帜", Type.GetType("System.Byte[]")).SetOrdinal(1);
            //将需要显示的byte[]数据添加到表新列中
            foreach (DataRow item in dtTrade.Rows)
            {
                // Flags from 1 to 5 pick their own image, and 0 or negative values fall back to
                // image 0. A flag above 5 has no image and throws ArgumentOutOfRangeException, and
                // a DBNull flag throws in Convert.ToInt32.
                if (Convert.ToInt32(item["SellerFlag"]) > 0)
                    item["旗帜"] = images[Convert.ToInt32(item["SellerFlag"])];
                else
                    item["旗帜"] = images[0];
            }
            // The numeric flag is dropped, so the grid shows only the picture.
            dtTrade.Columns.Remove("SellerFlag");

        }
        public Byte[] getBytes(string filePath)
        {
            // Throws if the file is missing. The whole file is read in one Read call sized by its
            // length.
            FileStream files = new FileStream(filePath, FileMode.Open);
            byte[] imgBytesIn = new byte[files.Length];
            files.Read(imgBytesIn, 0, (int)files.Length);
            files.Close();
            return imgBytesIn;
        }
        #endregion

        private void devGridControl_All_DoubleClick(object sender, EventArgs e)
        {
            //双击弹出明细信息
            try
            {
                // Takes the focused row from GV1, which is set only by a focus change. If no focus
                // change has happened yet the lookup throws, and the message is shown by the
                // catch.
                DataRow dr = gridView_All.GetDataRow(GV1.FocusedRowHandle);
                Torvoza.Kingshop.RetailOrder.frmRetailOrder frmRetailOrder = new Torvoza.Kingshop.RetailOrder.frmRetailOrder();
                frmRetailOrder.RetailOrderID = dr["RetailOrderID"].ToString();
                frmRetailOrder.ShowDialog();
                // Re-queries after the modal detail form closes.
                btnQuery_ItemClick(null, null);
            }
            catch (Exception ex)
            {

                Eip.BusinessCommon.ShowMessage(ex.Message, "");
            }
        }

        #region <<下载>>
        private void btnDownLoad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmDownLoadRetailOrder frm = new frmDownLoadRetailOrder();
            // Only an OK result triggers a re-query.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                btnQuery_ItemClick(null, null);
            }
        }
        #endregion
        #region <<关闭>>
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing raises FormClosed, which saves the grid layout.
            this.Close();
        }
        #endregion
        #endregion
        #region <<内置方法组>>
        #region <<快捷方法，批量选择单据>>
        private void GridViewSelect(int value)
        {
            // Commits any pending checkbox edit first, so that the loop does not conflict with an
            // open editor.
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();
            if (xtraTabControl1.SelectedTabPage.Name == "Page_All")
            {
                // Iterates visible rows only, so rows hidden by a grid filter keep their value.
                for (int i = 0; i < gridView_All.RowCount; i++)
                {
                    DataRow dr = this.gridView_All.GetDataRow(i);    
                    dr["Selected"] = value;
                }
            }
        }
        #endregion
        #region <<过滤窗口生成>>
        public DataSet GetFilter()
        {
            // Starts from a filter DataSet template and appends one condition per active control.
            DataSet ds = Eip.BusinessCommon.GetFilterDataSet();
            DataTable dtEditValue = ds.Tables[0];
            // 0 is the status "all" row. Every other status ID, including -1, is sent as a filter.
            if (lookUpStatus.EditValue.ToString() != "0")
            {
                Eip.BusinessCommon.AddFilter("OrderStatusID", lookUpStatus.EditValue, 1, dtEditValue);
            }

            // -1 is the "all" value for these lookups, and the filter is then omitted.
            if (lookUpOperatorStatus.EditValue.ToString() != "-1")
            {
                Eip.BusinessCommon.AddFilter("OperatorStatusID", lookUpOperatorStatus.EditValue, 1, dtEditValue);
            }
            if (lookUpXingji.EditValue.ToString() != "-1")
            {
                Eip.BusinessCommon.AddFilter("PraiseGrade", lookUpXingji.EditValue, 1, dtEditValue);
            }

            // Text filters are added even when the box is empty.
            Eip.BusinessCommon.AddFilter("EOrderID", this.txtEOrderID.Text, 0, dtEditValue);
            Eip.BusinessCommon.AddFilter("BuyerNo", this.txtBuyerNick.Text, 0, dtEditValue);
            if (selectSellerNo.Value != null)
            {
                Eip.BusinessCommon.AddFilter("KSCustomer_ID", selectSellerNo.Value, 0, dtEditValue);
            }
            if (selectCompany.Value != null)
            {
                Eip.BusinessCommon.AddFilter("LogisticsID", selectCompany.Value, 0, dtEditValue);
            }
            Eip.BusinessCommon.AddFilter("ExpressNo", this.txtTransportNo.Text, 0, dtEditValue);
            
            // The creation-date range is always sent. The pay-time bounds are sent only when their
            // box has text, as after Load clears PayTimeBegin.
            Eip.BusinessCommon.AddFilter("RetailOrderDateBegin", CreatedTimeBegin.DateTime, dtEditValue);
            Eip.BusinessCommon.AddFilter("RetailOrderDateEnd", CreatedTimeEnd.DateTime, dtEditValue);
            if (PayTimeBegin.Text != "")
            {
                Eip.BusinessCommon.AddFilter("PayTimeBegin", PayTimeBegin.DateTime, dtEditValue);
            }
            if (PayTimeEnd.Text != "")
            {
                Eip.BusinessCommon.AddFilter("PayTimeEnd", PayTimeEnd.DateTime, dtEditValue);
            }

            Eip.BusinessCommon.AddFilter("WebGoodsName", this.txtWebGoodsName.Text, 0, dtEditValue);
            Eip.BusinessCommon.AddFilter("ReceiverName", this.txtReceiverName.Text, 0, dtEditValue);
            Eip.BusinessCommon.AddFilter("ReceiverMobile", this.txtReceiverMobile.Text, 0, dtEditValue);
            Eip.BusinessCommon.AddFilter("ReceiverPhone", this.txtReceiverPhone.Text, 0, dtEditValue);

            // The flag combo starts at "-1" ("全部"), so by default no flag filter is sent.
            if (cmbSellerFlag.EditValue.ToString() != "-1")
            {
                Eip.BusinessCommon.AddFilter("SellerFlag", cmbSellerFlag.EditValue.ToString(), 1, dtEditValue);
            }
            if (lookUpPlatform.EditValue.ToString() != "-1")
            {
                Eip.BusinessCommon.AddFilter("PlatformID", lookUpPlatform.EditValue.ToString(), dtEditValue);
            }
            // The lookup IDs are strings: "0" becomes IsCashBack false and "1" becomes true, while
            // "-1" adds no filter.
            if (lookUpIsCashBack.EditValue.ToString() != "-1")
            {
                if (lookUpIsCashBack.EditValue.ToString() == "0")
                {
                    Eip.BusinessCommon.AddFilter("IsCashBack", false, dtEditValue);
                }
                if (lookUpIsCashBack.EditValue.ToString() == "1")
                {
                    Eip.BusinessCommon.AddFilter("IsCashBack", true, dtEditValue);
                }
            }
            
            return ds;
        }

        #endregion
        #endregion
        private void frmPraiseProcess_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Writes the main grid layout to the same file that Load restores from, so column
            // changes persist between sessions.
            this.gridView_All.SaveLayoutToXml(Application.StartupPath + @"\frmOrdersProcess_GridStyle.xml");
        }

        
    }
}

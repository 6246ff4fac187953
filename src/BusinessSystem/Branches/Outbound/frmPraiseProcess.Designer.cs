namespace Torvoza.Kingshop.PraiseProcess
{
    partial class frmPraiseProcess
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPraiseProcess));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnQuery = new DevExpress.XtraBars.BarButtonItem();
            this.btnDownLoad = new DevExpress.XtraBars.BarButtonItem();
            this.btnCloseOrder = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.btnCheck = new DevExpress.XtraBars.BarButtonItem();
            this.btnMerger = new DevExpress.XtraBars.BarButtonItem();
            this.btnSplit = new DevExpress.XtraBars.BarButtonItem();
            this.btnLock = new DevExpress.XtraBars.BarButtonItem();
            this.btnUnlock = new DevExpress.XtraBars.BarButtonItem();
            this.btnColseOrder = new DevExpress.XtraBars.BarButtonItem();
            this.btnOrderEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPraise = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCancelAll = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSplitOrder = new DevExpress.XtraBars.BarButtonItem();
            this.btnReturn = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCopyStr = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopyStr1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCfClear = new DevExpress.XtraBars.BarButtonItem();
            this.btnDdClear = new DevExpress.XtraBars.BarButtonItem();
            this.btnHuanhuo = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpIsCashBack = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpPlatform = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpXingji = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSellerFlag = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageList2 = new System.Windows.Forms.ImageList();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.selectCompany = new Torvoza.Controls.SelectControl();
            this.selectSellerNo = new Torvoza.Controls.SelectControl();
            this.lookUpOperatorStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.txtReceiverPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtReceiverName = new DevExpress.XtraEditors.TextEdit();
            this.txtWebGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtReceiverMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtTransportNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.PayTimeEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.CreatedTimeEnd = new DevExpress.XtraEditors.DateEdit();
            this.PayTimeBegin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.CreatedTimeBegin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtBuyerNick = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtEOrderID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.Page_CustomerInfo = new DevExpress.XtraTab.XtraTabPage();
            this.devGridControl_CustomerInfo = new Torvoza.Controls.DevGridControl();
            this.gridView_CustomerInfo = new Torvoza.Controls.DevGridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Page_QuantityInfo = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.Page_All = new DevExpress.XtraTab.XtraTabPage();
            this.devGridControl_All = new Torvoza.Controls.DevGridControl();
            this.gridView_All = new Torvoza.Controls.DevGridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.Page_GoodsInfo = new DevExpress.XtraTab.XtraTabPage();
            this.devGridControl_GoodsInfo = new Torvoza.Controls.DevGridControl();
            this.gridView_GoodsInfo = new Torvoza.Controls.DevGridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpIsCashBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPlatform.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpXingji.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSellerFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectSellerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpOperatorStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransportNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayTimeEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayTimeEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedTimeEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedTimeEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayTimeBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayTimeBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedTimeBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedTimeBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerNick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEOrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl_CustomerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CustomerInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.Page_All.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl_All)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_All)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.Page_GoodsInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl_GoodsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_GoodsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnQuery,
            this.btnDownLoad,
            this.btnCheck,
            this.btnMerger,
            this.btnSplit,
            this.btnLock,
            this.btnUnlock,
            this.btnColseOrder,
            this.btnCloseOrder,
            this.btnOrderEdit,
            this.barBtnSelectAll,
            this.barBtnPraise,
            this.barBtnCancelAll,
            this.BtnSplitOrder,
            this.btnReturn,
            this.bbtnCopyStr,
            this.btnCopyStr1,
            this.btnCfClear,
            this.btnDdClear,
            this.btnHuanhuo});
            this.barManager1.MaxItemId = 35;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnQuery, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnDownLoad, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCloseOrder, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.UseWholeRow = false;
            this.bar1.Text = "Tools";
            // 
            // btnQuery
            // 
            this.btnQuery.Caption = "查询(&F)";
            this.btnQuery.Id = 0;
            this.btnQuery.ImageIndex = 0;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQuery_ItemClick);
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.Caption = "下载(&D)";
            this.btnDownLoad.Id = 1;
            this.btnDownLoad.ImageIndex = 1;
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDownLoad_ItemClick);
            // 
            // btnCloseOrder
            // 
            this.btnCloseOrder.Caption = "关闭(&C)";
            this.btnCloseOrder.Id = 8;
            this.btnCloseOrder.ImageIndex = 2;
            this.btnCloseOrder.Name = "btnCloseOrder";
            this.btnCloseOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1186, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 693);
            this.barDockControlBottom.Size = new System.Drawing.Size(1186, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 662);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1186, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 662);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Query");
            this.imageList1.Images.SetKeyName(1, "Download");
            this.imageList1.Images.SetKeyName(2, "Close");
            // 
            // btnCheck
            // 
            this.btnCheck.Id = 21;
            this.btnCheck.Name = "btnCheck";
            // 
            // btnMerger
            // 
            this.btnMerger.Id = 22;
            this.btnMerger.Name = "btnMerger";
            // 
            // btnSplit
            // 
            this.btnSplit.Id = 23;
            this.btnSplit.Name = "btnSplit";
            // 
            // btnLock
            // 
            this.btnLock.Id = 24;
            this.btnLock.Name = "btnLock";
            // 
            // btnUnlock
            // 
            this.btnUnlock.Id = 25;
            this.btnUnlock.Name = "btnUnlock";
            // 
            // btnColseOrder
            // 
            this.btnColseOrder.Id = 26;
            this.btnColseOrder.Name = "btnColseOrder";
            // 
            // btnOrderEdit
            // 
            this.btnOrderEdit.Caption = "订单详细";
            this.btnOrderEdit.Id = 9;
            this.btnOrderEdit.Name = "btnOrderEdit";
            this.btnOrderEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrderEdit_ItemClick);
            // 
            // barBtnSelectAll
            // 
            this.barBtnSelectAll.Caption = "全选";
            this.barBtnSelectAll.Id = 9;
            this.barBtnSelectAll.Name = "barBtnSelectAll";
            this.barBtnSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSelectAll_ItemClick);
            // 
            // barBtnPraise
            // 
            this.barBtnPraise.Caption = "好评返现";
            this.barBtnPraise.Id = 9;
            this.barBtnPraise.Name = "barBtnPraise";
            this.barBtnPraise.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPraise_ItemClick);
            // 
            // barBtnCancelAll
            // 
            this.barBtnCancelAll.Caption = "全取消";
            this.barBtnCancelAll.Id = 9;
            this.barBtnCancelAll.Name = "barBtnCancelAll";
            this.barBtnCancelAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCancelAll_ItemClick);
            // 
            // BtnSplitOrder
            // 
            this.BtnSplitOrder.Id = 27;
            this.BtnSplitOrder.Name = "BtnSplitOrder";
            // 
            // btnReturn
            // 
            this.btnReturn.Id = 28;
            this.btnReturn.Name = "btnReturn";
            // 
            // bbtnCopyStr
            // 
            this.bbtnCopyStr.Id = 29;
            this.bbtnCopyStr.Name = "bbtnCopyStr";
            // 
            // btnCopyStr1
            // 
            this.btnCopyStr1.Id = 30;
            this.btnCopyStr1.Name = "btnCopyStr1";
            // 
            // btnCfClear
            // 
            this.btnCfClear.Id = 31;
            this.btnCfClear.Name = "btnCfClear";
            // 
            // btnDdClear
            // 
            this.btnDdClear.Id = 32;
            this.btnDdClear.Name = "btnDdClear";
            // 
            // btnHuanhuo
            // 
            this.btnHuanhuo.Id = 33;
            this.btnHuanhuo.Name = "btnHuanhuo";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(403, 78);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 10;
            this.labelControl16.Text = "是否返现";
            // 
            // lookUpIsCashBack
            // 
            this.lookUpIsCashBack.EnterMoveNextControl = true;
            this.lookUpIsCashBack.Location = new System.Drawing.Point(463, 78);
            this.lookUpIsCashBack.MenuManager = this.barManager1;
            this.lookUpIsCashBack.Name = "lookUpIsCashBack";
            this.lookUpIsCashBack.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpIsCashBack.Properties.NullText = "";
            this.lookUpIsCashBack.Properties.ShowHeader = false;
            this.lookUpIsCashBack.Size = new System.Drawing.Size(130, 20);
            this.lookUpIsCashBack.TabIndex = 2;
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(603, 78);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(48, 14);
            this.labelControl47.TabIndex = 6;
            this.labelControl47.Text = "电商平台";
            // 
            // lookUpPlatform
            // 
            this.lookUpPlatform.Location = new System.Drawing.Point(663, 78);
            this.lookUpPlatform.MenuManager = this.barManager1;
            this.lookUpPlatform.Name = "lookUpPlatform";
            this.lookUpPlatform.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpPlatform.Size = new System.Drawing.Size(130, 20);
            this.lookUpPlatform.TabIndex = 30;
            // 
            // lookUpXingji
            // 
            this.lookUpXingji.EnterMoveNextControl = true;
            this.lookUpXingji.Location = new System.Drawing.Point(263, 78);
            this.lookUpXingji.MenuManager = this.barManager1;
            this.lookUpXingji.Name = "lookUpXingji";
            this.lookUpXingji.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpXingji.Properties.NullText = "";
            this.lookUpXingji.Properties.ShowHeader = false;
            this.lookUpXingji.Size = new System.Drawing.Size(130, 20);
            this.lookUpXingji.TabIndex = 6;
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(203, 78);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(48, 14);
            this.labelControl42.TabIndex = 19;
            this.labelControl42.Text = "好评星级";
            // 
            // cmbSellerFlag
            // 
            this.cmbSellerFlag.EditValue = "-1";
            this.cmbSellerFlag.Location = new System.Drawing.Point(63, 78);
            this.cmbSellerFlag.MenuManager = this.barManager1;
            this.cmbSellerFlag.Name = "cmbSellerFlag";
            this.cmbSellerFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSellerFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", "-1", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("无", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("红", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("黄", 2, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("绿", 3, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("蓝", 4, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("紫", 5, 5)});
            this.cmbSellerFlag.Properties.SmallImages = this.imageList2;
            this.cmbSellerFlag.Size = new System.Drawing.Size(130, 20);
            this.cmbSellerFlag.TabIndex = 15;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "op_memo_0.png");
            this.imageList2.Images.SetKeyName(1, "op_memo_1.png");
            this.imageList2.Images.SetKeyName(2, "op_memo_2.png");
            this.imageList2.Images.SetKeyName(3, "op_memo_3.png");
            this.imageList2.Images.SetKeyName(4, "op_memo_4.png");
            this.imageList2.Images.SetKeyName(5, "op_memo_5.png");
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(3, 78);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(48, 14);
            this.labelControl17.TabIndex = 13;
            this.labelControl17.Text = "旗帜过滤";
            // 
            // selectCompany
            // 
            this.selectCompany.CurrentRow = null;
            this.selectCompany.DataSource = null;
            this.selectCompany.Display = "";
            this.selectCompany.DisplayMember = "";
            this.selectCompany.EditValue = "";
            this.selectCompany.EnterMoveNextControl = true;
            this.selectCompany.Location = new System.Drawing.Point(863, 28);
            this.selectCompany.MenuManager = this.barManager1;
            this.selectCompany.Name = "selectCompany";
            this.selectCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, false)});
            this.selectCompany.Separator = "/";
            this.selectCompany.Size = new System.Drawing.Size(130, 20);
            this.selectCompany.TabIndex = 9;
            this.selectCompany.Value = "";
            this.selectCompany.ValueMember = "";
            // 
            // selectSellerNo
            // 
            this.selectSellerNo.CurrentRow = null;
            this.selectSellerNo.DataSource = null;
            this.selectSellerNo.Display = "";
            this.selectSellerNo.DisplayMember = "";
            this.selectSellerNo.EditValue = "";
            this.selectSellerNo.EnterMoveNextControl = true;
            this.selectSellerNo.Location = new System.Drawing.Point(863, 3);
            this.selectSellerNo.MenuManager = this.barManager1;
            this.selectSellerNo.Name = "selectSellerNo";
            this.selectSellerNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject2, "", null, null, false)});
            this.selectSellerNo.Separator = "/";
            this.selectSellerNo.Size = new System.Drawing.Size(130, 20);
            this.selectSellerNo.TabIndex = 4;
            this.selectSellerNo.Value = "";
            this.selectSellerNo.ValueMember = "";
            // 
            // lookUpOperatorStatus
            // 
            this.lookUpOperatorStatus.EnterMoveNextControl = true;
            this.lookUpOperatorStatus.Location = new System.Drawing.Point(263, 3);
            this.lookUpOperatorStatus.MenuManager = this.barManager1;
            this.lookUpOperatorStatus.Name = "lookUpOperatorStatus";
            this.lookUpOperatorStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpOperatorStatus.Properties.NullText = "";
            this.lookUpOperatorStatus.Properties.ShowHeader = false;
            this.lookUpOperatorStatus.Size = new System.Drawing.Size(130, 20);
            this.lookUpOperatorStatus.TabIndex = 1;
            // 
            // lookUpStatus
            // 
            this.lookUpStatus.EnterMoveNextControl = true;
            this.lookUpStatus.Location = new System.Drawing.Point(63, 3);
            this.lookUpStatus.MenuManager = this.barManager1;
            this.lookUpStatus.Name = "lookUpStatus";
            this.lookUpStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpStatus.Properties.NullText = "";
            this.lookUpStatus.Properties.ShowHeader = false;
            this.lookUpStatus.Size = new System.Drawing.Size(130, 20);
            this.lookUpStatus.TabIndex = 0;
            // 
            // txtReceiverPhone
            // 
            this.txtReceiverPhone.EnterMoveNextControl = true;
            this.txtReceiverPhone.Location = new System.Drawing.Point(863, 53);
            this.txtReceiverPhone.MenuManager = this.barManager1;
            this.txtReceiverPhone.Name = "txtReceiverPhone";
            this.txtReceiverPhone.Size = new System.Drawing.Size(130, 20);
            this.txtReceiverPhone.TabIndex = 14;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(803, 53);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 13;
            this.labelControl15.Text = "收货电话";
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.EnterMoveNextControl = true;
            this.txtReceiverName.Location = new System.Drawing.Point(463, 53);
            this.txtReceiverName.MenuManager = this.barManager1;
            this.txtReceiverName.Name = "txtReceiverName";
            this.txtReceiverName.Size = new System.Drawing.Size(130, 20);
            this.txtReceiverName.TabIndex = 12;
            // 
            // txtWebGoodsName
            // 
            this.txtWebGoodsName.EnterMoveNextControl = true;
            this.txtWebGoodsName.Location = new System.Drawing.Point(463, 28);
            this.txtWebGoodsName.MenuManager = this.barManager1;
            this.txtWebGoodsName.Name = "txtWebGoodsName";
            this.txtWebGoodsName.Size = new System.Drawing.Size(130, 20);
            this.txtWebGoodsName.TabIndex = 7;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(403, 53);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(36, 14);
            this.labelControl13.TabIndex = 10;
            this.labelControl13.Text = "收货人";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(403, 28);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 7;
            this.labelControl12.Text = "商品名称";
            // 
            // txtReceiverMobile
            // 
            this.txtReceiverMobile.EnterMoveNextControl = true;
            this.txtReceiverMobile.Location = new System.Drawing.Point(663, 53);
            this.txtReceiverMobile.MenuManager = this.barManager1;
            this.txtReceiverMobile.Name = "txtReceiverMobile";
            this.txtReceiverMobile.Size = new System.Drawing.Size(130, 20);
            this.txtReceiverMobile.TabIndex = 13;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(603, 53);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(48, 14);
            this.labelControl14.TabIndex = 9;
            this.labelControl14.Text = "收货手机";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(803, 28);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 7;
            this.labelControl11.Text = "物流公司";
            // 
            // txtTransportNo
            // 
            this.txtTransportNo.EnterMoveNextControl = true;
            this.txtTransportNo.Location = new System.Drawing.Point(663, 28);
            this.txtTransportNo.MenuManager = this.barManager1;
            this.txtTransportNo.Name = "txtTransportNo";
            this.txtTransportNo.Size = new System.Drawing.Size(130, 20);
            this.txtTransportNo.TabIndex = 8;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(603, 28);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 7;
            this.labelControl10.Text = "快递单号";
            // 
            // PayTimeEnd
            // 
            this.PayTimeEnd.EditValue = null;
            this.PayTimeEnd.EnterMoveNextControl = true;
            this.PayTimeEnd.Location = new System.Drawing.Point(263, 53);
            this.PayTimeEnd.MenuManager = this.barManager1;
            this.PayTimeEnd.Name = "PayTimeEnd";
            this.PayTimeEnd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.PayTimeEnd.Properties.Appearance.Options.UseFont = true;
            this.PayTimeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PayTimeEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PayTimeEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.PayTimeEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PayTimeEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.PayTimeEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PayTimeEnd.Properties.Mask.EditMask = "G";
            this.PayTimeEnd.Size = new System.Drawing.Size(130, 20);
            this.PayTimeEnd.TabIndex = 11;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(203, 53);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 13;
            this.labelControl8.Text = "结束时间";
            // 
            // CreatedTimeEnd
            // 
            this.CreatedTimeEnd.EditValue = null;
            this.CreatedTimeEnd.EnterMoveNextControl = true;
            this.CreatedTimeEnd.Location = new System.Drawing.Point(263, 28);
            this.CreatedTimeEnd.MenuManager = this.barManager1;
            this.CreatedTimeEnd.Name = "CreatedTimeEnd";
            this.CreatedTimeEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.CreatedTimeEnd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.CreatedTimeEnd.Properties.Appearance.Options.UseFont = true;
            this.CreatedTimeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CreatedTimeEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CreatedTimeEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.CreatedTimeEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CreatedTimeEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.CreatedTimeEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CreatedTimeEnd.Properties.Mask.EditMask = "G";
            this.CreatedTimeEnd.Size = new System.Drawing.Size(130, 20);
            this.CreatedTimeEnd.TabIndex = 6;
            // 
            // PayTimeBegin
            // 
            this.PayTimeBegin.EditValue = null;
            this.PayTimeBegin.EnterMoveNextControl = true;
            this.PayTimeBegin.Location = new System.Drawing.Point(63, 53);
            this.PayTimeBegin.MenuManager = this.barManager1;
            this.PayTimeBegin.Name = "PayTimeBegin";
            this.PayTimeBegin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.PayTimeBegin.Properties.Appearance.Options.UseFont = true;
            this.PayTimeBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PayTimeBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PayTimeBegin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.PayTimeBegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PayTimeBegin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.PayTimeBegin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.PayTimeBegin.Properties.Mask.EditMask = "G";
            this.PayTimeBegin.Size = new System.Drawing.Size(130, 20);
            this.PayTimeBegin.TabIndex = 10;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(203, 28);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "结束时间";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(3, 53);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 12;
            this.labelControl9.Text = "付款时间";
            // 
            // CreatedTimeBegin
            // 
            this.CreatedTimeBegin.EditValue = null;
            this.CreatedTimeBegin.EnterMoveNextControl = true;
            this.CreatedTimeBegin.Location = new System.Drawing.Point(63, 28);
            this.CreatedTimeBegin.MenuManager = this.barManager1;
            this.CreatedTimeBegin.Name = "CreatedTimeBegin";
            this.CreatedTimeBegin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.CreatedTimeBegin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.CreatedTimeBegin.Properties.Appearance.Options.UseFont = true;
            this.CreatedTimeBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CreatedTimeBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CreatedTimeBegin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.CreatedTimeBegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CreatedTimeBegin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.CreatedTimeBegin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CreatedTimeBegin.Properties.Mask.EditMask = "G";
            this.CreatedTimeBegin.Size = new System.Drawing.Size(130, 20);
            this.CreatedTimeBegin.TabIndex = 5;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(3, 28);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 14);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "下单时间";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(803, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "电商渠道";
            // 
            // txtBuyerNick
            // 
            this.txtBuyerNick.EnterMoveNextControl = true;
            this.txtBuyerNick.Location = new System.Drawing.Point(663, 3);
            this.txtBuyerNick.MenuManager = this.barManager1;
            this.txtBuyerNick.Name = "txtBuyerNick";
            this.txtBuyerNick.Size = new System.Drawing.Size(130, 20);
            this.txtBuyerNick.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(603, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "买家昵称";
            // 
            // txtEOrderID
            // 
            this.txtEOrderID.EnterMoveNextControl = true;
            this.txtEOrderID.Location = new System.Drawing.Point(463, 3);
            this.txtEOrderID.MenuManager = this.barManager1;
            this.txtEOrderID.Name = "txtEOrderID";
            this.txtEOrderID.Size = new System.Drawing.Size(130, 20);
            this.txtEOrderID.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(403, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "订单编号";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(203, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "处理状态";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "订单状态";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCancelAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPraise),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOrderEdit)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // popupMenu2
            // 
            this.popupMenu2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopyStr1)});
            this.popupMenu2.Manager = this.barManager1;
            this.popupMenu2.Name = "popupMenu2";
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(401, 25);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(77, 14);
            this.labelControl45.TabIndex = 7;
            this.labelControl45.Text = "labelControl45";
            // 
            // Page_CustomerInfo
            // 
            this.Page_CustomerInfo.Name = "Page_CustomerInfo";
            this.Page_CustomerInfo.Size = new System.Drawing.Size(1177, 202);
            // 
            // devGridControl_CustomerInfo
            // 
            this.devGridControl_CustomerInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridControl_CustomerInfo.Location = new System.Drawing.Point(0, 0);
            this.devGridControl_CustomerInfo.MainView = this.gridView_CustomerInfo;
            this.devGridControl_CustomerInfo.MenuManager = this.barManager1;
            this.devGridControl_CustomerInfo.Name = "devGridControl_CustomerInfo";
            this.devGridControl_CustomerInfo.Size = new System.Drawing.Size(1177, 202);
            this.devGridControl_CustomerInfo.TabIndex = 2;
            this.devGridControl_CustomerInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_CustomerInfo,
            this.gridView1});
            // 
            // gridView_CustomerInfo
            // 
            this.gridView_CustomerInfo.AllowAddRow = true;
            this.gridView_CustomerInfo.AllowDeleteRow = true;
            this.gridView_CustomerInfo.AllowSetEditColumnColor = true;
            this.gridView_CustomerInfo.DisplayZeros = false;
            this.gridView_CustomerInfo.GridControl = this.devGridControl_CustomerInfo;
            this.gridView_CustomerInfo.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView_CustomerInfo.Name = "gridView_CustomerInfo";
            this.gridView_CustomerInfo.OptionsBehavior.Editable = false;
            this.gridView_CustomerInfo.OptionsCustomization.AllowSort = false;
            this.gridView_CustomerInfo.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_CustomerInfo.OptionsSelection.InvertSelection = true;
            this.gridView_CustomerInfo.OptionsView.ColumnAutoWidth = false;
            this.gridView_CustomerInfo.OptionsView.ShowFooter = true;
            this.gridView_CustomerInfo.OptionsView.ShowGroupPanel = false;
            this.gridView_CustomerInfo.ShowDeleteMessage = true;
            this.gridView_CustomerInfo.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView_CustomerInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_GoodsInfo_MouseDown);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.devGridControl_CustomerInfo;
            this.gridView1.Name = "gridView1";
            // 
            // Page_QuantityInfo
            // 
            this.Page_QuantityInfo.Name = "Page_QuantityInfo";
            this.Page_QuantityInfo.Size = new System.Drawing.Size(1177, 202);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.01813F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42.14502F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.6858F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1186, 662);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 162);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.Page_All;
            this.xtraTabControl1.Size = new System.Drawing.Size(1180, 273);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Page_All});
            // 
            // Page_All
            // 
            this.Page_All.Controls.Add(this.devGridControl_All);
            this.Page_All.Name = "Page_All";
            this.Page_All.Size = new System.Drawing.Size(1174, 244);
            this.Page_All.Text = "全部";
            // 
            // devGridControl_All
            // 
            this.devGridControl_All.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridControl_All.Location = new System.Drawing.Point(0, 0);
            this.devGridControl_All.MainView = this.gridView_All;
            this.devGridControl_All.MenuManager = this.barManager1;
            this.devGridControl_All.Name = "devGridControl_All";
            this.devGridControl_All.Size = new System.Drawing.Size(1174, 244);
            this.devGridControl_All.TabIndex = 0;
            this.devGridControl_All.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_All,
            this.gridView2});
            this.devGridControl_All.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_ALL_MouseDown);
            // 
            // gridView_All
            // 
            this.gridView_All.AllowAddRow = true;
            this.gridView_All.AllowDeleteRow = true;
            this.gridView_All.AllowSetEditColumnColor = false;
            this.gridView_All.Appearance.SelectedRow.BackColor = System.Drawing.Color.SlateBlue;
            this.gridView_All.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_All.DisplayZeros = false;
            this.gridView_All.GridControl = this.devGridControl_All;
            this.gridView_All.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView_All.Name = "gridView_All";
            this.gridView_All.OptionsBehavior.Editable = false;
            this.gridView_All.OptionsCustomization.AllowSort = false;
            this.gridView_All.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_All.OptionsSelection.InvertSelection = true;
            this.gridView_All.OptionsSelection.MultiSelect = true;
            this.gridView_All.OptionsView.ColumnAutoWidth = false;
            this.gridView_All.OptionsView.ShowFooter = true;
            this.gridView_All.OptionsView.ShowGroupPanel = false;
            this.gridView_All.ShowDeleteMessage = true;
            this.gridView_All.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.devGridControl_All;
            this.gridView2.Name = "gridView2";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(3, 441);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.Page_GoodsInfo;
            this.xtraTabControl2.Size = new System.Drawing.Size(1180, 218);
            this.xtraTabControl2.TabIndex = 1;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Page_GoodsInfo});
            // 
            // Page_GoodsInfo
            // 
            this.Page_GoodsInfo.Controls.Add(this.devGridControl_GoodsInfo);
            this.Page_GoodsInfo.Name = "Page_GoodsInfo";
            this.Page_GoodsInfo.Size = new System.Drawing.Size(1174, 189);
            this.Page_GoodsInfo.Text = "货品信息";
            // 
            // devGridControl_GoodsInfo
            // 
            this.devGridControl_GoodsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridControl_GoodsInfo.Location = new System.Drawing.Point(0, 0);
            this.devGridControl_GoodsInfo.MainView = this.gridView_GoodsInfo;
            this.devGridControl_GoodsInfo.MenuManager = this.barManager1;
            this.devGridControl_GoodsInfo.Name = "devGridControl_GoodsInfo";
            this.devGridControl_GoodsInfo.Size = new System.Drawing.Size(1174, 189);
            this.devGridControl_GoodsInfo.TabIndex = 1;
            this.devGridControl_GoodsInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_GoodsInfo,
            this.gridView3,
            this.gridView4});
            this.gridView_GoodsInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView_GoodsInfo_MouseDown);
            // 
            // gridView_GoodsInfo
            // 
            this.gridView_GoodsInfo.AllowAddRow = true;
            this.gridView_GoodsInfo.AllowDeleteRow = true;
            this.gridView_GoodsInfo.AllowSetEditColumnColor = true;
            this.gridView_GoodsInfo.DisplayZeros = false;
            this.gridView_GoodsInfo.GridControl = this.devGridControl_GoodsInfo;
            this.gridView_GoodsInfo.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridView_GoodsInfo.Name = "gridView_GoodsInfo";
            this.gridView_GoodsInfo.OptionsBehavior.Editable = false;
            this.gridView_GoodsInfo.OptionsCustomization.AllowSort = false;
            this.gridView_GoodsInfo.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView_GoodsInfo.OptionsSelection.InvertSelection = true;
            this.gridView_GoodsInfo.OptionsView.ColumnAutoWidth = false;
            this.gridView_GoodsInfo.OptionsView.ShowFooter = true;
            this.gridView_GoodsInfo.OptionsView.ShowGroupPanel = false;
            this.gridView_GoodsInfo.ShowDeleteMessage = true;
            this.gridView_GoodsInfo.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.devGridControl_GoodsInfo;
            this.gridView3.Name = "gridView3";
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.devGridControl_GoodsInfo;
            this.gridView4.Name = "gridView4";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tableLayoutPanel2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1180, 153);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "查询条件";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 10;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 316F));
            this.tableLayoutPanel2.Controls.Add(this.txtReceiverPhone, 9, 2);
            this.tableLayoutPanel2.Controls.Add(this.selectCompany, 9, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl15, 8, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl5, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.selectSellerNo, 9, 0);
            this.tableLayoutPanel2.Controls.Add(this.lookUpPlatform, 7, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelControl11, 8, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl47, 6, 3);
            this.tableLayoutPanel2.Controls.Add(this.lookUpIsCashBack, 5, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelControl16, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtBuyerNick, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl4, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtEOrderID, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtTransportNo, 7, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtReceiverMobile, 7, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl10, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl14, 6, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl3, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl9, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl17, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lookUpStatus, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lookUpXingji, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtReceiverName, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.CreatedTimeBegin, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtWebGoodsName, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.PayTimeBegin, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl42, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.cmbSellerFlag, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelControl7, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl8, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.lookUpOperatorStatus, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl13, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.CreatedTimeEnd, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.PayTimeEnd, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl12, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl6, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 22);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1176, 129);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // frmPraiseProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1186, 693);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmPraiseProcess";
            this.Text = "好评返现处理";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPraiseProcess_FormClosed);
            this.Load += new System.EventHandler(this.frmPraiseProcess_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpIsCashBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPlatform.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpXingji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSellerFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectSellerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpOperatorStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransportNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayTimeEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayTimeEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedTimeEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedTimeEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayTimeBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayTimeBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedTimeBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedTimeBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerNick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEOrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl_CustomerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_CustomerInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.Page_All.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl_All)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_All)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.Page_GoodsInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl_GoodsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_GoodsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarButtonItem btnQuery;
        private DevExpress.XtraBars.BarButtonItem btnDownLoad;
        private DevExpress.XtraBars.BarButtonItem btnCheck;
        private DevExpress.XtraBars.BarButtonItem btnMerger;
        private DevExpress.XtraBars.BarButtonItem btnSplit;
        private DevExpress.XtraBars.BarButtonItem btnLock;
        private DevExpress.XtraBars.BarButtonItem btnUnlock;
        private DevExpress.XtraBars.BarButtonItem btnColseOrder;
        private DevExpress.XtraBars.BarButtonItem btnCloseOrder;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtEOrderID;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtBuyerNick;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit PayTimeEnd;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit PayTimeBegin;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit CreatedTimeEnd;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit CreatedTimeBegin;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtTransportNo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtWebGoodsName;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtReceiverPhone;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtReceiverName;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtReceiverMobile;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraBars.BarButtonItem btnOrderEdit;
        private DevExpress.XtraBars.BarButtonItem barBtnSelectAll;
        private DevExpress.XtraBars.BarButtonItem barBtnPraise;
        private DevExpress.XtraBars.BarButtonItem barBtnCancelAll;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.LookUpEdit lookUpStatus;
        private DevExpress.XtraEditors.LookUpEdit lookUpOperatorStatus;
        private Torvoza.Controls.SelectControl selectSellerNo;
        private Torvoza.Controls.SelectControl selectCompany;
        private DevExpress.XtraBars.BarButtonItem BtnSplitOrder;
        private DevExpress.XtraBars.BarButtonItem btnReturn;
        private DevExpress.XtraBars.BarButtonItem bbtnCopyStr;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.BarButtonItem btnCopyStr1;
        private DevExpress.XtraBars.BarButtonItem btnCfClear;
        private DevExpress.XtraBars.BarButtonItem btnDdClear;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSellerFlag;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private System.Windows.Forms.ImageList imageList2;
        private DevExpress.XtraBars.BarButtonItem btnHuanhuo;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraTab.XtraTabPage Page_CustomerInfo;
        private Torvoza.Controls.DevGridControl devGridControl_CustomerInfo;
        private Torvoza.Controls.DevGridView gridView_CustomerInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabPage Page_QuantityInfo;
        private DevExpress.XtraEditors.LookUpEdit lookUpXingji;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.LookUpEdit lookUpPlatform;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LookUpEdit lookUpIsCashBack;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage Page_All;
        private Torvoza.Controls.DevGridControl devGridControl_All;
        private Torvoza.Controls.DevGridView gridView_All;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage Page_GoodsInfo;
        private Torvoza.Controls.DevGridControl devGridControl_GoodsInfo;
        private Torvoza.Controls.DevGridView gridView_GoodsInfo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}

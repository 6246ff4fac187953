namespace Torvoza.Kingshop.PraiseProcess
{
    partial class frmDownLoadRetailOrder
    {
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.selectSellerNo = new Torvoza.Controls.SelectControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TimeBegin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TimeEnd = new DevExpress.XtraEditors.DateEdit();
            this.btnDownLoad = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.Text = "电商渠道";
            // 
            // selectSellerNo
            // 
            this.selectSellerNo.Location = new System.Drawing.Point(90, 20);
            this.selectSellerNo.Name = "selectSellerNo";
            this.selectSellerNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), null, "", null, null, false)});
            this.selectSellerNo.Separator = "/";
            this.selectSellerNo.Size = new System.Drawing.Size(180, 20);
            this.selectSellerNo.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.Text = "开始时间";
            // 
            // TimeBegin
            // 
            this.TimeBegin.Location = new System.Drawing.Point(90, 50);
            this.TimeBegin.Name = "TimeBegin";
            this.TimeBegin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.TimeBegin.Size = new System.Drawing.Size(180, 20);
            this.TimeBegin.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 83);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.Text = "结束时间";
            // 
            // TimeEnd
            // 
            this.TimeEnd.Location = new System.Drawing.Point(90, 80);
            this.TimeEnd.Name = "TimeEnd";
            this.TimeEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.TimeEnd.Size = new System.Drawing.Size(180, 20);
            this.TimeEnd.TabIndex = 2;
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.Location = new System.Drawing.Point(90, 120);
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.Size = new System.Drawing.Size(75, 25);
            this.btnDownLoad.TabIndex = 3;
            this.btnDownLoad.Text = "下载";
            this.btnDownLoad.Click += new System.EventHandler(this.btnDownLoad_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(180, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            // 
            // frmDownLoadRetailOrder
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 165);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.selectSellerNo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TimeBegin);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TimeEnd);
            this.Controls.Add(this.btnDownLoad);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDownLoadRetailOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "下载订单";
            this.Load += new System.EventHandler(this.frmDownLoadRetailOrder_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Torvoza.Controls.SelectControl selectSellerNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit TimeBegin;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit TimeEnd;
        private DevExpress.XtraEditors.SimpleButton btnDownLoad;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}

namespace Torvoza.Kingshop.RetailOrder
{
    partial class frmRetailOrder
    {
        private void InitializeComponent()
        {
            this.devGridControl_Order = new Torvoza.Controls.DevGridControl();
            this.gridView_Order = new Torvoza.Controls.DevGridView();
            this.devGridControl_Goods = new Torvoza.Controls.DevGridControl();
            this.gridView_Goods = new Torvoza.Controls.DevGridView();
            this.SuspendLayout();
            // 
            // devGridControl_Order
            // 
            this.devGridControl_Order.Dock = System.Windows.Forms.DockStyle.Top;
            this.devGridControl_Order.MainView = this.gridView_Order;
            this.devGridControl_Order.Name = "devGridControl_Order";
            this.devGridControl_Order.Size = new System.Drawing.Size(900, 90);
            this.devGridControl_Order.TabIndex = 0;
            // 
            // gridView_Order
            // 
            this.gridView_Order.Name = "gridView_Order";
            this.gridView_Order.OptionsBehavior.Editable = false;
            // 
            // devGridControl_Goods
            // 
            this.devGridControl_Goods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridControl_Goods.MainView = this.gridView_Goods;
            this.devGridControl_Goods.Name = "devGridControl_Goods";
            this.devGridControl_Goods.TabIndex = 1;
            // 
            // gridView_Goods
            // 
            this.gridView_Goods.DisplayZeros = false;
            this.gridView_Goods.Name = "gridView_Goods";
            this.gridView_Goods.OptionsBehavior.Editable = false;
            // 
            // frmRetailOrder
            // 
            this.ClientSize = new System.Drawing.Size(900, 400);
            this.Controls.Add(this.devGridControl_Goods);
            this.Controls.Add(this.devGridControl_Order);
            this.Name = "frmRetailOrder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "零售订单";
            this.Load += new System.EventHandler(this.frmRetailOrder_Load);
            this.ResumeLayout(false);
        }

        private Torvoza.Controls.DevGridControl devGridControl_Order;
        private Torvoza.Controls.DevGridView gridView_Order;
        private Torvoza.Controls.DevGridControl devGridControl_Goods;
        private Torvoza.Controls.DevGridView gridView_Goods;
    }
}

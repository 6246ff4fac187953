/*
 * Lets the user download orders for one shop, or for all the shops they may use, over a date range
 * that defaults to the last three days. Load fills the shop picker with KS2_Customer rows. The
 * button then calls KS2_RetailOrder.DownLoad once per chosen shop and sums the counts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.PraiseProcess
{
    /// <summary>下载订单: the picked shop's orders, or every shop's of the user, from the e-commerce platforms.</summary>
    public partial class frmDownLoadRetailOrder : Torvoza.Controls.Form
    {
        public frmDownLoadRetailOrder()
        {
            InitializeComponent();
        }

        private void frmDownLoadRetailOrder_Load(object sender, EventArgs e)
        {
            //加载电商渠道
            selectSellerNo.DataSource = KS2_Customer.GetRightCustomerByPlatform(GlobalObject.UserID, (int)GlobalObject.KingshopVersion, false).Result.Tables[0];
            selectSellerNo.DisplayMember = "SellerNo";
            selectSellerNo.ValueMember = "KSCustomer_ID";
            selectSellerNo.FilterCaption = "卖家昵称";
            selectSellerNo.FieldCaptionList = new string[] { "电商渠道编号", "卖家昵称" };
            selectSellerNo.FieldList = new string[] { "KSCustomer_ID", "SellerNo" };

            // The range runs from three days ago to now, and both ends keep the current time of
            // day rather than midnight.
            TimeBegin.DateTime = DateTime.Now.AddDays(-3);
            TimeEnd.DateTime = DateTime.Now;
        }

        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            try
            {
                //未选渠道时下载全部渠道
                List<DataRow> customers = new List<DataRow>();
                // With no shop picked, every shop in the picker's list is downloaded; Load
                // excluded stopped shops from that list.
                if (selectSellerNo.CurrentRow != null)
                    customers.Add(selectSellerNo.CurrentRow);
                else
                    foreach (DataRow dr in selectSellerNo.DataSource.Rows) customers.Add(dr);

                int count = 0;
                // Each shop commits in its own transaction, so if a later shop throws, earlier
                // shops' orders stay saved and only the error message is shown, not the count so
                // far.
                foreach (DataRow dr in customers)
                    count += KS2_RetailOrder.DownLoad(Convert.ToInt32(dr["KSCustomer_ID"]), dr["SellerNo"].ToString(), TimeBegin.DateTime, TimeEnd.DateTime);
                Eip.BusinessCommon.ShowMessage("共下载" + count + "个订单!", "");
                // This is set only on success, so the caller can tell a finished download from a
                // failed one.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Eip.BusinessCommon.ShowMessage(ex.Message, "");
            }
        }
    }
}

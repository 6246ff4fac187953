/*
 * A dialog for typing a cash-back amount; GetAmount returns the raw text and leaves parsing to the
 * caller.
 */
namespace Torvoza.Kingshop.PraiseProcess
{
    /// <summary>输入返现金额</summary>
    public partial class frmSelectReturnAmount : Torvoza.Controls.Form
    {
        public frmSelectReturnAmount()
        {
            InitializeComponent();
        }

        public string GetAmount()
        {
            return this.txtAmount.Text;
        }
    }
}

using DevExpress.XtraGrid;

namespace Torvoza.Controls
{
    /// <summary>Kingshop's grid control; its views are DevGridViews.</summary>
    public class DevGridControl : GridControl
    {
    }
}

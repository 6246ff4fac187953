/*
 * A GridView subclass that wires its own handlers in the constructor. When enabled, Delete removes
 * the focused row, numeric zeros show blank, and editable columns are tinted light yellow. The
 * switches are read on every event, so changing one takes effect on the next key press or repaint.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Controls
{
    /// <summary>Kingshop's grid view: new-row line, Delete key, zeros shown blank, editable columns tinted.</summary>
    public class DevGridView : GridView
    {
        public DevGridView()
        {
            this.KeyDown += new KeyEventHandler(this.DevGridView_KeyDown);
            this.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.DevGridView_CustomColumnDisplayText);
            this.RowCellStyle += new RowCellStyleEventHandler(this.DevGridView_RowCellStyle);
        }

        #region 属性
        /// <summary>显示新增行</summary>
        public bool AllowAddRow
        {
            get { return this.OptionsView.NewItemRowPosition != NewItemRowPosition.None; }
            // AllowAddRow only maps onto NewItemRowPosition; setting it true puts the new-item row
            // at the bottom.
            set { this.OptionsView.NewItemRowPosition = value ? NewItemRowPosition.Bottom : NewItemRowPosition.None; }
        }
        /// <summary>Delete键删除当前行</summary>
        public bool AllowDeleteRow { get; set; }
        /// <summary>可编辑列着色</summary>
        public bool AllowSetEditColumnColor { get; set; }
        /// <summary>显示零值</summary>
        public bool DisplayZeros { get; set; } = true;
        /// <summary>删除前确认</summary>
        public bool ShowDeleteMessage { get; set; }
        #endregion

        private void DevGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // The key is ignored unless deletion is allowed, the view is editable and a data row
            // has focus; negative handles are the new-item row or group rows.
            if (e.KeyCode != Keys.Delete || !this.AllowDeleteRow || !this.OptionsBehavior.Editable || this.FocusedRowHandle < 0) return;
            // It is marked handled before the prompt, so answering No still keeps the key from
            // going further.
            e.Handled = true;
            if (this.ShowDeleteMessage && MessageBox.Show("确定要删除当前行吗?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            this.DeleteRow(this.FocusedRowHandle);
        }

        private void DevGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (!this.DisplayZeros && e.Value != null && e.Value != System.DBNull.Value)
            {
                System.TypeCode code = System.Convert.GetTypeCode(e.Value);
                // TypeCode SByte through Decimal covers every integer and floating type, so a 0,
                // 0.0 or 0m cell shows blank, while Boolean false and Char cells keep their text.
                if (code >= System.TypeCode.SByte && code <= System.TypeCode.Decimal && System.Convert.ToDecimal(e.Value) == 0)
                    e.DisplayText = "";
            }
        }

        private void DevGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only cells the user could edit are tinted: the view must be editable, and the column
            // both editable and not read-only.
            if (this.AllowSetEditColumnColor && this.OptionsBehavior.Editable && e.Column.OptionsColumn.AllowEdit && !e.Column.OptionsColumn.ReadOnly)
                e.Appearance.BackColor = Color.LightYellow;
        }
    }
}

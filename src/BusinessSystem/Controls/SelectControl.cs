/*
 * Lets the user pick one row of a DataTable from a modal list. The edit's button builds a grid
 * over a DataView of DataSource, and a filter box rewrites that view's RowFilter as the user
 * types. A double-click or Enter closes the list with OK, and SelectRow then copies the picked row
 * into CurrentRow, Value, Display and Text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Torvoza.Controls
{
    /// <summary>
    /// 选择控件: the button or F4 opens a list of DataSource's rows (FieldList captioned by FieldCaptionList)
    /// with a filter box; the picked row gives Value (row[ValueMember]), Display and the text "value/display".
    /// </summary>
    public class SelectControl : ButtonEdit
    {
        public SelectControl()
        {
            this.ButtonClick += new ButtonPressedEventHandler(this.SelectControl_ButtonClick);
        }

        #region 属性
        public DataTable DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string FilterCaption { get; set; }
        public string[] FieldCaptionList { get; set; }
        public string[] FieldList { get; set; }
        public object Value { get; set; }
        public string Display { get; set; }
        public DataRow CurrentRow { get; set; }
        public string Separator { get; set; }
        #endregion

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Only empty text clears the pick; other text typed by hand leaves Value, Display and
            // CurrentRow as the last pick set them.
            if (this.Text == "")
            {
                this.Value = null;
                this.Display = "";
                this.CurrentRow = null;
            }
        }

        private void SelectControl_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // With no DataSource the button does nothing and the current pick stays.
            if (this.DataSource == null) return;
            DataView view = new DataView(this.DataSource);
            using (System.Windows.Forms.Form frm = new System.Windows.Forms.Form())
            {
                frm.Text = "选择";
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.Size = new Size(420, 360);
                DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
                // FieldCaptionList is read by the same index, so it needs at least as many entries
                // as FieldList or building the columns throws.
                for (int i = 0; i < this.FieldList.Length; i++)
                    grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = this.FieldList[i], HeaderText = this.FieldCaptionList[i] });
                grid.DataSource = view;
                // RowIndex is -1 on the header row, so a double-click there picks nothing.
                grid.CellDoubleClick += (s, a) => { if (a.RowIndex >= 0) frm.DialogResult = DialogResult.OK; };
                //回车: 在网格把当前行下移之前由窗体选中它
                frm.KeyPreview = true;
                frm.KeyDown += (s, a) => { if (a.KeyCode == Keys.Enter && grid.Focused) { a.Handled = true; frm.DialogResult = DialogResult.OK; } };
                //过滤: 任一列包含输入的文字
                TextBox filter = new TextBox { Dock = DockStyle.Top };
                // For FieldList SellerNo, PlatformName and input a%b the filter is
                // Convert([SellerNo], 'System.String') LIKE '%a[%]b%' OR the same on PlatformName;
                // quotes are doubled and [ ] * % are bracketed so they match literally.
                filter.TextChanged += (s, a) => view.RowFilter = string.Join(" OR ", this.FieldList.Select(f =>
                    "Convert([" + f + "], 'System.String') LIKE '%" + Regex.Replace(filter.Text.Replace("'", "''"), @"[\[\]*%]", "[$0]") + "%'"));
                frm.Controls.Add(grid);
                frm.Controls.Add(filter);
                frm.Controls.Add(new Label { Text = this.FilterCaption, Dock = DockStyle.Top, Height = 18 });
                // A null CurrentRow, as when the filter leaves no rows, keeps the old pick even
                // after OK.
                if (frm.ShowDialog(this.FindForm()) == DialogResult.OK && grid.CurrentRow != null)
                    this.SelectRow(((DataRowView)grid.CurrentRow.DataBoundItem).Row);
            }
        }

        private void SelectRow(DataRow row)
        {
            this.CurrentRow = row;
            this.Value = row[this.ValueMember];
            this.Display = row[this.DisplayMember].ToString();
            // Value and Display are set first, so the OnTextChanged raised here sees non-empty
            // text (12, "/" and ShopA give 12/ShopA) and keeps them.
            this.Text = this.Value + this.Separator + this.Display;
        }
    }
}

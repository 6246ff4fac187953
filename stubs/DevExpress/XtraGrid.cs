// Stand-in for DevExpress.XtraGrid (DevExpress is not served by any registry): a GridControl is a
// DataGridView shown through its main GridView, whose GridColumns wrap the DataGridView's columns.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        private GridView mainView;
        private GridColumn dragged;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToDeleteRows = false;
            ColumnHeaderMouseClick += GridControl_ColumnHeaderMouseClick;
            ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
        }

        public GridView MainView
        {
            get { return mainView; }
            set { mainView = value; value.GridControl = this; }
        }

        public object MenuManager { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();

        /// <summary>Binds the data; the view takes its columns from the first data it gets and keeps them.</summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                if (value != null && MainView.Columns.Count == 0) MainView.PopulateColumns(value);
                AllowUserToAddRows = MainView.OptionsView.NewItemRowPosition != NewItemRowPosition.None && MainView.OptionsBehavior.Editable;
                base.DataSource = value;
                MainView.ApplySort();
                MainView.CheckFocusedRow(true);
            }
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            MainView?.CheckFocusedRow(false);
        }

        /// <summary>A right-click focuses the row under it; on a column header it shows the column menu, and a header dragged moves its column.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            dragged = hit.Type == DataGridViewHitTestType.ColumnHeader ? MainView.Columns.Find(c => c.Column.Index == hit.ColumnIndex) : null;
            if (e.Button == MouseButtons.Right && dragged != null)
            {
                GridColumn column = dragged;
                ContextMenuStrip menu = new ContextMenuStrip();
                // DevExpress shows a header menu with sorting, grouping and other commands, but
                // this stub's menu holds only one item, which hides the clicked column.
                menu.Items.Add("隐藏此列", null, (s, a) => column.Visible = false);
                menu.Show(this, e.Location);
                return;
            }
            if (e.Button == MouseButtons.Right && hit.RowIndex >= 0 && hit.ColumnIndex >= 0) CurrentCell = this[hit.ColumnIndex, hit.RowIndex];
            base.OnMouseDown(e);
            MainView?.RaiseMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            GridColumn target = hit.Type == DataGridViewHitTestType.ColumnHeader ? MainView.Columns.Find(c => c.Column.Index == hit.ColumnIndex) : null;
            if (e.Button == MouseButtons.Left && dragged != null && target != null && target != dragged)
                dragged.VisibleIndex = target.VisibleIndex;
            base.OnMouseUp(e);
            dragged = null;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            MainView?.RaiseKeyDown(e);
            if (!e.Handled) base.OnKeyDown(e);
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            GridColumn column = MainView.Columns.Find(c => c.Column.Index == e.ColumnIndex);
            // In DevExpress, a ReadOnly column still opens its editor so the value can be
            // selected, and only changes are blocked; this stub refuses to open the editor at all,
            // just as when AllowEdit is false.
            e.Cancel = !MainView.OptionsBehavior.Editable || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly;
            base.OnCellBeginEdit(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex >= 0) MainView?.FormatCell(e);
        }

        private void GridControl_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn column = MainView.Columns.Find(c => c.Column.Index == e.ColumnIndex);
            // A click here replaces every existing sort with this one column, so there is no
            // multi-column sort by clicking as in DevExpress; byte[] columns never sort.
            if (e.Button != MouseButtons.Left || (dragged != null && dragged != column) || !MainView.OptionsCustomization.AllowSort || column.Column.ValueType == typeof(byte[])) return;
            ColumnSortOrder order = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            foreach (GridColumn other in MainView.SortedColumns.ToList()) other.SortOrder = ColumnSortOrder.None;
            column.SortOrder = order;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridColumn
    {
        private readonly GridView view;
        private ColumnSortOrder sortOrder;

        public GridColumn(GridView view, DataGridViewColumn column)
        {
            this.view = view;
            Column = column;
        }

        internal DataGridViewColumn Column { get; }
        public string FieldName => Column.DataPropertyName;
        /// <summary>
        /// Stored but never read, so no in-place editor is used, unlike DevExpress.
        /// </summary>
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public string Caption
        {
            get { return Column.HeaderText; }
            set { Column.HeaderText = value; }
        }

        public bool Visible
        {
            get { return Column.Visible; }
            set { Column.Visible = value; }
        }

        /// <summary>The place among the visible columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get { return Visible ? view.Columns.Count(c => c.Visible && c.Column.DisplayIndex < Column.DisplayIndex) : -1; }
            set
            {
                Visible = value >= 0;
                if (value < 0) return;
                List<GridColumn> order = view.Columns.Where(c => c != this).OrderBy(c => c.Column.DisplayIndex).ToList();
                GridColumn next = order.Where(c => c.Visible).Skip(value).FirstOrDefault();
                order.Insert(next == null ? order.Count : order.IndexOf(next), this);
                //Mono renumbers the display indexes after each change, ties in Index order: moving each column past the end keeps them in order
                for (int i = 0; i < order.Count; i++) order[i].Column.DisplayIndex = order.Count + i;
            }
        }

        public int Width
        {
            get { return Column.Width; }
            set { Column.Width = value; }
        }

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set
            {
                //a newly sorted column sorts after the ones already sorted; None drops it
                if (value == ColumnSortOrder.None) view.SortedColumns.Remove(this);
                else if (sortOrder == ColumnSortOrder.None) view.SortedColumns.Add(this);
                sortOrder = value;
                Column.HeaderCell.SortGlyphDirection = (System.Windows.Forms.SortOrder)value;
                view.ApplySort();
            }
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        /// <summary>The column bound to that field, or null.</summary>
        public GridColumn this[string fieldName] => Find(c => c.FieldName == fieldName);
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Auto, Always, Never }

    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Empty here, while DevExpress holds back view updates between BeginInit and EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>
    /// Unlike DevExpress, it carries no previous or new focused row handle.
    /// </summary>
    public class FocusedRowChangedEventArgs : EventArgs
    {
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(object value, string displayText)
        {
            Value = value;
            DisplayText = displayText;
        }

        public object Value { get; }
        public string DisplayText { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool InvertSelection { get; set; }
        public bool MultiSelect { get; set; }
    }

    public class GridOptionsView
    {
        /// <summary>
        /// DevExpress defaults ColumnAutoWidth and ShowGroupPanel to true; here both default to
        /// false, and no option in this class is ever read.
        /// </summary>
        public bool ColumnAutoWidth { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
    }

    public class GridViewAppearances
    {
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(GridColumn column, AppearanceObject appearance)
        {
            Column = column;
            Appearance = appearance;
        }

        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public class GridView : BaseView
    {
        private int focusedRowHandle = -1;

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        internal List<GridColumn> SortedColumns { get; } = new List<GridColumn>();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event MouseEventHandler MouseDown;
        public event KeyEventHandler KeyDown;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowCellStyleEventHandler RowCellStyle;

        public int FocusedRowHandle => GridControl.CurrentCell?.RowIndex ?? -1;

        public int RowCount => GridControl.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);

        /// <summary>The data row shown at that place, in display order; null when there is none.</summary>
        public DataRow GetDataRow(int rowHandle)
        {
            // A row handle in this stub is the DataGridView row index in display order, not a
            // DevExpress row handle, so group and new-item handles have no meaning here.
            if (rowHandle < 0 || rowHandle >= GridControl.Rows.Count) return null;
            return (GridControl.Rows[rowHandle].DataBoundItem as DataRowView)?.Row;
        }

        public void DeleteRow(int rowHandle)
        {
            // Only rows bound through a DataRowView are deleted; for any other source this does
            // nothing, whereas DevExpress deletes through its data controller.
            GetDataRow(rowHandle)?.Delete();
        }

        public void CloseEditor()
        {
            GridControl.EndEdit();
        }

        public void UpdateCurrentRow()
        {
            (GridControl.CurrentRow?.DataBoundItem as DataRowView)?.EndEdit();
        }

        public void BestFitColumns()
        {
            GridControl.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        public void SaveLayoutToXml(string xmlFile)
        {
            // The XML uses this stub's own element layout, not the DevExpress layout format, so
            // files saved by either one cannot be read by the other.
            new XElement("Layout", Columns.Select(c => new XElement("Column",
                new XAttribute("FieldName", c.FieldName), new XAttribute("VisibleIndex", c.VisibleIndex),
                new XAttribute("Width", c.Width), new XAttribute("SortOrder", c.SortOrder),
                new XAttribute("SortIndex", SortedColumns.IndexOf(c))))).Save(xmlFile);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            List<XElement> layout = XElement.Load(xmlFile).Elements().ToList();
            foreach (XElement saved in layout.OrderBy(e => (int)e.Attribute("VisibleIndex")))
            {
                GridColumn column = Columns[(string)saved.Attribute("FieldName")];
                if (column == null) continue;
                column.VisibleIndex = (int)saved.Attribute("VisibleIndex");
                column.Width = (int)saved.Attribute("Width");
            }
            //the saved sorts replace the current ones, in the saved order
            foreach (GridColumn column in SortedColumns.ToList()) column.SortOrder = ColumnSortOrder.None;
            foreach (XElement saved in layout.Where(e => (int?)e.Attribute("SortIndex") >= 0).OrderBy(e => (int)e.Attribute("SortIndex")))
            {
                GridColumn column = Columns[(string)saved.Attribute("FieldName")];
                if (column != null) column.SortOrder = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), (string)saved.Attribute("SortOrder"));
            }
        }

        internal void PopulateColumns(object dataSource)
        {
            foreach (PropertyDescriptor property in ListBindingHelper.GetListItemProperties(dataSource))
            {
                DataGridViewColumn column = property.PropertyType == typeof(bool) ? new DataGridViewCheckBoxColumn()
                    : property.PropertyType == typeof(byte[]) ? new DataGridViewImageColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                column.Name = column.DataPropertyName = column.HeaderText = property.Name;
                column.ValueType = property.PropertyType;
                column.SortMode = DataGridViewColumnSortMode.Programmatic;
                GridControl.Columns.Add(column);
                Columns.Add(new GridColumn(this, column));
            }
        }

        internal void ApplySort()
        {
            // Only DataView-backed sources are sorted; for any other list, the sort glyphs change
            // but the rows keep their order, unlike DevExpress, which sorts any source.
            if (ListBindingHelper.GetList(GridControl.DataSource) is DataView view)
                view.Sort = string.Join(", ", SortedColumns
                    .Select(c => "[" + c.FieldName + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : "")));
        }

        internal void CheckFocusedRow(bool always)
        {
            int previous = focusedRowHandle;
            focusedRowHandle = FocusedRowHandle;
            if (always || previous != focusedRowHandle)
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs());
        }

        internal void RaiseMouseDown(MouseEventArgs e)
        {
            MouseDown?.Invoke(this, e);
        }

        internal void RaiseKeyDown(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
        }

        internal void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            GridColumn column = Columns.Find(c => c.Column.Index == e.ColumnIndex);
            // DevExpress raises CustomColumnDisplayText for every column; here only text box
            // columns get it.
            if (column.Column is DataGridViewTextBoxColumn)
            {
                CustomColumnDisplayTextEventArgs text = new CustomColumnDisplayTextEventArgs(e.Value, Convert.ToString(e.Value));
                CustomColumnDisplayText?.Invoke(this, text);
                if (text.DisplayText != Convert.ToString(e.Value))
                {
                    e.Value = text.DisplayText;
                    e.FormattingApplied = true;
                }
            }
            RowCellStyleEventArgs style = new RowCellStyleEventArgs(column, new AppearanceObject());
            RowCellStyle?.Invoke(this, style);
            // Only BackColor from the appearance is applied; DevExpress also applies fore color,
            // font and the other appearance settings.
            if (!style.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = style.Appearance.BackColor;
        }
    }
}

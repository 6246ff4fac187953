/*
 * Sets grid column captions by field name and hides the listed columns, skipping any name the view
 * lacks.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Common
{
    public static class GenericCommon
    {
        /// <summary>Gives the view's columns their captions and hides the comma-separated hideColumns.</summary>
        public static void GridViewSetCaption(GridView view, string hideColumns, string[] fieldNames, string[] captions)
        {
            // fieldNames and captions pair by index, so captions needs at least as many entries as
            // fieldNames.
            for (int i = 0; i < fieldNames.Length; i++)
            {
                GridColumn column = view.Columns[fieldNames[i]];
                if (column != null) column.Caption = captions[i];
            }
            // An empty hideColumns splits into one empty name, which matches no column and hides
            // nothing.
            foreach (string field in hideColumns.Split(','))
            {
                GridColumn column = view.Columns[field.Trim()];
                if (column != null) column.Visible = false;
            }
        }
    }
}

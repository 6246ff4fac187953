/*
 * Helpers for screens: a message box, and building the filter DataSet in the shape
 * KS2_CashBack.Find reads, one row per condition with field name, value and match type.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Eip
{
    public static class BusinessCommon
    {
        public static void ShowMessage(string message, string caption)
        {
            MessageBox.Show(message, caption);
        }

        /// <summary>An empty filter: one table of FieldName, Value and FilterType (0 = contains for text).</summary>
        public static DataSet GetFilterDataSet()
        {
            DataTable table = new DataTable("Filter");
            table.Columns.Add("FieldName", typeof(string));
            table.Columns.Add("Value", typeof(object));
            table.Columns.Add("FilterType", typeof(int));
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        /// <summary>Adds a filter; null, empty and blank values add none.</summary>
        public static void AddFilter(string fieldName, object value, int filterType, DataTable table)
        {
            // A null, DBNull or blank value adds no row, so that field does not narrow the search;
            // a blank text box, for example, leaves the filter unchanged.
            if (value == null || value == DBNull.Value || value.ToString().Trim() == "") return;
            table.Rows.Add(fieldName, value, filterType);
        }

        /// <summary>
        /// Uses filter type 1, which Find treats as an exact match, or as a &gt;= or &lt;= bound
        /// when the field name ends in Begin or End.
        /// </summary>
        public static void AddFilter(string fieldName, object value, DataTable table)
        {
            AddFilter(fieldName, value, 1, table);
        }
    }
}

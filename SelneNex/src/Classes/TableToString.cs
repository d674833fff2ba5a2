using System.Data;
using System.Text;

namespace SelneNex.Classes
{
    /// <summary>A DataTable as text: a line of column names, then one line per row, fields separated by tabs.</summary>
    public static class TableToString
    {
        public static string DataTable2String(DataTable table)
        {
            var sb = new StringBuilder();
            if (table == null)
                return "";
            for (int c = 0; c < table.Columns.Count; c++)
                sb.Append(c == 0 ? "" : "\t").Append(table.Columns[c].ColumnName);
            sb.AppendLine();
            foreach (DataRow row in table.Rows)
            {
                for (int c = 0; c < table.Columns.Count; c++)
                    sb.Append(c == 0 ? "" : "\t").Append(row[c]);
                sb.AppendLine();
            }
            return sb.ToString();
        }
    }
}

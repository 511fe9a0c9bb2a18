using System.Windows.Forms;

namespace DBL
{
    /// <summary>Reads a cell of an invoice grid as a number or text; empty or unreadable cells give 0 or "".</summary>
    public static class TransactionGridHelper
    {
        public static string GetString(DataGridView dg, int Row, string Column)
        {
            return dg[Column, Row].Value?.ToString().Trim() ?? "";
        }

        public static int GetInt(DataGridView dg, int Row, string Column)
        {
            int.TryParse(GetString(dg, Row, Column), out int v);
            return v;
        }

        public static decimal GetDecimal(DataGridView dg, int Row, string Column)
        {
            decimal.TryParse(GetString(dg, Row, Column), out decimal v);
            return v;
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DBL
{
    /// <summary>Exports a grid's visible columns to a CSV file, which Excel opens, in FilePath.</summary>
    public class ExcelTools2
    {
        public string FilePath { get; set; }

        public void Export(DataGridView dg)
        {
            var cols = dg.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(",", cols.Select(c => Quote(c.HeaderText))));
            foreach (DataGridViewRow r in dg.Rows)
                if (!r.IsNewRow)
                    sb.AppendLine(string.Join(",", cols.Select(c => Quote(Convert.ToString(r.Cells[c.Index].FormattedValue)))));
            Directory.CreateDirectory(FilePath);
            string file = Path.Combine(FilePath, (dg.FindForm()?.Name ?? "Export") + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv");
            File.WriteAllText(file, sb.ToString(), new UTF8Encoding(true));
            User_Message.Show(file);
        }

        static string Quote(string s)
        {
            return "\"" + (s ?? "").Replace("\"", "\"\"") + "\"";
        }
    }
}

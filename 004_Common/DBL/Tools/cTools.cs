using System;
using System.Globalization;
using System.Windows.Forms;

namespace DBL.Tools
{
    public class cTools
    {
        /// <summary>Today as a number in the given date format, yyyyMMdd when none is set.</summary>
        public int get_Curr_Date(string DateFormat)
        {
            return int.Parse(DateTime.Now.ToString(string.IsNullOrWhiteSpace(DateFormat) ? "yyyyMMdd" : DateFormat.Trim(), DateLib.Cult));
        }

        /// <summary>Today as yyyyMMdd, in the Hijri calendar for DatType 'A'.</summary>
        public int get_Curr_Date(char DatType)
        {
            Calendar c = DatType == 'A' ? new UmAlQuraCalendar() : (Calendar)new GregorianCalendar();
            DateTime now = DateTime.Now;
            return c.GetYear(now) * 10000 + c.GetMonth(now) * 100 + c.GetDayOfMonth(now);
        }

        /// <summary>Fills the day, month and year boxes with today, in the Hijri calendar for DatType 'A'.</summary>
        public void Put_Curr_Date(TextBox txtDay, TextBox txtMonth, TextBox txtYear, char DatType)
        {
            Calendar c = DatType == 'A' ? new UmAlQuraCalendar() : (Calendar)new GregorianCalendar();
            DateTime now = DateTime.Now;
            txtDay.Text = c.GetDayOfMonth(now).ToString("00");
            txtMonth.Text = c.GetMonth(now).ToString("00");
            txtYear.Text = c.GetYear(now).ToString();
        }

        /// <summary>The boxes' date as yyyyMMdd, 0 when they do not hold one.</summary>
        public int ret_Date(TextBox txtDay, TextBox txtMonth, TextBox txtYear, char DatType)
        {
            if (!int.TryParse(txtDay.Text, out int d) || !int.TryParse(txtMonth.Text, out int m) || !int.TryParse(txtYear.Text, out int y)
                || d < 1 || d > 31 || m < 1 || m > 12)
                return 0;
            return y * 10000 + m * 100 + d;
        }

        public int Get_Curr_Year(char DatType)
        {
            return (DatType == 'A' ? new UmAlQuraCalendar() : (Calendar)new GregorianCalendar()).GetYear(DateTime.Now);
        }

        public bool Ask_Dialog(string Msg)
        {
            return MessageBox.Show(Msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public char DataSeprator { get; set; } = '/';

        /// <summary>The status label that Show_Msg and the messages after it write to.</summary>
        public ToolStripStatusLabel lblMsg { get; set; }

        /// <summary>A yyyyMMdd date as yyyy/MM/dd with the given separator.</summary>
        public string ret_Date(int Date, char Seprator)
        {
            string d = Date.ToString();
            return d.Length == 8 ? d.Substring(0, 4) + Seprator + d.Substring(4, 2) + Seprator + d.Substring(6, 2) : d;
        }

        /// <summary>1, with the control marked, when it is empty; 0 otherwise.</summary>
        public int Validate_Control(Control ctrl)
        {
            bool empty = ctrl.Text.Trim() == "";
            ctrl.BackColor = empty ? System.Drawing.Color.MistyRose : System.Drawing.SystemColors.Window;
            return empty ? 1 : 0;
        }

        /// <summary>The rows of a voucher file: comma-separated text whose first line names the columns.</summary>
        public System.Data.DataTable ReadVoacherFile(string FilePath)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            string[] lines = System.IO.File.ReadAllLines(FilePath);
            if (lines.Length == 0) return dt;
            foreach (string c in lines[0].Split(',')) dt.Columns.Add(c.Trim());
            for (int i = 1; i < lines.Length; i++)
                if (lines[i].Trim() != "")
                {
                    string[] v = lines[i].Split(',');
                    System.Data.DataRow r = dt.NewRow();
                    for (int c = 0; c < dt.Columns.Count && c < v.Length; c++) r[c] = v[c].Trim();
                    dt.Rows.Add(r);
                }
            return dt;
        }

        /// <summary>1, with the control marked, when it is empty or longer than Len characters.</summary>
        public int Validate_Control(Control ctrl, int Len)
        {
            int r = Validate_Control(ctrl);
            if (r == 0 && Len > 0 && ctrl.Text.Trim().Length > Len) { ctrl.BackColor = System.Drawing.Color.MistyRose; r = 1; }
            return r;
        }

        /// <summary>1, with the second control marked, when its text differs from the first's.</summary>
        public int Validate_Control(Control ctrl, Control Confirm)
        {
            bool bad = ctrl.Text != Confirm.Text;
            Confirm.BackColor = bad ? System.Drawing.Color.MistyRose : System.Drawing.SystemColors.Window;
            return bad ? 1 : 0;
        }

        /// <summary>1, with the control marked, when it does not hold a number; 0 otherwise.</summary>
        public int Validate_Control_Decemal(Control ctrl)
        {
            bool bad = !decimal.TryParse(ctrl.Text.Trim(), out decimal _);
            ctrl.BackColor = bad ? System.Drawing.Color.MistyRose : System.Drawing.SystemColors.Window;
            return bad ? 1 : 0;
        }

        public void Show_Msg(string Msg)
        {
            if (lblMsg != null) lblMsg.Text = Msg; else User_Message.Show(Msg);
        }

        public void Show_Done_Msg()
        {
            Show_Msg("تمت العملية بنجاح");
        }

        public void Show_NotAthorise_Msg()
        {
            Show_Msg("لا تملك الصلاحية الكافية");
        }

        /// <summary>Reads a text file of tab-separated lines into a table of text columns.</summary>
        public System.Data.DataTable ReadFile(string Path)
        {
            var dt = new System.Data.DataTable();
            foreach (string line in System.IO.File.ReadAllLines(Path))
            {
                if (line.Trim() == "") continue;
                string[] f = line.Split('\t');
                while (dt.Columns.Count < f.Length) dt.Columns.Add();
                dt.Rows.Add(f);
            }
            return dt;
        }

        /// <summary>Writes the rows of dt as tab-separated lines, as ReadFile reads them.</summary>
        public void WriteFile(string Path, System.Data.DataTable dt)
        {
            var lines = new System.Collections.Generic.List<string>();
            foreach (System.Data.DataRow r in dt.Rows)
                lines.Add(string.Join("\t", r.ItemArray));
            System.IO.File.WriteAllLines(Path, lines);
        }

        /// <summary>The default currency.</summary>
        public static Entity.Currencies getCurrency()
        {
            return Currency.getDefault();
        }

        public bool isNumber(string Text)
        {
            return decimal.TryParse(Text, out _);
        }
    }
}

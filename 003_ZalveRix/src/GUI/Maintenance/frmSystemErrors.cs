using System;
using System.IO;
using System.Windows.Forms;

namespace ZalveRix.GUI.Maintenance
{
    public class frmSystemErrors : BaseForm
    {
        public frmSystemErrors()
        {
            Text = "أخطاء النظام";
            Size = new System.Drawing.Size(700, 450);
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", "ErrLog_" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
            Controls.Add(new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Text = File.Exists(file) ? File.ReadAllText(file) : "" });
        }
    }
}

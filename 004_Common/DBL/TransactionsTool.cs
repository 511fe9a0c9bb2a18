using System.Drawing;
using System.Windows.Forms;

namespace DBL
{
    public static class TransactionsTool
    {
        /// <summary>Shows on the label whether the transaction's journal entry is posted.</summary>
        public static void JLPostingStatus(ToolStripStatusLabel lbl, bool Posted)
        {
            lbl.Text = Posted ? "مرحلة" : "غير مرحلة";
            lbl.BackColor = Posted ? Color.LightGreen : Color.LightPink;
            lbl.Visible = true;
        }
    }
}

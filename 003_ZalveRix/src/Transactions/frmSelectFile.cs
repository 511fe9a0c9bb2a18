using System.Windows.Forms;

namespace ZalveRix.Transactions
{
    /// <summary>Asks for the text file to import; FilePath stays empty when none is chosen.</summary>
    public class frmSelectFile : BaseForm
    {
        public string FilePath = "";

        public frmSelectFile()
        {
            ShowInTaskbar = false;
            Load += (s, e) =>
            {
                using (var dlg = new OpenFileDialog { Filter = "Text|*.txt|All|*.*" })
                    if (dlg.ShowDialog() == DialogResult.OK)
                        FilePath = dlg.FileName;
                Close();
            };
        }
    }
}

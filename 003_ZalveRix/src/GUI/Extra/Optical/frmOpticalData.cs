using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalveRix.GUI.Extra.Optical
{
    /// <summary>The eye measurements of an invoice; the invoice saves the list with itself.</summary>
    public class frmOpticalData : BaseForm
    {
        public List<Entity.Extra.Optical.cOpticalData> opticaldatalist;
        public int MOVMNT, INVNO;

        public frmOpticalData()
        {
            Text = "القياسات";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(800, 250);
            var bs = new BindingSource();
            var dg = new DataGridView { Dock = DockStyle.Fill, DataSource = bs };
            Load += (s, e) =>
            {
                bs.DataSource = opticaldatalist;
                bs.AddingNew += (o, a) => a.NewObject = new Entity.Extra.Optical.cOpticalData { INVNO = INVNO, MOVMNT = MOVMNT };
            };
            Controls.Add(dg);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Entity.Extra.Optical;

namespace ZalveRix.GUI.Extra.Optical
{
    /// <summary>The eye measurements of an invoice, a line for each measurement type (Optical_Type); the invoice saves the list with itself.</summary>
    public class frmOpticalData : BaseForm
    {
        public List<cOpticalData> opticaldatalist;
        public int MOVMNT, INVNO;

        public frmOpticalData()
        {
            Text = "القياسات";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(800, 250);
            KeyPreview = true;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            var dg = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            Load += (s, e) =>
            {
                if (opticaldatalist.Count == 0)
                    foreach (DataRow r in new DAL.Extra.OpticalDAL().List_Type().Rows)
                        opticaldatalist.Add(new cOpticalData { INVNO = INVNO, MOVMNT = MOVMNT, Data_Type = Convert.ToInt32(r["Type_ID"]), Type_Desc = r["Type_Desc"].ToString() });
                dg.DataSource = new BindingSource { DataSource = opticaldatalist };
                foreach (var c in new[] { "INVNO", "MOVMNT", "Data_Type" })
                    dg.Columns[c].Visible = false;
                dg.Columns["Type_Desc"].HeaderText = "النوع";
                dg.Columns["Type_Desc"].ReadOnly = true;
                dg.Columns["Type_Desc"].DisplayIndex = 0;
            };
            Controls.Add(dg);
        }
    }
}

using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalveRix.GUI.Accounts.CostCenter.rpt
{
    /// <summary>The statement rows of CostCenter from FDate to TDate, ready to print.</summary>
    public class rptStatement : rptParent
    {
        public int FDate, TDate;
        public Entity.Accounting.CostCenters CostCenter;
        public List<object> Report;

        public rptStatement()
        {
            Width = 900; Height = 550;
            RightToLeft = RightToLeft.Yes;
            DataGridView dg = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            Controls.Add(dg);
            _dgResult = dg;
            Load += (s, e) =>
            {
                Text = ReportTitle = "كشف مركز تكلفة " + CostCenter.cs_no + " - " + CostCenter.cs_Desc_Ar;
                ReportPeriod = "عن الفترة " + FDate.ToString("####/##/##") + " إلى " + TDate.ToString("####/##/##");
                dg.DataSource = Report;
            };
        }
    }
}

/*
 * Shows one customer's account statement in a read-only grid and prepares its printed summary. On
 * load the form fetches rows for CustMainAcc, the current year and Customer_ID, binds them to the
 * grid, totals the cr and Db values, formats the columns, then fills the base class's print
 * settings from those totals. The caller must set the three properties before the form loads.
 * Cal_Summary must run before PrepareReportPrinting, because the summary line reads the totals it
 * leaves in _TCr and _TDb.
 */
using DAL.Accounting;
using DBL;
using DBL.Printing.TablePrinting;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace ZalveRix.GUI.Accounts.Reports
{
    public partial class frmSubCustStatment : rptParent
    {
        public int CustMainAcc { get; set; }

        public int Customer_ID { get; set; }

        public string CustomerName { get; set; }

        List<object> CustRep;

        cReports dal = new cReports();

        public frmSubCustStatment()
        {
            InitializeComponent();
        }

        private void frmSubCustStatment_Load(object sender, EventArgs e)
        {
            // The base class is given the grid before any data is bound to it.
            _dgResult = dg;
            #region Initilize

            CustRep = dal.getSubCustomerReport(CustMainAcc, cUserCookie.Year, Customer_ID);

            dg.DataSource = CustRep;
            // Totals are computed right after binding and before PrepareReportPrinting, which
            // reads them.
            Cal_Summary();
            #endregion

            #region Format Grid

            Format_DG();

            #endregion

            #region Printing Setting

            PrepareReportPrinting();

            #endregion
        }

        private void Format_DG()
        {

            // Columns are looked up by name, and the indexer returns null for a name the bound
            // rows don't have, so a renamed field would throw on the property access.
            if (dg.DataSource != null)
            {
                dg.Columns["movmnt"].Visible = false;
                dg.Columns["book"].Visible = false;
                dg.Columns["mcno"].Visible = false;
                dg.Columns["movmnt"].Visible = false;


                dg.Columns["Operation_Ar_Name"].HeaderText = "العملية";
                dg.Columns["Operation_Ar_Name"].Width = 100;

                dg.Columns["trno"].HeaderText = "الرقم";
                dg.Columns["trno"].Width = 65;

                dg.Columns["issdat"].HeaderText = "التاريخ";
                dg.Columns["issdat"].Width = 100;
                dg.Columns["issdat"].DefaultCellStyle.Format = "####-##-##";


                CurrancyTools.setCurrSymbole();
                dg.Columns["desc"].HeaderText = "البيــــــان";
                dg.Columns["desc"].Width = 200;

                dg.Columns["Cr"].HeaderText = "مدين";
                dg.Columns["Cr"].Width = 100;
                // With "0.#" at most one decimal digit is shown, so 12.34 displays as 12.3 and 12
                // as 12.
                dg.Columns["Cr"].DefaultCellStyle.Format = "0.#";
                dg.Columns["Cr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


                dg.Columns["Db"].HeaderText = "دائن";
                dg.Columns["Db"].Width = 100;
                dg.Columns["Db"].DefaultCellStyle.Format = "0.#";
                dg.Columns["Db"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


                dg.Columns["Balance"].HeaderText = "الرصيد";
                dg.Columns["Balance"].Width = 100;
                // Balance is shown in the current culture's currency format.
                dg.Columns["Balance"].DefaultCellStyle.Format = "c";
                dg.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }

        private void PrepareReportPrinting()
        {
            ReportTitle = string.Format("كشف حساب {0} - {1}", Customer_ID, CustomerName);
            PrintingTime = "تاريخ الطباعة : " + DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            PrintingUser = "بواسطة  : " + cUserCookie.UserObj.Full_Name;

            SummLines = new List<SummaryLine>();
            Font fnt = new Font("Times New Roman", 12, FontStyle.Bold);
            Raping_Column_INX = 3;
            SummaryBox = true;
            ConditionLine = true;
            string lastline = "";
            decimal totalbalance = 0;

            // The larger total decides which label is used. Equal totals fall to the else branch
            // with a zero balance. For example, _TCr 500 and _TDb 200 give 300 under the first
            // label.
            if (_TCr > _TDb)
            {
                totalbalance = _TCr - _TDb;
                lastline = "الرصيد الحالي عليكم : " + totalbalance.ToString("n");
            }
            else
            {
                totalbalance = _TDb - _TCr;
                lastline = "الرصيد الحالي لكم  : " + totalbalance.ToString("n");
            }




            SummLines.Add(new SummaryLine() { Line = " إجمالي المدين : " + _TCr.ToString("n") + "   إجمالي الدائن : " + _TDb.ToString("n") + "  " + lastline, fnt = fnt });
        }

        /// <summary>
        /// Running totals filled by Cal_Summary. They are never reset, so calling it twice would
        /// double them.
        /// </summary>
        private decimal _TCr = 0;
        private decimal _TDb = 0;

        private void Cal_Summary()
        {
            foreach (var item in CustRep)
            {
                dynamic _r = item.ToDynamic();
                decimal v1 = 0;
                // TryParse leaves 0 in v1 when the text doesn't parse, so such a row adds nothing
                // to the total.
                decimal.TryParse(_r.cr.ToString(), out v1);
                decimal v2 = 0;
                decimal.TryParse(_r.Db.ToString(), out v2);
                _TCr = _TCr + v1;
                _TDb = _TDb + v2;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        private void btnExit_Click_2(object sender, EventArgs e)
        {
            Close();
        }
    }
}

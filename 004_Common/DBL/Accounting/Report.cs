using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Entity.Accounting;

namespace DBL.Accounting
{
    /// <summary>Fills and totals the lines of the trial balance between FDATE and TDATE.</summary>
    public class Report
    {
        public int FDATE, TDATE;
        private readonly DAL.Accounting.cReports dal = new DAL.Accounting.cReports();

        /// <summary>
        /// Type F: the opening entries of the period; O: all before FDATE in the year (a quarter's
        /// opening); T: the period's other movements.
        /// </summary>
        public void Fill_Balance(int Year, TrailBalance Item, char Type)
        {
            DataTable dt = Type == 'F' ? dal.getAccountOpiningBalance(Item.Account_Number, Item.ISMAIN, FDATE, TDATE)
                : Type == 'O' ? dal.getAccountOpiningBalance(Year, Item.Account_Number, Item.ISMAIN, FDATE)
                : dal.getAccountTransactionBalance(Item.Account_Number, Item.ISMAIN, FDATE, TDATE);
            decimal Cr = 0, Db = 0;
            if (dt != null && dt.Rows.Count > 0)
            {
                decimal.TryParse(dt.Rows[0]["Cr"].ToString(), out Cr);
                decimal.TryParse(dt.Rows[0]["Db"].ToString(), out Db);
            }
            if (Type == 'T') { Item.TCr = Cr; Item.TDb = Db; }
            else { Item.FCr = Cr; Item.FDb = Db; }
        }

        public void Calcolate_Balance(TrailBalance Item)
        {
            decimal Balance = Item.FDb + Item.TDb - Item.FCr - Item.TCr;
            Item.BDb = Balance > 0 ? Balance : 0;
            Item.BCr = Balance < 0 ? -Balance : 0;
        }

        /// <summary>Adds the total line: of the sub accounts when there are any, else of all lines.</summary>
        public void Calcolate_Totals(List<TrailBalance> Items)
        {
            bool Subs = Items.Exists(x => !x.ISMAIN);
            TrailBalance Total = new TrailBalance { Account_Name = "الإجمالي", ISMAIN = true };
            foreach (TrailBalance x in Items.FindAll(x => !Subs || !x.ISMAIN))
            {
                Total.FCr += x.FCr; Total.FDb += x.FDb;
                Total.TCr += x.TCr; Total.TDb += x.TDb;
                Total.BCr += x.BCr; Total.BDb += x.BDb;
            }
            Items.Add(Total);
        }

        public void Format_DG(DataGridView dg)
        {
            dg.Columns["Account_ID"].Visible = false;
            dg.Columns["ISMAIN"].Visible = false;
            string[] Headers = { "Account_Number", "رقم الحساب", "Account_Name", "اسم الحساب", "FCr", "افتتاحي مدين", "FDb", "افتتاحي دائن",
                "TCr", "حركة مدين", "TDb", "حركة دائن", "BCr", "رصيد مدين", "BDb", "رصيد دائن" };
            for (int i = 0; i < Headers.Length; i += 2)
            {
                dg.Columns[Headers[i]].HeaderText = Headers[i + 1];
                if (i > 2) dg.Columns[Headers[i]].DefaultCellStyle.Format = "n";
            }
            dg.Columns["Account_Name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
    }
}

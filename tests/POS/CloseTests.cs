using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using POS;
using POS.Reports;
using POS.Tools;
using Xunit;

namespace Tests
{
    [Collection("Database")]
    public class CloseTests
    {
        class Login : frmLogin
        {
            public bool Open() => Accept(new Entity.User { ID = 1, Full_Name = "admin" });
        }

        static bool Start(string mcno)
        {
            cSingleTone.MCNO = mcno;
            using (var f = new Login()) return f.Open();
        }

        /// <summary>Saves an invoice header as frmTransactions fills it for the open day and shift.</summary>
        static void Sell(int op, decimal amount, decimal vat, decimal cash, decimal card)
        {
            var dal = new DAL.TransactionsHD();
            var hd = new Entity.TransactionsHD
            {
                Operation_ID = op, Transaction_Dates = cSingleTone.CurrDate, issyear = cSingleTone.ISSYEAR, Book_ID = 1, Br_ID = 1,
                Company_No = 1, MCNO = cSingleTone.MCNO, shiftDAY = cSingleTone.ShfitDay, shift = cSingleTone.Shift, User_ID = 1,
                Method_ID = 1, IsPosted = true, Transaction_Total = amount, Transaction_Amount = amount, VATLIN = vat,
                Cash_Amount = cash, Card_Amount = card, PAID = cash + card, Tim = "", Transaction_Title = "", Tr_Note = "",
                DISCTYPE = '=', InvType = 'S', UUID = Guid.NewGuid().ToString()
            };
            hd.Transaction_No = dal.getNewTransactionNO(hd);
            Assert.True(dal.Save(hd) > 0);
        }

        static T Find<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

        static void Totals(Form f, decimal cash, decimal card, decimal net)
        {
            Assert.Equal(cash.ToString("n2"), Find<TextBox>(f, "txtCashTotal").Text);
            Assert.Equal(card.ToString("n2"), Find<TextBox>(f, "txtCardTotal").Text);
            Assert.Equal(net.ToString("n2"), Find<TextBox>(f, "txtNet").Text);
        }

        /// <summary>Closes the message boxes that open while it is alive.</summary>
        internal static Timer AnswerMessages()
        {
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList()) m.Close(); };
            t.Start();
            return t;
        }

        [Fact]
        public void Day_report_totals_the_tills_sales_less_its_returns_and_prints()
        {
            Assert.True(Start("79"));
            Sell(3, 40, 6, 46, 0);
            Assert.True(Start("71"));
            Sell(3, 100, 15, 115, 0);
            Sell(3, 200, 30, 100, 130);
            Sell(4, 50, 7.5m, 0, 0);
            Sell(7, 80, 12, 0, 0);
            string prints = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Prints");
            int printed = Directory.Exists(prints) ? Directory.GetFiles(prints).Length : 0;
            using (var f = new frmDayReport(2))
            {
                f.Show();
                Totals(f, 157.5m, 130, 287.5m);
                Find<Button>(f, "btnPrint").PerformClick();
            }
            Assert.Equal(printed + 1, Directory.GetFiles(prints).Length);
        }

        [Fact]
        public void Closing_a_shift_needs_the_confirm_box_and_the_next_start_opens_a_new_shift()
        {
            Assert.True(Start("72"));
            Assert.True(Start("72"));
            Assert.Equal(1, cSingleTone.Shift);
            Sell(3, 100, 15, 115, 0);
            var shifts = new DAL.POCLSPRD();
            using (var f = new frmClosePeriod())
            using (AnswerMessages())
            {
                f.Show();
                Totals(f, 115, 0, 115);
                Button close = Find<Button>(f, "btnClose");
                close.PerformClick();
                Assert.Equal(-1, shifts.getShiftStatus(cSingleTone.ISSYEAR, cSingleTone.ShfitDay, 72, 1).Status);
                Find<CheckBox>(f, "ckYes").Checked = true;
                close.PerformClick();
            }
            Assert.Equal(0, shifts.getShiftStatus(cSingleTone.ISSYEAR, cSingleTone.ShfitDay, 72, 1).Status);
            Assert.True(Start("72"));
            Assert.Equal(2, cSingleTone.Shift);
            Sell(3, 10, 1.5m, 0, 11.5m);
            using (var f = new frmDayReport(1))
            {
                f.Show();
                Totals(f, 0, 11.5m, 11.5m);
            }
        }

        [Fact]
        public void Closing_the_day_records_it_and_a_start_on_the_closed_day_is_refused()
        {
            Assert.True(Start("73"));
            Sell(3, 100, 15, 65, 50);
            using (var f = new frmCloseDay())
            {
                f.Show();
                Totals(f, 65, 50, 115);
                Button close = Find<Button>(f, "btnClose");
                Assert.False(close.Enabled);
                CheckBox yes = Find<CheckBox>(f, "ckYes");
                yes.Checked = true;
                close.PerformClick();
                yes.Checked = false;
                yes.Checked = true;
                Assert.False(close.Enabled);
            }
            var day = new Entity.PODAY { shftYEAR = cSingleTone.ISSYEAR, shftDAY = cSingleTone.ShfitDay, MCNO = "73" };
            new DAL.POCLSDAY().DayCheck(day);
            Assert.Equal(1, day.CLOSED);
            using (AnswerMessages())
                Assert.False(Start("73"));
        }
    }
}

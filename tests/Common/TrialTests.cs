using System;
using System.Data.SqlClient;
using Xunit;

namespace Tests.Common
{
    [Collection("Database")]
    public class TrialTests
    {
        readonly DatabaseFixture fx;

        public TrialTests(DatabaseFixture fx)
        {
            this.fx = fx;
            AppSecurity.cSinglton.db = fx.Db;
            AppSecurity.cSinglton.Transaction_ISSDAT = "Transaction_Dates";
        }

        AppSecurity.DBL.cTools Check(string table = "TransactionsTable")
        {
            var tools = new AppSecurity.DBL.cTools { AppNo = 1, db = fx.Db, Tril_Time = 15, Transaction_Table_Name = table };
            tools.Check();
            return tools;
        }

        void AddTransaction(DateTime date)
        {
            fx.Execute("insert into TransactionsTable (Operation_ID, Transaction_No, Transaction_Dates) values (1, 1, @d)",
                new SqlParameter("@d", int.Parse(date.ToString("yyyyMMdd"))));
        }

        [Fact]
        public void Trial_runs_Tril_Time_days_from_the_first_transaction_and_activation_stays_refused()
        {
            fx.Execute("delete from TransactionsTable");
            var fresh = Check();
            Assert.True(fresh.Trail_Status);
            Assert.False(fresh.Activation_Status);

            AddTransaction(DateTime.Today.AddDays(-14));
            Assert.True(Check().Trail_Status);

            AddTransaction(DateTime.Today.AddDays(-15));
            var expired = Check();
            Assert.False(expired.Trail_Status);
            Assert.False(expired.Activation_Status);
            fx.Execute("delete from TransactionsTable");
        }

        [Fact]
        public void Trial_is_refused_when_the_transaction_table_cannot_be_read()
        {
            Assert.False(Check("NoSuchTable").Trail_Status);
        }
    }
}

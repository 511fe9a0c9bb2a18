using System;
using System.Collections.Generic;
using Account = Entity.Accounting.cAccounts;

namespace DBL.Accounting
{
    /// <summary>
    /// The chart of accounts as a tree, read once and again on ReloadAccounts. Level 0 is the
    /// company itself; an account's number begins with its parent's, a main account one digit
    /// longer than its parent and ending in 0 (the reports take a main account's number less its
    /// trailing zeros as its children's prefix), a sub account TrAccLn digits long.
    /// </summary>
    public class cAccounts
    {
        private readonly Account Root;
        private List<Account> All;

        public cAccounts(string CompName)
        {
            Root = new Account { Account_Name = CompName, isMain = true };
            ReloadAccounts();
        }

        public void ReloadAccounts()
        {
            All = new DAL.Accounting.Accounts().ListAllOrdered();
        }

        public List<Account> getAccountsByLevel(int Level)
        {
            if (Level == 0) return new List<Account> { Root };
            return All.FindAll(x => x.levelid == Level);
        }

        public List<Account> getAccountsByParent(int Parent_ID)
        {
            return All.FindAll(x => x.parentid == Parent_ID);
        }

        public Account getAccountsByID(int Account_ID)
        {
            return All.Find(x => x.Account_ID == Account_ID) ?? Root;
        }

        public decimal getAccountBalance(Account Acc, int Year)
        {
            return new DAL.Accounting.cReports().getAccountBalance(Acc, Year, AppSetting.ACCSYSTEM);
        }

        public long GenerateAccountNumber(int Parent_ID, bool isMain, int Level)
        {
            string ParentNo = Parent_ID == 0 ? "" : getAccountsByID(Parent_ID).Account_Number.ToString();
            long Max = 0;
            foreach (Account x in getAccountsByParent(Parent_ID))
                if (x.isMain == isMain) Max = Math.Max(Max, x.Account_Number);
            int Step = isMain ? 10 : 1;
            if (Max > 0) return Max + Step;
            int Len = isMain ? ParentNo.Length + 1 : Math.Max(AppSetting.TrAccLn, ParentNo.Length + 1);
            return long.Parse(ParentNo.PadRight(Len, '0')) + Step;
        }
    }
}

using System;

namespace DBL.Accounting
{
    /// <summary>
    /// Books the money of a reservation as vouchers in the transactions table: receipts (5) into
    /// the user's box from the customer, payments (6) back to the customer.
    /// </summary>
    public class Notes
    {
        public int Company_No, shift, shiftDAY, ISSYEAR, VAT_ACC_ID, CurDate = new Tools.cTools().get_Curr_Date("yyyyMMdd");
        public string MCNO;
        public Entity.User UserInfo;

        /// <summary>The earnest: received when the reservation is made, paid back when it is cancelled.</summary>
        public int Create_Reservation_Note(Entity.Reservations.cReservationsHD hd, bool Received)
        {
            return Save(hd, Received ? 5 : 6, hd.Reservation_Earnest, hd.Card_Amount > 0 && hd.Cash_Amount == 0 ? 2 : 1, true,
                (Received ? "عربون حجز رقم " : "إرجاع عربون حجز رقم ") + hd.Reservation_No);
        }

        /// <summary>What is left to pay on delivery (amount and VAT less the earnest), as a voucher of Operation_ID; by card when the caller set Card_Amount to it.</summary>
        public int Create_Auto_Note(Entity.Reservations.cReservationsHD hd, int Operation_ID, bool IsPosted)
        {
            decimal left = hd.Reservation_Amount + hd.VATLIN - hd.Reservation_Earnest;
            return Save(hd, Operation_ID, left, hd.Card_Amount == left ? 2 : 1, IsPosted, "تسليم حجز رقم " + hd.Reservation_No);
        }

        private int Save(Entity.Reservations.cReservationsHD hd, int Operation_ID, decimal Amount, int Method_ID, bool IsPosted, string Title)
        {
            if (Amount <= 0) return 0;
            int box = UserInfo != null && UserInfo.Box_Acc_ID > 0 ? UserInfo.Box_Acc_ID : ReservationsTools.Box_Account_ID;
            DAL.TransactionsHD dal = new DAL.TransactionsHD();
            Entity.TransactionsHD tr = new Entity.TransactionsHD()
            {
                Operation_ID = Operation_ID, issyear = ISSYEAR, Book_ID = 1, MCNO = MCNO, Company_No = Company_No, Br_ID = AppSetting.BR_ID,
                Transaction_Dates = CurDate, Tim = DateTime.Now.ToString("HH:mm"), Transaction_Title = Title, Tr_Note = "",
                Transaction_Total = Amount, Transaction_Amount = Amount, Method_ID = Method_ID,
                Cash_Amount = Method_ID == 1 ? Amount : 0, Card_Amount = Method_ID == 2 ? Amount : 0,
                Dt_Account_ID = Operation_ID == 5 ? box : ReservationsTools.Customer_Account_ID,
                Cr_Account_ID = Operation_ID == 5 ? ReservationsTools.Customer_Account_ID : box,
                Customer_ID = hd.Customer?.Customer_ID ?? 0, Customer_Name = hd.Customer?.Customer_Name, Ref_ID = hd.Customer?.Customer_ID ?? 0,
                ourref = hd.Reservation_No.ToString(), User_ID = UserInfo?.ID ?? 0, IsPosted = IsPosted, shift = shift, shiftDAY = shiftDAY,
                UUID = Guid.NewGuid().ToString()
            };
            tr.Transaction_No = dal.getNewTransactionNO(tr);
            return dal.Save(tr);
        }
    }
}

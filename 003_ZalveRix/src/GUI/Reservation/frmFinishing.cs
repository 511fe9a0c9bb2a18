/*
 * Delivers or cancels one reservation, chosen by the Operation value given to the constructor.
 * Find loads the reservation header into hd, fills the read-only fields and enables btnDo only for
 * a reservation whose status is 0. btnDo_Click confirms the choice, then runs either Delever,
 * which asks for a payment method and posts a note for the remaining amount, or
 * Cancel_Reservation, which posts a reservation note. Only when that step goes through does it
 * write Operation as the new status via hdDAL.ChangeStatus. Delever reads the amount from
 * txtRemining, so Find must have filled it first.
 */
using DBL;
using DBL.Tools;
using System;
using System.Windows.Forms;
namespace ZalveRix.GUI.Reservation
{
    public partial class frmFinishing : frmParent
    {
        private Entity.Reservations.cReservationsHD hd = new Entity.Reservations.cReservationsHD();
        private DAL.Reservation.cReservationHD hdDAL = new DAL.Reservation.cReservationHD();
        /// <summary>
        /// A value of 1 means deliver and any other value means cancel. After a successful action
        /// this same value is stored as Reservation_Status.
        /// </summary>
        private int Operation = 0;
        private bool Delivered = false;
        public frmFinishing(int Operation)
        {
            InitializeComponent();
            this.Operation = Operation;
        }
        private void btnShowDetails_Click(object sender, EventArgs e)
        {
            Find();
        }
        private void Find()
        {
            int No = 0;
            // Text that is not a positive integer is ignored: no fields are cleared and btnDo
            // keeps its current state.
            int.TryParse(txtReservationNo.Text, out No);
            if (No > 0)
            {
                hd = new Entity.Reservations.cReservationsHD();
                hd.Reservation_No = No;
                hd = hdDAL.Find(hd);
                if (hd != null && hd.Customer?.Customer_ID > 0)
                {
                    txtCustomerName.Text = hd.Customer.Customer_Name;
                    txtMobileNo.Text = hd.Customer.Customer_Mobile;
                    // Worked example: Reservation_Amount 1000, VATLIN 150 and Earnest 300 show a
                    // total of 1,150.00 and a remaining amount of 850.00. Both use the current
                    // culture's "n" format, which Decimal.Parse in Delever reads back.
                    txtTotal.Text = (hd.Reservation_Amount + hd.VATLIN).ToString("n");
                    txtPaid.Text = hd.Reservation_Earnest.ToString();
                    txtRemining.Text = (hd.Reservation_Amount + hd.VATLIN - hd.Reservation_Earnest).ToString("n");
                    // A non-empty setting must be exactly one character for char.Parse to succeed;
                    // otherwise 'E' is used.
                    if (DBL.AppSetting.ResDT != "")
                        dt.CalenderType = char.Parse(DBL.AppSetting.ResDT);
                    else
                        dt.CalenderType = 'E';
                    dt.Display(hd.Reservation_Delivery);
                    // Only status 0 can be acted on. Once an action succeeds, the status becomes
                    // Operation, so looking up the same reservation again leaves the button
                    // disabled.
                    if (hd.Reservation_Status == 0)
                        btnDo.Enabled = true;
                    else
                        btnDo.Enabled = false;
                }
                else
                {
                    btnDo.Enabled = false;
                    User_Message.Show("الرجاء التأكد من رقم الحجز");
                }
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void Cancel_Reservation()
        {
            DBL.Accounting.Notes notes = new DBL.Accounting.Notes();
            notes.Company_No = cUserCookie.componyInfo.Company_No;
            notes.shift = 1;
            notes.shiftDAY = cUserCookie.shiftDAY;
            notes.MCNO = cUserCookie.MCNO;
            notes.UserInfo = cUserCookie.UserObj;
            notes.ISSYEAR = cUserCookie.Year;
            notes.VAT_ACC_ID = new DAL.Accounting.Accounts().getAccount(DBL.AppSetting.VATACC).Account_ID;
            notes.CurDate = cUserCookie.CurrDate;
            notes.Create_Reservation_Note(hd, false);
        }
        private void Delever()
        {
            frmPaymentMethod frmPaymentMethod = new frmPaymentMethod();
            frmPaymentMethod.ShowDialog();
            // Closing the dialog without choosing a method leaves Delivered false, so btnDo_Click
            // does not change the status.
            Delivered = frmPaymentMethod.Payment_Mehod != null;
            if (frmPaymentMethod.Payment_Mehod != null)
            {
                DBL.Accounting.Notes notes = new DBL.Accounting.Notes();
                notes.Company_No = cUserCookie.componyInfo.Company_No;
                notes.shift = 1;
                notes.shiftDAY = cUserCookie.shiftDAY;
                notes.MCNO = cUserCookie.MCNO;
                notes.UserInfo = cUserCookie.UserObj;
                notes.ISSYEAR = cUserCookie.Year;
                notes.VAT_ACC_ID = new DAL.Accounting.Accounts().getAccount(DBL.AppSetting.VATACC).Account_ID;
                notes.CurDate = cUserCookie.CurrDate;
                // Method 1 puts the whole remaining amount into Cash_Amount, and any other method
                // puts it into Card_Amount.
                if (frmPaymentMethod.Payment_Mehod.Method_ID == 1)
                    hd.Cash_Amount = Decimal.Parse(txtRemining.Text);
                else
                    hd.Card_Amount = Decimal.Parse(txtRemining.Text);
                notes.Create_Auto_Note(hd, 5, true);
            }
        }
        private void frmFinishing_Load(object sender, EventArgs e)
        {
            if (Operation == 1)
            {
                this.Text = "تسليم طلبية";
                btnDo.Text = "تسليم";
            }
            else
            {
                this.Text = "إلغاء طلبية";
                btnDo.Text = "إلغاء";
            }
            dt.BackColor = this.BackColor;
            ReservationsTools.Prepare_Rerervtion();
        }
        private void btnDo_Click(object sender, EventArgs e)
        {
            cTools cTools = new cTools();
            bool all = false;
            if (Operation == 1)
            {
                if (cTools.Ask_Dialog("هل انت متأكد سوف تقوم بتسليم هذا الحجز وإستلام باقي المبلغ "))
                {
                    Delever();
                    all = Delivered;
                }
            }
            else
            {
                if (cTools.Ask_Dialog("هل انت متأكد سوف تقوم بإلغاء هذا الحجز وإرجاع العربون"))
                {
                    Cancel_Reservation();
                    all = true;
                }
            }

            // Disabling btnDo stops a second action on the same hd until Find loads a reservation
            // again.
            if (all)
            {
                hd.Reservation_Status = Operation;
                hdDAL.ChangeStatus(hd);
                btnDo.Enabled = false;
            }
        }
    }
}

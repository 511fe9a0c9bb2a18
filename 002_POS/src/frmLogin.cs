using System;
using System.Globalization;
using System.Windows.Forms;

namespace POS
{
    /// <summary>
    /// Checks the user name and password through DAL.User. On success it opens the day and the
    /// shift of this machine, when none is open, and sets cSingleTone.UserInfo; Cancel leaves it
    /// null so frmMain exits.
    /// </summary>
    public partial class frmLogin : ParentForm
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            DBL.Security.Hash hash = new DBL.Security.Hash();
            Entity.User user = new DAL.User().Athorise(txtUserName.Text.Trim(), hash.ByteArrayToString(hash.getSHA256Hash(txtPassword.Text.Trim())));
            if (user == null)
            {
                MessageBox.Show("خطأ في اسم المستخدم او كلمة المرور");
                txtPassword.SelectAll();
                txtPassword.Focus();
                return;
            }
            if (Accept(user))
                DialogResult = DialogResult.OK;
        }

        protected virtual bool Accept(Entity.User user)
        {
            if (!Open_Day()) return false;
            user.AppNo = 2; // the POS's application number, as frmUsers gives it to POS permissions
            cSingleTone.UserInfo = user;
            return true;
        }

        /// <summary>
        /// The open day of this machine, or today's server date for a new one; a day already
        /// closed cannot be opened again.
        /// </summary>
        private bool Open_Day()
        {
            DAL.POSTools tools = new DAL.POSTools();
            int dat = tools.getOpenDayDate(cSingleTone.MCNO);
            if (dat == 0)
            {
                dat = tools.getServerDateEn();
                DAL.POCLSDAY dayDAL = new DAL.POCLSDAY();
                Entity.PODAY day = new Entity.PODAY() { ISSDAT = dat, MCNO = cSingleTone.MCNO, shftYEAR = dat / 10000, shftDAY = dat % 10000 };
                dayDAL.DayCheck(day);
                if (day.CLOSED == 1)
                {
                    MessageBox.Show("تم إغلاق اليوم");
                    return false;
                }
                day.CLOSED = -1;
                dayDAL.PPOCLSDAY(day);
            }
            cSingleTone.CurrDate = dat;
            cSingleTone.ISSYEAR = dat / 10000;
            cSingleTone.ShfitDay = dat % 10000;
            cSingleTone.issdat = DateTime.ParseExact(dat.ToString(), "yyyyMMdd", CultureInfo.InvariantCulture);

            int mcno = int.Parse(cSingleTone.MCNO);
            DAL.POCLSPRD prdDAL = new DAL.POCLSPRD();
            Entity.POCLSPRD prd = prdDAL.getShift(cSingleTone.ISSYEAR, cSingleTone.ShfitDay, mcno, -1);
            if (prd == null)
            {
                prd = new Entity.POCLSPRD() { ISSDAT = dat, MCNO = mcno, shftYEAR = cSingleTone.ISSYEAR, shftDAY = cSingleTone.ShfitDay, Status = -1 };
                prd.Shift = prdDAL.getNewShift(prd.shftYEAR, prd.shftDAY, mcno);
                prdDAL.Save(prd);
            }
            cSingleTone.Shift = prd.Shift;
            return true;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}

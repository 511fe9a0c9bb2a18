using System.Windows.Forms;

namespace POS
{
    /// <summary>
    /// Supervisor login: Athorised is true only for a valid user marked as Observer.
    /// </summary>
    public class frmObserverLogin : frmLogin
    {
        public bool Athorised { get; set; }

        public frmObserverLogin()
        {
            Text = "دخول المشرف";
        }

        protected override bool Accept(Entity.User user)
        {
            Athorised = user.Observer;
            if (!Athorised)
                MessageBox.Show("لا تملك الصلاحية الكافية");
            return Athorised;
        }
    }
}

using System;
using System.Drawing;

namespace POS
{
    /// <summary>
    /// Shows one message until the cashier closes it; an alert is shown in red with the alert icon.
    /// </summary>
    public partial class frmMessage : ParentForm
    {
        public frmMessage(bool Alert, string Msg)
        {
            InitializeComponent();
            lblMsg.Text = Msg;
            if (Alert)
            {
                lblMsg.ForeColor = Color.Red;
                lblMsg.Image = Properties.Resources.alert;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

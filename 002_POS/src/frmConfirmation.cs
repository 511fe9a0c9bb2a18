using System;

namespace POS
{
    /// <summary>
    /// Asks the question in Msg; Result is true only when the cashier answers Yes.
    /// </summary>
    public partial class frmConfirmation : ParentForm
    {
        public string Msg { get; set; }
        public bool Result { get; set; }

        public frmConfirmation()
        {
            InitializeComponent();
        }

        private void frmConfirmation_Load(object sender, EventArgs e)
        {
            lblMsg.Text = Msg;
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            Result = true;
            Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            Result = false;
            Close();
        }
    }
}

using System;

namespace POS
{
    /// <summary>
    /// Registers this PC as a new machine: the next free MCNO with this PC's number.
    /// </summary>
    public partial class frmMachine : ParentForm
    {
        public frmMachine()
        {
            InitializeComponent();
            lblPCNO.Text = cSingleTone.PCNO;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "") return;
            DAL.Machines dal = new DAL.Machines();
            dal.FSave(new Entity.Machines() { MCNO = dal.getNewMCNO().ToString(), PC_NO = cSingleTone.PCNO, MC_Name = txtName.Text.Trim() });
            Close();
        }
    }
}

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Entity.Accounting;

namespace ZalveRix.GUI.Accounts
{
    /// <summary>Moves every operation of AccObj, on its credit and its debit side, to the account chosen here.</summary>
    public class frmAccTransfare : BaseForm
    {
        public cAccounts AccObj;
        private cAccounts Target;
        private readonly Label lblTarget = new Label() { AutoSize = true, Location = new Point(12, 50) };

        public frmAccTransfare()
        {
            Text = "إحلال حركة الحساب";
            Size = new Size(420, 160);
            RightToLeft = RightToLeft.Yes;
            Button btnSelect = new Button() { Text = "الحساب البديل", Location = new Point(12, 12), Size = new Size(120, 30) };
            Button btnTransfare = new Button() { Text = "إحلال", Location = new Point(12, 80), Size = new Size(120, 30) };
            btnSelect.Click += (s, e) => SelectTarget();
            btnTransfare.Click += (s, e) => Transfare();
            Controls.AddRange(new Control[] { btnSelect, lblTarget, btnTransfare });
        }

        private void SelectTarget()
        {
            frmAccountSearch box = new frmAccountSearch(true);
            box.ShowDialog();
            if (box.SelectedAccount != null && box.SelectedAccount.Account_ID > 0 && box.SelectedAccount.Account_ID != AccObj.Account_ID)
            {
                Target = box.SelectedAccount;
                lblTarget.Text = AccObj.Account_Name + "  ←  " + Target.Account_Name;
            }
        }

        private void Transfare()
        {
            if (Target == null) return;
            DAL.TransactionsHD dal = new DAL.TransactionsHD();
            int Count = 0;
            foreach (char Type in new[] { 'C', 'D' })
                foreach (DataRow row in dal.getAccOperation(AccObj.Account_ID, Type).Rows)
                {
                    dal.ReplaceAccOperation((int)row["Transaction_ID"], AccObj.Account_ID, Target.Account_ID, Type);
                    Count++;
                }
            DBL.User_Message.Show("تم إحلال " + Count + " عملية", (string)null, DBL.ToastV2.ToastType.Success);
            Close();
        }
    }
}

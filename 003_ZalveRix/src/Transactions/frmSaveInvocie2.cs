using System;
using System.Windows.Forms;

namespace ZalveRix.Transactions
{
    /// <summary>
    /// Takes the payment of an invoice before it is saved: cash, card through a bank device and
    /// transfer; the invoice is saved (Save_State) or saved and posted (Post_State).
    /// </summary>
    public class frmSaveInvocie2 : BaseForm
    {
        public TextBox txtTotal = new TextBox { ReadOnly = true };
        public int movmnt, Cr_Account_ID;
        public bool Post_State, Save_State;
        public decimal CASHAMT, CARDAMT, Transfare, PAID;
        public string Transfare_Ref = "";
        public Entity.BankDevice.BankDevice ActiveBankDevice;
        public Entity.Accounting.cAccounts Selectable_Account;

        public frmSaveInvocie2()
        {
            Text = "حفظ الفاتورة";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(340, 260);
            var txtCash = new TextBox();
            var txtCard = new TextBox { Text = "0" };
            var txtTransfer = new TextBox { Text = "0" };
            var txtRef = new TextBox();
            var cmbDevice = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "DeviceName" };
            var btnAccount = new Button { Text = "الحساب", AutoSize = true };
            var btnSave = new Button { Text = "حفظ" };
            var btnPost = new Button { Text = "حفظ وترحيل", AutoSize = true };
            Load += (s, e) =>
            {
                txtCash.Text = movmnt == 1 || movmnt == 3 || movmnt == 4 ? txtTotal.Text : "0";
                cmbDevice.DataSource = new DAL.BankDevice.BankDevice().getDeviceList(true);
            };
            btnAccount.Click += (s, e) =>
            {
                var f = new GUI.Accounts.frmListAccount();
                f.ShowDialog();
                if (f.SelectedAccount == null) return;
                Selectable_Account = f.SelectedAccount;
                Cr_Account_ID = f.SelectedAccount.Account_ID;
                btnAccount.Text = f.SelectedAccount.Account_Name;
            };
            Action<bool> done = post =>
            {
                decimal.TryParse(txtCash.Text, out CASHAMT);
                decimal.TryParse(txtCard.Text, out CARDAMT);
                decimal.TryParse(txtTransfer.Text, out Transfare);
                Transfare_Ref = txtRef.Text.Trim();
                ActiveBankDevice = CARDAMT > 0 ? cmbDevice.SelectedItem as Entity.BankDevice.BankDevice : null;
                PAID = CASHAMT + CARDAMT + Transfare;
                Post_State = post;
                Save_State = !post;
                Close();
            };
            btnSave.Click += (s, e) => done(false);
            btnPost.Click += (s, e) => done(true);
            var pnl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RightToLeft = RightToLeft.Yes };
            pnl.Controls.AddRange(new Control[] { new Label { Text = "الإجمالي" }, txtTotal, new Label { Text = "نقدا" }, txtCash, new Label { Text = "شبكة" }, txtCard,
                new Label { Text = "الجهاز" }, cmbDevice, new Label { Text = "تحويل" }, txtTransfer, new Label { Text = "مرجع التحويل" }, txtRef, btnAccount, new Label(), btnSave, btnPost });
            Controls.Add(pnl);
        }
    }
}

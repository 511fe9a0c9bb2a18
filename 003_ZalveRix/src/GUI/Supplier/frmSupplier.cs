using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.GUI.Supplier
{
    /// <summary>Adds a supplier; after saving, supplier holds it with its new ID.</summary>
    public class frmSupplier : BaseForm
    {
        public Entity.Supplier supplier;
        private readonly TextBox txtName = new TextBox { Location = new Point(20, 15), Size = new Size(250, 25) };
        private readonly TextBox txtVATNO = new TextBox { Location = new Point(20, 50), Size = new Size(250, 25) };
        private readonly TextBox txtMobile = new TextBox { Location = new Point(20, 85), Size = new Size(250, 25) };
        private readonly TextBox txtAddress = new TextBox { Location = new Point(20, 120), Size = new Size(250, 25) };

        public frmSupplier()
        {
            Text = "مورد جديد";
            ClientSize = new Size(400, 200);
            RightToLeft = RightToLeft.Yes;
            int y = 15;
            foreach (string l in new[] { "الاسم", "الرقم الضريبي", "الجوال", "العنوان" })
            {
                Controls.Add(new Label { Text = l, Location = new Point(280, y + 3), AutoSize = true });
                y += 35;
            }
            var btnSave = new Button { Text = "حفظ", Location = new Point(20, 155), Size = new Size(100, 30) };
            btnSave.Click += btnSave_Click;
            Controls.AddRange(new Control[] { txtName, txtVATNO, txtMobile, txtAddress, btnSave });
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "") return;
            var sup = new Entity.Supplier { SupplierName = txtName.Text.Trim(), VATNO = txtVATNO.Text.Trim(), SupplierMobile = txtMobile.Text.Trim(), SupplierAddress = txtAddress.Text.Trim(), GLN = "" };
            sup.ID = new DAL.Supplier().FSave(sup);
            if (sup.ID > 0) { supplier = sup; Close(); }
        }
    }
}

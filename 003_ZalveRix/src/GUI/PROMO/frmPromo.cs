using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalveRix.GUI.PROMO
{
    /// <summary>A price promotion (STPROHD) and its items (STPRODT), found by its number; the items come from frmItemsList at their price less its discount.</summary>
    public class frmPromo : frmParent
    {
        readonly TextBox txtNo = new TextBox { Width = 60 }, txtNote = new TextBox { Width = 250 };
        readonly DateTimePicker dtpStart = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 }, dtpEnd = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
        readonly CheckBox ckStatus = new CheckBox { Text = "فعال", AutoSize = true };
        readonly DataGridView dgLines = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        List<Entity.PROMO.STPRODT> Lines;
        int PRONO;

        public frmPromo()
        {
            Text = "العروض";
            Size = new System.Drawing.Size(820, 480);
            KeyPreview = true;
            KeyDown += Form_KeyDown;
            Load += (s, e) => Verify_Permission();
            txtNo.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return && int.TryParse(txtNo.Text, out int no)) Show_Promo(no); };
            Button btnItems = new Button { Text = "الأصناف", AutoSize = true }, btnDelete = new Button { Text = "حذف الصنف", AutoSize = true };
            btnItems.Click += (s, e) => Add_Items();
            btnDelete.Click += (s, e) => Delete_Line();
            FlowLayoutPanel pnlHead = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            pnlHead.Controls.AddRange(new Control[] { new Label { Text = "رقم العرض", AutoSize = true }, txtNo,
                Nav("|<", m => m.Min), Nav("<", m => Math.Max(m.Min, PRONO - 1)), Nav(">", m => Math.Min(m.Max, PRONO + 1)), Nav(">|", m => m.Max),
                new Label { Text = "من", AutoSize = true }, dtpStart, new Label { Text = "إلى", AutoSize = true }, dtpEnd, ckStatus,
                new Label { Text = "ملاحظة", AutoSize = true }, txtNote,
                Operation("جديد F1", "New"), btnItems, btnDelete, Operation("حفظ F2", "Save"), Operation("خروج Esc", "Exit") });
            Controls.Add(dgLines);
            Controls.Add(pnlHead);
            Controls.SetChildIndex(dgLines, 0);
            dgLines.DataBindingComplete += (s, e) => { if (dgLines.DataSource != null) Format_DG(); };
            FNew();
        }

        Button Nav(string text, Func<Entity.MaxMin, int> no)
        {
            Button btn = new Button { Text = text, AutoSize = true };
            btn.Click += (s, e) => Show_Promo(no(new DAL.PROMO.STPROHD().getMaxMin()));
            return btn;
        }

        Button Operation(string text, string tag)
        {
            Button btn = new Button { Text = text, Tag = tag, AutoSize = true };
            btn.Click += Form_Operation;
            return btn;
        }

        void Show_Promo(int no)
        {
            Entity.MaxMin mm = new DAL.PROMO.STPROHD().getMaxMin();
            if (no < mm.Min || no > mm.Max || no == 0) return;
            Entity.PROMO.STPROHD hd = new DAL.PROMO.STPROHD().getProHD(no);
            PRONO = hd.PRONO;
            txtNo.Text = hd.PRONO.ToString();
            dtpStart.Value = hd.PROSTART;
            dtpEnd.Value = hd.PROEND;
            txtNote.Text = hd.PRONOTE;
            ckStatus.Checked = hd.PROSTATUS;
            Lines = new DAL.PROMO.STPRODT().getProDT(no);
            Fill();
        }

        void Fill()
        {
            dgLines.DataSource = null;
            dgLines.DataSource = Lines.ToList();
        }

        void Format_DG()
        {
            dgLines.Columns["PRONO"].Visible = dgLines.Columns["LK"].Visible = false;
            dgLines.Columns["PROLN"].HeaderText = "السطر";
            dgLines.Columns["ITMCODE"].HeaderText = "الكود";
            dgLines.Columns["ITMNAME"].HeaderText = "الوصف";
            dgLines.Columns["ITMCOST"].HeaderText = "التكلفة";
            dgLines.Columns["ITMPRIC"].HeaderText = "السعر";
            dgLines.Columns["PROPRIC"].HeaderText = "سعر العرض";
        }

        void Add_Items()
        {
            using (frmItemsList frm = new frmItemsList())
            {
                frm.ShowDialog();
                if (frm.Items == null || frm.DiscPer <= 0) return;
                foreach (Entity.item itm in frm.Items)
                    Lines.Add(new Entity.PROMO.STPRODT { PRONO = PRONO, PROLN = Lines.Count == 0 ? 1 : Lines.Max(x => x.PROLN) + 1, ITMCODE = itm.ItemCode, ITMNAME = itm.ItemDescription,
                        ITMCOST = itm.ItemLastCost, ITMPRIC = itm.SalesPrice, PROPRIC = itm.SalesPrice * (1 - frm.DiscPer / 100) });
            }
            Fill();
        }

        void Delete_Line()
        {
            if (!(dgLines.CurrentRow?.DataBoundItem is Entity.PROMO.STPRODT line)) return;
            if (PRONO > 0) new DAL.PROMO.STPRODT().Delete(PRONO, line.PROLN);
            Lines.Remove(line);
            Fill();
        }

        public override void FNew()
        {
            PRONO = 0;
            txtNo.Text = txtNote.Text = "";
            dtpStart.Value = dtpEnd.Value = DateTime.Today;
            ckStatus.Checked = true;
            Lines = new List<Entity.PROMO.STPRODT>();
            Fill();
        }

        public override void FSave()
        {
            if (Lines.Count == 0) return;
            PRONO = new DAL.PROMO.STPROHD().Save(new Entity.PROMO.STPROHD { PRONO = PRONO, PROSTART = dtpStart.Value.Date, PROEND = dtpEnd.Value.Date.AddDays(1).AddSeconds(-1),
                PRONOTE = txtNote.Text, PROSTATUS = ckStatus.Checked, USID = cUserCookie.UserObj.ID });
            foreach (Entity.PROMO.STPRODT line in Lines)
            {
                line.PRONO = PRONO;
                new DAL.PROMO.STPRODT().Save(line);
            }
            Show_Promo(PRONO);
            Display_Info("تم حفظ العرض رقم " + PRONO);
        }
    }
}

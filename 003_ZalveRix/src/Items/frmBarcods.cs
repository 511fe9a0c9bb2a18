using System;
using System.Data;
using System.Windows.Forms;
using ZalveRix.DB;

namespace ZalveRix.Items
{
    /// <summary>
    /// The units of an item with their bar codes and prices: a row chosen in the list is changed, or a new
    /// unit added, and saved. A new unit's prices start from the item's price and last cost times its rate.
    /// </summary>
    public class frmBarcods : BaseForm
    {
        readonly cDbItemsOperations dbItems = new cDbItemsOperations();
        readonly DBL.Tools.cTools TooObj = new DBL.Tools.cTools();
        readonly int Item_ID;
        readonly decimal SalePrice;
        readonly decimal LastPrice;
        readonly DataGridView dgUnits = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        readonly TextBox txtName = new TextBox(), txtEnName = new TextBox(), txtRate = new TextBox(), txtPrice = new TextBox(),
            txtMinPrice = new TextBox(), txtCost = new TextBox(), txtBarcode = new TextBox();
        readonly string[] Captions = { "الوحدة", "English", "المعامل", "سعر البيع", "أقل سعر", "التكلفة", "الباركود" };
        readonly string[] UnitColumns = { "untaname", "untename", "untrate", "untspric", "untmspric", "untcprc", "barcode" };
        readonly Button btnNew = new Button { Text = "جديد" }, btnSave = new Button { Text = "حفظ" },
            btnExit = new Button { Text = "خروج", DialogResult = DialogResult.Cancel };
        readonly TextBox[] Boxes;
        DataTable dtUnits;
        int untno = 0;
        string Old_Barcode = "";

        public frmBarcods(int Item_ID, string Desc, decimal SalePrice, decimal LastPrice)
        {
            this.Item_ID = Item_ID;
            this.SalePrice = SalePrice;
            this.LastPrice = LastPrice;
            Text = Desc;
            Size = new System.Drawing.Size(900, 320);
            StartPosition = FormStartPosition.CenterScreen;
            RightToLeft = RightToLeft.Yes;
            var pnlUnit = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 64 };
            Boxes = new[] { txtName, txtEnName, txtRate, txtPrice, txtMinPrice, txtCost, txtBarcode };
            for (int i = 0; i < Boxes.Length; i++)
            {
                pnlUnit.Controls.Add(new Label { Text = Captions[i], AutoSize = true, Padding = new Padding(0, 5, 0, 0) });
                Boxes[i].Width = i == 6 ? 120 : 60;
                pnlUnit.Controls.Add(Boxes[i]);
            }
            pnlUnit.Controls.Add(btnSave);
            pnlUnit.Controls.Add(btnNew);
            pnlUnit.Controls.Add(btnExit);
            CancelButton = btnExit;
            Controls.Add(dgUnits);
            Controls.Add(pnlUnit);
            txtRate.Leave += (s, e) => Suggest_Prices();
            dgUnits.CellClick += (s, e) => { if (e.RowIndex >= 0) Show_Unit(dtUnits.Rows[e.RowIndex]); };
            btnNew.Click += (s, e) => New_Unit();
            btnSave.Click += (s, e) => Save_Unit();
            Load += (s, e) => Fill_Units();
        }

        private void Fill_Units()
        {
            dtUnits = dbItems.ListITMBARCODE(Item_ID);
            dgUnits.DataSource = dtUnits;
            dgUnits.Columns["ID"].Visible = false;
            for (int i = 0; i < UnitColumns.Length; i++)
                dgUnits.Columns[UnitColumns[i]].HeaderText = Captions[i];
            New_Unit();
        }

        private void New_Unit()
        {
            untno = 0;
            Old_Barcode = "";
            foreach (TextBox box in Boxes)
                box.Text = "";
            txtName.Focus();
        }

        private void Suggest_Prices()
        {
            decimal rate;
            if (untno == 0 && decimal.TryParse(txtRate.Text, out rate))
            {
                txtPrice.Text = txtMinPrice.Text = (SalePrice * rate).ToString();
                txtCost.Text = (LastPrice * rate).ToString();
            }
        }

        private void Show_Unit(DataRow dr)
        {
            untno = Convert.ToInt32(dr["untno"]);
            Old_Barcode = dr["barcode"].ToString().Trim();
            txtName.Text = dr["untaname"].ToString();
            txtEnName.Text = dr["untename"].ToString();
            txtRate.Text = dr["untrate"].ToString();
            txtPrice.Text = dr["untspric"].ToString();
            txtMinPrice.Text = dr["untmspric"].ToString();
            txtCost.Text = dr["untcprc"].ToString();
            txtBarcode.Text = Old_Barcode;
        }

        private void Save_Unit()
        {
            decimal rate, price, minPrice, cost;
            decimal.TryParse(txtRate.Text, out rate);
            decimal.TryParse(txtPrice.Text, out price);
            decimal.TryParse(txtMinPrice.Text, out minPrice);
            decimal.TryParse(txtCost.Text, out cost);
            string barcode = txtBarcode.Text.Trim();
            if (rate <= 0 || barcode == "" || (barcode != Old_Barcode && dbItems.CheckItemCode(barcode) > 0))
            {
                TooObj.Show_Msg("لا يمكن إستخدام هذا الكود");
                return;
            }
            int no = untno;
            if (no == 0)
            {
                foreach (DataRow dr in dtUnits.Rows)
                    no = Math.Max(no, Convert.ToInt32(dr["untno"]));
                no++;
            }
            if (dbItems.PBarcodes(Item_ID, no, txtName.Text.Trim(), txtEnName.Text.Trim(), rate, price, minPrice, cost, barcode) > 0)
                Fill_Units();
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using Entity.Manufacturing;

namespace ZalveRix.GUI.Manufacturing
{
    /// <summary>A product's bill of materials: its components with their quantities and its default expenses, saved through DAL.Manufacturing.BOM; below, the saved BOMs.</summary>
    public class frmBOM : BaseForm
    {
        readonly DAL.Manufacturing.BOM dal = new DAL.Manufacturing.BOM();
        readonly DAL.Item itemDAL = new DAL.Item();
        readonly TextBox txtItem = new TextBox();
        readonly DataGridView dgMaterials = Grid(DockStyle.Top, "ItemCode", "Qty", "WastePercent");
        readonly DataGridView dgExpenses = Grid(DockStyle.Top, "Account_ID", "DefaultAmount");
        readonly DataGridView dgList = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true };
        int BOM_ID;

        public frmBOM()
        {
            Text = "قوائم المواد";
            Size = new System.Drawing.Size(700, 450);
            var btnLoad = new Button { Text = "عرض", AutoSize = true };
            btnLoad.Click += (s, e) => LoadBOM();
            var btnSave = new Button { Text = "حفظ", AutoSize = true };
            btnSave.Click += btnSave_Click;
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32, RightToLeft = RightToLeft.Yes };
            top.Controls.AddRange(new Control[] { new Label { Text = "المنتج", AutoSize = true }, txtItem, btnLoad, btnSave });
            Controls.AddRange(new Control[] { dgList, dgExpenses, dgMaterials, top });
            dgList.DataSource = dal.Search();
        }

        static DataGridView Grid(DockStyle dock, params string[] columns)
        {
            var dg = new DataGridView { Dock = dock, Height = 120 };
            foreach (string c in columns) dg.Columns.Add(c, c);
            return dg;
        }

        static decimal Cell(DataGridViewRow r, string name) => decimal.TryParse(r.Cells[name].Value?.ToString(), out decimal d) ? d : 0;

        void LoadBOM()
        {
            BOM_Header hd = dal.getHead(itemDAL.ItemQuery(txtItem.Text.Trim()).ID);
            BOM_ID = hd?.BOM_ID ?? 0;
            dgMaterials.Rows.Clear();
            dgExpenses.Rows.Clear();
            if (hd == null) return;
            foreach (BOM_Details d in dal.getDetails(BOM_ID))
                dgMaterials.Rows.Add(itemDAL.getByID(d.Material_Item_ID).ItemCode, d.Qty, d.WastePercent);
            foreach (BOM_DefaultExpense x in dal.getExpenses(BOM_ID))
                dgExpenses.Rows.Add(x.Account_ID, x.DefaultAmount);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int item = itemDAL.ItemQuery(txtItem.Text.Trim()).ID;
            if (item == 0) return;
            var materials = dgMaterials.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => new BOM_Details { Material_Item_ID = itemDAL.ItemQuery(r.Cells["ItemCode"].Value?.ToString()).ID, Qty = Cell(r, "Qty"), WastePercent = Cell(r, "WastePercent") }).ToList();
            if (materials.Count == 0 || materials.Any(m => m.Material_Item_ID == 0))
            {
                DBL.User_Message.Show("لم تتم العملية", type: DBL.ToastV2.ToastType.warning);
                return;
            }
            BOM_ID = dal.Save(new BOM_Header
            {
                BOM_ID = BOM_ID, Item_ID = item, VersionNo = 1, IsActive = true,
                Materials = materials,
                DefaultExpenses = dgExpenses.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => new BOM_DefaultExpense { Account_ID = (int)Cell(r, "Account_ID"), DefaultAmount = Cell(r, "DefaultAmount") }).ToList()
            });
            dgList.DataSource = dal.Search();
            DBL.User_Message.Show(BOM_ID > 0 ? "تم الحفظ" : "لم تتم العملية");
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Entity.Manufacturing.ViewModels;

namespace ZalveRix.GUI.Manufacturing
{
    /// <summary>A production order: a BOM and a quantity give its materials and expenses; saved, approved (which issues the materials and receives the product) and its approval cancelled through DAL.Manufacturing.ProductionOrder.</summary>
    public class frmProductionOrder : BaseForm
    {
        readonly DAL.Manufacturing.ProductionOrder dal = new DAL.Manufacturing.ProductionOrder();
        readonly DAL.Manufacturing.BOM bom = new DAL.Manufacturing.BOM();
        readonly ComboBox cmbBOM = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        readonly NumericUpDown numQty = new NumericUpDown { Maximum = 1000000, DecimalPlaces = 3 };
        readonly DataGridView dgMaterials = new DataGridView { Dock = DockStyle.Top, Height = 120, ReadOnly = true };
        readonly DataGridView dgExpenses = new DataGridView { Dock = DockStyle.Top, Height = 80, ReadOnly = true };
        readonly DataGridView dgList = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        ProductionOrderFull order;

        public frmProductionOrder()
        {
            Text = "أوامر الإنتاج";
            Size = new System.Drawing.Size(700, 450);
            cmbBOM.DataSource = bom.Search();
            cmbBOM.DisplayMember = "ItemDescription";
            cmbBOM.ValueMember = "BOM_ID";
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32, RightToLeft = RightToLeft.Yes };
            top.Controls.AddRange(new Control[] { cmbBOM, numQty, Btn("المواد", btnCalc_Click), Btn("حفظ", btnSave_Click), Btn("اعتماد", btnApprove_Click), Btn("إلغاء الاعتماد", btnCancel_Click) });
            Controls.AddRange(new Control[] { dgList, dgExpenses, dgMaterials, top });
            dgList.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) ShowOrder(dal.LoadOrder((int)dgList["ProductionOrder_ID", e.RowIndex].Value)); };
            dgList.DataSource = dal.Search();
        }

        static Button Btn(string text, EventHandler click)
        {
            var b = new Button { Text = text, AutoSize = true };
            b.Click += click;
            return b;
        }

        void ShowOrder(ProductionOrderFull o)
        {
            order = o;
            numQty.Value = o.Header.Qty;
            dgMaterials.DataSource = o.Materials;
            dgExpenses.DataSource = o.BOMExpenses;
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            int id = (int)cmbBOM.SelectedValue;
            decimal qty = numQty.Value;
            ShowOrder(new ProductionOrderFull
            {
                Header = new Entity.Manufacturing.ProductionOrder
                {
                    BOM_ID = id, Item_ID = bom.getHeadByBOMID(id).Item_ID, Qty = qty, Order_Date = DateTime.Today, Warehouse_ID = DBL.AppSetting.WH_NO, MCNO = 1,
                    Created_By = cUserCookie.UserObj.ID
                },
                Materials = bom.getDetails(id).Select(d => new ProductionMaterialVM { RawItem_ID = d.Material_Item_ID, MaterialDescription = d.MaterialDescription, BOM_Qty = d.Qty, Required_Qty = d.Qty * qty * (1 + d.WastePercent / 100) }).ToList(),
                BOMExpenses = bom.getExpenses(id).Select(x => new ProductionBOMExpenseVM { Account_ID = x.Account_ID, CostCenter_ID = x.CostCenter_ID, Amount = x.DefaultAmount }).ToList(),
                ExtraExpenses = new List<ProductionExtraExpenseVM>()
            });
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (order == null) return;
            if (order.Header.Qty <= 0)
            {
                DBL.User_Message.Show("لم تتم العملية", type: DBL.ToastV2.ToastType.warning);
                return;
            }
            order.Header.ProductionOrder_ID = dal.Save(order);
            dgList.DataSource = dal.Search();
        }

        private void btnApprove_Click(object sender, EventArgs e)
        {
            if (order?.Header.ProductionOrder_ID > 0) dal.Approve(order.Header.ProductionOrder_ID, cUserCookie.UserObj.ID);
            dgList.DataSource = dal.Search();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (order?.Header.ProductionOrder_ID > 0) dal.CancelApproval(order.Header.ProductionOrder_ID, cUserCookie.UserObj.ID, "");
            dgList.DataSource = dal.Search();
        }
    }
}

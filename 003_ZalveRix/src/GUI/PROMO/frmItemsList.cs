/*
 * Lets the user build a list of items and a discount percentage. On load, one button is created
 * for each item group, and the grid is bound to Items. Clicking a group button toggles that
 * group's items in or out of the list. The load-all button merges every item into the list. Apply
 * closes the form with DiscPer set. Exit closes it with Items set to null, so a caller reading
 * these properties after the form closes can tell the two endings apart.
 */
using DAL;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DBL;
using Entity;
using ZalveRix.Properties;

namespace ZalveRix.GUI.PROMO
{
    public partial class frmItemsList : frmParent
    {
        /// <summary>
        /// Filled in ListGroups. Each group object also travels in its button's Tag.
        /// </summary>
        List<Entity.ItemGroup> groups;
        public decimal DiscPer { get; set; }
        public List<item> Items { get; set; } = new List<item>();
        /// <summary>
        /// Replaced on every Refres_DG rather than reused.
        /// </summary>
        BindingSource BS = new BindingSource();

        public frmItemsList()
        {
            InitializeComponent();
        }

        private void frmItemsList_Load(object sender, EventArgs e)
        {
            ListGroups();
            Refres_DG();
        }

        private void ListGroups()
        {
            groups = new DAL.ItemGroup().getList();
            foreach (var itm in groups)
            {
                Button item = new Button();
                item.Width = 100;
                item.Height = 45;
                item.Text = itm.ItemGroupName;
                // Btn_Click reads the group back from the Tag, so no lookup by name is needed.
                item.Tag = itm;
                item.Click += Btn_Click;
                item.FlatStyle = FlatStyle.Flat;
                pnlGroups.Controls.Add(item);
            }
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            Button Btn = (Button)sender;
            Entity.ItemGroup grp = (Entity.ItemGroup)Btn.Tag;
            // Works as a toggle keyed on ID. Items of the group not yet listed are added, and
            // listed ones are removed. Clicking the same group twice therefore leaves the list as
            // it was.
            List<item> itemBygroup = new Item().listItemByGroup(grp.ID);
            foreach (item itmx in itemBygroup)
            {
                if (Items.FindIndex(w => w.ID == itmx.ID) == -1)
                    this.Items.Add(itmx);
                else
                    Items.Remove(Items.Find(w => w.ID == itmx.ID));
            }
            Refres_DG();
        }

        private void Refres_DG()
        {
            // Items is a plain List with no change notification. Binding a fresh BindingSource
            // makes the grid rebuild from the list's current contents.
            BS = new BindingSource();
            BS.DataSource = Items;
            gbItemsList.DataSource = BS;
            gbItemsList.Refresh();
            // Must follow the rebind, since rebinding can regenerate the columns and lose their
            // visibility and header settings.
            DG_Format();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Items = null;
            Close();
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnlyMoney(sender, e);
        }

        private void DG_Format()
        {
            // Leaves only ItemCode, ItemDescription and SalesPrice visible. The lines below hide
            // some of the same columns again by name.
            foreach (DataGridViewColumn c in gbItemsList.Columns) c.Visible = c.Name == "ItemCode" || c.Name == "ItemDescription" || c.Name == "SalesPrice";
            gbItemsList.Columns["ItemDescription_En"].Visible = false;
            gbItemsList.Columns["UnitName"].Visible = false;
            gbItemsList.Columns["En_UnitName"].Visible = false;
            gbItemsList.Columns["QtyinUnite"].Visible = false;
            gbItemsList.Columns["VATPrice"].Visible = false;

            gbItemsList.Columns["ItemCode"].HeaderText = "الكود";
            gbItemsList.Columns["ItemCode"].Width = 100;
            gbItemsList.Columns["ItemDescription"].HeaderText = "الـــــوصف";
            gbItemsList.Columns["ItemDescription"].Width = 250;
            gbItemsList.Columns["SalesPrice"].HeaderText = "السعر";
            gbItemsList.Columns["SalesPrice"].Width = 85;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            decimal amount = 0;
            // A failed parse leaves amount at 0. Text such as "abc" therefore does nothing.
            decimal.TryParse(txtAmount.Text, out amount);

            // Closes only with a positive discount and at least one listed item; otherwise the
            // click is ignored.
            if (amount > 0 && Items.Count > 0)
            {
                DiscPer = amount;
                Close();
            }
        }

        private void btnLoadAllItems_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("سوف تقوم بتحميل جميع الأصنف", "هل انت متأكد", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                return;

            List<object> subset = new Item().ListItemsAll();
            foreach (var itm in subset)
            {
                dynamic _Obj = itm.ToDynamic();
                // Duplicates are detected by ItemCode here, whereas Btn_Click compares by ID.
                if (Items.FindIndex(w => w.ItemCode == _Obj.ITMCODE) == -1)
                {
                    decimal SalesPrice = 0;
                    decimal ItemLastCost = 0;
                    decimal QU = 0;

                    // Each value goes through ToString and TryParse. A blank or unparsable value
                    // stays 0, so an empty SalesPrice yields a price of 0.
                    if (!string.IsNullOrEmpty(_Obj.SalesPrice.ToString())) decimal.TryParse(_Obj.SalesPrice.ToString(), out SalesPrice);
                    if (!string.IsNullOrEmpty(_Obj.ItemLastCost.ToString())) decimal.TryParse(_Obj.ItemLastCost.ToString(), out ItemLastCost);
                    if (!string.IsNullOrEmpty(_Obj.QtyinUnite.ToString())) decimal.TryParse(_Obj.QtyinUnite.ToString(), out QU);

                    this.Items.Add(new item()
                    {
                        ID = _Obj.ID,
                        ItemCode = _Obj.ITMCODE,
                        ItemDescription = _Obj.ItemDescription,
                        QtyinUnite = QU,
                        SalesPrice = SalesPrice,
                        ItemLastCost = ItemLastCost,
                    });
                }
            }
            Refres_DG();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace POS
{
    /// <summary>
    /// Finds items by part of their Arabic or English name. Enter or a double-click on a row
    /// loads that item with its stock and prices into SelectedItem and closes; Exit leaves it null.
    /// </summary>
    public partial class frmItemSearch : ParentForm
    {
        public Entity.item SelectedItem { get; set; }
        List<Entity.item> ItemList = new List<Entity.item>();

        public frmItemSearch()
        {
            InitializeComponent();
        }

        private void txtKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string kw = txtKeyword.Text.Trim();
                DAL.Item dal = new DAL.Item();
                ItemList = dal.FindItem(new Entity.item() { ItemDescription = kw });
                ItemList.AddRange(dal.FindItem(new Entity.item() { ItemDescription_En = kw }).FindAll(x => !ItemList.Exists(y => y.ItemCode == x.ItemCode)));
                dgResult.DataSource = ItemList;
                dgResult.Focus();
            }
            else if (e.KeyCode == Keys.Down)
                dgResult.Focus();
        }

        private void Select_Item()
        {
            if (dgResult.CurrentCell == null) return;
            int wh = cSingleTone.UserInfo.wh_no == 0 ? DBL.AppSetting.WH_NO : cSingleTone.UserInfo.wh_no;
            SelectedItem = new DBL.ITEMS().getItem(ItemList[dgResult.CurrentCell.RowIndex].ItemCode, wh);
            Close();
        }

        private void dgResult_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Select_Item();
            }
        }

        private void dgResult_DoubleClick(object sender, EventArgs e)
        {
            Select_Item();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

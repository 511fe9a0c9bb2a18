/*
 * Searches suppliers by keyword and returns the chosen one through Supllier. FSearch, SelectObject
 * and FFormat override hooks of frmSearchParent. Each search result is both bound to dgResults and
 * kept in supplierList, so SelectObject can map the current grid row back to its supplier.
 */
using System;
using System.Collections.Generic;

namespace ZalveRix.GUI.Supplier
{
    public partial class frmFind : frmSearchParent
    {
        #region "Variable"
        private List<Entity.Supplier> supplierList;
        DAL.Supplier dal = new DAL.Supplier();

        public Entity.Supplier Supllier { get; set; }
        #endregion

        #region "Form Events"

        public frmFind()
        {
            InitializeComponent();
        }

        protected override void FSearch()
        {
            supplierList = dal.Search(txtKeyword.Text);
            dgResults.DataSource = supplierList;
        }

        protected override void SelectObject()
        {
            try
            {
                // The grid is bound directly to supplierList, so the current row index is also the
                // list index. If this throws, for example when there is no current cell, the form
                // stays open and Supllier keeps its previous value.
                Supllier = supplierList[dgResults.CurrentCell.RowIndex];
                Close();
            }
            catch 
            {
                
               
            }
            
        }
        protected override void FFormat()
        {
            dgResults.Columns["ID"].Visible = false;
            dgResults.Columns["AccountNO"].Visible = false;
            dgResults.Columns["SupplierName"].HeaderText = "اسم المورد";
            dgResults.Columns["SupplierName"].Width = 200;

            dgResults.Columns["VATNO"].HeaderText = "الرقم الضريبي";
            dgResults.Columns["VATNO"].Width = 130;

            dgResults.Columns["SupplierAddress"].HeaderText = "العنوان";
            dgResults.Columns["SupplierAddress"].Width = 250;
 
       }
        private void frmFind_Load(object sender, EventArgs e)
        {
            txtKeyword.Select();
            txtKeyword.Focus();
        }


        #endregion
    }
}

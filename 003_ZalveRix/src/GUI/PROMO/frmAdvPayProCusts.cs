/*
 * Lists advance-pay promotion customers from dal.List in a read-only grid and colours each row by
 * its Status (LightGreen for true, IndianRed otherwise). Double-clicking a row asks for
 * confirmation, flips that row's status through dal.Change_Status and then reloads the whole list,
 * which re-runs the column formatting and row colouring.
 */
using DBL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace ZalveRix.GUI.PROMO
{
    public partial class frmAdvPayProCusts : frmParent
    {
        private List<object> lst = null;
        private DAL.PROMO.PROAdvPayCustomers dal = new DAL.PROMO.PROAdvPayCustomers();
        private BindingSource bs = new BindingSource();
        public frmAdvPayProCusts()
        {
            InitializeComponent();
        }
        private void frmAdvPayProCusts_Load(object sender, EventArgs e)
        {
            Ret_Data();
        }
        private void Ret_Data()
        {
            // When the list comes back null or empty, the grid keeps its previous binding, so the
            // old rows stay on screen.
            lst = dal.List();
            if (lst != null && lst.Count > 0)
            {
                bs.DataSource = lst;
                dgList.DataSource = bs;
                Format_DG();
            }
        }
        /// <summary>
        /// Columns are looked up by name, so the listed objects must expose ID, Status, Name,
        /// Mobile, Discount, TrNo and TrAmount. A missing name makes the indexer return null, and
        /// the line that uses it then throws.
        /// </summary>
        private void Format_DG()
        {
            dgList.Columns["ID"].Visible = false;
            dgList.Columns["Status"].Visible = false;
            dgList.Columns["Name"].HeaderText = "الإسم";
            dgList.Columns["Name"].Width = 200;
            dgList.Columns["Mobile"].HeaderText = "الجوال";
            dgList.Columns["Mobile"].Width = 100;
            dgList.Columns["Discount"].HeaderText = "الخصم";
            dgList.Columns["Discount"].Width = 55;
            dgList.Columns["TrNo"].HeaderText = "السند";
            dgList.Columns["TrNo"].Width = 55;
            dgList.Columns["TrAmount"].HeaderText = "المبلغ";
            dgList.Columns["TrAmount"].Width = 80;
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void dgList_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            bool status = false;
            // A null Status keeps the default colour. A Status that does not parse as a bool
            // leaves status false, so that row is painted IndianRed, the same as an explicit
            // false.
            if (dgList["Status", e.RowIndex].Value != null)
            {
                bool.TryParse(dgList["Status", e.RowIndex].Value.ToString(), out status);
                if (!status)
                    dgList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.IndianRed;
                else
                    dgList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightGreen;
            }
        }
        private void dgList_DoubleClick(object sender, EventArgs e)
        {
            if (dgList.CurrentCell == null)
                return;
            int r = dgList.CurrentCell.RowIndex;
            if (dgList["ID", r].Value != null)
            {
                int ID = 0;
                bool status = false;
                int.TryParse(dgList["ID", r].Value.ToString(), out ID);
                bool.TryParse(dgList["Status", r].Value.ToString(), out status);
                if (MessageBox.Show("سوف تقوم بتغير حالة عرض " + dgList["Name", r].Value.ToString(), "هل انت متأكد", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The stored status becomes the inverse of the one shown. A result of zero or
                    // less counts as failure, and the grid is not reloaded.
                    if (dal.Change_Status(ID, !status) > 0)
                        Ret_Data();
                    else
                        User_Message.Show("خطأ غير معالج", null, ToastV2.ToastType.Warning);
                }
            }
        }
    }
}

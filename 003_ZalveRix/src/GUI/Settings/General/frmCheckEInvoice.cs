/*
 * Loads invoices for a chosen date range, machine and set of operation types, then sends each one
 * to a checking web API on a background worker and collects per-invoice error and warning counts.
 * Start builds the invoice list in ComInvList and starts bgP, and bgP_DoWork fills Results as
 * responses arrive. The grid shows those results only once btnManulUpdate binds them.
 * Double-clicking a row pairs its result with its invoice by UUID and opens a detail form. The
 * shared cCookies.ZatcaAPI value is set to 0 for each run and restored afterwards from _OAPI.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZATCA;
using ZATCA.DBL;
using ZATCA.Entity;
using Newtonsoft.Json.Linq;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Security.Cryptography.X509Certificates;

namespace ZalveRix.GUI.Settings.General
{
    public partial class frmCheckEInvoice : frmParent
    {
        private int _OAPI = 0;
        private BindingSource BgSr = new BindingSource();
        List<ReObj> Results = new List<ReObj>();
        public frmCheckEInvoice()
        {
            InitializeComponent();
        }

        private void frmCheckEInvoice_Load(object sender, EventArgs e)
        {
            dtFrom.Set_Calender(cUserCookie.DatType); dtFrom.CurrentDate();
            dtTo.Set_Calender(cUserCookie.DatType); dtTo.CurrentDate();
            cmbMCs.DataSource = new DAL.Machines().List();
            cmbMCs.DisplayMember = "MC_Name"; cmbMCs.ValueMember = "MCNO";
            BgSr.DataSource = Results;
            dgResult.DataSource = BgSr;
            // Saved here because Start sets cCookies.ZatcaAPI to 0 before each run; completion
            // writes it back only when this saved value is positive.
            if (cCookies.ZatcaAPI > 0) _OAPI = cCookies.ZatcaAPI;
        }
        
        private void btnShow_Click(object sender, EventArgs e)
        {
            Start();
        }

        private bool CreateCSR()
        {
            string H = "Demo";
            // A null result or an empty csr makes the method return false without calling the API.
            var CSRCID = new ZATCA.DBL.CSR().Create(cUserCookie.PCID, H, H, cUserCookie.componyInfo.CityName, DBL.VAT.VATOBJ.VATNO, cUserCookie.componyInfo.Compony_Name, 1);
            if (CSRCID != null && CSRCID.csr != "")
            {
                CSRCID.mcid = "99";
                // Wait blocks the worker thread. Success is judged afterwards from the token held
                // in cCookies.CCSID, not from anything this call returns.
                WebAPI.CCSIDAsync(CSRCID.csr, "123456").Wait();
                if (!string.IsNullOrEmpty(cCookies.CCSID.binarySecurityToken)) return true; else return false;
            }
            else return false;
        }
        /// <summary>
        /// Null until the first Start. Start fills it before the worker runs, or resets it to an
        /// empty list when the user declines. The worker and the double-click handler both read it.
        /// </summary>
        private List<Invoice> ComInvList = null;
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void bgP_DoWork(object sender, DoWorkEventArgs e)
        {

            if (CreateCSR())
            {
                foreach(Invoice i in ComInvList)
                {
                    // Blocks on each call in turn. The outcome is read from WebAPI.Msg, so an
                    // invoice with no Msg gets no result row and no progress report.
                    bool Result = WebAPI.CheckAsync(i).Result;
                    if (WebAPI.Msg != null)
                    {
                        Results.Add(new ReObj()
                            {
                                UUID = i.uuid,
                                Errs = WebAPI.Msg.validationResults.errorMessages.Count,
                                Warrning = WebAPI.Msg.validationResults.warningMessages.Count,
                                ErrMsg = WebAPI.Msg.validationResults.errorMessages,
                                WarrMsg = WebAPI.Msg.validationResults.warningMessages
                            });
                        // The value is a position, not a percentage, because Maximum equals the
                        // invoice count. For example, the third of five invoices sets the bar to 3
                        // of 5.
                        bgP.ReportProgress(ComInvList.IndexOf(i) + 1);
                        System.Threading.Thread.Sleep(500);
                    }
                }
            }else
                DBL.User_Message.Show(@"الرجاء التأكد من الاتصال أو الإعدادات", type: DBL.ToastV2.ToastType.Error);
        }

        private void bgP_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // BackgroundWorker raises this on the thread that started it, so the progress bar can
            // be set directly.
            progressBar1.Value = e.ProgressPercentage;
        }

        private void Start()
        {
            if (DBL.ZATCA.ZatcaSetting.Check())
            {
                cCookies.UnLookChilkat();
                // A new list is assigned while BgSr still points at the earlier one, so new
                // results reach the grid only through btnManulUpdate.
                Results = new List<ReObj>();
                string op = "";
                foreach (var c in gbOperations.Controls)
                {
                    // Every child of gbOperations must be a CheckBox or the cast throws.
                    CheckBox cb = (CheckBox)c;
                    // Children are visited in the order they were added, from checkBox4 down to
                    // checkBox1. Checking checkBox1 and checkBox3 yields "4,3," and then "4,3"
                    // once the trailing comma is removed.
                    if (cb.Checked) op += cb.Tag.ToString() + ",";
                }
                // With nothing checked it returns before btnShow is disabled.
                if (op.Length == 0) return;
                op = op.Remove(op.Length - 1, 1);
                btnShow.Enabled = false;
                DBL.ZATCA.Onboarding Onb = new DBL.ZATCA.Onboarding();
                Onb.VATObj = DBL.VAT.VATOBJ;
                Onb.compony = cUserCookie.componyInfo;
                // A machine must be selected, because a null SelectedValue would throw on
                // ToString.
                ComInvList = Onb.LoadInvoiceToCheck(dtFrom.getDateAsInt(), dtTo.getDateAsInt(), cmbMCs.SelectedValue.ToString(), op);
                if (MessageBox.Show(string.Format("يوجد عدد {0}", ComInvList.Count), "هل تريد المتابعة", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    progressBar1.Maximum = ComInvList.Count;
                    progressBar1.Value = 0;
                    cCookies.ZatcaAPI = 0;
                    btnManulUpdate.Visible = false;
                    bgP.RunWorkerAsync();
                }
                else
                {
                    ComInvList = new List<Invoice>();
                    progressBar1.Value = 0;
                }
            }
            else
            {
                pnlZATCASetting.Controls.Clear();
                foreach (string l in DBL.ZATCA.ZatcaSetting.Errs)
                {
                    Label Lb = new Label();
                    Lb.Text = l;
                    // Half the panel width less 15 lets the flow panel place roughly two error
                    // labels per row.
                    Lb.Width = (pnlZATCASetting.Width / 2) - 15;
                    Lb.ForeColor = System.Drawing.Color.DarkRed;
                    pnlZATCASetting.Controls.Add(Lb);
                }
            }
            // Stays disabled while the worker runs, and is re-enabled when the user declines or
            // the setting check fails.
            btnShow.Enabled = !bgP.IsBusy;
        }
        private void bgP_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                btnShow.Enabled = true;
                if (e.Error != null) DBL.User_Message.Show(e.Error.ToString(), type: DBL.ToastV2.ToastType.Error);
                // The manual update button is the only path that shows this run's results in the
                // grid.
                btnManulUpdate.Visible = true;
                if (_OAPI > 0) cCookies.ZatcaAPI = _OAPI;
            }
            catch (Exception ee)
            {
                DBL.User_Message.Show(ee.ToString(), type: DBL.ToastV2.ToastType.Error);
            }
        }

        private void DG_Format()
        {
            // Skipped when there are no results, so the named columns are touched only after a
            // non-empty list is bound.
            if (dgResult.DataSource != null && Results.Count > 0)
            {
                
                dgResult.Columns["UUID"].HeaderText = "UUID"; dgResult.Columns["UUID"].Width = 150;
                dgResult.Columns["Errs"].HeaderText = "الأغطاء"; dgResult.Columns["Errs"].Width = 55;
                dgResult.Columns["Errs"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgResult.Columns["Warrning"].HeaderText = "تنبيهات"; dgResult.Columns["Warrning"].Width = 55;
                dgResult.Columns["Warrning"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }

        private void dgResult_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // This throws when no cell is current, and the catch below absorbs it.
                string id = dgResult["UUID", dgResult.CurrentCell.RowIndex].Value.ToString();
                var r = Results.Find(x => x.UUID == id);
                if (r != null && r.UUID != "")
                {
                    // The detail form opens only when both the result and its invoice are found by
                    // the same UUID.
                    var inv = ComInvList.Find(x => x.uuid == id);
                    if (inv != null)
                    {
                        frmEInvoice fe_inv = new frmEInvoice();
                        fe_inv.Results = r;
                        fe_inv.EInvoice = inv;
                        fe_inv.Show();
                    }
                }

            }catch (Exception ex) { string Q = ex.ToString(); }
        }

        private void Check_Setting()
        {
            bool result = DBL.ZATCA.ZatcaSetting.Check();
        }

        private void btnManulUpdate_Click(object sender, EventArgs e)
        {
            BgSr.DataSource = Results;
            dgResult.DataSource = BgSr;
            // Binds the List directly, and a List does not notify changes, so the grid shows the
            // results as they stood at the click. DG_Format runs afterwards because the columns
            // exist only once bound.
            dgResult.DataSource = Results;
            DG_Format();
        }
    }

    /// <summary>
    /// One row per checked invoice. Errs and Warrning hold the sizes of ErrMsg and WarrMsg, and the
    /// full lists are passed on to the detail form.
    /// </summary>
    public class ReObj
    {
        public string UUID { get; set; }
        public int Errs { get; set; }
        public int Warrning { get; set; }
        public List<MessageModel> ErrMsg { get; set; }
        public List<MessageModel> WarrMsg { get; set; }
    }

}

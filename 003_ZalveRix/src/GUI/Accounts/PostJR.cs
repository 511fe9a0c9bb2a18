/*
 * Posts or unposts accounting transactions for a date range, and the constructor's OperationType
 * picks the mode (1 posts, any other value unposts). The DAL.POSTJR layer takes its parameters
 * through static fields (FDate, TDate, MOVMNT, INVNO), so each run sets them first and then calls
 * Post_Day or UnPostDay. bgP makes one call for all documents or for a single document number.
 * bgP2 makes one call per row ticked in UnPostlst, which List_Operations_ByPostingState fills, and
 * paints each finished row green. MOVMNT is set by the operations combo and is shared by both
 * workers and by the list query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DAL;
using Entity;
using ZalveRix.Properties;
using DBL;
using DBL.Tools;
using AppSetting = DBL.AppSetting;

namespace ZalveRix.GUI.Accounts
{
    public partial class PostJR : frmParent
    {
        List<object> Msg;
        /// <summary>
        /// Bound to cmbOperations, so a combo index is also an index into this list.
        /// </summary>
        List<Entity.operations> OpList;
        /// <summary>
        /// Rows shown in dgOperationsList. A grid row index matches a list index because the grid
        /// is bound to this list through bs.
        /// </summary>
        List<DAL.JRACC.OpeDesc> UnPostlst;
        JRACC dal = new JRACC();
        BindingSource bs = new BindingSource();
        /// <summary>
        /// MOVMNT holds the Operation_ID chosen in the combo, or 0 when nothing is chosen. INVNO is
        /// the document number passed to the posting layer.
        /// </summary>
        int MOVMNT = 0, INVNO = 0;
        int Err = 0;
        cTools TooObj = new cTools();

        public int OperationType { get; set; }

        /// <summary>
        /// OperationType must be set before Load runs, because Load applies the mode's title and
        /// button text.
        /// </summary>
        public PostJR(int OperationType)
        {
            InitializeComponent();
            this.OperationType = OperationType;
        }

        /// <summary>
        /// Both date pickers start at today's date, limited to the logged-in user's year. Then the
        /// operations combo is filled with no selection.
        /// </summary>
        private void PostJR_Load(object sender, EventArgs e)
        {
            dtFrom.changeControlColor(this.BackColor);
            dtFrom.CalenderType = AppSetting.CALENDER;
            dtFrom.CurrentDate();
            dtFrom.SetYear(cUserCookie.Year, false);

            dtTo.changeControlColor(this.BackColor);
            dtTo.CalenderType = AppSetting.CALENDER;
            dtTo.CurrentDate();
            dtTo.SetYear(cUserCookie.Year, false);

            List_Operations();

            PreOperationType();
        }

        void Post()
        {
            bgP.RunWorkerAsync();
        }

        /// <summary>
        /// The worker thread must not touch controls, so every control value is read inside Invoke
        /// on the UI thread. The static DAL fields are assigned afterwards.
        /// </summary>
        private void bgP_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Invoke((MethodInvoker)delegate
            {
                DAL.POSTJR.FDate = dtFrom.getDateAsInt();
                DAL.POSTJR.TDate = dtTo.getDateAsInt();
                // In specific-operations mode, MOVMNT keeps the combo's value. INVNO stays as
                // typed only when the specific-document option is chosen. For example, typing
                // "125" under that option sends INVNO 125, and any other option sends 0.
                if (rdByMOVMNT.Checked)
                {
                    Int32.TryParse(txtTransNo.Text, out INVNO);
                    if (!rdSpeDoc.Checked)
                        INVNO = 0;
                }
                else
                {
                    // With all operations chosen, any earlier combo selection is cleared so it
                    // cannot narrow this run.
                    MOVMNT = 0;
                    INVNO = 0;
                }
            });

            DAL.POSTJR.MOVMNT = MOVMNT;
            DAL.POSTJR.INVNO = INVNO;
            if (OperationType == 1)
                DAL.POSTJR.Post_Day();
            else
                DAL.POSTJR.UnPostDay();
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            
            if (this.FValidate())
            {
                string text = "";
                if (OperationType == 1)
                    text = "سوف تقوم بترحيل العمليات";
                else
                    text = "سوف تقوم بفك ترحيل العمليات";

                if (MessageBox.Show(text, "هل أنت متأكــــــد", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Neither worker may start while either one is still running, because both
                    // write the same static DAL fields.
                    if (bgP.IsBusy || bgP2.IsBusy)
                        return;
                    User_Message.Show("الرجاء الإنتظار حتى إنتهاء العملية", null);
                    pbWaiting.Visible = true;
                    // The pick-from-list option needs the per-row worker; every other option uses
                    // a single call.
                    if (!rdFromList.Checked)
                        bgP.RunWorkerAsync();
                    else
                        bgP2.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// An exception thrown in bgP_DoWork arrives here as e.Error. The waiting bar is hidden and
        /// the grid is left unrefreshed.
        /// </summary>
        private void bgP_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                pbWaiting.Visible = false;
                User_Message.Show(e.Error.Message, null, ToastV2.ToastType.Attention);
                return;
            }
            if (OperationType == 1)
                this.getPostedSummary();
            // Reloads the grid so rows just posted or unposted drop out of the pending list.
            List_Operations_ByPostingState();

            User_Message.Show("تمت العملية بنجاح", null, ToastV2.ToastType.Success);
            pbWaiting.Visible = false;
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            List_Operations_ByPostingState();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.FClose();
        }

        private void dgMessage_DoubleClick(object sender, EventArgs e)
        {
        }

        void getPostedSummary()
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            getPostedSummary();
        }

        private void dgMessage_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        void List_Operations()
        {
            DAL.operations o = new DAL.operations();
            OpList = o.AccountingOperations();

            cmbOperations.DataSource = OpList;
            cmbOperations.DisplayMember = "Operation_Ar_Name";
            cmbOperations.ValueMember = "Operation_ID";
            cmbOperations.SelectedIndex = -1;
            MOVMNT = 0;
        }

        /// <summary>
        /// The operation, document and grid controls only apply when specific operations are
        /// chosen.
        /// </summary>
        private void PostingOptionsChange(object sender, EventArgs e)
        {
            if (rdAll.Checked)
                gbOperations.Enabled = false;
            else
                gbOperations.Enabled = true;

        }

        private void DocTypeOp(object sender, EventArgs e)
        {
            // Each option change resets the number box to "0". FValidate then rejects the
            // specific-document option until a real number is typed.
            txtTransNo.Text = "0";
            if (rdAllDocs.Checked)
            {
                txtTransNo.Enabled = false;
                List_Operations_ByPostingState();
            }
            else if (rdSpeDoc.Checked)
                txtTransNo.Enabled = true;
            else if (rdFromList.Checked)
            {
                dgOperationsList.Visible = true;
                txtTransNo.Enabled = false;
                List_Operations_ByPostingState();


            }
        }

        /// <summary>
        /// The button's Tag carries the mode ("1" post, "2" unpost). A Tag that does not parse
        /// gives 0 and leaves OperationType unchanged, but the labels are still reapplied.
        /// </summary>
        private void ChangeFormType(object sender, EventArgs e)
        {
            Button btn = (Button)sender;

            int type = 0;
            Int32.TryParse(btn.Tag.ToString(), out type);

            if (type > 0)
                this.OperationType = type;

            PreOperationType();

            btnOperation.BackColor = btn.BackColor;

        }

        private void cmbOperations_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbOperations.SelectedIndex >= 0)
            {

                // Indexing OpList directly works because OpList is the combo's DataSource.
                MOVMNT = OpList[cmbOperations.SelectedIndex].Operation_ID;
                txtTransNo.Text = "0";
            }
            else
                MOVMNT = 0;
        }

        /// <summary>
        /// Updates the title and the main button's text and image to match OperationType.
        /// </summary>
        private void PreOperationType()
        {
            if (OperationType == 1)
            {
                lblTitle.Text = "ترحيل العمليات للحسابات";
                pnlCheck.Visible = true;
                btnOperation.Text = "ترحيـــل العمليات";
                btnOperation.Image = Resources.posticon;
            }
            else
            {
                lblTitle.Text = "فك ترحيل العمليات من الحسابات";
                btnOperation.Text = "فك الترحيــــل";
                btnOperation.Image = Resources.unposticon;
            }
        }

        private void txtTransNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets digits and control keys such as Backspace through and drops every other key.
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        /// <summary>
        /// Adds up one count per failed check and passes only when the total is 0. Under the
        /// specific-document option, a number of 0 or one that does not parse adds one more
        /// failure.
        /// </summary>
        bool FValidate()
        {
            bool Error = true;
            int numEr = 0;

            if (rdByMOVMNT.Checked)
                numEr += TooObj.Validate_Control(cmbOperations);
            if (rdSpeDoc.Checked)
            {
                int num = 0;
                Int32.TryParse(txtTransNo.Text, out num);
                numEr += TooObj.Validate_Control(txtTransNo);
                if (num == 0)
                    numEr += 1;

            }


            if (numEr == 0)
                return true;
            else
            {
                User_Message.Show("الرجاء التحقق من البيانات", null,  ToastV2.ToastType.Attention);
                return false;
            }

        }

        private void bgP2_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Invoke((MethodInvoker)delegate
            {
                DAL.POSTJR.FDate = dtFrom.getDateAsInt();
                DAL.POSTJR.TDate = dtTo.getDateAsInt();
            });

            // Only ticked rows run, each as its own call with INVNO set to that row's TrNO. The
            // list index is reported so the UI thread can colour the matching row.
            foreach (var op in UnPostlst)
            {
                if (op.isChecked)
                {
                    DAL.POSTJR.INVNO = op.TrNO;
                    DAL.POSTJR.MOVMNT = this.MOVMNT;
                    if (OperationType == 1)
                        DAL.POSTJR.Post_Day();
                    else
                        DAL.POSTJR.UnPostDay();
                    bgP2.ReportProgress(0, UnPostlst.IndexOf(op));
                    
                }
            }

        }

        private void dgOperationsList_DoubleClick(object sender, EventArgs e)
        {
            // Flips the tick on the double-clicked row. ResetItem makes the grid redraw just that
            // row from the list.
            if (!rdAll.Checked && dgOperationsList.CurrentCell != null)
            {
                int rowIndex = dgOperationsList.CurrentCell.RowIndex;
                if (rowIndex >= 0 && rowIndex < UnPostlst.Count)
                {
                    UnPostlst[rowIndex].isChecked = !UnPostlst[rowIndex].isChecked;

                    BindingSource bs = this.bs;
                    bs.DataSource = UnPostlst;
                    dgOperationsList.DataSource = bs;
                    bs.ResetItem(rowIndex);
                }
            }

        }

        private void bgP2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                pbWaiting.Visible = false;
                User_Message.Show(e.Error.Message, null, ToastV2.ToastType.Attention);
                return;
            }
            User_Message.Show("تمت العملية بنجاح", null, ToastV2.ToastType.Success);
            pbWaiting.Visible = false;
        }

        /// <summary>
        /// ReportProgress sends 0 as the percentage, so only UserState, the row index, is used
        /// here.
        /// </summary>
        private void bgP2_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            int index = (Int32)e.UserState;
            dgOperationsList.Rows[index].DefaultCellStyle.BackColor = Color.Green;
        }

        /// <summary>
        /// The grid builds its columns from the bound item's properties, so these names must match
        /// OpeDesc's properties. This must run after DataSource is set. ReadOnly is turned off on
        /// the grid so the isChecked column can be edited.
        /// </summary>
        void Format_DG()
        {
            dgOperationsList.ReadOnly = false;

            dgOperationsList.Columns["isChecked"].HeaderText = "اختيار";
            dgOperationsList.Columns["isChecked"].Width = 55;
            dgOperationsList.Columns["isChecked"].ReadOnly = false;

            dgOperationsList.Columns["TrNO"].HeaderText = "رقم العملية";
            dgOperationsList.Columns["TrNO"].Width = 100;
            dgOperationsList.Columns["TrNO"].ReadOnly = true;

            dgOperationsList.Columns["ISSDAT"].HeaderText = "التاريخ";
            dgOperationsList.Columns["ISSDAT"].Width = 100;
            dgOperationsList.Columns["ISSDAT"].ReadOnly = true;

            dgOperationsList.Columns["MOVMNTDESC"].HeaderText = "نوع العملية";
            dgOperationsList.Columns["MOVMNTDESC"].Width = 200;
            dgOperationsList.Columns["MOVMNTDESC"].ReadOnly = true;

            dgOperationsList.Columns["TrAmount"].HeaderText = "القيمة";
            dgOperationsList.Columns["TrAmount"].Width = 100;
            dgOperationsList.Columns["TrAmount"].DefaultCellStyle.Format = "n";
            dgOperationsList.Columns["TrAmount"].ReadOnly = true;

            dgOperationsList.Columns["MCNO"].HeaderText = "رقم الجهاز";
            dgOperationsList.Columns["MCNO"].Width = 50;
            dgOperationsList.Columns["MCNO"].ReadOnly = true;


        }

        void List_Operations_ByPostingState()
        {
            bool state = false;
            // Posting lists transactions that are not yet posted (state false), and unposting
            // lists those already posted (state true).
            if (this.OperationType == 1)
                state = false;
            else
                state = true;

            UnPostlst = dal.List_Transaction_ByPostState(dtFrom.getDateAsInt(), 
                dtTo.getDateAsInt(), this.MOVMNT, state);
            // In all-operations mode every row is ticked, so a from-list run would process each of
            // them.
            if (rdAll.Checked)
            {
                foreach (var c in UnPostlst)
                    c.isChecked = true;

            }

            bs.DataSource = UnPostlst;
            dgOperationsList.DataSource = bs;
            this.Format_DG();

            if (UnPostlst != null && UnPostlst.Count > 0)
            {
                // Ticks are locked when all operations or all documents are chosen, and editable
                // only when rows are picked by hand.
                if (rdAll.Checked || rdAllDocs.Checked)
                    dgOperationsList.Columns["isChecked"].ReadOnly = true;
                else
                    dgOperationsList.Columns["isChecked"].ReadOnly = false;

            }

        }
    }
}

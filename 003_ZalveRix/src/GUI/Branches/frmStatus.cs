/*
 * Shows each branch as a box that is green when its address answered the last ping and red
 * otherwise. A background loop pings every branch in GSingleTone.BranchDBs and writes the result
 * to each entry's Status. Its ReportProgress calls bring control back to the UI thread, where
 * Fill_Branches creates the boxes on the first call and only recolours them afterwards. The branch
 * list is shared by both threads, and the exit button asks the loop to stop before closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalveRix.Properties;
using Entity.BranchDB;
using DBL;
using System.Net.NetworkInformation;
using System.Threading;

namespace ZalveRix.GUI.Branches
{
    public class frmStatus : BaseForm
    {
        private FlowLayoutPanel pnl;
        private Button btnExit;
        private BackgroundWorker bgwDo;
        Nets _net = new Nets();
        int Counter = 0;
        private System.ComponentModel.IContainer components = null;

        public frmStatus()
        {
            InitializeComponent();
        }

        private void frmStatus_Load(object sender, EventArgs e)
        {
            Fill_Branches();
            bgwDo.RunWorkerAsync();

        }
        private void Fill_Branches()
        {
            // The boxes already exist, so each one is matched back to its branch through the
            // Branch_ID kept in its Tag.
            if (pnl.Controls.Count > 0)
            {
                foreach (Control c in pnl.Controls)
                {
                    BranchDB b = GSingleTone.BranchDBs.Find(m => m.Branch_ID == int.Parse(c.Tag.ToString()));
                    if (b.Status)
                        c.BackColor = Color.Green;
                    else
                        c.BackColor = Color.Red;
                }
            }
            else
            {
                foreach (BranchDB b in GSingleTone.BranchDBs)
                {
                    TextBox txt = new TextBox();
                    // Tag holds Branch_ID so later passes can find this branch again without
                    // rebuilding the panel.
                    txt.Tag = b.Branch_ID;
                    txt.Text = b.Branch_Name;
                    txt.Size = new Size(126, 20);
                    txt.ForeColor = Color.White;
                    txt.TextAlign = HorizontalAlignment.Center;
                    if (b.Status)
                        txt.BackColor = Color.Green;
                    else
                        txt.BackColor = Color.Red;

                    pnl.Controls.Add(txt);
                }
            }
        }
        private void Start_Do()
        {

            while (!bgwDo.CancellationPending)
            {
                // Reported at the start of each pass, so the boxes show the results of the
                // previous pass; the first report draws the statuses as loaded.
                bgwDo.ReportProgress(0);
                for (int i = 0; i < GSingleTone.BranchDBs.Count; i++)
                {
                    BranchDB b = GSingleTone.BranchDBs[i];
                    // If Send throws, for example on an address that cannot be resolved, that
                    // branch is marked as unreachable.
                    try
                    {
                        PingReply reply;
                        using (Ping ping = new Ping())
                            reply = ping.Send(b.IP_Adr.Trim());

                        if (reply.Status == IPStatus.Success)
                            b.Status = true;
                        else
                            b.Status = false;                


                    }
                    catch { b.Status = false; }

                }
                // One-second pause between passes. Cancellation is checked only in the while
                // condition, so a stop request takes effect after the current pass and this pause.
                System.Threading.Thread.Sleep(1000);
               
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            bgwDo.CancelAsync();
            Close();
        }

        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            Start_Do();
        }

        private void bgwDo_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Fill_Branches();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnl = new FlowLayoutPanel();
            this.btnExit = new Button();
            this.bgwDo = new BackgroundWorker();
            this.SuspendLayout();
            // 
            // pnl
            // 
            this.pnl.Location = new Point(6, 12);
            this.pnl.Name = "pnl";
            this.pnl.Size = new Size(104, 179);
            this.pnl.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = Color.FromArgb(226, 222, 208);
            this.btnExit.Image = Resources.Exit16;
            this.btnExit.ImageAlign = ContentAlignment.MiddleRight;
            this.btnExit.Location = new Point(6, 197);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(107, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Exit";
            this.btnExit.TextAlign = ContentAlignment.MiddleLeft;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // bgwDo
            // 
            this.bgwDo.WorkerReportsProgress = true;
            this.bgwDo.WorkerSupportsCancellation = true;
            this.bgwDo.DoWork += new DoWorkEventHandler(this.bgw_DoWork);
            this.bgwDo.ProgressChanged += new ProgressChangedEventHandler(this.bgwDo_ProgressChanged);
            // 
            // frmStatus
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(226, 222, 208);
            this.ClientSize = new Size(115, 233);
            this.ControlBox = false;
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pnl);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(3, 2, 3, 2);
            this.Name = "frmStatus";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "حالة الفروع";
            this.Load += new EventHandler(this.frmStatus_Load);
            this.ResumeLayout(false);
        }
        }
}

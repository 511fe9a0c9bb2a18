/*
 * Asks for the first serial number of a document book and exposes it through the public
 * Start_Number field, which the caller reads after the dialog closes. The text box accepts only
 * digits and control keys. The Ok button, also triggered by Enter through AcceptButton, parses the
 * text and closes the form. The label texts and the layout direction follow the user's language
 * setting.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace ZalveRix.Transactions
{
    public class frmStartNumber : BaseForm
    {
        private System.Windows.Forms.TextBox txtStartNumber;
        private System.Windows.Forms.Label lblStartNumber;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblNote;
        /// <summary>
        /// Stays 0 until Ok is clicked with text in the box; after that it holds the parsed number,
        /// or 1 if parsing threw.
        /// </summary>
        public int Start_Number = 0 ;
        private System.ComponentModel.IContainer components = null;
        public frmStartNumber()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the labels already exist; only 'A' and 'E' are
            // handled, and any other language keeps the designer texts, such as the "--" note.
            Change_Language() ;
        }

        private void txtStartNumber_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Setting Handled rejects the key, which blocks letters and symbols while still
            // letting Backspace and other control characters through.
            if(!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true;
        }
        private void frmStartNumber_Load(object sender, System.EventArgs e)
        {
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // With an empty box the click does nothing and the dialog stays open; the window has
            // no control box to close it instead.
            if(txtStartNumber.Text != "")
            {
                try
                {
                    // Digits-only text can still be too large for int, for example 99999999999,
                    // which throws and falls back to 1.
                    Start_Number = int.Parse(txtStartNumber.Text);
                }
                catch
                {
                    Start_Number = 1 ;
                }
                Close() ;
            }
        }
        private void Change_Language()
        {
            switch( cUserCookie.Lang)
            {
                case 'A':
                    RightToLeft = (System.Windows.Forms.RightToLeft.Yes) ;
                    RightToLeftLayout =true ;
                    lblStartNumber.Text = "بداية التسلسل " ;
                    lblNote.Text = @"* تحديد بداية التسلسل الخاصة بالدفتر " ;
                break ;
                case 'E':
                    RightToLeft = (System.Windows.Forms.RightToLeft.No) ;
                    RightToLeftLayout =false ;
                    lblStartNumber.Text = "Start Number " ;
                    lblNote.Text = @"* This for Book Start Serial Number" ;
                    break ;
            }
        }
        
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.txtStartNumber = new System.Windows.Forms.TextBox();
            this.lblStartNumber = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblNote = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtStartNumber
            // 
            this.txtStartNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.txtStartNumber.ForeColor = System.Drawing.Color.Maroon;
            this.txtStartNumber.Location = new System.Drawing.Point(102, 11);
            this.txtStartNumber.Name = "txtStartNumber";
            this.txtStartNumber.Size = new System.Drawing.Size(54, 20);
            this.txtStartNumber.TabIndex = 0;
            this.txtStartNumber.Text = "1";
            this.txtStartNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStartNumber_KeyPress);
            // 
            // lblStartNumber
            // 
            this.lblStartNumber.AutoSize = true;
            this.lblStartNumber.ForeColor = System.Drawing.Color.Navy;
            this.lblStartNumber.Location = new System.Drawing.Point(12, 14);
            this.lblStartNumber.Name = "lblStartNumber";
            this.lblStartNumber.Size = new System.Drawing.Size(78, 13);
            this.lblStartNumber.TabIndex = 1;
            this.lblStartNumber.Text = "Start Number :";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.btnOk.Image = global::ZalveRix.Properties.Resources.Ok24;
            this.btnOk.Location = new System.Drawing.Point(165, 9);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(33, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Underline);
            this.lblNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNote.Location = new System.Drawing.Point(2, 35);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(13, 12);
            this.lblNote.TabIndex = 3;
            this.lblNote.Text = "--";
            // 
            // frmStartNumber
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(208)))));
            this.ClientSize = new System.Drawing.Size(217, 52);
            this.ControlBox = false;
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblStartNumber);
            this.Controls.Add(this.txtStartNumber);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmStartNumber";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmStartNumber_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

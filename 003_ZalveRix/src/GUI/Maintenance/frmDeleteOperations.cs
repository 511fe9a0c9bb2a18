/*
 * A Windows Forms dialog that deletes operations of a chosen type from one book, either over a
 * date range or by a single transaction number. On load it sets up both date controls and binds
 * the operation-type combo box to the list returned by AdminOperations. The radio buttons decide
 * which input panel is visible, and the delete button branches on the same radio state. Each
 * delete path re-reads the operation id and book number from the controls, asks for confirmation
 * through frmMakeSure, calls a DeleteOperation overload with cUserCookie.Year, and shows the
 * returned count as a toast.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DBL;
using DAL;

namespace ZalveRix.GUI.Maintenance
{
    public partial class frmDeleteOperations : frmParent
    {
        private Button btnDelete;
        private ComboBox cmbOperations;
        private Label label1;
        private GroupBox groupBox1;
        private RadioButton rdByDate;
        private RadioButton rdByNo;
        private Panel pnlByDate;
        private CustomControl.DateControl dtTo;
        private Label label3;
        private Label label2;
        private CustomControl.DateControl dtFrom;
        private Button btnExit;
        private Panel pnlNumber;
        private Label label4;
        private TextBox txtBookNo;
        private Label label5;
        private TextBox txtTrNo;
        private Button btnBooks;
        /// <summary>
        /// One AdminOperations instance serves the load-time operation list and both delete calls.
        /// </summary>
        private AdminOperations dal = new AdminOperations();
        /// <summary>
        /// Holds the selected operation id; it is parsed again from the combo box before every use.
        /// </summary>
        int MOVMNT = 0;
        /// <summary>
        /// Set by the book picker, then overwritten by parsing txtBookNo in each delete path, so
        /// whatever the text box holds at delete time wins.
        /// </summary>
        int Book_No = 0;
        public frmDeleteOperations()
        {
            InitializeComponent();
        }
        private void frmDeleteOperations_Load(object sender, EventArgs e)
        {
            dtFrom.changeControlColor(this.BackColor);
            dtFrom.Set_Calender(cUserCookie.DatType);
            dtFrom.CurrentDate();


            dtTo.changeControlColor(this.BackColor);
            dtTo.Set_Calender(cUserCookie.DatType);
            dtTo.CurrentDate();
            cmbOperations.DataSource = dal.listOperations();
            // The combo box shows the name column, and SelectedValue carries the id that later
            // becomes MOVMNT.
            cmbOperations.DisplayMember = "Operation_Ar_Name";
            cmbOperations.ValueMember = "Operation_ID";
        }
        /// <summary>
        /// Handles CheckedChanged for both radio buttons and shows only the panel that matches the
        /// checked one; while neither is checked, both panels keep their designer default of
        /// hidden.
        /// </summary>
        private void OptionsSelect(object sender, EventArgs e)
        {
            if (rdByDate.Checked)
            { pnlByDate.Visible = true; pnlNumber.Visible = false; }
            else if (rdByNo.Checked)
            {  pnlNumber.Visible = true; pnlByDate.Visible = false; }
        }
        private void btnBooks_Click(object sender, EventArgs e)
        {
            Open_Books();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void Open_Books()
        {
            ZalveRix.GUI.Books.frmlstBook frm = new Books.frmlstBook();
            int.TryParse(cmbOperations.SelectedValue.ToString(), out MOVMNT);
            // Hands the current operation type to the book picker before it opens modally.
            frm.MOVMNT = MOVMNT;
            frm.ShowDialog();

            // Only a positive BOOKNO replaces the book; any other value leaves txtBookNo and
            // Book_No as they were.
            if (frm.BOOKNO > 0)
            {
                Book_No = frm.BOOKNO;
                this.txtBookNo.Text = Book_No.ToString();
            }
            frm.Dispose();

        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // If neither radio button is checked, the click does nothing.
            if (rdByDate.Checked)
                DeleteByDate();
            else if (rdByNo.Checked)
                DeleteByNo();
        }
        private void DeleteByDate()
        {
            int.TryParse(txtBookNo.Text, out Book_No);
            int.TryParse(cmbOperations.SelectedValue.ToString(), out MOVMNT);

            int From_Dt = dtFrom.getDateAsInt();
            int To_Dt = dtTo.getDateAsInt();
            // A failed parse leaves 0, so empty or non-numeric input skips the delete without any
            // message.
            if (MOVMNT > 0 && Book_No > 0)
            {
                frmMakeSure frmM = new frmMakeSure();
                // The dates are ints formatted with a digit mask, so 12345678 is shown as
                // "1234/56/78".
                frmM.Msg = string.Format("حذف {0} من الفترة {1:####/##/##} إلى {2:####/##/##}", cmbOperations.Text, From_Dt, To_Dt);
                frmM.ShowDialog();
                if (frmM.Status)
                {
                        // Cnt is the value returned by the range overload and is shown as the
                        // number of deleted operations.
                        int Cnt = dal.DeleteOperation(cUserCookie.Year, MOVMNT, Book_No, From_Dt, To_Dt);
                        User_Message.Show(string.Format("تم حذف عدد {0} من العمليات", Cnt), null, ToastV2.ToastType.Success);
                }
                frmM.Dispose();
            }

        }

        private void cmbOperations_SelectedIndexChanged(object sender, EventArgs e)
        {
            int.TryParse(cmbOperations.SelectedValue.ToString(), out MOVMNT);
        }
        private void DeleteByNo()
        {
            int.TryParse(txtBookNo.Text, out Book_No);
            int TR_NO = 0;
            int.TryParse(cmbOperations.SelectedValue.ToString(), out MOVMNT);
            int.TryParse(txtTrNo.Text, out TR_NO);
            // All three values must be positive; otherwise nothing is confirmed or deleted.
            if (MOVMNT > 0 && Book_No > 0 && TR_NO > 0)
            {
                frmMakeSure frmM = new frmMakeSure();
                frmM.Msg = string.Format("حذف {0} رقم العملية {1}", cmbOperations.Text, TR_NO);
                frmM.ShowDialog();
                if (frmM.Status)
                {
                    // This overload targets a single transaction number instead of a date range.
                    int Cnt = dal.DeleteOperation(cUserCookie.Year, MOVMNT, Book_No, TR_NO);
                    User_Message.Show(string.Format("تم حذف عدد {0} من العمليات", Cnt), null, ToastV2.ToastType.Success);
                }
                frmM.Dispose();
            }

        }
        #region Designer
        
        private IContainer components = null;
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
            btnDelete = new Button();
            cmbOperations = new ComboBox();
            label1 = new Label();
            groupBox1 = new GroupBox();
            rdByDate = new RadioButton();
            rdByNo = new RadioButton();
            pnlByDate = new Panel();
            dtTo = new CustomControl.DateControl();
            label3 = new Label();
            label2 = new Label();
            dtFrom = new CustomControl.DateControl();
            btnExit = new Button();
            pnlNumber = new Panel();
            txtTrNo = new TextBox();
            label4 = new Label();
            btnBooks = new Button();
            txtBookNo = new TextBox();
            label5 = new Label();
            groupBox1.SuspendLayout();
            pnlByDate.SuspendLayout();
            pnlNumber.SuspendLayout();
            this.SuspendLayout();
            btnDelete.BackColor = Color.FromArgb(226, 222, 208);
            btnDelete.ForeColor = Color.Maroon;
            btnDelete.Image = ZalveRix.Properties.Resources.stop16;
            btnDelete.ImageAlign = ContentAlignment.MiddleLeft;
            btnDelete.Location = new Point(220, 177);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(75, 26);
            btnDelete.TabIndex = 2;
            btnDelete.Text = "حذف";
            btnDelete.TextAlign = ContentAlignment.MiddleRight;
            btnDelete.UseVisualStyleBackColor = false;
            btnDelete.Click += new EventHandler(btnDelete_Click);
            cmbOperations.BackColor = Color.FromArgb(226, 222, 208);
            cmbOperations.FormattingEnabled = true;
            cmbOperations.Location = new Point(127, 9);
            cmbOperations.Name = "cmbOperations";
            cmbOperations.Size = new Size(148, 23);
            cmbOperations.TabIndex = 4;
            cmbOperations.SelectedIndexChanged += new EventHandler(cmbOperations_SelectedIndexChanged);
            label1.AutoSize = true;
            label1.Location = new Point(41, 13);
            label1.Name = "label1";
            label1.Size = new Size(68, 15);
            label1.TabIndex = 5;
            label1.Text = "نوع العملية :";
            groupBox1.Controls.Add(rdByDate);
            groupBox1.Controls.Add(rdByNo);
            groupBox1.Location = new Point(37, 40);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(276, 43);
            groupBox1.TabIndex = 6;
            groupBox1.TabStop = false;
            groupBox1.Text = "الحذف بواسطة";
            rdByDate.AutoSize = true;
            rdByDate.ForeColor = Color.Maroon;
            rdByDate.Location = new Point(29, 17);
            rdByDate.Name = "rdByDate";
            rdByDate.Size = new Size(60, 19);
            rdByDate.TabIndex = 1;
            rdByDate.TabStop = true;
            rdByDate.Text = "بالتاريخ";
            rdByDate.UseVisualStyleBackColor = true;
            rdByDate.CheckedChanged += new EventHandler(OptionsSelect);
            rdByNo.AutoSize = true;
            rdByNo.ForeColor = Color.Maroon;
            rdByNo.Location = new Point(147, 17);
            rdByNo.Name = "rdByNo";
            rdByNo.Size = new Size(84, 19);
            rdByNo.TabIndex = 0;
            rdByNo.TabStop = true;
            rdByNo.Text = "برقم العملية";
            rdByNo.UseVisualStyleBackColor = true;
            rdByNo.CheckedChanged += new EventHandler(OptionsSelect);
            pnlByDate.Controls.Add(dtTo);
            pnlByDate.Controls.Add(label3);
            pnlByDate.Controls.Add(label2);
            pnlByDate.Controls.Add(dtFrom);
            pnlByDate.Location = new Point(5, 124);
            pnlByDate.Name = "pnlByDate";
            pnlByDate.Size = new Size(360, 36);
            pnlByDate.TabIndex = 7;
            pnlByDate.Visible = false;
            dtTo.BackColor = Color.FromArgb(226, 222, 208);
            dtTo.CalenderType = '\0';
            dtTo.Date = new DateTime(0L);
            dtTo.Location = new Point(6, 7);
            dtTo.Margin = new Padding(3, 2, 3, 2);
            dtTo.Name = "dtTo";
            dtTo.Size = new Size(129, 35);
            dtTo.TabIndex = 7;
            dtTo.ValidateStatus = false;
            label3.AutoSize = true;
            label3.ForeColor = Color.FromArgb(0, 64, 0);
            label3.Location = new Point(137, 10);
            label3.Name = "label3";
            label3.Size = new Size(30, 15);
            label3.TabIndex = 6;
            label3.Text = "إلى :";
            label2.AutoSize = true;
            label2.ForeColor = Color.FromArgb(0, 64, 0);
            label2.Location = new Point(317, 11);
            label2.Name = "label2";
            label2.Size = new Size(28, 15);
            label2.TabIndex = 5;
            label2.Text = "من :";
            dtFrom.BackColor = Color.FromArgb(226, 222, 208);
            dtFrom.CalenderType = '\0';
            dtFrom.Date = new DateTime(0L);
            dtFrom.Location = new Point(178, 7);
            dtFrom.Margin = new Padding(3, 2, 3, 2);
            dtFrom.Name = "dtFrom";
            dtFrom.Size = new Size(156, 28);
            dtFrom.TabIndex = 4;
            dtFrom.ValidateStatus = false;
            btnExit.BackColor = Color.FromArgb(226, 222, 208);
            btnExit.Image = ZalveRix.Properties.Resources.Exit16;
            btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            btnExit.Location = new Point(300, 177);
            btnExit.Name = "btnExit";
            btnExit.Size = new Size(67, 26);
            btnExit.TabIndex = 8;
            btnExit.Text = "خروج";
            btnExit.TextAlign = ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += new EventHandler(btnExit_Click);
            pnlNumber.Controls.Add(txtTrNo);
            pnlNumber.Controls.Add(label4);
            pnlNumber.Location = new Point(5, 132);
            pnlNumber.Name = "pnlNumber";
            pnlNumber.Size = new Size(360, 33);
            pnlNumber.TabIndex = 9;
            pnlNumber.Visible = false;
            txtTrNo.BackColor = Color.FromArgb(226, 222, 208);
            txtTrNo.BorderStyle = BorderStyle.FixedSingle;
            txtTrNo.Location = new Point(137, 7);
            txtTrNo.Name = "txtTrNo";
            txtTrNo.Size = new Size(131, 23);
            txtTrNo.TabIndex = 10;
            label4.AutoSize = true;
            label4.ForeColor = Color.FromArgb(0, 64, 0);
            label4.Location = new Point(274, 9);
            label4.Name = "label4";
            label4.Size = new Size(68, 15);
            label4.TabIndex = 6;
            label4.Text = "رقم العملية :";
            btnBooks.BackColor = Color.FromArgb(116, 116, 112);
            btnBooks.DialogResult = DialogResult.Cancel;
            btnBooks.ForeColor = Color.DarkBlue;
            btnBooks.Image = ZalveRix.Properties.Resources.book16;
            btnBooks.Location = new Point(112, 93);
            btnBooks.Name = "btnBooks";
            btnBooks.Size = new Size(32, 23);
            btnBooks.TabIndex = 116;
            btnBooks.TabStop = false;
            btnBooks.UseVisualStyleBackColor = false;
            btnBooks.Click += new EventHandler(btnBooks_Click);
            txtBookNo.BackColor = Color.FromArgb(226, 222, 208);
            txtBookNo.BorderStyle = BorderStyle.FixedSingle;
            txtBookNo.Location = new Point(64, 94);
            txtBookNo.Name = "txtBookNo";
            txtBookNo.Size = new Size(42, 23);
            txtBookNo.TabIndex = 12;
            txtBookNo.Text = "1";
            txtBookNo.TextAlign = HorizontalAlignment.Center;
            label5.AutoSize = true;
            label5.ForeColor = Color.FromArgb(0, 64, 0);
            label5.Location = new Point(9, 97);
            label5.Name = "label5";
            label5.Size = new Size(41, 15);
            label5.TabIndex = 11;
            label5.Text = "الدفتر :";
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSizeMode = AutoSizeMode.GrowOnly;
            this.ClientSize = new Size(372, 231);
            this.Controls.Add(this.btnBooks);
            this.Controls.Add(this.txtBookNo);
            this.Controls.Add(this.pnlNumber);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pnlByDate);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbOperations);
            this.Controls.Add(this.btnDelete);
            this.Margin = new Padding(3, 5, 3, 5);
            this.MinimumSize = new Size(372, 219);
            this.Name = "frmDeleteOperations";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "حذف العمليات";
            this.Load += new EventHandler(frmDeleteOperations_Load);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.cmbOperations, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.pnlByDate, 0);
            this.Controls.SetChildIndex(this.btnExit, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.pnlNumber, 0);
            this.Controls.SetChildIndex(this.txtBookNo, 0);
            this.Controls.SetChildIndex(this.btnBooks, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlByDate.ResumeLayout(false);
            this.pnlByDate.PerformLayout();
            this.pnlNumber.ResumeLayout(false);
            this.pnlNumber.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

/*
 * Holds a date as separate year, month and day text boxes, filled from a DateTime, the current
 * time or an eight-digit yyyyMMdd integer, and read back as a Gregorian DateTime or such an
 * integer. CalenderType 'A' renders filled parts in the Um Al-Qura calendar under ar-SA, and any
 * other value uses the invariant Gregorian calendar. Each box's Tag names its part, and that name
 * is passed for validation when focus leaves the box.
 */
using Entity;
using ZalveRix.CustomControl.DBL;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ZalveRix.CustomControl
{
    public class DateControl : UserControl
    {
        #region "Properties"

        public bool ValidateStatus { get; set; }

        public DateTime Date { get; set; }

        /// <summary>
        /// The default '\0' counts as Gregorian.
        /// </summary>
        public char CalenderType { get; set; }

        Calendar Cl = null;

        CultureInfo Cult;

        int Err = 0;

        cValidate validateObj = new cValidate();

        #endregion "Properties"

        private TextBox txtDay;
        private TextBox txtMonth;
        private TextBox txtYear;
        private System.ComponentModel.IContainer components = null;

        public DateControl() => InitializeComponent();

        /// <summary>
        /// Unlike changeControlColor, this also recolors the control's own surface; both record the
        /// color in cSettings.bg_Color.
        /// </summary>
        public void ChangeBackground(Color color)
        {
            BackColor = color;
            txtDay.BackColor = color;
            txtMonth.BackColor = color;
            txtYear.BackColor = color;
            cSettings.bg_Color = color;
        }

        private void DateControl_Load(object sender, EventArgs e)
        {
        }

        public void Set_Calender(char type)
        {
            switch (type)
            {
                case 'A': useArabicCalender(); break;
                case 'E': useEnglishCalender(); break;
            }
        }

        public void useArabicCalender()
        {
            // Passing false ignores the machine's regional overrides, so the culture's own formats
            // apply.
            Cult = new CultureInfo("ar-SA", false);
            Cult.DateTimeFormat.Calendar = new UmAlQuraCalendar();
            CalenderType = 'A';
        }

        public void useEnglishCalender() { Cult = CultureInfo.InvariantCulture; CalenderType = 'E'; }

        /// <summary>
        /// Example: with CalenderType 'A', 15 March 2024 fills the year box with the Hijri year
        /// 1445; otherwise the boxes show 15, 03 and 2024.
        /// </summary>
        public void Display(DateTime value)
        {
            CultureInfo cult;

            if (CalenderType == 'A')
            {
                cult = new CultureInfo("ar-SA");
                cult.DateTimeFormat.Calendar = new UmAlQuraCalendar();
            }
            else cult = CultureInfo.InvariantCulture;

            txtDay.Text = value.ToString("dd", cult);
            txtMonth.Text = value.ToString("MM", cult);
            txtYear.Text = value.ToString("yyyy", cult);
        }

        /// <summary>
        /// The boxes are always read as Gregorian parts. int.Parse throws FormatException on an
        /// empty or non-numeric box, and the constructor throws ArgumentOutOfRangeException on a
        /// date that cannot exist, such as 2023/02/30.
        /// </summary>
        public DateTime GetDate() => new DateTime(int.Parse(txtYear.Text), int.Parse(txtMonth.Text), int.Parse(txtDay.Text), new GregorianCalendar());

        public void CurrentDate()
        {
            DateTime dt = DateTime.Now;

            CultureInfo cult;

            if (CalenderType == 'A')
            {
                cult = new CultureInfo("ar-SA");
                cult.DateTimeFormat.Calendar = new UmAlQuraCalendar();
            }
            else cult = CultureInfo.InvariantCulture;

            txtDay.Text = dt.ToString("dd", cult);
            txtMonth.Text = dt.ToString("MM", cult);
            txtYear.Text = dt.ToString("yyyy", cult);
        }

        /// <summary>
        /// This KeyPress filter swallows any key that is neither a digit nor a control character,
        /// so Backspace still works.
        /// </summary>
        private void Only_Number(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        private void Validate_Control(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // The Tag supplies "dd", "MM" or "yyyy", and the result accumulates in the field Err
            // across every Leave.
            Err += validateObj.Validate(tb, tb.Tag.ToString().Trim());
        }

        /// <summary>
        /// Example: 5 March 2024 becomes "20240305" and then the integer 20240305.
        /// </summary>
        public int getDateAsInt() => int.Parse(GetDate().ToString("yyyyMMdd", CultureInfo.InvariantCulture));

        /// <summary>
        /// Splits the decimal digits by position: 20240305 gives year "2024", month "03" and day
        /// "05". Fewer than eight digits makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public void setDateAdInt(int _Dat)
        {
            txtYear.Text = _Dat.ToString().Substring(0, 4);
            txtMonth.Text = _Dat.ToString().Substring(4, 2);
            txtDay.Text = _Dat.ToString().Substring(6, 2);
        }

        public void changeControlColor(Color color)
        {
            cSettings.bg_Color = color;
            txtDay.BackColor = color;
            txtMonth.BackColor = color;
            txtYear.BackColor = color;
        }

        public void SetYear(int Year, bool WithDisable)
        {
            txtYear.Text = Year.ToString();
            // Passing true locks the year box, so only the day and month stay editable.
            txtYear.Enabled = !WithDisable;
        }

        /// <summary>
        /// Returns the sum of the results for year, month and day. The count starts from zero in a
        /// local that hides the field Err.
        /// </summary>
        public int Validate()
        {
            int Err = 0;
            Err += validateObj.Validate(txtYear, "yyyy"); Err += validateObj.Validate(txtMonth, "MM"); Err += validateObj.Validate(txtDay, "dd");
            return Err;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            txtDay = new TextBox();
            txtMonth = new TextBox();
            txtYear = new TextBox();
            SuspendLayout();

            txtDay.BackColor = Color.FromArgb(224, 231, 255);
            txtDay.BorderStyle = BorderStyle.FixedSingle;
            txtDay.Location = new Point(85, 2);
            txtDay.MaxLength = 2;
            txtDay.Name = "txtDay";
            txtDay.RightToLeft = RightToLeft.No;
            txtDay.Size = new Size(23, 20);
            txtDay.TabIndex = 15;
            txtDay.Tag = "dd";
            txtDay.TextAlign = HorizontalAlignment.Center;
            txtDay.Leave += new EventHandler(Validate_Control);
            txtDay.KeyPress += new KeyPressEventHandler(Only_Number);

            txtMonth.BackColor = Color.FromArgb(224, 231, 255);
            txtMonth.BorderStyle = BorderStyle.FixedSingle;
            txtMonth.Location = new Point(55, 2);
            txtMonth.MaxLength = 2;
            txtMonth.Name = "txtMonth";
            txtMonth.RightToLeft = RightToLeft.No;
            txtMonth.Size = new Size(24, 20);
            txtMonth.TabIndex = 16;
            txtMonth.Tag = "MM";
            txtMonth.TextAlign = HorizontalAlignment.Center;
            txtMonth.Leave += new EventHandler(Validate_Control);
            txtMonth.KeyPress += new KeyPressEventHandler(Only_Number);

            txtYear.BackColor = Color.FromArgb(224, 231, 255);
            txtYear.BorderStyle = BorderStyle.FixedSingle;
            txtYear.Location = new Point(3, 2);
            txtYear.MaxLength = 4;
            txtYear.Name = "txtYear";
            txtYear.RightToLeft = RightToLeft.No;
            txtYear.Size = new Size(46, 20);
            txtYear.TabIndex = 17;
            txtYear.Tag = "yyyy";
            txtYear.TextAlign = HorizontalAlignment.Center;
            txtYear.Leave += new EventHandler(Validate_Control);
            txtYear.KeyPress += new KeyPressEventHandler(Only_Number);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(224, 231, 255);
            Controls.Add(txtDay);
            Controls.Add(txtMonth);
            Controls.Add(txtYear);
            Name = "DateControl";
            Size = new Size(110, 26);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalveRix.CustomControl
{
    /// <summary>A DateControl for the date with a time picker beside it.</summary>
    public class DateTimeControl : UserControl
    {
        private readonly DateControl dtDate = new DateControl { Dock = DockStyle.Fill };
        private readonly DateTimePicker dtpTime = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = global::DBL.AppSetting.TimFT, ShowUpDown = true, Dock = DockStyle.Right, Width = 90 };

        public DateTimeControl()
        {
            Controls.Add(dtDate);
            Controls.Add(dtpTime);
        }

        /// <summary>The calendars CalenderType takes: AH the Hijri (Um Al-Qura), AD the Gregorian.</summary>
        public static class CalenderName
        {
            public const char AD = 'E', AH = 'A';
        }

        public char CalenderType { get => dtDate.CalenderType; set => dtDate.CalenderType = value; }
        public DateTime Date { get => dtDate.Date; set => dtDate.Date = value; }
        public bool ValidateStatus { get => dtDate.ValidateStatus; set => dtDate.ValidateStatus = value; }

        public void CurrentDate() => Display(DateTime.Now);
        public DateTime GetDate() => dtDate.GetDate();
        public int getDateAsInt() => dtDate.getDateAsInt();
        public string GetYear() => (getDateAsInt() / 10000).ToString();
        public void setDateAdInt(int _Dat) => dtDate.setDateAdInt(_Dat);
        public void changeControlColor(Color color) => dtDate.changeControlColor(color);
        public void ChangeBackground(Color color) { BackColor = color; dtDate.ChangeBackground(color); }
        public new int Validate() => dtDate.Validate();

        public void Display(DateTime Value)
        {
            dtDate.Display(Value);
            dtpTime.Value = Value;
        }

        public void setTime(string Time)
        {
            if (DateTime.TryParse(Time, out DateTime t))
                dtpTime.Value = DateTime.Today.Add(t.TimeOfDay);
        }

        public string getTimeByFormat(string Format)
        {
            return dtpTime.Value.ToString(Format);
        }
    }
}

using System;
using System.Globalization;

namespace DBL
{
    /// <summary>Dates kept as yyyyMMdd numbers, in the calendar of the CALENDER setting.</summary>
    public static class DateLib
    {
        /// <summary>Culture for dates kept as numbers: Gregorian calendar, Latin digits.</summary>
        public static readonly CultureInfo Cult = CultureInfo.GetCultureInfo("en-US");

        /// <summary>CALENDER 'A' is the Hijri (Umm al-Qura) calendar; any other value Gregorian.</summary>
        static Calendar SysCalendar => AppSetting.CALENDER == 'A' ? new UmAlQuraCalendar() : (Calendar)new GregorianCalendar();

        public static int getCurrDateBySysFormat()
        {
            Calendar c = SysCalendar;
            DateTime now = DateTime.Now;
            return c.GetYear(now) * 10000 + c.GetMonth(now) * 100 + c.GetDayOfMonth(now);
        }

        /// <summary>This machine's clock is within ten minutes of the database server's.</summary>
        public static bool CheckCurrDate()
        {
            return Math.Abs((DateTime.Now - new DAL.POSTools().getServerDate()).TotalMinutes) <= 10;
        }

        public static int getCurrYearBySysFormat()
        {
            return SysCalendar.GetYear(DateTime.Now);
        }
    }
}

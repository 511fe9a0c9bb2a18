using System;
using System.IO;

namespace DBL
{
    public static class ErrorLog
    {
        /// <summary>Appends the error, with its time, to Log/ErrLog_yyyyMMdd.txt beside the program.</summary>
        public static void ErrLog(string Err)
        {
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, "ErrLog_" + DateTime.Now.ToString("yyyyMMdd") + ".txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + Err + Environment.NewLine);
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }
    }
}

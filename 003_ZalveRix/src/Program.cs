/*
 * Prepares process-wide fonts, theme and culture as POS does, then runs the main form's message loop.
 */
using System;
using System.Windows.Forms;

namespace ZalveRix
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            DBL.AppSetting.custTheme = true;
            DBL.AppFontManager.LoadAllFromAppFonts();
            Application.ApplicationExit += (_, __) => DBL.AppFontManager.UnloadAll();
            DBL.AppCustTheme.Load_App_Theams();
            DBL.AppCulture.Apply();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                Application.Run(new frmMain());
            }
            catch (ObjectDisposedException)
            {
                // Mono disposes the main form when its Load handler calls Application.Exit (a
                // refused login, a new machine) and then fails to show it; the program ends either way.
            }
        }
    }
}

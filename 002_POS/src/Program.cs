/*
 * Prepares process-wide fonts, theme and culture, then runs the main form's message loop. All of
 * this is set before Application.Run creates frmMain, so its controls are built with them.
 */
using System;
using System.Windows.Forms;
using DBL; 
using Entity;
using DAL;

namespace POS
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            DBL.AppSetting.custTheme = true;

            var custom = DBL.AppFontManager.LoadAllFromAppFonts(); // هيرجّع الأسماء اللي ظهرت

            // مهم تفكّك لما البرنامج يقفل
            Application.ApplicationExit += (_, __) => DBL.AppFontManager.UnloadAll();
            
            AppCustTheme.Load_App_Theams();
            DBL.AppCulture.Apply();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }

    }
}

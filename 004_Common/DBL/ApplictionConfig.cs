using System;
using System.IO;
using Newtonsoft.Json;

namespace DBL
{
    /// <summary>Settings this machine keeps in files beside the program.</summary>
    public static class ApplictionConfig
    {
        internal static string ThemeFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppTheme.json");

        /// <summary>Saves the custom theme that AppCustTheme.Load_App_Theams reads at the next start.</summary>
        public static void setTheme(object theme)
        {
            File.WriteAllText(ThemeFile, JsonConvert.SerializeObject(theme));
        }
    }
}

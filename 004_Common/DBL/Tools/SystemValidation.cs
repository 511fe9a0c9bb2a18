using System.IO;

namespace DBL.Tools
{
    public static class SystemValidation
    {
        /// <summary>Creates the folders the programs write to: Log for errors, Prints for printouts with no printer.</summary>
        public static void CheckRequiredFolders(string AppPath)
        {
            Directory.CreateDirectory(Path.Combine(AppPath, "Log"));
            Directory.CreateDirectory(Path.Combine(AppPath, "Prints"));
        }
    }
}

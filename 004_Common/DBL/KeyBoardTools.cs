using System.Windows.Forms;

namespace DBL
{
    public static class KeyBoardTools
    {
        /// <summary>Switches the input language to the first installed one of the given language ("ar", "en").</summary>
        public static void ChangeKeyBoard(string Lang)
        {
            foreach (InputLanguage l in InputLanguage.InstalledInputLanguages)
                if (l.Culture.TwoLetterISOLanguageName == Lang)
                {
                    InputLanguage.CurrentInputLanguage = l;
                    return;
                }
        }
    }
}

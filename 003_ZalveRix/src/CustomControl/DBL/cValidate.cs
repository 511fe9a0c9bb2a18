/*
 * Checks that a TextBox holds an integer suitable for the date or time part named by VType and
 * colours the box to show the result. It returns the number of failed checks. Empty or non-integer
 * text fails first, and only a valid integer goes on to the range check. A failure paints the box
 * in the theme's error colours with a single border. A pass paints it in the muted theme colours.
 * The VType keys are case-sensitive: "MM" is a month and "mm" is a minute. Any other VType gets
 * only the integer check.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ZalveRix.Theme;

namespace ZalveRix.CustomControl.DBL
{
    class cValidate
    {
        /// <summary>
        /// Returns 0 when valid and 1 when not; it can never exceed 1, because the range switch
        /// runs only while WrongFlage is still 0.
        /// </summary>
        public int Validate(TextBox txt, string VType)
        {
           

            Color OldColor = txt.BackColor;
            int WrongFlage = 0;
            int Val = 0;

            // Whitespace-only text counts as empty.
            if (txt.Text.Trim() == "")
            {
                txt.BackColor = AppTheme.ErrorBg;
                txt.ForeColor = AppTheme.ErrorText;
                txt.BorderStyle = BorderStyle.FixedSingle;
                WrongFlage++;
            }
            else if (!int.TryParse(txt.Text, out Val))
            {
                // int.TryParse rejects decimals such as "3.5" and values outside int range, but
                // accepts a sign and surrounding spaces, so "-5" reaches the range check.
                txt.BackColor = AppTheme.ErrorBg;
                txt.ForeColor = AppTheme.ErrorText;
                txt.BorderStyle = BorderStyle.FixedSingle;
                WrongFlage++;
            }
            else
            {
                // Only the back colour changes here; the fore colour and border stay as they were
                // unless a matching VType case below sets them.
                txt.BackColor = cSettings.bg_Color;
            }

            if (WrongFlage == 0)
                switch (VType)
                {
                    case "YYYY":
                        // The year must have exactly four digits: 1234 passes, 999 and 12345 fail,
                        // and "0999" parses to 999 and fails.
                        if (Val < 0 || Val.ToString().Length != 4)
                        {
                            txt.BackColor = AppTheme.ErrorBg;
                            txt.ForeColor = AppTheme.ErrorText;
                            txt.BorderStyle = BorderStyle.FixedSingle;
                            WrongFlage = WrongFlage + 1;
                        }
                        else
                        {
                            txt.BackColor = AppTheme.MutedBack;
                            txt.ForeColor = AppTheme.Text;
                            txt.BorderStyle = BorderStyle.FixedSingle;
                        }
                        break;
                    case "MM":
                        // Months 1 to 12 pass; 0 and 13 fail.
                        if (Val <= 0 || (Val >= 13))
                        {
                            txt.BackColor = AppTheme.ErrorBg;
                            txt.ForeColor = AppTheme.ErrorText;
                            txt.BorderStyle = BorderStyle.FixedSingle;
                            WrongFlage = WrongFlage + 1;
                        }
                        else
                        {
                            txt.BackColor = AppTheme.MutedBack;
                            txt.ForeColor = AppTheme.Text;
                            txt.BorderStyle = BorderStyle.FixedSingle;
                        }
                        break;
                    case "dd":
                        // Days 1 to 31 pass for every month, so 31 is accepted whatever the month.
                        if (Val <= 0 || (Val >= 32))
                        {
                            txt.BackColor = AppTheme.ErrorBg;
                            txt.ForeColor = AppTheme.ErrorText;
                            txt.BorderStyle = BorderStyle.FixedSingle;
                            WrongFlage = WrongFlage + 1;
                        }
                        else
                        {
                            txt.BackColor = AppTheme.MutedBack;
                            txt.ForeColor = AppTheme.Text;
                            txt.BorderStyle = BorderStyle.FixedSingle;
                        }
                        break;
                    case "hh":
                        // Hours 0 to 23 pass, so 24 fails.
                        if (Val < 0 || (Val > 23))
                        {
                            txt.BackColor = AppTheme.ErrorBg;
                            txt.ForeColor = AppTheme.ErrorText;
                            txt.BorderStyle = BorderStyle.FixedSingle;
                            WrongFlage = WrongFlage + 1;
                        }
                        else
                        {
                            txt.BackColor = AppTheme.MutedBack;
                            txt.ForeColor = AppTheme.Text;
                            txt.BorderStyle = BorderStyle.FixedSingle;
                        }
                        break;
                    case "mm":
                        // Minutes 0 to 59 pass, so 60 fails.
                        if (Val < 0 || (Val > 59))
                        {
                            txt.BackColor = AppTheme.ErrorBg;
                            txt.ForeColor = AppTheme.ErrorText;
                            txt.BorderStyle = BorderStyle.FixedSingle;
                            WrongFlage = WrongFlage + 1;
                        }
                        else
                        {
                            txt.BackColor = AppTheme.MutedBack;
                            txt.ForeColor = AppTheme.Text;
                            txt.BorderStyle = BorderStyle.FixedSingle;
                        }
                        break;


                }




            return WrongFlage;
        }
    }
}

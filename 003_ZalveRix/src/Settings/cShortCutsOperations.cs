/*
 * Saves a cMessenger of key bindings to an XML file on the C drive using XML serialization, and
 * reads it back. It also turns function-key presses into actions for the form whose name was given
 * at construction. ShortCuts turns an F1–F11 KeyEventArgs into the key's text, such as "F3".
 * KeyAction compares that text with the messenger's binding fields and, for "frmInvoices", opens a
 * search window on a match. The form name is the only state held, and it is fixed for the
 * instance's lifetime.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using DBL;
using System.Xml;

namespace ZalveRix.Settings
{
    public class cShortCutsOperations
    {
        /// <summary>
        /// Compared with literal form names in KeyAction to choose which set of bindings applies;
        /// stays "" until the constructor sets it.
        /// </summary>
        String Form_Name = "";
        public cShortCutsOperations(String FormName)
        {
            Form_Name = FormName;
        }

        public void SaveShortCuts(cMessenger msgr)
        {
            try
            {
                // The serializer is built from the runtime type, so a derived messenger serializes
                // with its own members. Any failure, such as an unwritable drive, is logged as
                // text through ErrorLog.ErrLog and not rethrown.
                XmlSerializer formatter = new XmlSerializer(msgr.GetType());
                XmlTextWriter writer = new XmlTextWriter(@"c:\SC.xml", null);

                formatter.Serialize(writer, msgr);
                writer.Close();
            }
            catch (Exception ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
        }


        public void GetShortCuts(out cMessenger msgr)
        {
            // When the file exists, msgr starts as an empty cMessenger, so a failed read
            // (malformed XML, or a DTD, which Prohibit makes throw) leaves that default. Only a
            // missing file yields null.
            if (System.IO.File.Exists(@"c:\sc.xml"))
            {
                msgr = new cMessenger();
                try
                {
                    XmlSerializer formatter = new XmlSerializer(msgr.GetType());
                    using (XmlTextReader reader = new XmlTextReader(@"c:\SC.xml"))
                    {
                        reader.DtdProcessing = DtdProcessing.Prohibit;

                        msgr = (cMessenger)formatter.Deserialize(reader);
                        reader.Close();
                    }
                }
                catch
                {
                }
            }
            else
            {
                msgr = null;
            }
        }

        /// <summary>
        /// A binding matches when its field holds the same text as key; for example, FI_ItemSearch
        /// = "F3" and key "F3" opens frmItemSearch. If several fields hold the same key, each one
        /// fires. Any exception, including one from a null mKeys, is swallowed.
        /// </summary>
        private void KeyAction(cMessenger mKeys, string key)
        {
            try
            {
                #region Add Invoice Keys
                if (Form_Name == "frmInvoices")
                {
                    if (mKeys.FI_Accounts == key)
                    {
                        Accounts.frmAccountSearch frm = new ZalveRix.Accounts.frmAccountSearch();
                        frm.Show();
                    }
                    if (mKeys.FI_Item == key)
                    {
                    }
                    if (mKeys.FI_ItemSearch == key)
                    {
                        Items.frmItemSearch frm = new ZalveRix.Items.frmItemSearch();
                        frm.Show();
                    }
               
                } 
                #endregion
                #region Main Form Keys
                if (Form_Name == "frmMain")
                {

                }
                #endregion
            }
            catch
            {
            }
        }

        /// <summary>
        /// KeyData includes modifier bits, so only an unmodified F1–F11 reaches KeyAction;
        /// Shift+F1, F12 and other keys fall through with no action.
        /// </summary>
        public void ShortCuts(KeyEventArgs e, cMessenger mKeys)
        {

            switch (e.KeyData)
            {
                case Keys.F1: KeyAction(mKeys, "F1"); break;
                case Keys.F2: KeyAction(mKeys, "F2"); break;
                case Keys.F3: KeyAction(mKeys, "F3"); break;
                case Keys.F4: KeyAction(mKeys, "F4"); break;
                case Keys.F5: KeyAction(mKeys, "F5"); break;
                case Keys.F6: KeyAction(mKeys, "F6"); break;
                case Keys.F7: KeyAction(mKeys, "F7"); break;
                case Keys.F8: KeyAction(mKeys, "F8"); break;
                case Keys.F9: KeyAction(mKeys, "F9"); break;
                // Only F10 sets SuppressKeyPress, which stops the key from being passed on to the
                // focused control after the action runs.
                case Keys.F10: KeyAction(mKeys, "F10"); e.SuppressKeyPress = true; break;
                case Keys.F11: KeyAction(mKeys, "F11"); break;
            }
        }
    }
}

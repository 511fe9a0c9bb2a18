/*
 * Stores and reads small settings as XML files. Static helpers write and read a machine ID and a
 * one-character language code in fixed files on the C drive. Instance methods handle e-mail and
 * SMS settings in files beside the executable. Each writer overwrites its file with a single root
 * element holding one child element per value. Each reader walks the nodes and copies the text of
 * elements with expected names into a return value or public fields. Callers read those fields
 * after calling ReadEmailXml or ReadSMSXml, and the Write methods leave the fields untouched.
 */
using System.Xml;
using System.Windows.Forms;

namespace ZalveRix.Settings
{
    class cXml
    {
        public string SMTP;
        public string FromEmailAddress;
        public string sUserName;
        public string sPassword;
        public string ToEmailAddress;
        public string sSMTP;
        public string SMS_User_Name;
        public string SMS_Password;
        public string SMS_Mobile;
        public string SMS_Sender;
        public string SMS_Lang;
        private bool sSSL = false;
        private int sPort = 0;
        public bool Allow_SMS = false;
        public bool Allow_Email = false;

        /// <summary>
        /// Built once per instance from Application.StartupPath, the executable's folder.
        /// </summary>
        private string EmailAppPath = Application.StartupPath + @"\EMAIL.xml";
        private string SmsAppPath = Application.StartupPath + @"\SMS.xml";

        /// <summary>
        /// Produces &lt;Setting&gt;&lt;PCID&gt;value&lt;/PCID&gt;&lt;/Setting&gt;, the layout
        /// getPCID looks for, and replaces any earlier file. Exceptions are not caught here.
        /// </summary>
        public static void WritePCID(string PCID)
        {
            XmlTextWriter xtWriter = new XmlTextWriter(@"c:\Setting.xml", null);

            xtWriter.WriteStartDocument();
            xtWriter.WriteStartElement("Setting");
            xtWriter.WriteElementString("PCID", PCID);
            xtWriter.WriteEndElement();

            xtWriter.Flush();
            xtWriter.Close();
        }

        public static string getPCID()
        {
            XmlTextReader xtReader = new XmlTextReader(@"c:\Setting.xml");
            xtReader.DtdProcessing = DtdProcessing.Prohibit;
            // Stays "" when no PCID element is reached before the end or a failure. If there are
            // several PCID elements, the last one wins.
            string strReturn = "";
            try
            {
                while (xtReader.Read())
                {

                    if (xtReader.Name == "PCID")
                        strReturn = xtReader.ReadElementString();

                }

            }
            catch
            {
            }
            xtReader.Close();
            return strReturn;
        }

        public static char getLang()
        {
            XmlTextReader xtReader = new XmlTextReader(@"c:\Lang.xml");
            xtReader.DtdProcessing = DtdProcessing.Prohibit;
            // Returned when the file reads without error but holds no Lang element.
            char strReturn = ' ';
            try
            {
                while (xtReader.Read())
                {

                    if (xtReader.Name == "Lang")
                        strReturn = char.Parse(xtReader.ReadElementString());

                }

            }
            catch
            {
                // Reached when the file is missing or unreadable, or when the Lang text is not
                // exactly one character, which makes char.Parse throw. The reader is closed first
                // so WriteLangauge can overwrite the file, which then holds 'A', and 'A' is
                // returned.
                xtReader.Close();
                WriteLangauge('A');
                strReturn = 'A';
            }
            xtReader.Close();

            xtReader = null;
            return strReturn;
        }

        public static void WriteLangauge(char Lang)
        {

            XmlTextWriter xtWriter = new XmlTextWriter(@"c:\Lang.xml", null);

            xtWriter.WriteStartDocument();
            xtWriter.WriteStartElement("Setting");
            xtWriter.WriteElementString("Lang", Lang.ToString());
            xtWriter.WriteEndElement();

            xtWriter.Flush();
            xtWriter.Close();
        }

        /// <summary>
        /// Allow is written through bool.ToString as "True" or "False", which bool.Parse in
        /// ReadEmailXml accepts. sSMTP, sSSL and sPort are fixed values, not taken from parameters.
        /// A failure creating the file reaches the caller, while failures during writing are
        /// swallowed and the writer is still closed.
        /// </summary>
        public void WriteEmailXML(bool Allow,string SMTP,string Email,string UserName,string Password,string ToEmail)
        {
            XmlTextWriter xtWriter = new XmlTextWriter(EmailAppPath, null);
            try
            {
                xtWriter.WriteStartDocument();
                xtWriter.WriteStartElement("Email");
                xtWriter.WriteElementString("Allow", Allow.ToString());
                xtWriter.WriteElementString("SMTP", SMTP);
                xtWriter.WriteElementString("FromEmailAddress", Email);
                xtWriter.WriteElementString("sUserName", UserName);
                xtWriter.WriteElementString("sPassword", Password);
                xtWriter.WriteElementString("ToEmailAddress", ToEmail);
                xtWriter.WriteElementString("sSMTP", "false");
                xtWriter.WriteElementString("sSSL", "false");
                xtWriter.WriteElementString("sPort", "21");                
                xtWriter.WriteEndElement();               
            }
            catch
            {
            }
            finally
            {
                xtWriter.Flush();
                xtWriter.Close();
            }
        }

        public void ReadEmailXml()
        {
                XmlTextReader xtReader = new XmlTextReader(EmailAppPath);
                xtReader.DtdProcessing = DtdProcessing.Prohibit;
                try
                {
                    // ReadElementString leaves the reader on the next sibling, and the writer adds
                    // no whitespace between elements. As a result, each following if picks up the
                    // next element in the same pass. This works only while these checks keep the
                    // order WriteEmailXml writes; an element whose check comes earlier would be
                    // stepped into by Read and skipped.
                    while (xtReader.Read())
                    {
                        if (xtReader.Name == "Allow")
                            Allow_Email = bool.Parse(xtReader.ReadElementString());
                       
                        if (xtReader.Name == "SMTP")
                            SMTP = xtReader.ReadElementString();

                        if (xtReader.Name == "FromEmailAddress")
                            FromEmailAddress = xtReader.ReadElementString();

                        if (xtReader.Name == "sUserName")
                            sUserName = xtReader.ReadElementString();

                        if (xtReader.Name == "sPassword")
                            sPassword = xtReader.ReadElementString();

                        if (xtReader.Name == "ToEmailAddress")
                            ToEmailAddress = xtReader.ReadElementString();

                        if (xtReader.Name == "sSMTP")
                            sSMTP = xtReader.ReadElementString();

                        if (xtReader.Name == "sSSL")
                            sSSL = bool.Parse(xtReader.ReadElementString());

                        // For the written value "21", sPort becomes 21. Any parse failure ends the
                        // loop, keeping the fields already set and leaving the later ones as they
                        // were.
                        if (xtReader.Name == "sPort")
                            sPort = int.Parse(xtReader.ReadElementString());

                    }
                }
                catch
                {
                }
                finally
                {
                    xtReader.Close();
                    xtReader = null;
                }
        }

        /// <summary>
        /// Same layout rules as WriteEmailXml, with the language kept as a string.
        /// </summary>
        public void WriteSMSSettings(bool Allow, string UserName, string Password,string Mobile, string Lang,string Sender)
        {
            XmlTextWriter xtWriter = new XmlTextWriter(SmsAppPath, null);
            try
            {
                xtWriter.WriteStartDocument();
                xtWriter.WriteStartElement("SMS");
                xtWriter.WriteElementString("Allow", Allow.ToString());
                xtWriter.WriteElementString("UserName", UserName);
                xtWriter.WriteElementString("Password", Password);               
                xtWriter.WriteElementString("Mobile",Mobile);
                xtWriter.WriteElementString("Language", Lang);
                xtWriter.WriteElementString("Sender", Sender);               
                xtWriter.WriteEndElement();
            }
            catch
            {
            }
            finally
            {
                xtWriter.Flush();
                xtWriter.Close();
            }
        }

        /// <summary>
        /// Returns true only when the whole file is walked without an exception. A missing file,
        /// malformed XML or a non-boolean Allow returns false, and any fields filled before the
        /// failure are kept.
        /// </summary>
        public bool ReadSMSXml()
        {
                XmlTextReader xtReader = new XmlTextReader(SmsAppPath);
                xtReader.DtdProcessing = DtdProcessing.Prohibit;
                bool Return = false;
                try
                {
                    while (xtReader.Read())
                    {
                        // Like ReadEmailXml, these checks rely on following the element order that
                        // WriteSMSSettings writes.
                        if (xtReader.Name == "Allow")
                        {
                            string StrAllow = xtReader.ReadElementString();
                            Allow_SMS = bool.Parse(StrAllow);
                        }
                        if (xtReader.Name == "UserName")
                            SMS_User_Name = xtReader.ReadElementString();

                        if (xtReader.Name == "Password")
                            SMS_Password = xtReader.ReadElementString();

                        if (xtReader.Name == "Mobile")
                            SMS_Mobile = xtReader.ReadElementString();

                        if (xtReader.Name == "Language")
                            SMS_Lang = xtReader.ReadElementString();

                        if (xtReader.Name == "Sender")
                            SMS_Sender = xtReader.ReadElementString();

                    }
                    Return = true;
                }
                catch
                {
                    Return = false;                    
                }
                finally
                {
                    xtReader.Close();
                    xtReader = null;
                }
                return Return;
        }
    }
}

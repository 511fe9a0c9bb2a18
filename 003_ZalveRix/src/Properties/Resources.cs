/*
 * Stand-in for the program's image resources, which were not shipped: each member is a blank
 * placeholder of the size its users draw it at. ResourceManager looks a name up among these members;
 * an image named only in the database (a menu icon) is a blank of the size its name ends with, else 32.
 */
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;

namespace ZalveRix.Properties
{
    internal class Resources
    {
        static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager => resourceMan ?? (resourceMan = new BlankResourceManager());

        internal static Bitmap AboutIcon64 => new Bitmap(64, 64);
        internal static Bitmap AccountingIcon64 => new Bitmap(64, 64);
        internal static Bitmap BackIcon => new Bitmap(48, 48);
        internal static Bitmap BrDReportDT => new Bitmap(827, 25);
        internal static Bitmap BrDReportHD => new Bitmap(827, 150);
        internal static Bitmap BrSReportDT => new Bitmap(827, 25);
        internal static Bitmap BrSReportHD => new Bitmap(827, 150);
        internal static Bitmap BranchesIcons64 => new Bitmap(64, 64);
        internal static Bitmap Calendar48 => new Bitmap(48, 48);
        internal static Bitmap Delete32 => new Bitmap(32, 32);
        internal static Bitmap Edit16 => new Bitmap(16, 16);
        internal static Bitmap Edit24 => new Bitmap(24, 24);
        internal static Bitmap Edit32 => new Bitmap(32, 32);
        internal static Bitmap Excel24 => new Bitmap(24, 24);
        internal static Bitmap Exit16 => new Bitmap(16, 16);
        internal static Bitmap Exit24 => new Bitmap(24, 24);
        internal static Bitmap Filter16 => new Bitmap(16, 16);
        internal static Bitmap ItemIcons64 => new Bitmap(64, 64);
        internal static Bitmap ItemListDT => new Bitmap(827, 25);
        internal static Bitmap ItemListHD => new Bitmap(827, 150);
        internal static Bitmap ListBody => new Bitmap(827, 25);
        internal static Bitmap ListBodyEn => new Bitmap(827, 25);
        internal static Bitmap ListHeader => new Bitmap(827, 150);
        internal static Bitmap ListHeaderEn => new Bitmap(827, 150);
        internal static Bitmap NHeader => new Bitmap(827, 150);
        internal static Bitmap NotesIcon64 => new Bitmap(64, 64);
        internal static Bitmap OK16 => new Bitmap(16, 16);
        internal static Bitmap Ok24 => new Bitmap(24, 24);
        internal static Bitmap Print24 => new Bitmap(24, 24);
        internal static Bitmap Print32 => new Bitmap(32, 32);
        internal static Bitmap ReportItem64 => new Bitmap(64, 64);
        internal static Bitmap ReservationIcon64 => new Bitmap(64, 64);
        internal static Bitmap SalesIcon64 => new Bitmap(64, 64);
        internal static Bitmap Save16 => new Bitmap(16, 16);
        internal static Bitmap Save161 => new Bitmap(16, 16);
        internal static Bitmap Search161 => new Bitmap(16, 16);
        internal static Bitmap Search24 => new Bitmap(24, 24);
        internal static Bitmap Search32 => new Bitmap(32, 32);
        internal static Bitmap Stop24 => new Bitmap(24, 24);
        internal static Bitmap Stop32 => new Bitmap(32, 32);
        internal static Bitmap TrilBal_BD => new Bitmap(827, 25);
        internal static Bitmap TrilBal_HD => new Bitmap(827, 150);
        internal static Bitmap VATLG => new Bitmap(64, 64);
        internal static Bitmap ZalveRixLogo => new Bitmap(360, 120);
        internal static Bitmap _1leftarrow1 => new Bitmap(1, 1);
        internal static Bitmap _1rightarrow1 => new Bitmap(1, 1);
        internal static Bitmap _2leftarrow => new Bitmap(32, 32);
        internal static Bitmap _2rightarrow => new Bitmap(32, 32);
        internal static Bitmap add16 => new Bitmap(16, 16);
        internal static Bitmap bank24 => new Bitmap(24, 24);
        internal static Bitmap barcode => new Bitmap(32, 32);
        internal static Bitmap barcode16 => new Bitmap(16, 16);
        internal static Bitmap book => new Bitmap(32, 32);
        internal static Bitmap book16 => new Bitmap(16, 16);
        internal static Bitmap brinvsdt => new Bitmap(827, 25);
        internal static Bitmap brinvshd => new Bitmap(827, 150);
        internal static Bitmap card24 => new Bitmap(24, 24);
        internal static Bitmap cash24 => new Bitmap(24, 24);
        internal static Bitmap database => new Bitmap(32, 32);
        internal static Bitmap delete16 => new Bitmap(16, 16);
        internal static Bitmap dollar24 => new Bitmap(24, 24);
        internal static Bitmap export16 => new Bitmap(16, 16);
        internal static Bitmap eye => new Bitmap(32, 32);
        internal static Bitmap fingerprint241 => new Bitmap(24, 24);
        internal static Bitmap fix24 => new Bitmap(24, 24);
        internal static Bitmap from16 => new Bitmap(16, 16);
        internal static Bitmap glasses16 => new Bitmap(16, 16);
        internal static Bitmap import48 => new Bitmap(48, 48);
        internal static Bitmap info24 => new Bitmap(24, 24);
        internal static Bitmap infoIcon64s => new Bitmap(64, 64);
        internal static Bitmap itm16 => new Bitmap(16, 16);
        internal static Bitmap kchart => new Bitmap(32, 32);
        internal static Bitmap kchart16 => new Bitmap(16, 16);
        internal static Bitmap loggoff24 => new Bitmap(24, 24);
        internal static Bitmap loggoff48 => new Bitmap(48, 48);
        internal static Bitmap logout16 => new Bitmap(16, 16);
        internal static Bitmap mdown => new Bitmap(32, 32);
        internal static Bitmap new16 => new Bitmap(16, 16);
        internal static Bitmap new24 => new Bitmap(24, 24);
        internal static Bitmap note16B => new Bitmap(16, 16);
        internal static Bitmap pdf48 => new Bitmap(48, 48);
        internal static Bitmap posticon => new Bitmap(32, 32);
        internal static Bitmap print16 => new Bitmap(16, 16);
        internal static Bitmap qrcode => new Bitmap(32, 32);
        internal static Bitmap refresh16 => new Bitmap(16, 16);
        internal static Bitmap reload => new Bitmap(32, 32);
        internal static Bitmap save32 => new Bitmap(32, 32);
        internal static Bitmap setting24 => new Bitmap(24, 24);
        internal static Bitmap settingIcon64 => new Bitmap(64, 64);
        internal static Bitmap shop24 => new Bitmap(24, 24);
        internal static Bitmap signout264 => new Bitmap(64, 64);
        internal static Bitmap ssl_certificate => new Bitmap(32, 32);
        internal static Bitmap start16 => new Bitmap(16, 16);
        internal static Bitmap stop16 => new Bitmap(16, 16);
        internal static Bitmap sync48 => new Bitmap(48, 48);
        internal static Bitmap takepic16 => new Bitmap(16, 16);
        internal static Bitmap to16 => new Bitmap(16, 16);
        internal static Bitmap unposticon => new Bitmap(32, 32);
        internal static Bitmap update48 => new Bitmap(48, 48);
        internal static Bitmap whatsapp16 => new Bitmap(16, 16);
        internal static Bitmap whatsapp48 => new Bitmap(48, 48);
        internal static Bitmap zatcalogo75 => new Bitmap(75, 75);

        class BlankResourceManager : ResourceManager
        {
            public override object GetObject(string name)
            {
                PropertyInfo p = typeof(Resources).GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic);
                if (p != null)
                    return p.GetValue(null);
                Match size = Regex.Match(name, @"(\d{2,3})$");
                int s = size.Success && int.Parse(size.Value) <= 128 ? int.Parse(size.Value) : 32;
                return new Bitmap(s, s);
            }
        }
    }
}

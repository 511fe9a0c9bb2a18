using DBCreator.DBL;
using DBL;
using Entity;
using System.Collections.Generic;
using System.Globalization;
using IDataBase;
using WhatsApp;

namespace ZalveRix
{
    public static class cUserCookie
    {
        //نوع طباعة السندات
        public static int CopyType = 0;

        #region الاتصال بالسيرفر
        public static string APIURL = "";
        public static string APIID = "";
        public static string APIKey = "";
        
        #endregion

        /// <summary>
        ///  تاريخ اليوم
        /// </summary>
        public static int CurrDate = 0;

        public static int shiftDAY = 0;
        /// <summary>
        ///  هل المستخدم قام بالدخول الى البرنامج ام لا
        /// </summary>
        public static bool Authorized = false;

        public static List<DBCreator.DBL.database> DataBasesList { get; set; }

        public static List<UserPermissions> UserPermissions2;
        public static int Shift { get; set; }
        public static int ShfitDay { get; set; }

        /// <summary>
        /// كائن يمثل معلومات المستخدم
        /// </summary>
        public static User UserObj { get; set; }

        /// <summary>
        /// حالة التفعيل
        /// </summary>
        public static bool Activation_Status = false;

        /// <summary>
        /// كائن يمثل واجهة الاتصال باي قاعدة بيانات
        /// </summary>
        public static IDataBase.IDataBase db;
        public static Baileys WhatsApp { get;  set; }
        /// <summary>
        /// تسجيل الخروج من البرنامج
        /// </summary>
        public static void LoggOff()
        {
            Authorized = false;
            UserObj = null;
            Year = 0;
            DBL.Currency.Reset();
        }

        /// <summary>
        /// لغة المستخدم العربي او الانجليزي
        /// Arabic = A or English = E
        /// </summary>
        public static char Lang = 'A';

        /// <summary>
        /// نوع التاريخ الهجري او الميلادي
        /// </summary>
        public static char DatType = 'E'; //Default

        /// <summary>
        /// رقم الجهاز الجاري العمل عليه
        /// </summary>
        public static string MCNO = "";
        /// <summary>
        /// المعرف الخاص بالجهاز
        /// </summary>
        public static string PCID = "";

        public static string R_PCNO = "";
        /// <summary>
        /// رقم الجهاز الحالي الذي يتم تسجيل الدخول من خلاله
        /// </summary>
        public static string PCNO = "";

        /// <summary>
        /// معرف المستخدم
        /// </summary>
        public static int CustID = 0;
        
        /// <summary>
        /// معرف الفرع
        /// </summary>
        public static int BR_ID = 0;

        /// <summary>
        /// رقم النظام الحالي
        /// </summary>
        public static int AppNO = 1;

        /// <summary>
        /// معرف السنة المحاسبية الجاري العمل عليها
        /// </summary>
        public static int Year = 0;

        /// <summary>
        /// معرف السنة الاولى في النظام المحاسبي
        /// </summary>
        public static int Start_Year = 0;

        /// <summary>
        /// معرف السنة الاخيرة في النظام المحاسبي
        /// </summary>
        public static int End_Year = 0;

        /// <summary>
        /// حساب الصندوق للحركات اليومية
        /// </summary>
        public static int Box_Account_ID { get; set; } = 197;

        /// <summary>
        /// حساب المبيعات
        /// </summary>
        public static int Sales_Account_ID { get; set; } = 145;

        /// <summary>
        /// حساب المرتجع
        /// </summary>
        public static int SalesReturn_Account_ID { get; set; } = 146;

        /// <summary>
        /// حساب الزبائن  الحالي
        /// </summary>
        public static int Customer_Account_ID { get; set; } = 237;
        
        public static string BrName = "";
        /// <summary>
        /// بيانات التشفير
        /// </summary>
        public static string[] SecKey = new string[] { "<KEY_PART_1>", "<KEY_PART_2>" };

        /// <summary>
        /// معلومات الشركة
        /// </summary>
        public static ComponyInfo componyInfo { get; set; }

        public static CompanySetting CompanySetting { get; set; }
        public static int Reservation_Book_NO { get; set; } = 2;
        public static Entity.Zatca.ZatcaCert ZCertificate { get; set; }
        public static Entity.Zatca.ZatcaAPI zatcaAPI { get; set; }
        public static Entity.SALLA_Oauth2Info SallOaut { get; set; }
        public static System.Collections.Generic.List<Entity.AppSetting> GenAppSetting;
        public static int isBlockSystem { get; set; }
        public static decimal ProfLosAmount { get; set; }
        public static Dictionary<int, bool> Extra_System = new Dictionary<int, bool>();

        public static System.Globalization.CultureInfo Cult;
        static System.Globalization.UmAlQuraCalendar Hc;
        static System.Globalization.GregorianCalendar Gr;
        public static void useArabicCalender()
        {
            Cult = new CultureInfo("ar-SA");
            Hc = new System.Globalization.UmAlQuraCalendar();
            Cult.DateTimeFormat.Calendar = Hc;
            System.Threading.Thread.CurrentThread.CurrentCulture = Cult;
            System.Threading.Thread.CurrentThread.CurrentUICulture = Cult;
        }

        public static void useEnglishCalender()
        {
            Cult = new CultureInfo("en-US");
            Gr = new System.Globalization.GregorianCalendar();
            Cult.DateTimeFormat.Calendar = Gr;
            System.Threading.Thread.CurrentThread.CurrentCulture = Cult;
            System.Threading.Thread.CurrentThread.CurrentUICulture = Cult;
        }

    }
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace DBL
{
    /// <summary>
    /// The application settings of the AppSettings table. Load_Settings keeps every row in
    /// AppSetList and copies each value into the field of the same name (or the one in Aliases).
    /// </summary>
    public static class AppSetting
    {
        public static List<Entity.AppSetting> AppSetList = new List<Entity.AppSetting>();

        public static bool ATITMSRSH, ATMVoch, AUCgPr, AUTOF1, AUTOPEN, AccSt2, AutInvTyp, CRBLC, CardFixAt,
            CgInvType, ChgePerDt, ChkReturns, CrsDrvOpt, Expired, FRCREMOVE, FitnessSystem, FstPay, GrByExp,
            INVNOTE, InBonus, InvAccSearch, InvTooMnu, MLBBR, MLBCOMP, MLBWH, MORINV, NtDoubDesc, OutBonus,
            PCNGDT, POAUTOPRINT, POAUTSK, POBARDELT, POCNGPRIC, POLINVCK, POPCOST, POSCALC, POSDTLMT,
            POSDigFnt, POSNAV, POSPrtDig, POSSmQty, POSSyncDB, POSZeroPR, POUNITM, PurEnDat, ReqInvTit,
            ResART, STKALERT, SInvType, SalesPers, SalesPriceIncVAT, SubCust, VATLABLE, WHITMSRC, ZATCA,
            ZEROSTOCK, ZTCATOREP, ZTCSedRpR, cgWH, chgacsiv, ckNationAdd, ckbpric, custTheme, encscntr,
            isPharma, itmMnCst, itmnmtl, itmsrchDesc, prtdaytrns, prtrepth, rsd_sys, syncsrv, whtrpric;

        public static int ACCNOLEN, ATOACCNO, ATOSRLEN, AutoCode, AutoCodeLen, BR_ID, BTNBGCLR, DGBW, DGITMW,
            FRMBGCLR, GUIDfServ, GUISYS, ISBLOCKED, ItmImgSz, MAXFORM, ROUNDING, SIDEMNU, TXTBGCLR,
            TotalRounding, TrAccLn, TrlCpyTp, VATACC, WH_NO, ZTCREPINT, synctm, synrsd;

        public static decimal MaxRmd, MaxSPrice, MaxSQty;

        public static char ACCSYSTEM, CALENDER, DISCTYPE;

        public static string BKPATH = "", DGFONT = "", DatFT = "", DateFormat = "", EXLPTH = "", ExpACC = "",
            PurACC = "", MCustAcc = "", ManuleVATTITLE, ResDT = "", TimFT = "", WH_DESC = "", apiurl = "",
            appid = "", seckey = "", waApi = "", waClientID = "", waSecKey = "";

        public static Entity.Accounting.cAccounts BOXACC = new Entity.Accounting.cAccounts(),
            BANKACC = new Entity.Accounting.cAccounts();

        static readonly Dictionary<string, string> Aliases = new Dictionary<string, string>
        {
            { "SPIVAT", nameof(SalesPriceIncVAT) },
            { "TROUND", nameof(TotalRounding) }
        };

        public static void Load_Settings()
        {
            AppSetList = new DAL.AppSettings().List();
            foreach (Entity.AppSetting s in AppSetList)
            {
                string name = s.SettingName.Trim();
                if (name == "BOXACC" || name == "BANKACC")
                {
                    if (int.TryParse(s.SettingValue, out int no))
                        typeof(AppSetting).GetField(name).SetValue(null, new DAL.Accounting.Accounts().getAccount(no, false));
                }
                else
                    Assign(typeof(AppSetting), Aliases.TryGetValue(name, out string alias) ? alias : name, s.SettingValue);
            }
        }

        /// <summary>
        /// Sets the public static field <paramref name="name"/> of <paramref name="type"/> from its
        /// stored text; names with no field and values that do not convert are skipped.
        /// </summary>
        internal static void Assign(Type type, string name, string value)
        {
            FieldInfo f = type.GetField(name, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            if (f == null || value == null)
                return;
            value = value.Trim();
            try
            {
                if (f.FieldType == typeof(bool))
                    f.SetValue(null, value == "1" || value.Equals("true", StringComparison.OrdinalIgnoreCase));
                else if (f.FieldType == typeof(char))
                {
                    if (value.Length > 0) f.SetValue(null, value[0]);
                }
                else
                    f.SetValue(null, Convert.ChangeType(value, f.FieldType, CultureInfo.InvariantCulture));
            }
            catch (FormatException) { }
            catch (OverflowException) { }
        }
    }
}

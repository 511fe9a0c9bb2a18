using System;
using System.Collections.Generic;

namespace POS
{
    /// <summary>
    /// Session state of the point of sale: frmMain fills the machine, company and API values,
    /// frmLogin the user, the open day and the shift.
    /// </summary>
    public static class cSingleTone
    {
        public static IDataBase.IDataBase db => DAL.cSingletone.db;
        public static string PCID = "";
        public static string PCNO = "";
        public static string MCNO = "";
        public static string APIURL = "";
        public static string APIID = "";
        public static string APIKey = "";
        public static Entity.ComponyInfo componyInfo;
        public static string PrinterName = "";
        public static string POSINVPAPER = "";
        /// <summary>Arabic = A or English = E</summary>
        public static char Lang = 'A';
        public static char InvType;
        public static char AccountingType;
        public static Entity.User UserInfo;
        public static List<Entity.UserPermissions> PermissionList;
        public static List<Entity.UserPermissions> UserPermissions;
        /// <summary>The open day: date as yyyyMMdd, its year, and its shift day as MMdd.</summary>
        public static DateTime issdat = DateTime.Today;
        public static int CurrDate;
        public static int ISSYEAR;
        public static int ShfitDay;
        public static int Shift;
    }
}

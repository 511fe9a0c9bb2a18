using System;

namespace DBL
{
    public static class LoadDll
    {
        /// <summary>
        /// Creates the class named ClassName, given in full or under the namespace NameSpace, from
        /// the loaded assemblies; null when there is none.
        /// </summary>
        public static object Load(string NameSpace, string ClassName)
        {
            foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = a.GetType(NameSpace + "." + ClassName.Trim()) ?? a.GetType(ClassName.Trim());
                if (t != null)
                {
                    try { return Activator.CreateInstance(t); }
                    catch (Exception ex) { ErrorLog.ErrLog(ex.ToString()); return null; }
                }
            }
            return null;
        }
    }
}

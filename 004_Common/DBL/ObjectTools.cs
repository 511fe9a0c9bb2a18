using System.Collections.Generic;
using System.Dynamic;

namespace DBL
{
    public static class ObjectTools
    {
        /// <summary>The object's public properties copied into an ExpandoObject, so that the
        /// anonymous rows the data layer returns can be read through dynamic from other assemblies.</summary>
        public static dynamic ToDynamic(this object obj)
        {
            IDictionary<string, object> exp = new ExpandoObject();
            foreach (var p in obj.GetType().GetProperties())
                exp[p.Name] = p.GetValue(obj);
            return exp;
        }
    }
}

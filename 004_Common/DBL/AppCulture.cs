using System.Globalization;
using System.Threading;

namespace DBL
{
    public static class AppCulture
    {
        /// <summary>Makes numbers and dates of every thread use DateLib.Cult.</summary>
        public static void Apply()
        {
            CultureInfo.DefaultThreadCurrentCulture = DateLib.Cult;
            Thread.CurrentThread.CurrentCulture = DateLib.Cult;
        }
    }
}

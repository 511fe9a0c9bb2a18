/*
 * Stand-in for the drug track-and-trace service's client: that service cannot be reached here.
 * Updating its error codes and region/city lists logs that the service is not reachable and
 * changes nothing.
 */
namespace RSDLib
{
    public class RSD
    {
        internal static void NotReachable(string what, string user)
        {
            global::DBL.ErrorLog.ErrLog("RSD: " + what + " for " + user + " not updated, the track-and-trace service is not reachable");
        }
    }
}

namespace RSDLib.DBL
{
    public class ErrorCode
    {
        public string userName, userPassword;

        public void UpdateErorrCode()
        {
            RSD.NotReachable("error codes", userName);
        }
    }

    public class RegionCity
    {
        public string UserName, Password;

        public void Update()
        {
            RSD.NotReachable("regions and cities", UserName);
        }
    }
}

using System;
using System.Configuration;
using System.Net;

namespace ZalveRix
{
    /// <summary>The time of the program's web API server (APIURL), read from its Date header.</summary>
    static class OnlineDateTime
    {
        public static DateTime GetInternetUtcNow(int timeout)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(ConfigurationManager.AppSettings["APIURL"]);
                req.Method = "HEAD";
                req.Timeout = timeout;
                using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                    return DateTime.Parse(resp.Headers["Date"]).ToUniversalTime();
            }
            catch (Exception)
            {
                return DateTime.MinValue;
            }
        }
    }
}

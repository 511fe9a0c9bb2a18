/*
 * Stand-in for the sync with the drug track-and-trace service: that service and its client
 * library were not shipped and cannot be reached here. SyncData counts the operations still
 * waiting for a notification number and logs them; none is marked as sent.
 */
namespace DBL.RSD
{
    public class Services
    {
        public void SyncData()
        {
            int pending = new DAL.RSD.Services().ListOperations().Count;
            if (pending > 0)
                ErrorLog.ErrLog("RSD: " + pending + " operations wait for the track-and-trace service, which is not reachable");
        }
    }
}

using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ApiClient;

namespace DBL.WebReport
{
    public static class SynClient
    {
        /// <summary>Every synctm minutes, sends the vendor's web API the transactions after the last day it holds.</summary>
        public static async void SynClientDB(CancellationToken token)
        {
            if (AppSetting.syncsrv == true || AppSetting.apiurl != "")
            {

                while (!token.IsCancellationRequested)
                {
                    AppClient obj = new AppClient(AppSetting.appid, AppSetting.seckey);
                    obj.URI = AppSetting.apiurl;
                    string uri = "api/Transactions/MaxUpdate?AppID=" + AppSetting.appid.Trim();
                    HttpResponseMessage rs = await obj.Get(uri);

                    if (rs != null)
                    {
                        if (rs.IsSuccessStatusCode)
                        {
                            obj = new AppClient(AppSetting.appid, AppSetting.seckey);
                            obj.URI = AppSetting.apiurl;
                            string msg;
                            string tmp = await rs.Content.ReadAsStringAsync();
                            if ((tmp != null) && tmp != "")
                            {
                                int MaxDat = int.Parse(tmp);
                                DAL.RepDBSync dal = new DAL.RepDBSync();
                                List<object> lst = dal.SyncReport(AppSetting.appid, MaxDat);
                                if (lst != null && lst.Count > 0)
                                {
                                    msg = await obj.Post("api/Transactions", lst);
                                }
                            }
                        }
                    }
                    await Task.Delay(AppSetting.synctm * (60000));


                }
            }
        }
    }
}

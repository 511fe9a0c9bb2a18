using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Salla.DBL
{
    /// <summary>Signs the store's app in through OAuth2 at the SALLAURL setting: an authorization code, then the access token.</summary>
    public class OAuth2
    {
        static readonly HttpClient http = new HttpClient();
        readonly Entity.Oauth2Info Info;
        string Code;

        public OAuth2(Entity.Oauth2Info Info)
        {
            this.Info = Info;
        }

        public bool getAuthonticationCode()
        {
            try
            {
                string url = ConfigurationManager.AppSettings["SALLAURL"] + "oauth2/auth?response_type=code&client_id=" + System.Uri.EscapeDataString(Info.client_id);
                Code = (string)JObject.Parse(http.GetStringAsync(url).Result)["code"];
            }
            catch (System.Exception ex)
            {
                global::DBL.ErrorLog.ErrLog(ex.ToString());
            }
            return !string.IsNullOrEmpty(Code);
        }

        public async Task<Entity.Token> getAccessToketn()
        {
            var form = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "grant_type", "authorization_code" }, { "code", Code },
                { "client_id", Info.client_id }, { "client_secret", Info.client_secret }
            });
            HttpResponseMessage resp = await http.PostAsync(ConfigurationManager.AppSettings["SALLAURL"] + "oauth2/token", form);
            resp.EnsureSuccessStatusCode();
            return new Entity.Token { AccessToken = (string)JObject.Parse(await resp.Content.ReadAsStringAsync())["access_token"] };
        }
    }
}

using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZATCA.DBL
{
    /// <summary>The onboarding calls of the tax authority's API (appSetting ZATCAURL): compliance CSID, compliance checks, production CSID.</summary>
    public static class WebAPI
    {
        static readonly HttpClient client = new HttpClient();
        public static Entity.ComplianceResult Msg;

        /// <summary>
        /// Asks a compliance certificate for the CSR with the OTP; it is kept in cCookies.CCSID. The task is complete when it
        /// returns, so its caller's await goes on at once: the settings screen waits on its own thread for the certificate that
        /// the rest of its onboarding stores.
        /// </summary>
        public static Task<bool> CCSIDAsync(string csr, string OTP)
        {
            JObject res = Post("compliance", new JObject { ["csr"] = csr }, r => r.Headers.Add("OTP", OTP)).Result;
            cCookies.CCSID = res?.ToObject<Entity.ResponseObject>() ?? new Entity.ResponseObject();
            return Task.FromResult(!string.IsNullOrEmpty(cCookies.CCSID.binarySecurityToken));
        }

        /// <summary>Sends a sample invoice to the compliance check with the compliance certificate; true when it passes.</summary>
        public static async Task<bool> CheckAsync(Entity.Invoice inv)
        {
            JObject res = await Post("compliance/invoices", JObject.FromObject(inv), Auth).ConfigureAwait(false);
            Msg = res?.ToObject<Entity.ComplianceResult>();
            return Msg != null && Msg.validationResults.status != "ERROR";
        }

        /// <summary>Exchanges the compliance certificate for the production one.</summary>
        public static async Task<Entity.ResponseObject> CryptographicStampAsync()
        {
            JObject res = await Post("production/csids", new JObject { ["compliance_request_id"] = cCookies.CCSID?.requestID }, Auth).ConfigureAwait(false);
            return res?.ToObject<Entity.ResponseObject>();
        }

        static void Auth(HttpRequestMessage r)
        {
            r.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(cCookies.CCSID?.binarySecurityToken + ":" + cCookies.CCSID?.secret)));
        }

        static async Task<JObject> Post(string path, JObject body, Action<HttpRequestMessage> headers)
        {
            string url = ConfigurationManager.AppSettings["ZATCAURL"];
            if (string.IsNullOrWhiteSpace(url)) return null;
            HttpRequestMessage req = new HttpRequestMessage(HttpMethod.Post, url.TrimEnd('/') + "/" + path)
            {
                Content = new StringContent(body.ToString(Formatting.None), Encoding.UTF8, "application/json")
            };
            req.Headers.Add("Accept-Version", "V2");
            headers(req);
            try
            {
                HttpResponseMessage resp = await client.SendAsync(req).ConfigureAwait(false);
                string txt = await resp.Content.ReadAsStringAsync().ConfigureAwait(false);
                return txt.StartsWith("{") ? JObject.Parse(txt) : null;
            }
            catch (HttpRequestException ex)
            {
                global::DBL.ErrorLog.ErrLog("ZATCA " + path + " : " + ex.Message);
                return null;
            }
        }
    }
}

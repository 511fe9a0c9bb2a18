using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DBL.ZATCA
{
    /// <summary>Sends e-invoices to the tax authority's API, whose address is the appSetting ZATCAURL.</summary>
    public static class ZatcaHelper
    {
        static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// Clears a tax invoice ('T'); a simplified one needs no clearance and is reported at once,
        /// or left unsent for the Reporter when that fails. True when the invoice is cleared or
        /// simplified; the API's messages are stored either way.
        /// </summary>
        public static async Task<bool> do_Clearance(Entity.TransactionsHD hd, global::ZATCA.Entity.Invoice inv)
        {
            if (hd.InvType != 'T')
            {
                await Send("invoices/reporting/single", inv, hd.issyear, hd.Transaction_Dates, hd.MCNO, hd.Operation_ID, hd.Transaction_No);
                return true;
            }
            JObject res = await Send("invoices/clearance/single", inv, hd.issyear, hd.Transaction_Dates, hd.MCNO, hd.Operation_ID, hd.Transaction_No);
            if ((string)res?["clearanceStatus"] != "CLEARED") return false;
            new DAL.ZATCA.ClearedInvoice().Save(hd.issyear, hd.Operation_ID, int.Parse(hd.MCNO), hd.Transaction_Dates, hd.Transaction_No,
                inv.invoiceHash, (string)res["clearedInvoice"], "CLEARED", inv.QR);
            inv.CLEARED = true;
            return true;
        }

        /// <summary>
        /// Posts the invoice to the API path, stores the answer's errors and warnings and the sent
        /// status; returns the answer, or null when the API could not be reached or refused it.
        /// </summary>
        internal static async Task<JObject> Send(string path, global::ZATCA.Entity.Invoice inv, int ISSYEAR, int ISSDAT, string MCNO, int MOVMNT, int INVNO)
        {
            Entity.Zatca.ZatcaCert cert = Cookies.ZCertificate;
            string url = ConfigurationManager.AppSettings["ZATCAURL"];
            if (cert == null || string.IsNullOrWhiteSpace(url)) return null;
            HttpRequestMessage req = new HttpRequestMessage(HttpMethod.Post, url.TrimEnd('/') + "/" + path)
            {
                Content = new StringContent(JsonConvert.SerializeObject(inv), Encoding.UTF8, "application/json")
            };
            req.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(cert.CERTIFICATE + ":" + cert.SECRET)));
            req.Headers.Add("Accept-Version", "V2");
            JObject res;
            bool ok;
            try
            {
                HttpResponseMessage resp = await client.SendAsync(req);
                ok = resp.IsSuccessStatusCode;
                res = JObject.Parse(await resp.Content.ReadAsStringAsync());
            }
            catch (Exception ex)
            {
                ErrorLog.ErrLog("ZATCA " + path + " : " + ex.Message);
                return null;
            }
            int errs = 0, warns = 0;
            foreach (var kind in new[] { "errorMessages", "warningMessages" })
                foreach (JToken m in res["validationResults"]?[kind] ?? new JArray())
                {
                    if (kind[0] == 'e') errs++; else warns++;
                    new DAL.ZATCA.ZatacMessages().Save(new Entity.Zatca.ZatacMessages
                    {
                        ISSYEAR = ISSYEAR, ISSDAT = ISSDAT, MCNO = int.Parse(MCNO), MOVMNT = MOVMNT, INVNO = INVNO,
                        category = (string)m["category"], code = (string)m["code"], message = (string)m["message"], MType = char.ToUpper(kind[0])
                    });
                }
            new DAL.ZATCA.EInvoice().Change_Status(ISSYEAR, INVNO, inv.uuid, ok ? '1' : '0', errs, warns);
            return ok ? res : null;
        }
    }
}

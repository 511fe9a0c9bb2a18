using System;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Salla.DBL
{
    /// <summary>
    /// Products of the online store, through its API at the SALLAURL setting, signed in with
    /// Cookies.Acc_Token. A call that fails is logged and answers 0 or null.
    /// </summary>
    public class Items
    {
        static readonly HttpClient http = new HttpClient();

        async Task<JObject> Send(HttpMethod method, string path, HttpContent body)
        {
            try
            {
                var req = new HttpRequestMessage(method, ConfigurationManager.AppSettings["SALLAURL"] + path) { Content = body };
                req.Headers.Add("Authorization", "Bearer " + Cookies.Acc_Token);
                HttpResponseMessage resp = await http.SendAsync(req);
                resp.EnsureSuccessStatusCode();
                return JObject.Parse(await resp.Content.ReadAsStringAsync());
            }
            catch (Exception ex)
            {
                global::DBL.ErrorLog.ErrLog(ex.ToString());
                return null;
            }
        }

        public Task<JObject> GetImage()
        {
            return Send(HttpMethod.Get, "products/images", null);
        }

        public async Task<int> CreateItem(Entity.Product.Datum item)
        {
            JObject r = await Send(HttpMethod.Post, "products", new StringContent(JsonConvert.SerializeObject(item), System.Text.Encoding.UTF8, "application/json"));
            return (int?)r?["data"]?["id"] ?? 0;
        }

        public async Task<int> UploadImage(int ProductID, byte[] Image)
        {
            if (Image == null)
                return 0;
            var form = new MultipartFormDataContent { { new ByteArrayContent(Image), "photo", "item.png" } };
            JObject r = await Send(HttpMethod.Post, "products/" + ProductID + "/images", form);
            return (int?)r?["data"]?["id"] ?? 0;
        }
    }
}

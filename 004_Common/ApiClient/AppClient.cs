using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace ApiClient
{
    /// <summary>Client of the vendor's web API at URI, signed in with the app's ID and secret key.</summary>
    public class AppClient
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        readonly string auth;
        public string URI = "";

        public AppClient(string AppID, string SecKey)
        {
            auth = Convert.ToBase64String(Encoding.UTF8.GetBytes((AppID ?? "").Trim() + ":" + (SecKey ?? "").Trim()));
        }

        /// <summary>The answer, or null when the API cannot be reached.</summary>
        public async Task<HttpResponseMessage> Get(string uri)
        {
            return await Send(new HttpRequestMessage(HttpMethod.Get, Url(uri)));
        }

        /// <summary>Posts the object as JSON; the answer's text, or null when the API cannot be reached.</summary>
        public async Task<string> Post(string uri, object obj)
        {
            HttpResponseMessage resp = await Send(new HttpRequestMessage(HttpMethod.Post, Url(uri))
            {
                Content = new StringContent(JsonConvert.SerializeObject(obj), Encoding.UTF8, "application/json")
            });
            return resp == null ? null : await resp.Content.ReadAsStringAsync();
        }

        string Url(string uri)
        {
            return (URI ?? "").Trim().TrimEnd('/') + "/" + uri.TrimStart('/');
        }

        async Task<HttpResponseMessage> Send(HttpRequestMessage req)
        {
            try
            {
                req.Headers.Authorization = new AuthenticationHeaderValue("Basic", auth);
                return await client.SendAsync(req);
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException || ex is UriFormatException || ex is InvalidOperationException)
            {
                DBL.ErrorLog.ErrLog("API " + req.RequestUri + " : " + ex.Message);
                return null;
            }
        }
    }
}

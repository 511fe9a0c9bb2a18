using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace WhatsApp
{
    /// <summary>Client of a WhatsApp gateway: Api is its address, ClientID this program's session there.</summary>
    public class Baileys
    {
        static readonly HttpClient http = new HttpClient();
        public string Api { get; }
        public string ClientID { get; private set; }
        public string Token { get; }
        public string qr { get; private set; }

        public Baileys(string api, string clientID, string token)
        {
            Api = api.TrimEnd('/');
            ClientID = clientID;
            Token = token;
        }

        async Task<JObject> Send(HttpMethod method, string path, JObject body)
        {
            var req = new HttpRequestMessage(method, Api + "/" + path + "?clientId=" + Uri.EscapeDataString(ClientID ?? ""));
            req.Headers.Add("Authorization", "Bearer " + Token);
            if (body != null)
                req.Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
            HttpResponseMessage resp = await http.SendAsync(req);
            string txt = await resp.Content.ReadAsStringAsync();
            return txt.StartsWith("{") ? JObject.Parse(txt) : new JObject { ["status"] = (int)resp.StatusCode, ["message"] = txt };
        }

        /// <summary>Opens a session for the token; the gateway's clientId becomes ClientID and its message is returned.</summary>
        public async Task<string> Validate_Key()
        {
            try
            {
                JObject r = await Send(HttpMethod.Post, "session", new JObject { ["token"] = Token });
                ClientID = r["clientId"]?.ToString() ?? ClientID;
                return r["Msg"]?.ToString() ?? r["message"]?.ToString();
            }
            catch (HttpRequestException ex)
            {
                DBL.ErrorLog.ErrLog(ex.ToString());
                return ex.Message;
            }
        }

        /// <summary>Asks the gateway to link the session; the QR code to scan arrives in qr.</summary>
        public async void Connect()
        {
            try
            {
                qr = (await Send(HttpMethod.Post, "connect", null))["qr"]?.ToString();
            }
            catch (HttpRequestException ex)
            {
                DBL.ErrorLog.ErrLog(ex.ToString());
            }
        }

        public async Task<bool> Logout()
        {
            try
            {
                return (await Send(HttpMethod.Post, "logout", null))["Code"]?.ToString() == "0";
            }
            catch (HttpRequestException ex)
            {
                DBL.ErrorLog.ErrLog(ex.ToString());
                return false;
            }
        }

        public Task<JObject> Check()
        {
            return Send(HttpMethod.Get, "status", null);
        }

        public async void SendFile(string mobile, string file, string caption)
        {
            try
            {
                await Send(HttpMethod.Post, "send-file", new JObject { ["to"] = mobile, ["caption"] = caption, ["fileName"] = System.IO.Path.GetFileName(file), ["data"] = Convert.ToBase64String(System.IO.File.ReadAllBytes(file)) });
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is System.IO.IOException)
            {
                DBL.ErrorLog.ErrLog(ex.ToString());
            }
        }

        public async void SendMessage(string mobile, string text)
        {
            try
            {
                await Send(HttpMethod.Post, "send", new JObject { ["to"] = mobile, ["text"] = text });
            }
            catch (HttpRequestException ex)
            {
                DBL.ErrorLog.ErrLog(ex.ToString());
            }
        }
    }
}

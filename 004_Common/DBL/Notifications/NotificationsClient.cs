using System;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace DBL.Notifications
{
    public class NotifyPayload
    {
        public string Title { get; set; }
        public string Message { get; set; }
    }

    public interface INotificationsClient : IDisposable
    {
        event EventHandler<string> StatusChanged;
        event EventHandler<NotifyPayload> NotifyReceived;
        Task ConnectAsync(string url, Func<Task<string>> accessTokenProvider);
    }

    /// <summary>
    /// Client of the notification hub: a SignalR hub spoken to in its JSON protocol over a
    /// WebSocket. Each invocation the hub sends carries one payload with Title and Message.
    /// </summary>
    public class NotificationsClient : INotificationsClient
    {
        const char RecordSeparator = '\u001e';
        readonly Action<string> _log;
        readonly CancellationTokenSource _cts = new CancellationTokenSource();
        ClientWebSocket _ws;

        public event EventHandler<string> StatusChanged;
        public event EventHandler<NotifyPayload> NotifyReceived;

        public NotificationsClient(Action<string> log)
        {
            _log = log;
        }

        public async Task ConnectAsync(string url, Func<Task<string>> accessTokenProvider)
        {
            StatusChanged?.Invoke(this, "Connecting");
            _ws = new ClientWebSocket();
            string token = await accessTokenProvider();
            if (!string.IsNullOrEmpty(token))
                _ws.Options.SetRequestHeader("Authorization", "Bearer " + token);
            UriBuilder uri = new UriBuilder(url);
            uri.Scheme = uri.Scheme == "https" ? "wss" : "ws";
            try
            {
                await _ws.ConnectAsync(uri.Uri, _cts.Token);
                await Send("{\"protocol\":\"json\",\"version\":1}");
            }
            catch (Exception ex)
            {
                _log(ex.Message);
                StatusChanged?.Invoke(this, "Disconnected");
                throw;
            }
            StatusChanged?.Invoke(this, "Connected");
            _ = Receive();
        }

        async Task Receive()
        {
            byte[] buffer = new byte[8192];
            string pending = "";
            try
            {
                while (_ws.State == WebSocketState.Open)
                {
                    WebSocketReceiveResult r = await _ws.ReceiveAsync(new ArraySegment<byte>(buffer), _cts.Token);
                    if (r.MessageType == WebSocketMessageType.Close)
                        break;
                    pending += Encoding.UTF8.GetString(buffer, 0, r.Count);
                    int end;
                    while ((end = pending.IndexOf(RecordSeparator)) >= 0)
                    {
                        JObject msg = JObject.Parse(pending.Substring(0, end));
                        pending = pending.Substring(end + 1);
                        if ((int?)msg["type"] == 1 && msg["arguments"] is JArray args && args.Count > 0)
                            NotifyReceived?.Invoke(this, args[0].ToObject<NotifyPayload>());
                    }
                }
            }
            catch (Exception ex)
            {
                _log(ex.Message);
            }
            StatusChanged?.Invoke(this, "Disconnected");
        }

        Task Send(string text)
        {
            return _ws.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(text + RecordSeparator)), WebSocketMessageType.Text, true, _cts.Token);
        }

        public void Dispose()
        {
            _cts.Cancel();
            _ws?.Dispose();
        }
    }
}

// Stand-in for the vendor's web API and its notification hub, on the APIURL port.
// Usage: VendorApi [port=5081] [data folder=vendor-data]. Keeps what it is sent in the data folder:
//   POST /EAnnouncment {Ann_body, Ann_ExpiresAt}     stores an announcement;  GET /EAnnouncment?PCNO=  lists them
//   POST /api/Transactions [{AppID, OperID, ISSDAT, Amount, VAT}]  stores a branch's daily totals;
//   GET /api/Transactions/MaxUpdate?AppID=           the last day it holds for that app (0 when none)
//   GET /hubs/notify (WebSocket, SignalR JSON protocol) and POST /notify {Title, Message}, sent to every open hub.
using System.Collections.Concurrent;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using static HttpReply;

int port = args.Length > 0 ? int.Parse(args[0]) : 5081;
string data = args.Length > 1 ? args[1] : "vendor-data";
Directory.CreateDirectory(data);
string annFile = Path.Combine(data, "announcements.json"), trnFile = Path.Combine(data, "transactions.json");
var hubs = new ConcurrentDictionary<WebSocket, bool>();
var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"vendor API stand-in on http://127.0.0.1:{port}/");
while (true)
{
    HttpListenerContext ctx = listener.GetContext();
    _ = Task.Run(async () =>
    {
        try { await Handle(ctx); }
        catch (Exception ex) { Reply(ctx, 500, new { message = ex.Message }); }
    });
}

async Task Handle(HttpListenerContext ctx)
{
    string path = ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant(), method = ctx.Request.HttpMethod;
    if (path == "/hubs/notify" && ctx.Request.IsWebSocketRequest) { await Hub(ctx); return; }
    if (string.IsNullOrEmpty(ctx.Request.Headers["Authorization"]) && path != "/notify") { Reply(ctx, 401, new { message = "no credentials" }); return; }
    string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
    lock (data)
    {
        if (path == "/eannouncment" && method == "GET")
            Reply(ctx, 200, Load(annFile));
        else if (path == "/eannouncment" && method == "POST")
        {
            JsonArray list = Load(annFile);
            JsonObject ann = JsonNode.Parse(body).AsObject();
            ann["Id"] = list.Count + 1;
            ann["CreatedAt"] = DateTime.Now;
            ann["isBlocked"] = 0;
            list.Add(ann);
            File.WriteAllText(annFile, list.ToJsonString());
            Reply(ctx, 200, ann);
        }
        else if (path == "/api/transactions/maxupdate" && method == "GET")
        {
            string app = ctx.Request.QueryString["AppID"] ?? "";
            Reply(ctx, 200, Load(trnFile).Where(t => Same(t["AppID"], app)).Select(t => (int)t["ISSDAT"]).DefaultIfEmpty(0).Max());
        }
        else if (path == "/api/transactions" && method == "POST")
        {
            JsonArray sent = JsonNode.Parse(body).AsArray(), kept = Load(trnFile);
            foreach (JsonNode t in sent.ToList())
            {
                foreach (JsonNode old in kept.Where(k => Same(k["AppID"], (string)t["AppID"]) && (int)k["OperID"] == (int)t["OperID"] && (int)k["ISSDAT"] == (int)t["ISSDAT"]).ToList())
                    kept.Remove(old);
                sent.Remove(t);
                kept.Add(t);
            }
            File.WriteAllText(trnFile, kept.ToJsonString());
            Reply(ctx, 200, new { saved = kept.Count });
        }
        else if (path == "/notify" && method == "POST")
        {
            byte[] msg = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(new { type = 1, target = "Notify", arguments = new[] { JsonNode.Parse(body) } }) + "\u001e");
            foreach (WebSocket ws in hubs.Keys.Where(w => w.State == WebSocketState.Open))
                ws.SendAsync(msg, WebSocketMessageType.Text, true, CancellationToken.None).Wait();
            Reply(ctx, 200, new { sent = hubs.Count });
        }
        else Reply(ctx, 404, new { message = "not found" });
    }
}

async Task Hub(HttpListenerContext ctx)
{
    WebSocket ws = (await ctx.AcceptWebSocketAsync(null)).WebSocket;
    var buffer = new byte[4096];
    WebSocketReceiveResult r = await ws.ReceiveAsync(buffer, CancellationToken.None);
    if (!Encoding.UTF8.GetString(buffer, 0, r.Count).Contains("\"protocol\":\"json\"")) { await ws.CloseAsync(WebSocketCloseStatus.ProtocolError, "json protocol only", CancellationToken.None); return; }
    await ws.SendAsync(Encoding.UTF8.GetBytes("{}\u001e"), WebSocketMessageType.Text, true, CancellationToken.None);
    hubs[ws] = true;
    while (ws.State == WebSocketState.Open && (await ws.ReceiveAsync(buffer, CancellationToken.None)).MessageType != WebSocketMessageType.Close) { }
    hubs.TryRemove(ws, out _);
}

static bool Same(JsonNode a, string b) => string.Equals((string)a, b, StringComparison.OrdinalIgnoreCase);

static JsonArray Load(string file) => File.Exists(file) ? JsonNode.Parse(File.ReadAllText(file)).AsArray() : new JsonArray();

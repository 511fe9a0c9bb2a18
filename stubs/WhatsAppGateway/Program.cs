// Stand-in for the WhatsApp gateway (a Baileys-style web session server), on the port of the gateway address
// that the settings screen keeps. Usage: WhatsAppGateway [port=5084] [data folder=whatsapp-data].
// Every call carries ?clientId= and "Authorization: Bearer <token>"; sessions and messages are kept in the data folder:
//   POST /session {token}  opens (or finds) the session of the token: {Code, Msg, clientId}
//   POST /connect          links the session (there is no phone to scan the QR code, so it links at once): {qr}
//   GET  /status           {Code: "0" and whether it is linked, or "1" for an unknown session}
//   POST /logout           ends the session
//   POST /send {to, text}, POST /send-file {to, caption, fileName, data (base64)}  keep a message of a linked session.
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using static HttpReply;

int port = args.Length > 0 ? int.Parse(args[0]) : 5084;
string data = args.Length > 1 ? args[1] : "whatsapp-data";
Directory.CreateDirectory(Path.Combine(data, "files"));
string sesFile = Path.Combine(data, "sessions.json"), msgFile = Path.Combine(data, "messages.json");
var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"WhatsApp gateway stand-in on http://127.0.0.1:{port}/");
while (true)
{
    HttpListenerContext ctx = listener.GetContext();
    _ = Task.Run(() =>
    {
        try { lock (data) Handle(ctx); }
        catch (Exception ex) { Reply(ctx, 500, new { Code = "9", Msg = ex.Message }); }
    });
}

void Handle(HttpListenerContext ctx)
{
    string path = ctx.Request.Url.AbsolutePath.Trim('/').ToLowerInvariant(), method = ctx.Request.HttpMethod;
    string auth = ctx.Request.Headers["Authorization"] ?? "", token = auth.StartsWith("Bearer ") ? auth[7..].Trim() : "";
    string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
    JsonObject sessions = Load(sesFile).AsObject();
    if (token == "") { Reply(ctx, 401, new { Code = "1", Msg = "no token" }); return; }
    if (path == "session" && method == "POST")
    {
        string id = sessions.Where(s => (string)s.Value["token"] == token).Select(s => s.Key).FirstOrDefault();
        if (id == null)
            sessions[id = Guid.NewGuid().ToString("N")] = new JsonObject { ["token"] = token, ["linked"] = false, ["opened"] = DateTime.Now };
        File.WriteAllText(sesFile, sessions.ToJsonString());
        Reply(ctx, 200, new { Code = "0", Msg = "session ready", clientId = id });
        return;
    }
    string clientId = ctx.Request.QueryString["clientId"] ?? "";
    JsonNode ses = sessions[clientId];
    if (ses == null || (string)ses["token"] != token) { Reply(ctx, 401, new { Code = "1", Msg = "unknown session" }); return; }
    if (path == "connect" && method == "POST")
    {
        ses["linked"] = true;
        File.WriteAllText(sesFile, sessions.ToJsonString());
        Reply(ctx, 200, new { Code = "0", qr = $"{clientId}@{port}," + Convert.ToBase64String(Guid.NewGuid().ToByteArray()) });
    }
    else if (path == "status" && method == "GET")
        Reply(ctx, 200, new { Code = "0", Msg = (bool)ses["linked"] ? "connected" : "waiting to be linked" });
    else if (path == "logout" && method == "POST")
    {
        sessions.Remove(clientId);
        File.WriteAllText(sesFile, sessions.ToJsonString());
        Reply(ctx, 200, new { Code = "0", Msg = "logged out" });
    }
    else if ((path == "send" || path == "send-file") && method == "POST")
    {
        JsonObject msg = JsonNode.Parse(body).AsObject();
        if (!(bool)ses["linked"]) { Reply(ctx, 409, new { Code = "2", Msg = "session not linked" }); return; }
        if (!((string)msg["to"] ?? "").All(char.IsDigit) || ((string)msg["to"] ?? "").Length < 8) { Reply(ctx, 400, new { Code = "3", Msg = "bad number" }); return; }
        JsonArray kept = Load(msgFile).AsArray();
        msg["id"] = kept.Count + 1;
        msg["clientId"] = clientId;
        msg["sent"] = DateTime.Now;
        if (path == "send-file")
        {
            string file = Path.Combine(data, "files", $"{kept.Count + 1}-{Path.GetFileName((string)msg["fileName"])}");
            File.WriteAllBytes(file, Convert.FromBase64String((string)msg["data"]));
            msg.Remove("data");
            msg["file"] = file;
        }
        kept.Add(msg);
        File.WriteAllText(msgFile, kept.ToJsonString());
        Reply(ctx, 200, new { Code = "0", Msg = "sent", id = kept.Count });
    }
    else Reply(ctx, 404, new { Code = "1", Msg = "not found" });
}

static JsonNode Load(string file) => File.Exists(file) ? JsonNode.Parse(File.ReadAllText(file)) : file.EndsWith("messages.json") ? new JsonArray() : new JsonObject();

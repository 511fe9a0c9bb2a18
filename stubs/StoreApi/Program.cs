// Stand-in for the online store's API (OAuth2 sign-in of the store's app, products and their images), on the
// SALLAURL port. Usage: StoreApi [port=5083] [data folder=store-data]. Keeps what it is sent in the data folder:
//   GET  /oauth2/auth?response_type=code&client_id=    an authorization code for that client: {code}
//   POST /oauth2/token (form: grant_type=authorization_code, code, client_id, client_secret)  trades a code once
//        for an access token: {access_token, token_type}
//   with "Authorization: Bearer <access token>":
//   POST /products {name, price, sku, ...}               keeps the product: {data: {id, ...}}
//   POST /products/<id>/images (multipart, one file)      keeps the product's image: {data: {id, product_id}}
//   GET  /products/images                                the images kept for the token's client: {data: [...]}
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Web;
using static HttpReply;

int port = args.Length > 0 ? int.Parse(args[0]) : 5083;
string data = args.Length > 1 ? args[1] : "store-data";
Directory.CreateDirectory(Path.Combine(data, "images"));
string authFile = Path.Combine(data, "auth.json"), prodFile = Path.Combine(data, "products.json"), imgFile = Path.Combine(data, "images.json");
var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"online store API stand-in on http://127.0.0.1:{port}/");
while (true)
{
    HttpListenerContext ctx = listener.GetContext();
    _ = Task.Run(() =>
    {
        try { lock (data) Handle(ctx); }
        catch (Exception ex) { Reply(ctx, 500, new { success = false, error = ex.Message }); }
    });
}

void Handle(HttpListenerContext ctx)
{
    string path = ctx.Request.Url.AbsolutePath.Trim('/').ToLowerInvariant(), method = ctx.Request.HttpMethod;
    var body = new MemoryStream();
    ctx.Request.InputStream.CopyTo(body);
    JsonObject auth = Load(authFile, new JsonObject { ["codes"] = new JsonObject(), ["tokens"] = new JsonObject() }).AsObject();
    if (path == "oauth2/auth" && method == "GET")
    {
        string client = ctx.Request.QueryString["client_id"] ?? "";
        if (ctx.Request.QueryString["response_type"] != "code" || client == "") { Reply(ctx, 400, new { error = "invalid_request" }); return; }
        string code = Guid.NewGuid().ToString("N");
        auth["codes"][code] = client;
        File.WriteAllText(authFile, auth.ToJsonString());
        Reply(ctx, 200, new { code });
        return;
    }
    if (path == "oauth2/token" && method == "POST")
    {
        var form = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(body.ToArray()));
        string code = form["code"] ?? "", client = (string)auth["codes"][code];
        if (form["grant_type"] != "authorization_code" || client == null || client != form["client_id"] || string.IsNullOrEmpty(form["client_secret"]))
        {
            Reply(ctx, 400, new { error = "invalid_grant" });
            return;
        }
        auth["codes"].AsObject().Remove(code);
        string token = Convert.ToHexString(Guid.NewGuid().ToByteArray()).ToLowerInvariant();
        auth["tokens"][token] = client;
        File.WriteAllText(authFile, auth.ToJsonString());
        Reply(ctx, 200, new { access_token = token, token_type = "bearer" });
        return;
    }
    string bearer = (ctx.Request.Headers["Authorization"] ?? "").Replace("Bearer ", "").Trim();
    string owner = bearer == "" ? null : (string)auth["tokens"][bearer];
    if (owner == null) { Reply(ctx, 401, new { success = false, error = "Unauthorized" }); return; }
    JsonArray products = Load(prodFile, new JsonArray()).AsArray(), images = Load(imgFile, new JsonArray()).AsArray();
    string[] parts = path.Split('/');
    if (path == "products/images" && method == "GET")
        Reply(ctx, 200, new { success = true, data = images.Where(i => (string)i["client"] == owner) });
    else if (path == "products" && method == "POST")
    {
        JsonObject p = JsonNode.Parse(body.ToArray()).AsObject();
        if (string.IsNullOrWhiteSpace((string)p["name"])) { Reply(ctx, 422, new { success = false, error = "name is required" }); return; }
        p["id"] = products.Count + 1;
        p["client"] = owner;
        products.Add(p);
        File.WriteAllText(prodFile, products.ToJsonString());
        Reply(ctx, 201, new { success = true, data = p });
    }
    else if (parts.Length == 3 && parts[0] == "products" && parts[2] == "images" && method == "POST")
    {
        JsonNode p = products.FirstOrDefault(x => (int)x["id"] == int.Parse(parts[1]) && (string)x["client"] == owner);
        byte[] photo = FilePart(body.ToArray(), ctx.Request.ContentType ?? "");
        if (p == null || photo == null) { Reply(ctx, p == null ? 404 : 422, new { success = false, error = p == null ? "no such product" : "no image" }); return; }
        var img = new JsonObject { ["id"] = images.Count + 1, ["product_id"] = (int)p["id"], ["client"] = owner, ["file"] = Path.Combine(data, "images", $"{images.Count + 1}.png") };
        File.WriteAllBytes((string)img["file"], photo);
        images.Add(img);
        File.WriteAllText(imgFile, images.ToJsonString());
        Reply(ctx, 201, new { success = true, data = img });
    }
    else Reply(ctx, 404, new { success = false, error = "not found" });
}

// The bytes of the first part of a multipart/form-data body.
static byte[] FilePart(byte[] body, string contentType)
{
    int b = contentType.IndexOf("boundary=");
    if (b < 0) return null;
    byte[] boundary = Encoding.ASCII.GetBytes("\r\n--" + contentType[(b + 9)..].Trim('"'));
    int start = body.AsSpan().IndexOf("\r\n\r\n"u8) + 4, end = start < 4 ? -1 : body.AsSpan(start).IndexOf(boundary);
    return end < 0 ? null : body[start..(start + end)];
}

static JsonNode Load(string file, JsonNode empty) => File.Exists(file) ? JsonNode.Parse(File.ReadAllText(file)) : empty;

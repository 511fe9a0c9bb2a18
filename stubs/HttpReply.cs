// The JSON reply of the web stand-ins (EInvoiceApi, VendorApi, StoreApi, WhatsAppGateway), linked into each of them.
using System.Net;
using System.Text.Json;

static class HttpReply
{
    public static void Reply(HttpListenerContext ctx, int status, object body)
    {
        byte[] bytes = JsonSerializer.SerializeToUtf8Bytes(body);
        ctx.Response.StatusCode = status;
        ctx.Response.ContentType = "application/json";
        ctx.Response.OutputStream.Write(bytes);
        ctx.Response.Close();
    }
}

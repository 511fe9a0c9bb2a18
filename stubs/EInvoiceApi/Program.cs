// Stand-in for the tax authority's e-invoicing API (clearance and reporting of UBL invoices, and the
// onboarding of a device: compliance certificate for its CSR and OTP, compliance checks, production certificate).
// Usage: EInvoiceApi [port=5080] [data folder=einvoice-data]. Listens on 127.0.0.1:<port>/e-invoicing/,
// checks each invoice against its own content (hash, UUID, VAT number, type, totals), keeps it in the
// data folder and answers with the checks' results.
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using System.Xml.Linq;
using static HttpReply;

int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
string data = args.Length > 1 ? args[1] : "einvoice-data";
Directory.CreateDirectory(data);
var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/e-invoicing/");
listener.Start();
using ECDsa caKey = ECDsa.Create(ECCurve.NamedCurves.nistP256);
var issuer = new X500DistinguishedName("CN=e-invoicing stand-in CA");
var csids = new Dictionary<string, (string secret, string requestID, CertificateRequest req, bool production)>();
Console.WriteLine($"e-invoice API stand-in on http://127.0.0.1:{port}/e-invoicing/");
while (true)
{
    HttpListenerContext ctx = listener.GetContext();
    try { Handle(ctx); }
    catch (Exception ex) { Reply(ctx, 500, new { message = ex.Message }); }
}

void Handle(HttpListenerContext ctx)
{
    string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
    bool clearance = path.EndsWith("/invoices/clearance/single"), reporting = path.EndsWith("/invoices/reporting/single");
    bool onboard = path.EndsWith("/compliance"), production = path.EndsWith("/production/csids"), compliance = path.EndsWith("/compliance/invoices");
    if (ctx.Request.HttpMethod != "POST" || !(clearance || reporting || onboard || production || compliance)) { Reply(ctx, 404, new { message = "not found" }); return; }
    string[] auth = Credentials(ctx.Request.Headers["Authorization"]);
    if (auth == null && !onboard) { Reply(ctx, 401, new { message = "missing or malformed Basic credentials" }); return; }

    var body = JsonDocument.Parse(new StreamReader(ctx.Request.InputStream).ReadToEnd()).RootElement;
    if (onboard) { Issue(ctx, body, null); return; }
    if ((production || compliance) && !(csids.TryGetValue(auth[0], out var ccsid) && ccsid.secret == auth[1] && !ccsid.production))
    { Reply(ctx, 401, new { message = "unknown compliance certificate or secret" }); return; }
    if (production) { Issue(ctx, body, auth[0]); return; }
    string uuid = Text(body, "uuid"), hash = Text(body, "invoiceHash");
    var errors = new List<object>();
    var warnings = new List<object>();
    void Error(string code, string message) => errors.Add(new { type = "ERROR", code, category = "XSD_ZATCA_INVALID", message, status = "ERROR" });

    byte[] xml;
    XDocument doc;
    try { xml = Convert.FromBase64String(Text(body, "invoice")); doc = XDocument.Parse(Encoding.UTF8.GetString(xml)); }
    catch (Exception) { Error("invalid-invoice", "invoice is not Base64 UBL XML"); Reply(ctx, 400, Result(clearance, errors, warnings, null)); return; }

    if (Convert.ToBase64String(SHA256.HashData(xml)) != hash) Error("invalid-invoice-hash", "invoiceHash is not the SHA-256 of the invoice");
    if (Value(doc, "UUID") != uuid) Error("invalid-uuid", "uuid differs from the invoice's UUID");
    string sellerVat = doc.Descendants().First(e => e.Name.LocalName == "AccountingSupplierParty").Descendants().FirstOrDefault(e => e.Name.LocalName == "CompanyID")?.Value ?? "";
    if (sellerVat.Length != 15 || !sellerVat.All(char.IsDigit) || sellerVat[0] != '3' || sellerVat[14] != '3')
        Error("BR-KSA-39", "seller VAT number must have 15 digits, beginning and ending with 3");
    string type = doc.Descendants().FirstOrDefault(e => e.Name.LocalName == "InvoiceTypeCode")?.Attribute("name")?.Value ?? "";
    if (compliance) clearance = type.StartsWith("01");
    else if (clearance != type.StartsWith("01")) Error("invalid-invoice-type", clearance ? "only standard (01) invoices are cleared" : "only simplified (02) invoices are reported");

    var lines = doc.Descendants().Where(e => e.Name.LocalName == "InvoiceLine").ToList();
    decimal lineNet = lines.Sum(l => Amount(l, "LineExtensionAmount"));
    decimal lineTax = lines.Sum(l => Amount(l.Elements().First(e => e.Name.LocalName == "TaxTotal"), "TaxAmount"));
    XElement total = doc.Root.Elements().First(e => e.Name.LocalName == "LegalMonetaryTotal");
    decimal taxTotal = Amount(doc.Root.Elements().First(e => e.Name.LocalName == "TaxTotal"), "TaxAmount");
    if (lines.Count == 0) Error("BR-16", "an invoice needs at least one line");
    if (Math.Abs(Amount(total, "LineExtensionAmount") - lineNet) > 0.01m) Error("BR-CO-10", "LineExtensionAmount is not the sum of the lines");
    if (Math.Abs(taxTotal - lineTax) > 0.01m * lines.Count) Error("BR-CO-14", "TaxAmount is not the sum of the lines' VAT");
    if (Math.Abs(Amount(total, "TaxInclusiveAmount") - Amount(total, "TaxExclusiveAmount") - taxTotal) > 0.01m) Error("BR-CO-15", "TaxInclusiveAmount is not TaxExclusiveAmount plus VAT");
    string buyerVat = doc.Descendants().FirstOrDefault(e => e.Name.LocalName == "AccountingCustomerParty")?.Descendants().FirstOrDefault(e => e.Name.LocalName == "CompanyID")?.Value ?? "";
    if (clearance && buyerVat == "") warnings.Add(new { type = "WARNING", code = "BR-KSA-44", category = "KSA", message = "buyer VAT number is missing", status = "WARNING" });

    File.WriteAllBytes(Path.Combine(data, $"{(compliance ? "compliance" : clearance ? "cleared" : "reported")}_{string.Concat(uuid.Split(Path.GetInvalidFileNameChars()))}.xml"), xml);
    Reply(ctx, errors.Count == 0 ? 200 : 400, Result(clearance, errors, warnings, errors.Count == 0 ? Convert.ToBase64String(xml) : null));
}

// A compliance certificate for the CSR of the body (with a six-digit OTP header), or the production
// certificate that replaces the compliance certificate named by its token.
void Issue(HttpListenerContext ctx, JsonElement body, string complianceToken)
{
    CertificateRequest req;
    if (complianceToken == null)
    {
        string otp = ctx.Request.Headers["OTP"] ?? "";
        if (otp.Length != 6 || !otp.All(char.IsDigit)) { Reply(ctx, 400, new { message = "OTP must be six digits" }); return; }
        try { req = CertificateRequest.LoadSigningRequestPem(Encoding.ASCII.GetString(Convert.FromBase64String(Text(body, "csr"))), HashAlgorithmName.SHA256, CertificateRequestLoadOptions.UnsafeLoadCertificateExtensions); }
        catch (Exception ex) when (ex is FormatException || ex is CryptographicException) { Reply(ctx, 400, new { message = "csr is not a Base64 PEM certificate request: " + ex.Message }); return; }
    }
    else
    {
        var c = csids[complianceToken];
        if (Text(body, "compliance_request_id") != c.requestID) { Reply(ctx, 400, new { message = "compliance_request_id does not match the certificate" }); return; }
        req = c.req;
    }
    using X509Certificate2 cert = req.Create(issuer, X509SignatureGenerator.CreateForECDsa(caKey), DateTimeOffset.UtcNow.AddMinutes(-5), DateTimeOffset.UtcNow.AddYears(complianceToken == null ? 1 : 5), RandomNumberGenerator.GetBytes(8));
    string token = Convert.ToBase64String(cert.RawData), secret = Convert.ToBase64String(RandomNumberGenerator.GetBytes(24)), id = (csids.Count + 1).ToString();
    csids[token] = (secret, id, req, complianceToken != null);
    Reply(ctx, 200, new { requestID = id, dispositionMessage = "ISSUED", binarySecurityToken = token, secret });
}

static object Result(bool clearance, List<object> errors, List<object> warnings, string cleared)
{
    var results = new { status = errors.Count > 0 ? "ERROR" : warnings.Count > 0 ? "WARNING" : "PASS", infoMessages = new object[0], warningMessages = warnings, errorMessages = errors };
    return clearance
        ? new { validationResults = results, clearanceStatus = cleared != null ? "CLEARED" : "NOT_CLEARED", clearedInvoice = cleared }
        : (object)new { validationResults = results, reportingStatus = errors.Count == 0 ? "REPORTED" : "NOT_REPORTED" };
}

static string[] Credentials(string header)
{
    if (header == null || !header.StartsWith("Basic ")) return null;
    try
    {
        string[] parts = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(':', 2);
        return parts.Length == 2 && parts[0] != "" && parts[1] != "" ? parts : null;
    }
    catch (FormatException) { return null; }
}

static string Text(JsonElement e, string name) => e.TryGetProperty(name, out var v) ? v.GetString() ?? "" : "";
static string Value(XDocument d, string name) => d.Root.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
static decimal Amount(XElement parent, string name) =>
    decimal.Parse(parent.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value ?? "0", System.Globalization.CultureInfo.InvariantCulture);

using Newtonsoft.Json;

namespace ZATCA.Entity
{
    /// <summary>An e-invoice as the tax authority's API takes it (uuid, invoiceHash, Base64 UBL invoice), with its QR.</summary>
    public class Invoice
    {
        public string uuid = "", invoiceHash = "", invoice = "";
        [JsonIgnore] public string QR = "";
        [JsonIgnore] public bool CLEARED;
    }
}

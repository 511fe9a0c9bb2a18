using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace DBL.ZATCA
{
    /// <summary>The sample invoices a machine sends to the compliance check before it gets its production certificate.</summary>
    public class Onboarding
    {
        public VATInfo VATObj;
        public Entity.ComponyInfo compony;

        /// <summary>The machine's stored e-invoices of the year, of the given types: per type its first sale, return and other invoice.</summary>
        public List<global::ZATCA.Entity.Invoice> Load_Invoice_Form_Complance(int Year, string MCNO, List<char> InvTypes)
        {
            List<global::ZATCA.Entity.Invoice> lst = new List<global::ZATCA.Entity.Invoice>();
            DataTable t = new DALHelper.cSQLHelper(DAL.cSingletone.db).executeQuery("select * from EInvoice where ISSYEAR = @Y and MCNO = @MC order by ICV",
                new[] { new SqlParameter("@Y", Year), new SqlParameter("@MC", MCNO) });
            foreach (char tp in InvTypes)
            {
                HashSet<string> kinds = new HashSet<string>();
                foreach (DataRow r in t.Rows)
                {
                    string mv = r["MOVMNT"].ToString().Trim(), kind = mv == "4" || mv == "20" ? "R" : mv == "3" || mv == "7" ? "S" : "O";
                    if (r["INVTYPE"].ToString().Trim() == tp.ToString() && kinds.Add(kind))
                        lst.Add(new global::ZATCA.Entity.Invoice { uuid = r["UIID"].ToString(), invoiceHash = r["INVHASH"].ToString(), invoice = r["INVOICE"].ToString() });
                }
            }
            return lst;
        }

        /// <summary>The machine's stored e-invoices between two dates of the operations listed (comma separated).</summary>
        public List<global::ZATCA.Entity.Invoice> LoadInvoiceToCheck(int FromDate, int ToDate, string MCNO, string Operations)
        {
            List<SqlParameter> prms = new List<SqlParameter> { new SqlParameter("@F", FromDate), new SqlParameter("@T", ToDate), new SqlParameter("@MC", MCNO) };
            string ops = "";
            foreach (string op in Operations.Split(','))
            {
                prms.Add(new SqlParameter("@O" + prms.Count, op.Trim()));
                ops += (ops == "" ? "" : ",") + "@O" + (prms.Count - 1);
            }
            DataTable t = new DALHelper.cSQLHelper(DAL.cSingletone.db).executeQuery("select * from EInvoice where ISSDAT between @F and @T and MCNO = @MC and MOVMNT in (" + ops + ") order by ICV", prms);
            List<global::ZATCA.Entity.Invoice> lst = new List<global::ZATCA.Entity.Invoice>();
            foreach (DataRow r in t.Rows)
                lst.Add(new global::ZATCA.Entity.Invoice { uuid = r["UIID"].ToString(), invoiceHash = r["INVHASH"].ToString(), invoice = r["INVOICE"].ToString() });
            return lst;
        }

        /// <summary>Three sample invoices per type (invoice, debit note, credit note) of one line at 100 with the VAT rate.</summary>
        public List<global::ZATCA.Entity.Invoice> CreateMockInvoice(List<char> InvTypes, int Year, int CurrDate)
        {
            XNamespace inv = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2",
                cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2",
                cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
            if (!DateTime.TryParseExact(CurrDate.ToString(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime day)) day = DateTime.Today;
            string Amt(decimal d) => d.ToString("0.00", CultureInfo.InvariantCulture);
            XElement A(string n, decimal d) => new XElement(cbc + n, new XAttribute("currencyID", "SAR"), Amt(d));
            XElement Party(string name, string vat) => new XElement(cac + "Party", new XElement(cac + "PartyTaxScheme", new XElement(cbc + "CompanyID", vat)),
                new XElement(cac + "PartyLegalEntity", new XElement(cbc + "RegistrationName", name)));
            decimal net = 100, tax = Math.Round(net * VATObj.VATPER / 100, 2);
            List<global::ZATCA.Entity.Invoice> lst = new List<global::ZATCA.Entity.Invoice>();
            string pih = Convert.ToBase64String(SHA256.Create().ComputeHash(new byte[] { (byte)'0' }));
            int n = 0;
            foreach (char tp in InvTypes)
                foreach (int code in new[] { 388, 383, 381 })
                {
                    string uuid = Guid.NewGuid().ToString();
                    n++;
                    XDocument doc = new XDocument(new XElement(inv + "Invoice", new XAttribute(XNamespace.Xmlns + "cac", cac), new XAttribute(XNamespace.Xmlns + "cbc", cbc),
                        new XElement(cbc + "ProfileID", "reporting:1.0"), new XElement(cbc + "ID", "SME" + Year + n.ToString("00000")), new XElement(cbc + "UUID", uuid),
                        new XElement(cbc + "IssueDate", day.ToString("yyyy-MM-dd")), new XElement(cbc + "IssueTime", DateTime.Now.ToString("HH:mm:ss")),
                        new XElement(cbc + "InvoiceTypeCode", new XAttribute("name", tp == 'T' ? "0100000" : "0200000"), code),
                        new XElement(cbc + "DocumentCurrencyCode", "SAR"),
                        code == 388 ? null : new XElement(cac + "BillingReference", new XElement(cac + "InvoiceDocumentReference", new XElement(cbc + "ID", "SME" + Year + (n - 1).ToString("00000")))),
                        new XElement(cac + "AdditionalDocumentReference", new XElement(cbc + "ID", "ICV"), new XElement(cbc + "UUID", n)),
                        new XElement(cac + "AdditionalDocumentReference", new XElement(cbc + "ID", "PIH"), new XElement(cbc + "EmbeddedDocumentBinaryObject", pih)),
                        new XElement(cac + "AccountingSupplierParty", Party(compony?.Compony_Name, VATObj.VATNO)),
                        new XElement(cac + "AccountingCustomerParty", Party("Sample", tp == 'T' ? VATObj.VATNO : "")),
                        new XElement(cac + "TaxTotal", A("TaxAmount", tax)),
                        new XElement(cac + "LegalMonetaryTotal", A("LineExtensionAmount", net), A("TaxExclusiveAmount", net), A("TaxInclusiveAmount", net + tax), A("PayableAmount", net + tax)),
                        new XElement(cac + "InvoiceLine", new XElement(cbc + "ID", 1), new XElement(cbc + "InvoicedQuantity", 1), A("LineExtensionAmount", net),
                            new XElement(cac + "TaxTotal", A("TaxAmount", tax), A("RoundingAmount", net + tax)),
                            new XElement(cac + "Item", new XElement(cbc + "Name", "Sample"), new XElement(cac + "ClassifiedTaxCategory", new XElement(cbc + "ID", "S"), new XElement(cbc + "Percent", VATObj.VATPER))),
                            new XElement(cac + "Price", A("PriceAmount", net)))));
                    byte[] xml = Encoding.UTF8.GetBytes(doc.ToString(SaveOptions.DisableFormatting));
                    string hash = Convert.ToBase64String(SHA256.Create().ComputeHash(xml));
                    lst.Add(new global::ZATCA.Entity.Invoice { uuid = uuid, invoiceHash = hash, invoice = Convert.ToBase64String(xml) });
                    pih = hash;
                }
            return lst;
        }
    }
}

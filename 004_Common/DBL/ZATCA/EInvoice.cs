using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace DBL.ZATCA
{
    /// <summary>Builds, stores and reloads the UBL e-invoice of a saved VAT transaction.</summary>
    public class EInvoice
    {
        static readonly XNamespace inv = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2",
            cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2",
            cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";

        /// <summary>The documents the company issues as seller: the sales, their returns and the debit note, whose invoices the Reporter sends (DAL ListVATINVOICE).</summary>
        static readonly int[] SellerDocuments = { 3, 7, 4, 20, 35 };

        /// <summary>
        /// Null when e-invoicing or VAT is off or the operation carries no VAT or is no document the company issues as seller
        /// (a purchase is the supplier's invoice). Otherwise the invoice
        /// is chained to the machine's previous one (ICV + 1, its hash), saved unsent, and returned.
        /// </summary>
        public global::ZATCA.Entity.Invoice Create(Entity.TransactionsHD hd, List<Entity.TransactionDT> Lines, Entity.Accounting.cAccounts Account, Entity.Customer Customer)
        {
            if (!AppSetting.ZATCA || !VAT.VATOBJ.ISVAT || !VAT.ISVATTransaction(hd.Operation_ID) || Array.IndexOf(SellerDocuments, hd.Operation_ID) < 0) return null;
            DAL.ZATCA.EInvoice dal = new DAL.ZATCA.EInvoice();
            Entity.Zatca.EInvoice prev = dal.getPreviceInvoice(hd.issyear, hd.Transaction_Dates, hd.MCNO, hd.Operation_ID.ToString());
            Entity.ComponyInfo comp = Cookies.CompInfo ?? GSingleTone.companyinfo ?? new Entity.ComponyInfo();
            string vatNo = (Cookies.VATOBJ ?? VAT.VATOBJ).VATNO;
            bool isReturn = hd.Operation_ID == 4 || hd.Operation_ID == 20;
            if (!DateTime.TryParseExact(hd.Transaction_Dates.ToString(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime issued))
                issued = DateTime.Today;
            DateTime.TryParse(hd.Tim, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime time);
            issued = issued.Add(time.TimeOfDay);

            decimal net = 0, tax = 0;
            List<XElement> lines = new List<XElement>();
            foreach (Entity.TransactionDT d in Lines)
            {
                decimal lineNet = Math.Round(d.Item_qty * (d.Item_Price - d.Item_Discount), 2);
                decimal lineTax = Math.Round(lineNet * d.VAT / 100, 2);
                net += lineNet; tax += lineTax;
                lines.Add(new XElement(cac + "InvoiceLine", new XElement(cbc + "ID", d.INVLN),
                    new XElement(cbc + "InvoicedQuantity", d.Item_qty),
                    Amount("LineExtensionAmount", lineNet),
                    new XElement(cac + "TaxTotal", Amount("TaxAmount", lineTax), Amount("RoundingAmount", lineNet + lineTax)),
                    new XElement(cac + "Item", new XElement(cbc + "Name", d.ItemDescription),
                        new XElement(cac + "ClassifiedTaxCategory", new XElement(cbc + "ID", d.VAT > 0 ? "S" : "Z"), new XElement(cbc + "Percent", d.VAT))),
                    new XElement(cac + "Price", Amount("PriceAmount", d.Item_Price - d.Item_Discount))));
            }
            XElement buyer = Customer != null && Customer.Customer_ID > 0
                ? Party(Customer.Customer_Name, Customer.VATNO, Customer.StreetName, Customer.BuildingNumber, Customer.CitySubdivisionName, Customer.CityName, Customer.PostalZone)
                : Account != null ? Party(Account.Account_Name, Account.VATNO, Account.StreetName, Account.BuildingNumber, Account.CitySubdivisionName, Account.CityName, Account.PostalZone)
                : Party(hd.Customer_Name, hd.Customer_VATNO, null, null, null, null, null);
            XDocument doc = new XDocument(new XElement(inv + "Invoice",
                new XAttribute(XNamespace.Xmlns + "cac", cac), new XAttribute(XNamespace.Xmlns + "cbc", cbc),
                new XElement(cbc + "ProfileID", "reporting:1.0"),
                new XElement(cbc + "ID", hd.Transaction_No),
                new XElement(cbc + "UUID", hd.UUID),
                new XElement(cbc + "IssueDate", issued.ToString("yyyy-MM-dd")),
                new XElement(cbc + "IssueTime", issued.ToString("HH:mm:ss")),
                new XElement(cbc + "InvoiceTypeCode", new XAttribute("name", hd.InvType == 'T' ? "0100000" : "0200000"), isReturn ? 381 : 388),
                new XElement(cbc + "DocumentCurrencyCode", "SAR"),
                isReturn ? new XElement(cac + "BillingReference", new XElement(cac + "InvoiceDocumentReference", new XElement(cbc + "ID", hd.ourref))) : null,
                new XElement(cac + "AdditionalDocumentReference", new XElement(cbc + "ID", "ICV"), new XElement(cbc + "UUID", prev.ICV + 1)),
                new XElement(cac + "AdditionalDocumentReference", new XElement(cbc + "ID", "PIH"), new XElement(cbc + "EmbeddedDocumentBinaryObject", prev.INVHASH)),
                new XElement(cac + "AccountingSupplierParty", Party(comp.Compony_Name, vatNo, comp.StreetName, comp.BuildingNumber, comp.CitySubdivisionName, comp.CityName, comp.PostalZone)),
                new XElement(cac + "AccountingCustomerParty", buyer),
                new XElement(cac + "TaxTotal", Amount("TaxAmount", tax)),
                new XElement(cac + "LegalMonetaryTotal", Amount("LineExtensionAmount", net), Amount("TaxExclusiveAmount", net),
                    Amount("TaxInclusiveAmount", net + tax), Amount("PayableAmount", net + tax)),
                lines));

            byte[] xml = Encoding.UTF8.GetBytes(doc.ToString(SaveOptions.DisableFormatting));
            global::ZATCA.Entity.Invoice einv = new global::ZATCA.Entity.Invoice { uuid = hd.UUID, invoice = Convert.ToBase64String(xml) };
            using (SHA256 sha = SHA256.Create())
                einv.invoiceHash = Convert.ToBase64String(sha.ComputeHash(xml));
            einv.QR = QR(comp.Compony_Name, vatNo, issued.ToString("yyyy-MM-ddTHH:mm:ss"), (net + tax).ToString("0.00", CultureInfo.InvariantCulture),
                tax.ToString("0.00", CultureInfo.InvariantCulture), einv.invoiceHash);
            dal.Save(new Entity.Zatca.EInvoice
            {
                ISSYEAR = hd.issyear, ISSDAT = hd.Transaction_Dates, MCNO = hd.MCNO, MOVMNT = hd.Operation_ID.ToString(), INVNO = hd.Transaction_No,
                ICV = prev.ICV + 1, UIID = hd.UUID, INVHASH = einv.invoiceHash, QR = einv.QR, INVOICE = einv.invoice, INVTYPE = hd.InvType
            });
            return einv;
        }

        /// <summary>The stored e-invoice of a saved transaction, or null.</summary>
        public global::ZATCA.Entity.Invoice getEInvoice(char InvType, int ISSYEAR, int MOVMNT, int ISSDAT, int MCNO, int INVNO)
        {
            Entity.Zatca.EInvoice e = new DAL.ZATCA.EInvoice().getEInvoice(ISSYEAR, MOVMNT, ISSDAT, MCNO, INVNO);
            if (e == null) return null;
            return new global::ZATCA.Entity.Invoice { uuid = e.UIID, invoiceHash = e.INVHASH, invoice = e.INVOICE, QR = e.QR, CLEARED = e.STATUS };
        }

        /// <summary>A reservation as the simplified cash sale (3) that its e-invoice is made from, issued on the machine holding the certificate.</summary>
        public Entity.TransactionsHD getObject(Entity.Reservations.cReservationsHD hd)
        {
            return new Entity.TransactionsHD
            {
                Operation_ID = 3, Transaction_No = hd.Reservation_No, issyear = hd.Reservation_Date.Year, InvType = 'S',
                Transaction_Dates = int.Parse(hd.Reservation_Date.ToString("yyyyMMdd")), Tim = hd.Reservation_Date.ToString("HH:mm:ss"),
                MCNO = Cookies.ZCertificate?.MCID ?? "", UUID = Guid.NewGuid().ToString(),
                Customer_Name = hd.Customer?.Customer_Name, Customer_VATNO = hd.Customer?.VATNO
            };
        }

        /// <summary>The reservation's lines as invoice lines; a taxed line carries the VAT rate.</summary>
        public List<Entity.TransactionDT> getList(List<Entity.Reservations.ReservationsDT> Lines)
        {
            return Lines.ConvertAll(d => new Entity.TransactionDT
            {
                INVLN = d.LNNO, Item_Code = d.ItemCode, ItemDescription = d.ItemDesc, Item_qty = d.ItemQty, Item_Price = d.ItemPrice,
                VAT = d.VAT > 0 ? VAT.VATOBJ.VATPER : 0
            });
        }

        static XElement Amount(string name, decimal value)
        {
            return new XElement(cbc + name, new XAttribute("currencyID", "SAR"), Math.Round(value, 2).ToString("0.00", CultureInfo.InvariantCulture));
        }

        static XElement Party(string Name, string VATNO, string Street, string Building, string District, string City, string PostalZone)
        {
            return new XElement(cac + "Party",
                new XElement(cac + "PostalAddress", new XElement(cbc + "StreetName", Street), new XElement(cbc + "BuildingNumber", Building),
                    new XElement(cbc + "CitySubdivisionName", District), new XElement(cbc + "CityName", City), new XElement(cbc + "PostalZone", PostalZone),
                    new XElement(cac + "Country", new XElement(cbc + "IdentificationCode", "SA"))),
                new XElement(cac + "PartyTaxScheme", new XElement(cbc + "CompanyID", VATNO), new XElement(cac + "TaxScheme", new XElement(cbc + "ID", "VAT"))),
                new XElement(cac + "PartyLegalEntity", new XElement(cbc + "RegistrationName", Name)));
        }

        /// <summary>The QR text: Base64 of the TLV fields seller, VAT number, time, total with VAT, VAT, invoice hash.</summary>
        static string QR(params string[] fields)
        {
            MemoryStream tlv = new MemoryStream();
            for (int i = 0; i < fields.Length; i++)
            {
                byte[] v = Encoding.UTF8.GetBytes(fields[i] ?? "");
                tlv.WriteByte((byte)(i + 1));
                tlv.WriteByte((byte)v.Length);
                tlv.Write(v, 0, v.Length);
            }
            return Convert.ToBase64String(tlv.ToArray());
        }
    }
}

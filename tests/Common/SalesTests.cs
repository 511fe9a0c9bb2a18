using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Entity;
using Xunit;

namespace Tests.Common
{
    public class SalesTests
    {
        static void VatSettings(string isVat, string per)
        {
            DBL.AppSetting.AppSetList = new List<AppSetting>
            {
                new AppSetting { SettingName = "ISVAT", SettingValue = isVat },
                new AppSetting { SettingName = "VATPER", SettingValue = per },
                new AppSetting { SettingName = "VATNO", SettingValue = "300000000000003" }
            };
        }

        [Fact]
        public void VAT_follows_the_loaded_settings_and_is_nil_while_off()
        {
            VatSettings("1", "15");
            Assert.Equal(15m, DBL.VAT.getVATAMT(100m));
            Assert.Equal(100m, DBL.VAT.getPriceBeforeVAT(115m));
            Assert.Equal(15m, DBL.VAT.getVATPER(new item { ISVAT = true }));
            Assert.Equal(0m, DBL.VAT.getVATPER(new item { ISVAT = false }));
            VatSettings("0", "15");
            Assert.Equal(0m, DBL.VAT.getVATAMT(100m));
            Assert.Equal(100m, DBL.VAT.getVATPRIC(100m));
        }

        [Fact]
        public void Discount_is_a_percent_only_for_DISCTYPE_percent()
        {
            Assert.Equal(20m, DBL.InvoiceTools.getDiscAmount('%', 200m, 10m));
            Assert.Equal(10m, DBL.InvoiceTools.getDiscAmount('=', 200m, 10m));
            Assert.Equal(10m, DBL.InvoiceTools.getDiscPerc('%', 200m, 20m));
            Assert.Equal(0m, DBL.InvoiceTools.getDiscPerc('%', 0m, 20m));
        }

        [Fact]
        public void Recalcolate_spreads_the_discount_and_taxes_only_taxable_lines()
        {
            VatSettings("1", "15");
            var tools = new DBL.InvoiceTools
            {
                invdt = new List<TransactionDT>
                {
                    new TransactionDT { Item_qty = 2, Item_Price = 100, VAT = 15 },
                    new TransactionDT { Item_qty = 1, Item_Price = 200, VAT = 0 }
                }
            };
            tools.Recalcolate(40m);
            Assert.Equal(360m, tools.Total);
            Assert.Equal(180m, tools.VATABLEAMT);
            Assert.Equal(27m, tools.VATLIN);
        }

        [Fact]
        public void CheckStock_refuses_a_sale_over_stock_only_with_ZEROSTOCK()
        {
            var itm = new item { ID = 1, Stock = 5 };
            DBL.AppSetting.ZEROSTOCK = true;
            Assert.False(DBL.InvoiceTools.CheckStock(3, itm, 6));
            Assert.True(DBL.InvoiceTools.CheckStock(3, itm, 5));
            Assert.True(DBL.InvoiceTools.CheckStock(4, itm, 6));
            DBL.AppSetting.ZEROSTOCK = false;
            Assert.True(DBL.InvoiceTools.CheckStock(3, itm, 6));
        }

        [Fact]
        public void CheckItemsToReturn_flags_foreign_items_and_returns_past_what_was_sold()
        {
            var sold = new List<TransactionDT> { new TransactionDT { Item_ID = 1, Item_qty = 2, Unit_Qty = 12 } };
            var before = new List<TransactionsReturns> { new TransactionsReturns { Item_ID = 1, Qty = 12, QtyCnt = 1 } };
            var ok = new TransactionDT { Item_ID = 1, Item_qty = 1, Unit_Qty = 12 };
            Assert.Empty(DBL.InvoiceTools.CheckItemsToReturn(sold, before, new List<TransactionDT> { ok }));
            var tooMany = new TransactionDT { Item_ID = 1, Item_qty = 13, Unit_Qty = 1 };
            var foreign = new TransactionDT { Item_ID = 2, Item_qty = 1, Unit_Qty = 1 };
            Assert.Equal(new[] { tooMany, foreign }, DBL.InvoiceTools.CheckItemsToReturn(sold, before, new List<TransactionDT> { tooMany, foreign }));
        }

        [Fact]
        public void Customer_check_lists_each_missing_tax_invoice_field()
        {
            var c = new Customer { Customer_Name = "c", VATNO = "311111111111113", StreetName = "s", BuildingNumber = "1234", CityName = "r", CitySubdivisionName = "d", PostalZone = "12345" };
            Assert.True(DBL.Tools.Validations.Check_Customer_Info(c));
            c.VATNO = "123"; c.PostalZone = "";
            Assert.False(DBL.Tools.Validations.Check_Customer_Info(c));
            Assert.Equal(2, DBL.Tools.Validations.ErrMsg.Count);
        }

        [Fact]
        public void Payment_summary_takes_returns_away()
        {
            var rows = new List<Entity.DTO.Reports.POSSummary>
            {
                new Entity.DTO.Reports.POSSummary { BOX_Affect = "+", Cash_Amount = 100, Card_Amount = 50, Transfare_Amount = 10 },
                new Entity.DTO.Reports.POSSummary { BOX_Affect = "-", Cash_Amount = 30 }
            };
            var s = DBL.Report.Calculations.CalculatePaymentSummary(rows);
            Assert.Equal(70m, s.Cash);
            Assert.Equal(130m, s.Total);
        }

        [Fact]
        public void Receipt_and_closing_report_go_to_a_picture_when_no_printer_is_installed()
        {
            var inv = (DBL.Printing.Invoice.cPrintInvoice)DBL.LoadDll.Load("DBL", "Printing.Invoice.cPrintInvoice");
            inv.TrHD = new TransactionsHD { Transaction_No = 9, Transaction_Dates = 20260101, Transaction_Total = 100, Transaction_Amount = 100, VATLIN = 15 };
            inv.QR = "AQNhYmM=";
            string receipt = inv.Print(new List<TransactionDT> { new TransactionDT { ItemDescription = "x", Item_qty = 1, Item_Price = 100, VATAMT = 15, Item_Total = 115 } });

            var dg = new DataGridView();
            dg.Columns.Add("Net", "Net");
            dg.Rows.Add("115.00");
            DBL.Printing.rptStruct rpt = new DBL.Printing.rptThermalTemplate { dg = dg, ReportTitle = "Day" };
            string report = rpt.Print();

            foreach (string file in new[] { receipt, report })
            {
                Assert.EndsWith(".png", file);
                Assert.True(new FileInfo(file).Length > 0);
                File.Delete(file);
            }
        }
    }
}

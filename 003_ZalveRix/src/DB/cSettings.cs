/*
 * Stores and reads per-machine printer settings in SettingTable and account mappings in
 * AccountsSettings. A machine's row is found by PCID. The PCID field, read from cUserCookie.PCID
 * when the instance is created, is used by every SettingTable read, isVirgin included.
 * SavePrintersSetting and updatePrinterSetting use their PCID argument instead, which hides the
 * field. Text values go through parameters with null replaced by an empty string, and numbers are
 * formatted into the SQL. Each method calls Connect before running its command and disConnect in
 * finally, and a SqlException is logged rather than thrown.
 */
using DBL;
using System.Data;
using System.Data.SqlClient;

namespace ZalveRix.DB
{
    internal class cSettings : cDB
    {
        /// <summary>
        /// The initializer runs once at construction, so an instance keeps the PCID value read at
        /// that moment.
        /// </summary>
        private string PCID = cUserCookie.PCID;

        /// <summary>
        /// Adds a new SettingTable row keyed by the PCID argument; the ten values follow the column
        /// list in order, with strings as parameters and the five integers inline.
        /// </summary>
        public void SavePrintersSetting(string IPrinter, string PPrinter, string RPrinter, string BPrinter, int LbNO, int PInvSize, int PurPrinterType, int RepPrinterType, string PCID, int AutoPrint)
        {
            Connect();
            string cmdText = "insert into SettingTable (InvoicePrinter,PurchasePrinter,ReportPrinter,BarCodePrinter,BarcodeLabelNo,InvoiceSize,PurchasePrinterType,ReportPrinterType,PCID,AutoPrint) values ";
            string str = cmdText + string.Format("(@IPrinter,@PPrinter,@RPrinter,@BPrinter,{0},{1},{2},{3},@PCID,{4})", LbNO, PInvSize, PurPrinterType, RepPrinterType, AutoPrint);
            cmd = new SqlCommand(str, con);
            // A null printer name is stored as an empty string, so later reads get "" rather than
            // NULL.
            cmd.Parameters.AddWithValue("@IPrinter", IPrinter ?? "");
            cmd.Parameters.AddWithValue("@PPrinter", PPrinter ?? "");
            cmd.Parameters.AddWithValue("@RPrinter", RPrinter ?? "");
            cmd.Parameters.AddWithValue("@BPrinter", BPrinter ?? "");
            cmd.Parameters.AddWithValue("@PCID", PCID ?? "");
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
        }

        public void updatePrinterSetting(string IPrinter, string PPrinter, string RPrinter, string BPrinter, int LbNO, int PInvSize, int PurPrinterType, int RepPrinterType, string PCID, int AutoPrint)
        {
            Connect();
            // Only rows whose PCID equals the argument change; if none match, ExecuteNonQuery
            // affects zero rows and nothing is reported.
            string cmdText = string.Format("update SettingTable set InvoicePrinter=@IPrinter,PurchasePrinter=@PPrinter,ReportPrinter=@RPrinter,BarCodePrinter=@BPrinter,BarcodeLabelNo={0},InvoiceSize = {1},PurchasePrinterType = {2},ReportPrinterType={3},AutoPrint= {4} where PCID=@PCID", LbNO, PInvSize, PurPrinterType, RepPrinterType, AutoPrint);
            cmd = new SqlCommand(cmdText, con);
            cmd.Parameters.AddWithValue("@IPrinter", IPrinter ?? "");
            cmd.Parameters.AddWithValue("@PPrinter", PPrinter ?? "");
            cmd.Parameters.AddWithValue("@RPrinter", RPrinter ?? "");
            cmd.Parameters.AddWithValue("@BPrinter", BPrinter ?? "");
            cmd.Parameters.AddWithValue("@PCID", PCID ?? "");
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
        }

        public string getPrinterName(char PrinterType)
        {
            string cmdText = "";
            Connect();
            // The letter picks the column: 'B' barcode, 'I' invoice, 'R' report, 'P' purchase
            // printer. Any other letter leaves the text empty, ExecuteScalar then throws
            // InvalidOperationException, and the bare catch returns an empty string.
            switch (PrinterType)
            {
                case 'B':
                    cmdText = "Select BarCodePrinter from SettingTable where  PCID=@PCID";
                    break;
                case 'I':
                    cmdText = "Select InvoicePrinter from SettingTable where PCID=@PCID";
                    break;
                case 'R':
                    cmdText = "Select ReportPrinter from SettingTable where  PCID=@PCID";
                    break;
                case 'P':
                    cmdText = "Select PurchasePrinter from SettingTable where  PCID=@PCID";
                    break;
            }
            cmd = new SqlCommand(cmdText, con);
            cmd.Parameters.AddWithValue("@PCID", PCID ?? "");
            string str = "";
            try
            {
                // If no row matches, ExecuteScalar returns null and the NullReferenceException
                // from ToString falls to the bare catch, giving an empty string. A NULL column
                // value also becomes an empty string.
                str = cmd.ExecuteScalar().ToString();
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            catch
            {
            }
            finally
            {
                disConnect();
            }
            return str;
        }

        public int getBarCodeLabelNo()
        {
            string cmdText = "";
            Connect();
            cmdText = "Select BarcodeLabelNo from SettingTable where  PCID=@PCID";
            cmd = new SqlCommand(cmdText, con);
            cmd.Parameters.AddWithValue("@PCID", PCID ?? "");
            int num = 0;
            try
            {
                // A missing row (null) or a NULL value (an empty string that int.Parse rejects)
                // lands in the bare catch, so 0 is returned. The integer readers below behave the
                // same way.
                num = int.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            catch
            {
            }
            finally
            {
                disConnect();
            }
            return num;
        }

        public int getInvoicePaperSize()
        {
            string cmdText = "";
            Connect();
            // Like the readers around it, this differs only in the single column it reads from the
            // current machine's row.
            cmdText = "Select InvoiceSize from SettingTable  where PCID= @PCID";
            cmd = new SqlCommand(cmdText, con);
            cmd.Parameters.AddWithValue("@PCID", PCID ?? "");
            int num = 0;
            try
            {
                num = int.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            catch
            {
            }
            finally
            {
                disConnect();
            }
            return num;
        }

        public int getPurchasePrinerType()
        {
            string cmdText = "";
            Connect();
            cmdText = "Select PurchasePrinterType from SettingTable  where PCID= @PCID";
            cmd = new SqlCommand(cmdText, con);
            cmd.Parameters.AddWithValue("@PCID", PCID ?? "");
            int num = 0;
            try
            {
                num = int.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            catch
            {
                num = 0;
            }
            finally
            {
                disConnect();
            }
            return num;
        }

        public int getReportPrinerType()
        {
            string cmdText = "";
            Connect();
            cmdText = "Select ReportPrinterType from SettingTable  where  PCID=@PCID";
            cmd = new SqlCommand(cmdText, con);
            cmd.Parameters.AddWithValue("@PCID", PCID ?? "");
            int num = 0;
            try
            {
                num = int.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            catch
            {
                num = 0;
            }
            finally
            {
                disConnect();
            }
            return num;
        }

        public int getAutoPrint()
        {
            string cmdText = "";
            Connect();
            cmdText = "Select AutoPrint from SettingTable  where  PCID=@PCID";
            cmd = new SqlCommand(cmdText, con);
            cmd.Parameters.AddWithValue("@PCID", PCID ?? "");
            int num = 0;
            try
            {
                num = int.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            catch
            {
                num = 0;
            }
            finally
            {
                disConnect();
            }
            return num;
        }

        public bool isVirgin()
        {
            string cmdText = "";
            Connect();
            // Counts this machine's SettingTable rows; any positive count means settings already
            // exist for it.
            cmdText = "Select count(id) from SettingTable where  PCID=@PCID";
            cmd = new SqlCommand(cmdText, con);
            cmd.Parameters.AddWithValue("@PCID", PCID ?? "");
            int num = 0;
            try
            {
                num = int.Parse(cmd.ExecuteScalar().ToString());
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
            // Returns true when this machine has no SettingTable row, and also when the count
            // query fails, because num stays 0 after a logged SqlException.
            if (num > 0)
                return false;
            else
                return true;
        }

        public void SaveAccountsSetting(int Pur_Inv_Stock_Acc_ID, int Sal_Inv_Stock_Acc_ID, int Sal_Inv_Cash_Acc_ID, int Cr_Inv_Stock_Acc_ID, int Recpt_Inv_Stock_Acc_ID, int Sal_Ret_Stock_Acc_ID, int Cr_Ret_Stock_Acc_ID, int Opening_Acc_ID, int Pur_Ret_Stock_Acc_ID, int Stock_Acc_ID)
        {
            Connect();
            // Adds one row holding the ten account IDs, in the order of the column list.
            string cmdText = "insert into AccountsSettings (Pur_Inv_Stock_Acc_ID,Sal_Inv_Stock_Acc_ID,Sal_Inv_Cash_Acc_ID,Cr_Inv_Stock_Acc_ID,Recpt_Inv_Stock_Acc_ID,Sal_Ret_Stock_Acc_ID, Cr_Ret_Stock_Acc_ID, Opening_Acc_ID, Pur_Ret_Stock_Acc_ID,Stock_Acc_ID) values ";
            string str = cmdText + string.Format("({0},{1},{2},{3},{4},{5},{6},{7},{8},{9})", Pur_Inv_Stock_Acc_ID, Sal_Inv_Stock_Acc_ID, Sal_Inv_Cash_Acc_ID, Cr_Inv_Stock_Acc_ID, Recpt_Inv_Stock_Acc_ID, Sal_Ret_Stock_Acc_ID, Cr_Ret_Stock_Acc_ID, Opening_Acc_ID, Pur_Ret_Stock_Acc_ID, Stock_Acc_ID);
            cmd = new SqlCommand(str, con);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
        }

        public void UpdateAccountsSetting(int Pur_Inv_Stock_Acc_ID, int Sal_Inv_Stock_Acc_ID, int Sal_Inv_Cash_Acc_ID, int Cr_Inv_Stock_Acc_ID, int Recpt_Inv_Stock_Acc_ID, int Sal_Ret_Stock_Acc_ID, int Cr_Ret_Stock_Acc_ID, int Opening_Acc_ID, int Pur_Ret_Stock_Acc_ID, int Stock_Acc_ID)
        {
            Connect();
            // With no WHERE clause, every row in AccountsSettings receives the same ten account
            // IDs.
            string cmdText = string.Format("update AccountsSettings set Pur_Inv_Stock_Acc_ID= {0} ,Sal_Inv_Stock_Acc_ID={1},Sal_Inv_Cash_Acc_ID={2},Cr_Inv_Stock_Acc_ID={3},Recpt_Inv_Stock_Acc_ID={4},Sal_Ret_Stock_Acc_ID={5}, Cr_Ret_Stock_Acc_ID={6}, Opening_Acc_ID={7}, Pur_Ret_Stock_Acc_ID={8},Stock_Acc_ID = {9}", Pur_Inv_Stock_Acc_ID, Sal_Inv_Stock_Acc_ID, Sal_Inv_Cash_Acc_ID, Cr_Inv_Stock_Acc_ID, Recpt_Inv_Stock_Acc_ID, Sal_Ret_Stock_Acc_ID, Cr_Ret_Stock_Acc_ID, Opening_Acc_ID, Pur_Ret_Stock_Acc_ID, Stock_Acc_ID);
            cmd = new SqlCommand(cmdText, con);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
        }

        public DataTable GetAccountsSettings()
        {
            Connect();
            // Reads from QAccountsSettings, not from AccountsSettings, and returns all of its rows
            // and columns as one table.
            string str = "Select * from QAccountsSettings";
            cmd = new SqlCommand(str, con);
            adapt = new SqlDataAdapter();
            DataTable dataTable = new DataTable();
            adapt.SelectCommand = cmd;
            try
            {
                adapt.Fill(dataTable);
            }
            catch (SqlException ex)
            {
                ErrorLog.ErrLog(ex.ToString());
            }
            finally
            {
                disConnect();
            }
            return dataTable;
        }
    }
}

/*
 * Stores and looks up which printer and printing class each PC uses for each document type.
 * PPrinterSetting saves through the PPrintersSettings procedure. The list methods read
 * PrinterDocsType, OperationsTable, PrinterDocuments and the QPrinterSettings view.
 * getPrinterClass and listPrinters pass their results through OrDefault, so a PC with no settings
 * still gets the document type's classes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DALHelper;
using Entity.Printing;

namespace DAL
{
    public class cPrinterSettings
    {
        cSQLHelper helper = new cSQLHelper(cSingletone.db);


        public int PPrinterSetting(Entity.Printing.cPrinterSettings ps)
        {
            // Uses eight explicitly typed parameters, with PCID sent as Char and otheroption as
            // Bit. No return-value parameter is added, so the result is whatever executeProcedure
            // reports.
            SqlParameter[] sqlParams = new SqlParameter[8];
            sqlParams[0] = new SqlParameter("PrSeID", SqlDbType.Int);
            sqlParams[0].Value = ps.PrSeID;
            sqlParams[1] = new SqlParameter("MOVMNT", SqlDbType.Int);
            sqlParams[1].Value = ps.MOVMNT;
            sqlParams[2] = new SqlParameter("BOOKNO", SqlDbType.Int);
            sqlParams[2].Value = ps.BOOKNO;
            sqlParams[3] = new SqlParameter("PrDcID", SqlDbType.Int);
            sqlParams[3].Value = ps.PrDcID;
            sqlParams[4] = new SqlParameter("PrinterName", SqlDbType.NVarChar);
            sqlParams[4].Value = ps.PrinterName;
            sqlParams[5] = new SqlParameter("PCID", SqlDbType.Char);
            sqlParams[5].Value = ps.PCID;
            sqlParams[6] = new SqlParameter("copies", SqlDbType.Int);
            sqlParams[6].Value = ps.copies;
            sqlParams[7] = new SqlParameter("otheroption", SqlDbType.Bit);
            sqlParams[7].Value = ps.otherOption;

            return helper.executeProcedure("PPrintersSettings", sqlParams);
        }
        public DataTable ListPrinterDocsType()
        {
            return helper.executeQuery("select * from PrinterDocsType");
        }
        public DataTable ListMovment()
        {
            return helper.executeQuery("select * from OperationsTable");
        }
        public DataTable ListPrinterDocs(Entity.Printing.cPrinterSettings ps)
        {
            return helper.executeQuery("select * from PrinterDocuments where DocTypeID = " + ps.DocTypeID);
        }

        public DataTable getPrinterSettings(Entity.Printing.cPrinterSettings ps)
        {
            SqlParameter[] sqlParams = new SqlParameter[1];
            sqlParams[0] = new SqlParameter("PCID", SqlDbType.Char);
            sqlParams[0].Value = ps.PCID;

            // PCID is passed as a parameter rather than being spliced into the SQL text.
            return helper.executeQuery("select * from QPrinterSettings where PCID = @PCID", sqlParams);
        }
        public int Delete(Entity.Printing.cPrinterSettings ps)
        {
            return helper.executeCommand("delete from PrinterSetting where PrSeID = " + ps.PrSeID);
        }
        public DataTable getPrinterClass(Entity.Printing.cPrinterSettings ps)
        {
            SqlParameter[] sqlParams = new SqlParameter[3];
            sqlParams[0] = new SqlParameter("PrDcTyID", SqlDbType.Char);
            sqlParams[0].Value = ps.PrDcTyID;
            sqlParams[1] = new SqlParameter("PCID", SqlDbType.Char);
            sqlParams[1].Value = ps.PCID;
            sqlParams[2] = new SqlParameter("otherOption", SqlDbType.Bit);
            sqlParams[2].Value = ps.otherOption;
            // All three filters must match, including otherOption. An empty result is replaced by
            // the default classes from OrDefault.
            return OrDefault(helper.executeQuery("Select PrinterName,Class,MOVMNT,BOOKNO,copies from QPrinterSettings where PrDcTyID = @PrDcTyID and PCID = @PCID and otherOption = @otherOption", sqlParams), ps);
        }
        public DataTable listPrinters(Entity.Printing.cPrinterSettings ps)
        {
            SqlParameter[] sqlParams = new SqlParameter[2];
            sqlParams[0] = new SqlParameter("PrDcTyID", ps.PrDcTyID);
            // PCID is trimmed before matching, and unlike getPrinterClass this lookup ignores
            // otherOption.
            sqlParams[1] = new SqlParameter("PCID", ps.PCID.Trim());
            return OrDefault(helper.executeQuery("Select PrinterName,Class,DocDesc from QPrinterSettings where PrDcTyID = @PrDcTyID and PCID = @PCID", sqlParams), ps);
        }

        /// <summary>A PC with no printer row of its own for the document type prints with the type's printing classes, on no named printer.</summary>
        DataTable OrDefault(DataTable dt, Entity.Printing.cPrinterSettings ps)
        {
            // A null table is passed back unchanged, and a non-empty one is kept as it is. Only an
            // empty result triggers the fallback query.
            if (dt == null || dt.Rows.Count > 0)
                return dt;
            // The fallback supplies every column either caller selects: PrinterName, Class,
            // MOVMNT, BOOKNO, copies and DocDesc. It fills in a blank printer name, zeros and one
            // copy. It filters only by document type, so PCID and otherOption play no part.
            return helper.executeQuery("select '' AS PrinterName, Class, DocDesc, 0 AS MOVMNT, 0 AS BOOKNO, 1 AS copies from PrinterDocuments where DocTypeID = @DocTypeID order by PrDcID",
                new[] { new SqlParameter("DocTypeID", ps.PrDcTyID) });
        }

        public DataTable List_All_Document()
        {
            return helper.executeQuery("select * from PrinterDocuments");
        }
    }
}

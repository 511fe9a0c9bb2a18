CREATE VIEW QPrinterSettings AS
SELECT s.PrSeID, s.MOVMNT, s.BOOKNO, s.PrDcID, s.PrinterName, s.PCID, s.copies, s.otherOption, d.DocTypeID AS PrDcTyID,
    d.DocDesc, d.Class
FROM PrinterSetting s
INNER JOIN PrinterDocuments d ON s.PrDcID = d.PrDcID

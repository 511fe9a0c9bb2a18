CREATE PROCEDURE PPrintersSettings
    @PrSeID int, @MOVMNT int, @BOOKNO int, @PrDcID int, @PrinterName nvarchar(200), @PCID nvarchar(100), @copies int, @otheroption bit
AS
BEGIN
    IF EXISTS (SELECT 1 FROM PrinterSetting WHERE PrSeID = @PrSeID)
        UPDATE PrinterSetting SET MOVMNT = @MOVMNT, BOOKNO = @BOOKNO, PrDcID = @PrDcID, PrinterName = @PrinterName,
            PCID = RTRIM(@PCID), copies = @copies, otherOption = @otheroption WHERE PrSeID = @PrSeID
    ELSE
        INSERT INTO PrinterSetting (MOVMNT, BOOKNO, PrDcID, PrinterName, PCID, copies, otherOption)
        VALUES (@MOVMNT, @BOOKNO, @PrDcID, @PrinterName, RTRIM(@PCID), @copies, @otheroption)
END

CREATE PROCEDURE PReportRecord
    @RecordID int, @ReportID int, @RecordDesc nvarchar(200) = NULL, @RecordOrder int, @RecordLeve int, @Operation char(1) = NULL, @GroupNo int
AS
BEGIN
    IF @RecordID = 0 OR NOT EXISTS (SELECT 1 FROM ReportsRecords WHERE RecordID = @RecordID)
    BEGIN
        INSERT INTO ReportsRecords (ReportID, RecordDesc, RecordOrder, RecordLeve, Operation, GroupNo)
        VALUES (@ReportID, @RecordDesc, @RecordOrder, @RecordLeve, @Operation, @GroupNo)
        SET @RecordID = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE ReportsRecords SET ReportID = @ReportID, RecordDesc = @RecordDesc, RecordOrder = @RecordOrder,
            RecordLeve = @RecordLeve, Operation = @Operation, GroupNo = @GroupNo
        WHERE RecordID = @RecordID
    RETURN @RecordID
END

CREATE PROCEDURE PMembersStop
    @Stop_ID int, @Member_ID int, @Stop_Start datetime, @Stop_End datetime, @Days_Count int, @ISSDAT datetime
AS
BEGIN
    DECLARE @OldDays int = 0
    DECLARE @LineID int
    SELECT TOP (1) @LineID = d.ID FROM TransactionsDetailsTable d JOIN TransactionsTable h ON h.Transaction_ID = d.Transaction_ID
    WHERE h.Customer_ID = @Member_ID AND d.E_Date IS NOT NULL ORDER BY h.Transaction_ID DESC
    IF @Stop_ID = 0 OR NOT EXISTS (SELECT 1 FROM MembersStops WHERE Stop_ID = @Stop_ID)
    BEGIN
        INSERT INTO MembersStops (Member_ID, Stop_Start, Stop_End, Days_Count, ISSDAT)
        VALUES (@Member_ID, @Stop_Start, @Stop_End, @Days_Count, @ISSDAT)
        SET @Stop_ID = SCOPE_IDENTITY()
    END
    ELSE
    BEGIN
        SELECT @OldDays = Days_Count FROM MembersStops WHERE Stop_ID = @Stop_ID
        UPDATE MembersStops SET Member_ID = @Member_ID, Stop_Start = @Stop_Start, Stop_End = @Stop_End, Days_Count = @Days_Count,
            ISSDAT = @ISSDAT
        WHERE Stop_ID = @Stop_ID
    END
    UPDATE TransactionsDetailsTable SET E_Date = DATEADD(DAY, @Days_Count - @OldDays, E_Date) WHERE ID = @LineID
    RETURN @Stop_ID
END

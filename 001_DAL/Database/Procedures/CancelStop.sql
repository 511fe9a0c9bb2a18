CREATE PROCEDURE CancelStop
    @Stop_ID int
AS
BEGIN
    DECLARE @Member_ID int
    DECLARE @Days int
    DECLARE @LineID int
    SELECT @Member_ID = Member_ID, @Days = Days_Count FROM MembersStops WHERE Stop_ID = @Stop_ID
    SELECT TOP (1) @LineID = d.ID FROM TransactionsDetailsTable d JOIN TransactionsTable h ON h.Transaction_ID = d.Transaction_ID
    WHERE h.Customer_ID = @Member_ID AND d.E_Date IS NOT NULL ORDER BY h.Transaction_ID DESC
    UPDATE TransactionsDetailsTable SET E_Date = DATEADD(DAY, -@Days, E_Date) WHERE ID = @LineID
    DELETE FROM MembersStops WHERE Stop_ID = @Stop_ID
END

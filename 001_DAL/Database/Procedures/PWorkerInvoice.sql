CREATE PROCEDURE PWorkerInvoice
    @ID int, @Worker_ID int, @Worker_Name nvarchar(200) = NULL, @INVNO int, @ISSYEAR int, @ISSDAT int, @Amount int
AS
BEGIN
    IF @ID = 0 OR NOT EXISTS (SELECT 1 FROM WorkersInvoicesT WHERE ID = @ID)
    BEGIN
        INSERT INTO WorkersInvoicesT (Worker_ID, Worker_Name, INVNO, ISSYEAR, ISSDAT, Amount)
        VALUES (@Worker_ID, @Worker_Name, @INVNO, @ISSYEAR, @ISSDAT, @Amount)
        SET @ID = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE WorkersInvoicesT SET Worker_ID = @Worker_ID, Worker_Name = @Worker_Name, INVNO = @INVNO, ISSYEAR = @ISSYEAR,
            ISSDAT = @ISSDAT, Amount = @Amount
        WHERE ID = @ID
    RETURN @ID
END

CREATE PROCEDURE PBooksAccounts
    @Operation_ID int, @Book_ID int, @Cr_ID int, @Db_ID int, @BOOKPRIC nvarchar(20) = NULL, @Company_no int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM BooksAccountsTable WHERE Operation_ID = @Operation_ID AND Book_ID = @Book_ID AND Company_no = @Company_no)
        UPDATE BooksAccountsTable SET Cr_ID = @Cr_ID, Db_ID = @Db_ID, BOOKPRIC = @BOOKPRIC
        WHERE Operation_ID = @Operation_ID AND Book_ID = @Book_ID AND Company_no = @Company_no
    ELSE
        INSERT INTO BooksAccountsTable (Operation_ID, Book_ID, Company_no, Cr_ID, Db_ID, BOOKPRIC)
        VALUES (@Operation_ID, @Book_ID, @Company_no, @Cr_ID, @Db_ID, @BOOKPRIC)
END

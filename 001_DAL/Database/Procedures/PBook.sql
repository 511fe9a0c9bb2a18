CREATE PROCEDURE PBook
    @id int, @book_name nvarchar(200), @Operation_ID int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM BooksTable WHERE id = @id AND Operation_ID = @Operation_ID)
        UPDATE BooksTable SET book_name = @book_name WHERE id = @id AND Operation_ID = @Operation_ID
    ELSE
        INSERT INTO BooksTable (id, Operation_ID, book_name) VALUES (@id, @Operation_ID, @book_name)
END

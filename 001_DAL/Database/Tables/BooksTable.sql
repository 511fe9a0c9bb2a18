CREATE TABLE BooksTable (
    id int NOT NULL,
    Operation_ID int NOT NULL,
    book_name nvarchar(200) NULL,
    PRIMARY KEY (id, Operation_ID)
)

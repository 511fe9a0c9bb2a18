CREATE TABLE BooksAccountsTable (
    Operation_ID int NOT NULL,
    Book_ID int NOT NULL,
    Cr_ID int NULL,
    Db_ID int NULL,
    BOOKPRIC nvarchar(20) NULL,
    Company_no int NOT NULL DEFAULT 1,
    PRIMARY KEY (Operation_ID, Book_ID, Company_no)
)

CREATE TABLE AnnTable (
    Id int NOT NULL,
    Ann_Body nvarchar(max) NULL,
    CreatedAt datetime NULL,
    PCNO nvarchar(100) NOT NULL,
    PRIMARY KEY (Id, PCNO)
)

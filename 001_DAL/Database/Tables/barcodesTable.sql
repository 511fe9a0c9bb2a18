CREATE TABLE barcodesTable (
    ID int NOT NULL,
    untno int NOT NULL,
    untaname nvarchar(100) NULL,
    untename nvarchar(100) NULL,
    untrate decimal(18,4) NOT NULL DEFAULT 1,
    untspric decimal(18,4) NOT NULL DEFAULT 0,
    untmspric decimal(18,4) NOT NULL DEFAULT 0,
    untcprc decimal(18,4) NOT NULL DEFAULT 0,
    barcode nvarchar(100) NOT NULL,
    PRIMARY KEY (ID, untno)
)

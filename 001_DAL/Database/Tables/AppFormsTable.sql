CREATE TABLE AppFormsTable (
    frmID int NOT NULL PRIMARY KEY,
    mnuID int NOT NULL,
    frmName nvarchar(200) NULL,
    frmAlise nvarchar(200) NULL,
    frmEnAlise nvarchar(200) NULL,
    frmOptions int NULL,
    mnuIcon nvarchar(100) NULL,
    frmFilter nvarchar(50) NOT NULL DEFAULT '',
    ExternalAssembly bit NOT NULL DEFAULT 0,
    AssemblyName nvarchar(100) NULL,
    mnuOrder int NULL,
    isFavorite bit NOT NULL DEFAULT 0,
    FL int NOT NULL DEFAULT 0,
    ParentID int NULL,
    mnuLevel int NULL
)

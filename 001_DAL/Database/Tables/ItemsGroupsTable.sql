CREATE TABLE ItemsGroupsTable (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ItemGroupName nvarchar(200) NULL,
    En_ItemGroupName nvarchar(200) NULL,
    Note nvarchar(max) NULL,
    Dat datetime NOT NULL DEFAULT GETDATE(),
    GStatus bit NOT NULL DEFAULT 1,
    Mobile_Group bit NOT NULL DEFAULT 0,
    isOnline bit NOT NULL DEFAULT 0,
    gPic varbinary(max) NULL,
    DisiplyOrder int NULL,
    Online_ID int NOT NULL DEFAULT 0
)

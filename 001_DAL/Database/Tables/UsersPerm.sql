CREATE TABLE UsersPerm (
    UserID int NOT NULL,
    frmID int NOT NULL,
    mnuID int NULL,
    Can_Save bit NOT NULL DEFAULT 0,
    Can_Edit bit NOT NULL DEFAULT 0,
    Can_Delete bit NOT NULL DEFAULT 0,
    Can_Search bit NOT NULL DEFAULT 0,
    Can_Print bit NOT NULL DEFAULT 0,
    PRIMARY KEY (UserID, frmID)
)

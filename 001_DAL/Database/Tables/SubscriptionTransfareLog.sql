CREATE TABLE SubscriptionTransfareLog (
    ID int IDENTITY(1,1) PRIMARY KEY,
    MOVMNT int NOT NULL,
    INVNO int NOT NULL,
    ISSYEAR int NOT NULL,
    S_Member int NOT NULL,
    D_Member int NOT NULL,
    User_ID int NOT NULL,
    DT datetime NOT NULL DEFAULT GETDATE()
)

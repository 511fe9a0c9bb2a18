CREATE TABLE STITMSTK (
    CALDAT int NOT NULL,
    ITMID int NOT NULL,
    InQty decimal(18,4) NULL,
    OutQty decimal(18,4) NULL,
    BCOST decimal(18,4) NULL,
    LCOST decimal(18,4) NULL,
    PRIMARY KEY (CALDAT, ITMID)
)

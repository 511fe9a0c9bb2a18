CREATE TABLE POCLSPRD (
    shftYEAR int NOT NULL,
    shftDAY int NOT NULL,
    MCNO int NOT NULL,
    Shift int NOT NULL,
    ISSDAT int NULL,
    Status int NOT NULL DEFAULT 0,
    PRIMARY KEY (shftYEAR, shftDAY, MCNO, Shift)
)

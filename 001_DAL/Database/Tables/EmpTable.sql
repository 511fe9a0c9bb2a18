CREATE TABLE EmpTable (
    EMP_ID int IDENTITY(1,1) PRIMARY KEY,
    EMP_Name nvarchar(200) NOT NULL,
    JOB_ID int NOT NULL,
    EMP_DOB nvarchar(20) NULL,
    Nationality_ID int NOT NULL,
    ID_NO nvarchar(50) NULL,
    ID_EXP datetime NOT NULL,
    Mobile_No nvarchar(50) NULL,
    Basic_Salary float NOT NULL DEFAULT 0,
    EMP_PIC varbinary(max) NULL,
    Contract_Date datetime NOT NULL,
    Contract_Period int NOT NULL DEFAULT 0,
    Othors nvarchar(max) NULL,
    STATUS int NOT NULL DEFAULT 1,
    Start_Date datetime NULL
)

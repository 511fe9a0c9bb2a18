CREATE TABLE EMPJOBS (
    Job_ID int IDENTITY(1,1) PRIMARY KEY,
    Job_Desc nvarchar(100) NOT NULL,
    Job_Desc_En nvarchar(100) NULL
)

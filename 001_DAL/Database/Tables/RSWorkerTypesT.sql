CREATE TABLE RSWorkerTypesT (
    Worker_Type int PRIMARY KEY,
    Worker_Type_Name_Ar nvarchar(100) NOT NULL,
    Worker_Type_Name_En nvarchar(100) NULL
)

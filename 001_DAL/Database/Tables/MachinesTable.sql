CREATE TABLE MachinesTable (
    MCNO int NOT NULL PRIMARY KEY,
    PC_NO nvarchar(100) NULL,
    MC_Name nvarchar(100) NULL
)

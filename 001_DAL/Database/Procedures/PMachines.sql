CREATE PROCEDURE PMachines
    @MCNO int, @PC_NO nvarchar(100), @MC_Name nvarchar(100) = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM MachinesTable WHERE MCNO = @MCNO)
        UPDATE MachinesTable SET PC_NO = @PC_NO, MC_Name = @MC_Name WHERE MCNO = @MCNO
    ELSE
        INSERT INTO MachinesTable (MCNO, PC_NO, MC_Name) VALUES (@MCNO, @PC_NO, @MC_Name)
END

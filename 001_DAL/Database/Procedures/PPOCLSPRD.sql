CREATE PROCEDURE PPOCLSPRD
    @ISSDAT int, @MCNO int, @Shift int, @Status int, @shftDAY int, @shftYEAR int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM POCLSPRD WHERE shftYEAR = @shftYEAR AND shftDAY = @shftDAY AND MCNO = @MCNO AND Shift = @Shift)
        UPDATE POCLSPRD SET ISSDAT = @ISSDAT, Status = @Status
        WHERE shftYEAR = @shftYEAR AND shftDAY = @shftDAY AND MCNO = @MCNO AND Shift = @Shift
    ELSE
        INSERT INTO POCLSPRD (shftYEAR, shftDAY, MCNO, Shift, ISSDAT, Status) VALUES (@shftYEAR, @shftDAY, @MCNO, @Shift, @ISSDAT, @Status)
END

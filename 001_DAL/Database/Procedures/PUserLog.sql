CREATE PROCEDURE PUserLog
    @UserID int, @MCNO nvarchar(20), @Action_ID int, @Form_Title nvarchar(250) = NULL, @LogNote nvarchar(max) = NULL
AS
    INSERT INTO UserLogs (UserID, MCNO, Action_ID, Form_Title, LogNote) VALUES (@UserID, @MCNO, @Action_ID, @Form_Title, @LogNote)

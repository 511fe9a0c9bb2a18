CREATE PROCEDURE PMemberLog
    @Member_ID int
AS
BEGIN
    INSERT INTO MembersLog (Member_ID) VALUES (@Member_ID)
END

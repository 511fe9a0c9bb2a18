CREATE PROCEDURE PSystemAccountSettings
    @ID int, @Account_ID int, @Account_Number bigint, @Account_Name nvarchar(200) = NULL
AS
BEGIN
    UPDATE SystemsAccountSettings SET Account_ID = @Account_ID, Account_Number = @Account_Number, Account_Name = @Account_Name
    WHERE ID = @ID
END

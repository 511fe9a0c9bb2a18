CREATE PROCEDURE PChangePassword
    @ID int, @UserPassword nvarchar(200)
AS
    UPDATE UsersTable SET UserPassword = @UserPassword WHERE ID = @ID

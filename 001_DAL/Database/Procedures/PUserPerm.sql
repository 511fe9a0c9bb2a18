CREATE PROCEDURE PUserPerm
    @frmID int, @UserID int, @mnuID int, @Can_Save bit, @Can_Edit bit, @Can_Delete bit, @Can_Search bit, @Can_Print bit
AS
BEGIN
    IF EXISTS (SELECT 1 FROM UsersPerm WHERE UserID = @UserID AND frmID = @frmID)
        UPDATE UsersPerm SET mnuID = @mnuID, Can_Save = @Can_Save, Can_Edit = @Can_Edit, Can_Delete = @Can_Delete,
            Can_Search = @Can_Search, Can_Print = @Can_Print WHERE UserID = @UserID AND frmID = @frmID
    ELSE
        INSERT INTO UsersPerm (UserID, frmID, mnuID, Can_Save, Can_Edit, Can_Delete, Can_Search, Can_Print)
        VALUES (@UserID, @frmID, @mnuID, @Can_Save, @Can_Edit, @Can_Delete, @Can_Search, @Can_Print)
    RETURN @frmID
END

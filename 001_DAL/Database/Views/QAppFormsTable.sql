CREATE VIEW QAppFormsTable AS
SELECT p.UserID, p.frmID, f.mnuID, f.frmName, f.frmAlise, f.frmEnAlise, f.frmOptions, f.mnuIcon, f.frmFilter,
    f.ExternalAssembly, f.AssemblyName, f.mnuOrder, f.isFavorite, f.FL, f.ParentID, f.mnuLevel,
    p.Can_Save, p.Can_Edit, p.Can_Delete, p.Can_Search, p.Can_Print,
    u.CanSeeCost, u.CanChangeCost, u.CanSaleUnderCost
FROM UsersPerm p
INNER JOIN AppFormsTable f ON p.frmID = f.frmID
INNER JOIN UsersTable u ON p.UserID = u.ID

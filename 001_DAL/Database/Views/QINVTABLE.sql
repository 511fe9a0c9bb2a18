CREATE VIEW QINVTABLE AS
SELECT v.ID, v.SN, v.BARCODE, v.QTY, v.USID, v.LOCATION, v.ISSDAT, v.UTIME, v.EXPIRED, v.PRINTED, v.CHECKED,
    it.ItemDescription, COALESCE(b.untrate, it.QtyinUnite, 1) AS QtyinUnite, it.ItemBPrice, it.PurchasePrice, u.Full_Name
FROM InvTable v
LEFT JOIN barcodesTable b ON b.barcode = v.BARCODE
LEFT JOIN ItemsTable it ON it.ID = b.ID OR (b.ID IS NULL AND it.ItemCode = v.BARCODE)
LEFT JOIN UsersTable u ON u.ID = v.USID

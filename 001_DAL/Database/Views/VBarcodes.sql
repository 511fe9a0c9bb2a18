CREATE VIEW VBarcodes AS
SELECT i.ID, b.barcode AS ItemCode, i.ItemDescription, i.ItemDescription_En, CAST(b.untrate AS int) AS QtyinUnite,
    i.ItemBPrice * b.untrate AS ItemBPrice, b.untspric AS SalesPrice, b.untmspric AS MinPrice,
    i.ItemLastCost * b.untrate AS ItemLastCost, b.untaname AS UnitName, i.isService, i.ISVAT, q.Expired, i.RegisterNO,
    q.WH_NO, q.Qty / b.untrate AS stock, i.LK AS lk, i.TAX1, i.GroupID, b.untename, q.WH_DESC
FROM barcodesTable b
INNER JOIN ItemsTable i ON b.ID = i.ID
LEFT JOIN QQty q ON i.ID = q.Item_ID

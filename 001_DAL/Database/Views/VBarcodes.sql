CREATE VIEW VBarcodes AS
SELECT i.ID, b.barcode AS ItemCode, i.ItemDescription, i.ItemDescription_En, CAST(b.untrate AS int) AS QtyInUnite,
    i.ItemBPrice * b.untrate AS itembprice, b.untspric AS SalesPrice, b.untmspric AS MinPrice,
    i.ItemLastCost * b.untrate AS ItemLastCost, b.untaname AS UnitName, i.isService, i.ISVAT, q.Expired, i.RegisterNO,
    q.WH_NO, q.Qty / b.untrate AS Stock, i.LK, i.TAX1
FROM barcodesTable b
INNER JOIN ItemsTable i ON b.ID = i.ID
LEFT JOIN QQty q ON i.ID = q.Item_ID

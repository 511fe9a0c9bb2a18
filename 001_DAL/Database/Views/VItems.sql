CREATE VIEW VItems AS
SELECT i.ID, i.ItemCode, i.ItemDescription, i.ItemDescription_En, i.QtyInUnite, i.ItemBPrice AS itembprice, i.SalesPrice,
    i.MinPrice, i.ItemLastCost, u.UnitName, i.isService, i.ISVAT, q.Expired, i.RegisterNO, q.WH_NO, q.Qty AS Stock, i.LK, i.TAX1
FROM ItemsTable i
LEFT JOIN UnitsTable u ON i.UnitID = u.ID
LEFT JOIN QQty q ON i.ID = q.Item_ID

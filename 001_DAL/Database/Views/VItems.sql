CREATE VIEW VItems AS
SELECT i.ID, i.ItemCode, i.ItemDescription, i.ItemDescription_En, i.QtyinUnite, i.ItemBPrice, i.SalesPrice,
    i.MinPrice, i.ItemLastCost, u.UnitName, i.isService, i.ISVAT, q.Expired, i.RegisterNO, q.WH_NO, q.Qty AS stock, i.LK AS lk, i.TAX1,
    i.GroupID, u.En_UnitName AS untename, q.WH_DESC
FROM ItemsTable i
LEFT JOIN UnitsTable u ON i.UnitID = u.ID
LEFT JOIN QQty q ON i.ID = q.Item_ID

CREATE VIEW QItemsSearchView AS
SELECT i.ID, i.ItemCode, i.ItemDescription, i.ItemDescription_En, i.GroupID, i.QtyinUnite, i.ItemBPrice AS itembprice,
    i.SalesPrice, i.MinPrice AS MinSalesPrice, i.ItemLastCost, u.UnitName, u.En_UnitName, i.ISVAT, i.LK, i.isService, i.TAX1, i.ItemPrice
FROM ItemsTable i
LEFT JOIN UnitsTable u ON i.UnitID = u.ID
UNION ALL
SELECT i.ID, b.barcode, i.ItemDescription, i.ItemDescription_En, i.GroupID, CAST(b.untrate AS int), i.ItemBPrice * b.untrate,
    b.untspric, b.untmspric, i.ItemLastCost * b.untrate, b.untaname, b.untename, i.ISVAT, i.LK, i.isService, i.TAX1, b.untcprc
FROM barcodesTable b
INNER JOIN ItemsTable i ON b.ID = i.ID

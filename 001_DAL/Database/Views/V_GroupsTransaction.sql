CREATE VIEW V_GroupsTransaction AS
SELECT h.Transaction_ID, h.Operation_ID, o.Operation_Ar_Name, h.Transaction_No, h.Transaction_Dates, i.GroupID,
    d.Item_qty, ISNULL(d.Item_Price, 0) AS Item_Price, ISNULL(d.Item_Discount, 0) AS Item_Discount, ISNULL(d.VAT, 0) AS VAT,
    c.CarNumber AS Car, dr.DriverName
FROM TransactionsDetailsTable d
JOIN TransactionsTable h ON h.Transaction_ID = d.Transaction_ID
JOIN OperationsTable o ON o.Operation_ID = h.Operation_ID
JOIN ItemsTable i ON i.ID = d.Item_ID
LEFT JOIN CarsTable c ON c.CarID = h.CarID
LEFT JOIN DriversTable dr ON dr.DriverID = h.DriverID

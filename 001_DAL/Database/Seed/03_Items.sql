-- Demo data: a few items with their units, barcodes and prices, opening stock as a cash purchase, and a customer.
INSERT INTO UnitsTable (UnitName, En_UnitName, SmallestUnit) VALUES (N'كرتون', N'Carton', 0)
INSERT INTO ItemsTable (ItemCode, ItemDescription, ItemDescription_En, UnitID, QtyinUnite, SalesPrice, ItemBPrice, ItemLastCost, MinPrice, ISVAT) VALUES
    ('1001', N'مياه 330 مل', N'Water 330 ml', 1, 1, 2, 1.2, 1.2, 1.5, 1),
    ('1002', N'أرز 5 كجم', N'Rice 5 kg', 1, 1, 35, 28, 28, 30, 1),
    ('1003', N'حليب 1 لتر', N'Milk 1 L', 1, 1, 6.5, 5, 5, 6, 1)
INSERT INTO barcodesTable (ID, untno, untaname, untename, untrate, untspric, untmspric, untcprc, barcode)
SELECT ID, 1, N'حبة', N'Piece', 1, 2, 1.5, 1.2, '6281001000011' FROM ItemsTable WHERE ItemCode = '1001'
INSERT INTO barcodesTable (ID, untno, untaname, untename, untrate, untspric, untmspric, untcprc, barcode)
SELECT ID, 2, N'كرتون', N'Carton', 12, 20, 18, 14.4, '6281001000128' FROM ItemsTable WHERE ItemCode = '1001'
DECLARE @d int = CONVERT(int, CONVERT(char(8), GETDATE(), 112)) -- the day the database is created: day one of the trial
INSERT INTO TransactionsTable (Operation_ID, Transaction_No, Transaction_Dates, issyear, Transaction_Title, Transaction_Total,
    Transaction_Amount, User_ID, Book_ID, Br_ID, IsPosted, MCNO, Company_No)
VALUES (1, 1, @d, YEAR(GETDATE()), N'رصيد افتتاحي', 3170, 3170, 1, 1, 1, 1, 0, 1)
INSERT INTO TransactionsDetailsTable (Transaction_ID, Operation_ID, INVNO, INVLN, Item_ID, Item_Code, ITMNAME, UNTNAME, Unit_Qty, Item_qty,
    Item_Price, Item_Cost, Expired, ISSYEAR, ISSDAT, WH_NO)
SELECT t.Transaction_ID, 1, 1, i.ID, i.ID, i.ItemCode, i.ItemDescription, u.UnitName, 1, CASE i.ItemCode WHEN '1003' THEN 20 ELSE 100 END, i.ItemBPrice, i.ItemBPrice,
    CASE i.ItemCode WHEN '1003' THEN YEAR(GETDATE()) * 10000 + 10131 ELSE 0 END, YEAR(GETDATE()), @d, 1
FROM ItemsTable i JOIN UnitsTable u ON u.ID = i.UnitID CROSS JOIN TransactionsTable t WHERE t.Operation_ID = 1 AND t.Transaction_No = 1
INSERT INTO TransactionsDetailsTable (Transaction_ID, Operation_ID, INVNO, INVLN, Item_ID, Item_Code, ITMNAME, UNTNAME, Unit_Qty, Item_qty,
    Item_Price, Item_Cost, Expired, ISSYEAR, ISSDAT, WH_NO)
SELECT t.Transaction_ID, 1, 1, 4, i.ID, i.ItemCode, i.ItemDescription, u.UnitName, 1, 30, i.ItemBPrice, i.ItemBPrice, YEAR(GETDATE()) * 10000 + 10630, YEAR(GETDATE()), @d, 1
FROM ItemsTable i JOIN UnitsTable u ON u.ID = i.UnitID CROSS JOIN TransactionsTable t WHERE t.Operation_ID = 1 AND t.Transaction_No = 1 AND i.ItemCode = '1003'
INSERT INTO CustomerT (Customer_Name, Customer_Mobile, Customer_Address, CityName) VALUES (N'عميل تجريبي', '0500000001', N'الرياض', N'الرياض')

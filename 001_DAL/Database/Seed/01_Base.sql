INSERT INTO ComponyInfo (ID, Compony_Name, Compony_Eng_Name, Company_No) VALUES (1, N'الشركة', N'Company', 1)
INSERT INTO CompanysSetting (Company_ID, WHNO) VALUES (1, 1)
INSERT INTO BranchesTable (Branch_Name) VALUES (N'الفرع الرئيسي')
INSERT INTO WherehousesT (wh_no, wh_desc) VALUES (1, N'المستودع الرئيسي')
DECLARE @y int = YEAR(GETDATE())
INSERT INTO GNYEAR (year, startDate, endDate, isCurrent, accountingType) VALUES (@y, @y * 10000 + 101, @y * 10000 + 1231, 1, 'S')
INSERT INTO UsersTable (Full_Name, UserName, UserPassword, CanSeeCost, CanChangeCost, CanSaleUnderCost, Observer,
    CanChangeDate, CanChangeCompany, CanChangeMCNO, wh_no, DashBoard, ItemHistory)
VALUES (N'مدير النظام', N'admin', N'8C6976E5B5410415BDE908BD4DEE15DFB167A9C873FC4BB8A81F6F2AB448A918', 1, 1, 1, 1, 1, 1, 1, 1, 1, 1)
INSERT INTO OperationsTable (Operation_ID, Operation_Ar_Name, Operation_Name, VATTRNS, Stock_Affect, VATOPR, Operation_Type, BOX_Affect) VALUES
    (1, N'مشتريات نقدية', N'Cash Purchase', 1, 1, '+', '+', '-'),
    (2, N'مردود مشتريات', N'Purchase Return', 1, -1, '-', '-', '+'),
    (3, N'مبيعات نقدية', N'Cash Sales', 1, -1, '+', '+', '+'),
    (4, N'مردود مبيعات نقدية', N'Cash Sales Return', 1, 1, '-', '-', '-'),
    (7, N'مبيعات آجلة', N'Credit Sales', 1, -1, '+', '+', NULL),
    (8, N'مشتريات آجلة', N'Credit Purchase', 1, 1, '+', '+', NULL),
    (13, N'عروض الأسعار', N'Quotation', 0, NULL, NULL, NULL, NULL),
    (20, N'مردود مبيعات آجلة', N'Credit Sales Return', 1, 1, '-', '-', NULL)
INSERT INTO BooksTable (id, Operation_ID, book_name) SELECT 1, Operation_ID, N'الدفتر الرئيسي' FROM OperationsTable
INSERT INTO UnitsTable (UnitName, En_UnitName, SmallestUnit) VALUES (N'حبة', N'Piece', 1)
INSERT INTO AppSettings (SettingName, SettingValue) VALUES
    ('MAXFORM', '10'), ('MORINV', '0'), ('SIDEMNU', '1'), ('ISBLOCKED', '0'), ('BR_ID', '1'), ('WH_NO', '1'),
    ('WH_DESC', N'المستودع الرئيسي'), ('DISCTYPE', '='), ('ROUNDING', '2')
INSERT INTO PaymentMethodsT (Method_ID, Method_Type) VALUES (1, N'نقدي'), (2, N'شبكة')
INSERT INTO LogActions (ID, Action_Desc) VALUES
    (1, N'Login'), (2, N'Add'), (3, N'Edit'), (4, N'Delete'), (6, N'Logoff'), (7, N'Open form')

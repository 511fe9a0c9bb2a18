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
    (20, N'مردود مبيعات آجلة', N'Credit Sales Return', 1, 1, '-', '-', NULL),
    (5, N'سند قبض', N'Receipt Voucher', 0, NULL, NULL, '+', '+'),
    (6, N'سند صرف', N'Payment Voucher', 0, NULL, NULL, '-', '-'),
    (9, N'رصيد افتتاحي', N'Opening Balance', 0, NULL, NULL, NULL, NULL),
    (10, N'بضاعة أول المدة', N'Opening Stock', 0, 1, NULL, '+', NULL),
    (11, N'إشعار', N'Notice', 0, NULL, NULL, NULL, NULL),
    (12, N'قيد يومي', N'Journal Entry', 0, NULL, NULL, NULL, NULL),
    (14, N'أمر شراء', N'Purchase Order', 0, NULL, NULL, NULL, NULL),
    (15, N'منشأ الأصناف', N'Item Conversion', 0, NULL, NULL, NULL, NULL),
    (16, N'منشأ الأصناف - صرف', N'Item Conversion Out', 0, -1, NULL, '-', NULL),
    (17, N'منشأ الأصناف - إضافة', N'Item Conversion In', 0, 1, NULL, '+', NULL),
    (18, N'إضافة مخزنية', N'Stock Receipt', 0, 1, NULL, '+', NULL),
    (19, N'صرف مخزني', N'Stock Issue', 0, -1, NULL, '-', NULL),
    (21, N'مبيعات فرع', N'Branch Sales', 0, -1, NULL, '+', NULL),
    (22, N'تحويل داخلي', N'Stock Transfer', 0, NULL, NULL, NULL, NULL),
    (23, N'تحويل داخلي - صادر', N'Stock Transfer Out', 0, -1, NULL, '-', NULL),
    (24, N'تحويل داخلي - وارد', N'Stock Transfer In', 0, 1, NULL, '+', NULL),
    (25, N'مصروفات ضريبية', N'VAT Expenses', 1, NULL, '+', '+', '-'),
    (26, N'مشتريات الصندوق', N'Box Purchase', 1, 1, '+', '+', '-'),
    (27, N'مردود مشتريات الصندوق', N'Box Purchase Return', 1, -1, '-', '-', '+'),
    (28, N'مبيعات الحجوزات', N'Reservation Sales', 0, -1, NULL, '+', NULL),
    (29, N'طلبات التوصيل', N'Delivery Orders', 1, -1, '+', '+', '+'),
    (30, N'مردود مصروفات ضريبية', N'VAT Expenses Return', 1, NULL, '-', '-', '+'),
    (31, N'اشتراكات', N'Subscriptions', 1, NULL, '+', '+', '+'),
    (32, N'مردود اشتراكات', N'Subscriptions Return', 1, NULL, '-', '-', '-'),
    (33, N'اشتراكات آجلة', N'Credit Subscriptions', 1, NULL, '+', '+', NULL),
    (34, N'مردود اشتراكات آجلة', N'Credit Subscriptions Return', 1, NULL, '-', '-', NULL),
    (35, N'إشعار مدين', N'Debit Note', 1, NULL, '+', '+', NULL),
    (98, N'محضر جرد', N'Stock Count', 0, NULL, NULL, NULL, NULL),
    (40, N'صرف مواد الإنتاج', N'Production Issue', 0, -1, NULL, '-', NULL),
    (41, N'استلام الإنتاج', N'Production Receipt', 0, 1, NULL, '+', NULL),
    (99, N'الترصيد على محضر جرد', N'Stock Count Settlement', 0, 1, NULL, '+', NULL)
INSERT INTO BooksTable (id, Operation_ID, book_name) SELECT 1, Operation_ID, N'الدفتر الرئيسي' FROM OperationsTable
INSERT INTO UnitsTable (UnitName, En_UnitName, SmallestUnit) VALUES (N'حبة', N'Piece', 1)
INSERT INTO AppSettings (SettingName, SettingValue) VALUES
    ('MAXFORM', '10'), ('MORINV', '0'), ('SIDEMNU', '1'), ('ISBLOCKED', '0'), ('BR_ID', '1'), ('WH_NO', '1'),
    ('WH_DESC', N'المستودع الرئيسي'), ('DISCTYPE', '='), ('ROUNDING', '2'), ('TROUND', '2'), ('MaxSQty', '999'), ('MaxSPrice', '1000'),
    ('MaxRmd', '500'), ('DatFT', 'yyyyMMdd'), ('TimFT', 'HH:mm:ss'),
    ('ItmImgSz', '1024')
INSERT INTO PaymentMethodsT (Method_ID, Method_Type) VALUES (1, N'نقدي'), (2, N'شبكة')
INSERT INTO LogActions (ID, Action_Desc) VALUES
    (1, N'Login'), (2, N'Add'), (3, N'Edit'), (4, N'Delete'), (6, N'Logoff'), (7, N'Open form')
INSERT INTO Accounts_Desc (Acc_Desc, Acc_Desc_En) VALUES (N'الموردين', N'Suppliers')
INSERT INTO Accounts_Desc (Acc_Desc, Acc_Desc_En) VALUES (N'العملاء', N'Customers')
INSERT INTO Accounts_Desc (Acc_Desc, Acc_Desc_En) VALUES (N'الصناديق', N'Cash Boxes')
INSERT INTO Accounts_Desc (Acc_Desc, Acc_Desc_En) VALUES (N'الفروع', N'Branches')
INSERT INTO AccountsType (ID, TypeName) VALUES (1, N'الميزانية العمومية'), (2, N'قائمة الدخل')
INSERT INTO Extra_Systems (System_ID, System_Name, System_State) VALUES (1, N'نظام اللياقة', 0)
-- the reservation system's accounts (System_ID 2), set on the settings page الحجوزات: its vouchers take the box (1) and the customers' account (4)
INSERT INTO SystemsAccountSettings (ID, System_ID, AccDesc) VALUES (1, 2, N'الصندوق'), (2, 2, N'المبيعات'), (3, 2, N'مردود المبيعات'), (4, 2, N'العملاء')
INSERT INTO Optical_Type (Type_ID, Type_Desc) VALUES (1, N'بعيد'), (2, N'قريب'), (3, N'عدسات لاصقة')
-- the main accounts under the company, which the tree of ACCSYSTEM 'A' can't make (frmAccounts refuses children of level 0);
-- '-' is debit nature (مدين) and '+' credit nature (دائن), as the account screen tags them
INSERT INTO AccountsTable (Account_Number, Account_Name, Account_Name_En, levelid, parentid, FinalAccount, Account_State, isMain) VALUES
    (10, N'الأصول', N'Assets', 1, 0, 1, '-', 1), (20, N'الخصوم وحقوق الملكية', N'Liabilities and Equity', 1, 0, 1, '+', 1),
    (30, N'المصروفات', N'Expenses', 1, 0, 2, '-', 1), (40, N'الإيرادات', N'Revenues', 1, 0, 2, '+', 1)
-- the main accounts of customers (under assets) and suppliers (under liabilities), each with one account of its kind, from which
-- the customer and supplier card (frmSimpeAccount) takes the level, parent, final account and nature of the accounts it makes
INSERT INTO AccountsTable (Account_Number, Account_Name, Account_Name_En, levelid, parentid, FinalAccount, Account_State, isMain)
SELECT 120, N'العملاء', N'Customers', 2, Account_ID, 1, '-', 1 FROM AccountsTable WHERE Account_Number = 10
UNION ALL SELECT 220, N'الموردين', N'Suppliers', 2, Account_ID, 1, '+', 1 FROM AccountsTable WHERE Account_Number = 20
INSERT INTO AccountsTable (Account_Number, Account_Name, Account_Name_En, Acc_Desc, levelid, parentid, FinalAccount, Account_State, isMain)
SELECT 1201, N'عميل نقدي', N'Cash Customer', 2, 3, Account_ID, 1, '-', 0 FROM AccountsTable WHERE Account_Number = 120
UNION ALL SELECT 2201, N'مورد نقدي', N'Cash Supplier', 1, 3, Account_ID, 1, '+', 0 FROM AccountsTable WHERE Account_Number = 220
-- the buyer identification types of the e-invoice (an account's and a member's ID) and the nationalities a member takes
INSERT INTO BuyerIdentification (code, DescAr, DescEn) VALUES
    ('TIN', N'الرقم الضريبي', N'Tax Identification Number'), ('CRN', N'السجل التجاري', N'Commercial Registration'),
    ('NAT', N'الهوية الوطنية', N'National ID'), ('IQA', N'الإقامة', N'Iqama'), ('PAS', N'جواز السفر', N'Passport'),
    ('OTH', N'أخرى', N'Other ID')
INSERT INTO EMPNationlities (Nationality_Desc, nationality_En_Desc) VALUES (N'سعودي', N'Saudi'), (N'يمني', N'Yemeni'), (N'مصري', N'Egyptian')

INSERT INTO mnuTables (mnuID, mnuName, mnuEnName, AppNo, mnuOrder) VALUES
    (7, N'الأصناف', N'Items', 1, 1),
    (2, N'المبيعات', N'Sales', 1, 2),
    (1, N'المشتريات', N'Purchases', 1, 3),
    (3, N'الحسابات', N'Accounts', 1, 4),
    (6, N'الإعدادات', N'Settings', 1, 5),
    (201, N'المبيعات', N'Sales', 2, 1),
    (202, N'التقارير', N'Reports', 2, 2),
    (203, N'الأدوات', N'Tools', 2, 3)
INSERT INTO AppFormsTable (frmID, mnuID, frmName, frmAlise, frmEnAlise, frmOptions, mnuOrder) VALUES
    (1, 7, 'Items.frmAddItem', N'الأصناف', N'Items', 0, 1),
    (2, 7, 'Items.frmItemPricList', N'أسعار الأصناف', N'Item Prices', 0, 2),
    (3, 2, 'Transactions.frmInvoices', N'مبيعات نقدية', N'Cash Sales', 3, 3),
    (4, 2, 'Transactions.frmInvoices', N'مبيعات آجلة', N'Credit Sales', 7, 4),
    (5, 2, 'Transactions.frmInvoices', N'مردود مبيعات', N'Sales Return', 4, 5),
    (9, 2, 'Transactions.frmInvoices', N'عرض سعر', N'Quotation', 13, 6),
    (6, 2, 'Customers.frmList', N'العملاء', N'Customers', 0, 7),
    (7, 1, 'Transactions.frmInvoices', N'مشتريات نقدية', N'Cash Purchase', 1, 8),
    (8, 1, 'Transactions.frmInvoices', N'مشتريات آجلة', N'Credit Purchase', 8, 9),
    (10, 1, 'Transactions.frmInvoices', N'مردود مشتريات', N'Purchase Return', 2, 10),
    (11, 1, 'GUI.Supplier.frmFind', N'الموردين', N'Suppliers', 0, 11),
    (12, 3, 'GUI.Accounts.frmAccounts', N'دليل الحسابات', N'Chart of Accounts', 0, 12),
    (13, 6, 'GUI.Users.frmUsers', N'المستخدمين', N'Users', 0, 13),
    (15, 6, 'Settings.frmSettings', N'الإعدادات العامة', N'Settings', 0, 15),
    (2001, 201, 'frmTransactions', N'مبيعات نقدية', N'Cash Sales', 3, 1),
    (2002, 201, 'frmTransactions', N'مبيعات آجلة', N'Credit Sales', 7, 2),
    (2003, 201, 'frmTransactions', N'مردود مبيعات نقدية', N'Cash Sales Return', 4, 3),
    (2004, 201, 'frmTransactions', N'مردود مبيعات آجلة', N'Credit Sales Return', 20, 4),
    (2005, 202, 'Reports.frmDayReport', N'تقرير اليوم', N'Day Report', 2, 5),
    (2006, 202, 'Reports.frmDayReport', N'تقرير الوردية', N'Shift Report', 1, 6),
    (2007, 203, 'Tools.frmCloseDay', N'إغلاق اليوم', N'Close Day', 0, 7),
    (2008, 203, 'Tools.frmClosePeriod', N'إغلاق الوردية', N'Close Shift', 0, 8)
INSERT INTO mnuTables (mnuID, mnuName, mnuEnName, AppNo, mnuOrder) VALUES
    (4, N'السندات', N'Vouchers', 1, 6),
    (5, N'التقارير', N'Reports', 1, 7),
    (12, N'الفروع', N'Branches', 1, 8)
INSERT INTO AppFormsTable (frmID, mnuID, frmName, frmAlise, frmEnAlise, frmOptions, frmFilter, mnuOrder) VALUES
    (16, 2, 'Transactions.frmInvoices', N'مردود مبيعات آجلة', N'Credit Sales Return', 20, '', 16),
    (17, 2, 'GUI.SALESMAN.frmList', N'المندوبين', N'Salesmen', 0, '', 17),
    (18, 2, 'GUI.PROMO.frmPromo', N'العروض', N'Promotions', 0, '', 18),
    (19, 2, 'GUI.PROMO.frmAdvPayProCusts', N'المستفيدين من العروض', N'Promotion Customers', 0, '', 19),
    (20, 7, 'Items.frmBarcodePrinting', N'طباعة الملصقات', N'Label Printing', 0, '', 20),
    (22, 7, 'Items.frmQty', N'المخزون', N'Stock', 0, '', 22),
    (23, 7, 'GUI.Items.frmCMITM', N'منشأ الأصناف', N'Item Origins', 0, '', 23),
    (25, 7, 'GUI.Transactions.frmTransfare', N'تحويل داخلي', N'Stock Transfer', 0, '', 25),
    (26, 7, 'inventory.frmInvObserver', N'مراقب الجرد', N'Stocktaking', 0, '', 26),
    (27, 7, 'inventory.frmFillInventory', N'الترصيد على محضر جرد', N'Stocktaking Balance', 0, '', 27),
    (30, 7, 'GUI.Manufacturing.frmBOM', N'قوائم المواد', N'Bills of Materials', 0, '', 30),
    (31, 7, 'GUI.Manufacturing.frmProductionOrder', N'أوامر الإنتاج', N'Production Orders', 0, '', 31),
    (32, 3, 'Accounts.frmAccounts', N'بطاقات الحسابات', N'Accounts', 0, 'S', 32),
    (33, 3, 'Accounts.frmAccountList', N'قائمة الحسابات', N'Account List', 0, 'S', 33),
    (34, 3, 'GUI.Accounts.frmAccountTreeList', N'شجرة الحسابات', N'Account Tree', 0, 'A', 34),
    (38, 3, 'GUI.Accounts.Reports.frmTrailBalance', N'ميزان المراجعة', N'Trial Balance', 0, '', 38),
    (39, 3, 'GUI.Accounts.Reports.frmAccountListBreif', N'ملخص الحسابات', N'Accounts Summary', 0, '', 39),
    (41, 3, 'GUI.Accounts.FinalReport.frmBalanceSheet', N'الميزانية العمومية', N'Balance Sheet', 0, 'A', 41),
    (42, 3, 'GUI.Accounts.Reports.frmTransactionStatus', N'العمليات غير المرحلة', N'Unposted Operations', 0, '', 42),
    (44, 3, 'GUI.Accounts.frmPostATM', N'ترحيل نقاط البيع', N'Post POS Sales', 0, '', 44),
    (46, 4, 'Notes.frmNotes', N'سند قبض', N'Receipt Voucher', 5, '', 46),
    (47, 4, 'Notes.frmNotes', N'سند صرف', N'Payment Voucher', 6, '', 47),
    (48, 4, 'GUI.Accounts.Vouchers.frmVATExp', N'مصروفات ضريبية', N'VAT Expenses', 25, '', 48),
    (49, 4, 'GUI.Accounts.Vouchers.frmVATExp', N'مردود مصروفات ضريبية', N'VAT Expenses Return', 30, '', 49),
    (50, 5, 'Reports.frmTransactionsReport', N'تقرير الفواتير والسندات', N'Invoices and Vouchers', 0, '', 50),
    (51, 5, 'Reports.frmSummaryReports', N'التقارير الإجمالية', N'Summary Reports', 0, '', 51),
    (52, 5, 'Reports.frmStockAmount', N'رصيد المخزون', N'Stock Balance', 0, '', 52),
    (53, 5, 'Reports.frmSalesReport', N'تقرير المبيعات', N'Sales Report', 0, '', 53),
    (54, 5, 'Reports.frmSupItems', N'مبيعات أصناف مورد', N'Supplier Items Sales', 0, '', 54),
    (55, 5, 'GUI.Reports.rptDailySales', N'المبيعات اليومية', N'Daily Sales', 0, '', 55),
    (56, 5, 'GUI.Reports.rptDailyNote', N'اليومية', N'Daily Journal', 0, '', 56),
    (57, 5, 'GUI.Reports.frmTransactionReport', N'تقرير العمليات', N'Operations Report', 0, '', 57),
    (58, 5, 'GUI.Reports.Sales.frmItemsSales', N'مبيعات الأصناف', N'Items Sales', 0, '', 58),
    (60, 5, 'GUI.Reports.Sales.rptCustomerSales', N'مسحوبات العملاء النقدية', N'Customer Cash Sales', 0, '', 60),
    (61, 5, 'GUI.Reports.TAX.rptTAX1', N'تقرير الضريبة', N'Tax Report', 0, '', 61),
    (62, 5, 'GUI.Reports.VAT.rptVAT', N'العمليات الضريبية', N'VAT Operations', 0, '', 62),
    (63, 5, 'GUI.Reports.Analysis.frmSales', N'تحليل المبيعات', N'Sales Analysis', 0, '', 63),
    (64, 5, 'GUI.Reports.Analysis.rptMonthlyFinancial', N'التقرير المالي', N'Financial Report', 0, '', 64),
    (65, 5, 'GUI.Reports.Accounting.findTransactions', N'البحث عن قيد', N'Find Entry', 0, '', 65),
    (66, 5, 'GUI.Reports.Accounting.rptAgingReport', N'أعمار الديون', N'Aging Report', 0, '', 66),
    (68, 12, 'GUI.Branches.frmStatus', N'حالة الفروع', N'Branches Status', 0, '', 68),
    (69, 12, 'BranchesService.frmSalesReport', N'مبيعات الفروع', N'Branches Sales', 0, '', 69),
    (70, 12, 'GUI.Branch.Tools.frmCompHDDT', N'التحقق من الفواتير المزامنة', N'Synced Invoices Check', 0, '', 70),
    (71, 6, 'GUI.Users.frmCopyPermission', N'نسخ الصلاحيات', N'Copy Permissions', 0, '', 71),
    (72, 6, 'GUI.Machines.frmList', N'الأجهزة', N'Machines', 0, '', 72),
    (73, 6, 'Settings.frmEmailSettings', N'إعدادات البريد', N'Email Settings', 0, '', 73),
    (74, 6, 'GUI.frmCarDriverMng', N'السيارات والسائقين', N'Cars and Drivers', 0, '', 74),
    (75, 6, 'GUI.Maintenance.frmFixMnu', N'صيانة العمليات والفواتير', N'Maintenance', 0, '', 75),
    (76, 6, 'GUI.Maintenance.frmDeleteOperations', N'حذف العمليات', N'Delete Operations', 0, '', 76),
    (77, 6, 'GUI.Maintenance.frmSystemErrors', N'أخطاء النظام', N'System Errors', 0, '', 77),
    (78, 6, 'FIX.FIXINV', N'إصلاح الفواتير', N'Fix Invoices', 0, '', 78),
    (79, 6, 'FIX.frmckAccTree', N'فحص الدليل المحاسبي', N'Check Account Tree', 0, '', 79),
    (80, 6, 'FIX.frmTransactionStatus', N'الفواتير غير المرحلة', N'Unposted Invoices', 0, '', 80)
UPDATE AppFormsTable SET frmFilter = 'A' WHERE frmID = 12
INSERT INTO AppSettings (SettingName, SettingValue) VALUES ('ACCSYSTEM', 'S')
INSERT INTO UsersPerm (UserID, frmID, mnuID, Can_Save, Can_Edit, Can_Delete, Can_Search, Can_Print)
SELECT u.ID, f.frmID, f.mnuID, 1, 1, 1, 1, 1 FROM AppFormsTable f, UsersTable u WHERE u.UserName = N'admin'
INSERT INTO mnuTables (mnuID, mnuName, mnuEnName, AppNo, mnuOrder)
SELECT m.mnuID, m.mnuName, m.mnuEnName, 1, m.mnuOrder FROM (SELECT 11 AS mnuID, N'الحجوزات' AS mnuName, N'Reservations' AS mnuEnName, 6 AS mnuOrder
    UNION ALL SELECT 22, N'اللياقة', N'Fitness', 7) m WHERE NOT EXISTS (SELECT 1 FROM mnuTables t WHERE t.mnuID = m.mnuID)
INSERT INTO AppFormsTable (frmID, mnuID, frmName, frmAlise, frmEnAlise, frmOptions, mnuOrder) VALUES
    (601, 11, 'GUI.Reservation.frmReservation', N'الحجوزات', N'Reservations', 0, 601),
    (602, 11, 'GUI.Reservation.frmFinishing', N'تسليم طلبية', N'Deliver Reservation', 1, 602),
    (603, 11, 'GUI.Reservation.frmFinishing', N'إلغاء طلبية', N'Cancel Reservation', 2, 603),
    (610, 22, 'Transactions.frmInvoices', N'اشتراكات', N'Subscriptions', 31, 610),
    (611, 22, 'GUI.Fitness.Subscription.frmTransfare', N'نقل اشتراك', N'Subscription Transfer', 0, 611),
    (612, 22, 'GUI.Fitness.Members.frmUpdateFP', N'تحديث البصمة', N'Update Fingerprint', 0, 612)
INSERT INTO UsersPerm (UserID, frmID, mnuID, Can_Save, Can_Edit, Can_Delete, Can_Search, Can_Print)
SELECT u.ID, f.frmID, f.mnuID, 1, 1, 1, 1, 1 FROM AppFormsTable f, UsersTable u WHERE u.UserName = N'admin' AND f.frmID IN (601, 602, 603, 610, 611, 612)
INSERT INTO AppFormsTable (frmID, mnuID, frmName, frmAlise, frmEnAlise, frmOptions, frmFilter, mnuOrder) VALUES
    (171, 3, 'GUI.Accounts.PostJR', N'ترحيل القيود', N'Post Journal', 1, '', 171),
    (172, 3, 'GUI.Accounts.PostJR', N'فك ترحيل القيود', N'Unpost Journal', 2, '', 172),
    (173, 4, 'GUI.Accounts.Vouchers.frmAccVoacher', N'قيد يومية', N'Journal Voucher', 12, '', 173),
    (174, 3, 'GUI.Accounts.Vouchers.frmAdvNotes', N'سند قبض', N'Receipt Voucher', 5, 'A', 174),
    (175, 3, 'GUI.Accounts.Vouchers.frmAdvNotes', N'سند صرف', N'Payment Voucher', 6, 'A', 175),
    (176, 3, 'GUI.Accounts.frmSimpleNotes', N'سند قبض مبسط', N'Simple Receipt', 5, 'A', 176),
    (177, 3, 'GUI.Accounts.frmSimpleNotes', N'سند صرف مبسط', N'Simple Payment', 6, 'A', 177),
    (178, 3, 'GUI.Accounts.frmSimpeAccount', N'بطاقة عميل', N'Customer Card', 2, 'A', 178),
    (182, 3, 'AdvAccounting.Reports.frmReport2', N'المركز المالي', N'Financial Position', 1, 'A', 182),
    (183, 3, 'AdvAccounting.Reports.frmReport2', N'قائمة الدخل', N'Income Statement', 2, 'A', 183)
INSERT INTO UsersPerm (UserID, frmID, mnuID, Can_Save, Can_Edit, Can_Delete, Can_Search, Can_Print)
SELECT u.ID, f.frmID, f.mnuID, 1, 1, 1, 1, 1 FROM AppFormsTable f, UsersTable u WHERE u.UserName = N'admin' AND f.frmID BETWEEN 171 AND 183
INSERT INTO AppFormsTable (frmID, mnuID, frmName, frmAlise, frmEnAlise, frmOptions, mnuOrder) VALUES
    (820, 6, 'FIX.frmMisedDet', N'الأسطر غير المرتبطة بفاتورة', N'Unlinked Invoice Lines', 0, 820)
INSERT INTO UsersPerm (UserID, frmID, mnuID, Can_Save, Can_Edit, Can_Delete, Can_Search, Can_Print)
SELECT u.ID, f.frmID, f.mnuID, 1, 1, 1, 1, 1 FROM AppFormsTable f, UsersTable u WHERE u.UserName = N'admin' AND f.frmID IN (820)
INSERT INTO AppFormsTable (frmID, mnuID, frmName, frmAlise, frmEnAlise, frmOptions, mnuOrder) VALUES
    (14, 1, 'Transactions.frmInvoices', N'أمر شراء', N'Purchase Order', 14, 14)
INSERT INTO UsersPerm (UserID, frmID, mnuID, Can_Save, Can_Edit, Can_Delete, Can_Search, Can_Print)
SELECT u.ID, f.frmID, f.mnuID, 1, 1, 1, 1, 1 FROM AppFormsTable f, UsersTable u WHERE u.UserName = N'admin' AND f.frmID IN (14)
INSERT INTO AppFormsTable (frmID, mnuID, frmName, frmAlise, frmEnAlise, frmOptions, mnuOrder) VALUES
    (179, 4, 'Notes.frmVoucher', N'إشعار', N'Notice', 11, 179)
INSERT INTO UsersPerm (UserID, frmID, mnuID, Can_Save, Can_Edit, Can_Delete, Can_Search, Can_Print)
SELECT u.ID, f.frmID, f.mnuID, 1, 1, 1, 1, 1 FROM AppFormsTable f, UsersTable u WHERE u.UserName = N'admin' AND f.frmID IN (179)
UPDATE AppFormsTable SET mnuLevel = 1 WHERE mnuID IN (SELECT mnuID FROM mnuTables WHERE AppNo = 1)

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
    (14, 6, 'GUI.Users.frmPermissions', N'الصلاحيات', N'Permissions', 0, 14),
    (15, 6, 'Settings.frmSettings', N'الإعدادات العامة', N'Settings', 0, 15),
    (2001, 201, 'frmTransactions', N'مبيعات نقدية', N'Cash Sales', 3, 1),
    (2002, 201, 'frmTransactions', N'مبيعات آجلة', N'Credit Sales', 7, 2),
    (2003, 201, 'frmTransactions', N'مردود مبيعات نقدية', N'Cash Sales Return', 4, 3),
    (2004, 201, 'frmTransactions', N'مردود مبيعات آجلة', N'Credit Sales Return', 20, 4),
    (2005, 202, 'Reports.frmDayReport', N'تقرير اليوم', N'Day Report', 2, 5),
    (2006, 202, 'Reports.frmDayReport', N'تقرير الوردية', N'Shift Report', 1, 6),
    (2007, 203, 'Tools.frmCloseDay', N'إغلاق اليوم', N'Close Day', 0, 7),
    (2008, 203, 'Tools.frmClosePeriod', N'إغلاق الوردية', N'Close Shift', 0, 8)
INSERT INTO UsersPerm (UserID, frmID, mnuID, Can_Save, Can_Edit, Can_Delete, Can_Search, Can_Print)
SELECT u.ID, f.frmID, f.mnuID, 1, 1, 1, 1, 1 FROM AppFormsTable f, UsersTable u WHERE u.UserName = N'admin'
INSERT INTO mnuTables (mnuID, mnuName, mnuEnName, AppNo, mnuOrder)
SELECT m.mnuID, m.mnuName, m.mnuEnName, 1, m.mnuOrder FROM (SELECT 11 AS mnuID, N'الحجوزات' AS mnuName, N'Reservations' AS mnuEnName, 6 AS mnuOrder
    UNION ALL SELECT 22, N'اللياقة', N'Fitness', 7) m WHERE NOT EXISTS (SELECT 1 FROM mnuTables t WHERE t.mnuID = m.mnuID)
INSERT INTO AppFormsTable (frmID, mnuID, frmName, frmAlise, frmEnAlise, frmOptions, mnuOrder) VALUES
    (601, 11, 'GUI.Reservation.frmReservation', N'الحجوزات', N'Reservations', 0, 601),
    (602, 11, 'GUI.Reservation.frmFinishing', N'تسليم طلبية', N'Deliver Reservation', 1, 602),
    (603, 11, 'GUI.Reservation.frmFinishing', N'إلغاء طلبية', N'Cancel Reservation', 2, 603),
    (611, 22, 'GUI.Fitness.Subscription.frmTransfare', N'نقل اشتراك', N'Subscription Transfer', 0, 611),
    (612, 22, 'GUI.Fitness.Members.frmUpdateFP', N'تحديث البصمة', N'Update Fingerprint', 0, 612)
INSERT INTO UsersPerm (UserID, frmID, mnuID, Can_Save, Can_Edit, Can_Delete, Can_Search, Can_Print)
SELECT u.ID, f.frmID, f.mnuID, 1, 1, 1, 1, 1 FROM AppFormsTable f, UsersTable u WHERE u.UserName = N'admin' AND f.frmID IN (601, 602, 603, 611, 612)

INSERT INTO PrinterDocsType (PrDcTyID, PrDcTyDesc) VALUES
    (1, N'الفواتير'), (2, N'الملصقات'), (4, N'السندات'), (5, N'القيود'), (6, N'الحجوزات'), (9, N'سندات الضريبة')
INSERT INTO PrinterDocuments (PrDcID, DocTypeID, DocDesc, Class) VALUES
    (1, 1, N'فاتورة 80 مم', 'Printing.Invoice.cPrintInvoice'),
    (2, 2, N'ملصق صنف', 'Printing.Lables.cPrintLable'),
    (3, 2, N'ملصق صلاحية', 'Printing.Lables.ValidityLables'),
    (4, 4, N'سند', 'Printing.Notice.cNoticePrinting'),
    (5, 5, N'قيد A4', 'Printing.Vouchers.A4Voucher'),
    (6, 6, N'حجز', 'Printing.Reservations.cPrintInvoice'),
    (7, 9, N'سند ضريبة', 'Printing.Notice.cNoticePrinting')
INSERT INTO MCSettings (PCID, SettingName, SettingValue) VALUES ('', 'INVPAPER', 'Printing.Invoice.cPrintInvoice')

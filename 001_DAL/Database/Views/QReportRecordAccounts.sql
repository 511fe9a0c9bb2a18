CREATE VIEW QReportRecordAccounts AS
SELECT r.RecordAccID, r.RecordID, r.AccountID, r.AccountNo, r.isMain, r.Operation, r.callFuncation, a.Account_Name
FROM ReportsRecordAccounts r LEFT JOIN AccountsTable a ON a.Account_ID = r.AccountID

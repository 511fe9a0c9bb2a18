CREATE VIEW QAccountsSummary AS
SELECT j.ISSYEAR, a.Account_ID, a.Account_Number, a.Account_Name, SUM(j.Cr) AS Credit, SUM(j.Db) AS Debit
FROM AccountsTable a JOIN JRACC j ON j.ACCID = a.Account_ID
GROUP BY j.ISSYEAR, a.Account_ID, a.Account_Number, a.Account_Name

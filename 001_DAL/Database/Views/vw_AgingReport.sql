CREATE VIEW vw_AgingReport AS
SELECT ISSYEAR, Account_ID, CustomerName,
    SUM(CASE WHEN Age <= 30 THEN Amount ELSE 0 END) AS [0_30],
    SUM(CASE WHEN Age BETWEEN 31 AND 60 THEN Amount ELSE 0 END) AS [31_60],
    SUM(CASE WHEN Age BETWEEN 61 AND 90 THEN Amount ELSE 0 END) AS [61_90],
    SUM(CASE WHEN Age > 90 THEN Amount ELSE 0 END) AS Over_90,
    SUM(Amount) AS TotalBalance
FROM (SELECT j.ISSYEAR, a.Account_ID, a.Account_Name AS CustomerName, j.Cr - j.Db AS Amount,
        DATEDIFF(DAY, CONVERT(date, CONVERT(varchar(8), j.ISSDAT)), GETDATE()) AS Age
    FROM JRACC j JOIN AccountsTable a ON a.Account_ID = j.ACCID
    WHERE a.Acc_Desc = 2) x
GROUP BY ISSYEAR, Account_ID, CustomerName

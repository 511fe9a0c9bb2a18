CREATE VIEW QMainAcc AS
SELECT Account_ID, Account_Number, Account_Name, FinalAccount, levelid AS LevelID,
    SUBSTRING(CONVERT(char(20), Account_Number), 1, 1) AS MainAcc
FROM AccountsTable
WHERE isMain = 1

CREATE VIEW QAccountsSettings AS
SELECT * FROM AccountsSettings

CREATE VIEW CouldTransactionDetailsQ AS
SELECT d.*, d.Item_qty * d.Item_Price AS Item_Total
FROM TransactionsDetailsTable d

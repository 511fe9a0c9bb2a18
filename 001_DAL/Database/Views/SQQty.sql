CREATE VIEW SQQty AS
SELECT Item_ID, ItemCode AS itemcode, ItemDescription, WH_NO, Expired, Qty
FROM QQty

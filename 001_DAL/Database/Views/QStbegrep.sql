CREATE VIEW QStbegrep AS
SELECT s.ISSYEAR, s.INVNO, s.INVLN, s.ISSDAT, s.WH_NO, i.ItemCode, i.ItemDescription, s.ITMCST, s.CURQTY, s.INVQTY,
    s.INVQTY - s.CURQTY AS DiffQty, (s.INVQTY - s.CURQTY) * s.ITMCST AS DiffAmount, s.POSTED
FROM stbeg s LEFT JOIN ItemsTable i ON i.ID = s.ITMID

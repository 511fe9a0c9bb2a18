CREATE VIEW Qstbeg AS
SELECT s.*, i.ItemCode, i.ItemDescription
FROM stbeg s LEFT JOIN ItemsTable i ON i.ID = s.ITMID

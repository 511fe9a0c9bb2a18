CREATE VIEW QstPriceLogs AS
SELECT l.item_ID, l.itmcode, i.ItemDescription, l.oldpric, l.newpric, l.oldmpric, l.newmprc, u.Full_Name, l.moddat, l.modtime
FROM stPricLogs l
LEFT JOIN ItemsTable i ON l.item_ID = i.ID
LEFT JOIN UsersTable u ON l.usr_id = u.ID

CREATE VIEW QstDescLogs AS
SELECT l.item_ID, l.itmcode, l.Old_Desc, l.New_Desc, u.Full_Name, l.moddat, l.modtime
FROM stDescLogs l
LEFT JOIN UsersTable u ON l.usr_id = u.ID

CREATE VIEW RSSeatsQ AS
SELECT s.Seats_ID, s.Section_ID, s.Seats_Desc_Ar, s.Seats_Desc_En, c.Section_Name_Ar, c.Section_Name_En
FROM RSSeatsT s LEFT JOIN RSSectionsT c ON c.Section_ID = s.Section_ID

CREATE VIEW QOrderService AS
SELECT o.issyear, o.INVNO, o.Service_Type AS Service_ID, o.Section_ID, o.Seat_ID, o.Worker_ID, o.District_ID,
    o.Customer_Mobile, o.Customer_Address, c.Section_Name_Ar, c.Section_Name_En, s.Seats_Desc_Ar, s.Seats_Desc_En,
    w.Worker_Name_Ar, w.Worker_Name_En, d.District_Name_Ar, d.District_Name_En, r.Service_Desc_Ar, r.Service_Desc_En
FROM RSOrderService o
LEFT JOIN RSSectionsT c ON c.Section_ID = o.Section_ID
LEFT JOIN RSSeatsT s ON s.Seats_ID = o.Seat_ID
LEFT JOIN RSWorderT w ON w.Worker_ID = o.Worker_ID
LEFT JOIN DistrictsT d ON d.District_ID = o.District_ID
LEFT JOIN ResturentServices r ON r.Service_ID = o.Service_Type

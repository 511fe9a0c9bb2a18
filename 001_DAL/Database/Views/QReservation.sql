CREATE VIEW QReservation AS
SELECT h.Reservation_No, h.Reservation_Date, h.Reservation_Delivery, h.Reservation_Status, d.LNNO, d.ItemCode, d.ItemDesc,
    d.ItemQty, c.Customer_ID, c.Customer_Name, c.Customer_Mobile
FROM ReservationsHD h
JOIN ReservationsDT d ON d.Reservation_No = h.Reservation_No
LEFT JOIN CustomerT c ON c.Customer_ID = h.Customer_ID

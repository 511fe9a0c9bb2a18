CREATE VIEW QReservationsHD AS
SELECT h.*, c.Customer_Name, c.Customer_Mobile, c.Customer_Address, c.VATNO, c.StreetName, c.BuildingNumber,
    c.CitySubdivisionName, c.PlotIdentification, c.CityName, c.PostalZone
FROM ReservationsHD h LEFT JOIN CustomerT c ON c.Customer_ID = h.Customer_ID

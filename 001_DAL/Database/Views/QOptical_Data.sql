CREATE VIEW QOptical_Data AS
SELECT d.*, t.Type_Desc
FROM Optical_Data d LEFT JOIN Optical_Type t ON t.Type_ID = d.Data_Type

CREATE PROCEDURE PGroupsPrinter
    @ID int, @Group_ID int, @ItemGroupName nvarchar(200) = NULL, @Printer_Name nvarchar(200) = NULL
AS
BEGIN
    IF EXISTS (SELECT 1 FROM GroupsPrinterT WHERE ID = @ID)
        UPDATE GroupsPrinterT SET Group_ID = @Group_ID, ItemGroupName = @ItemGroupName, Printer_Name = @Printer_Name WHERE ID = @ID
    ELSE
        INSERT INTO GroupsPrinterT (Group_ID, ItemGroupName, Printer_Name) VALUES (@Group_ID, @ItemGroupName, @Printer_Name)
END

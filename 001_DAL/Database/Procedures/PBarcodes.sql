CREATE PROCEDURE PBarcodes
    @ID int, @untno int, @untaname nvarchar(100), @untename nvarchar(100), @untrate decimal(18,4), @untspric decimal(18,4),
    @untmspric decimal(18,4), @untcprc decimal(18,4), @barcode nvarchar(100)
AS
BEGIN
    IF EXISTS (SELECT 1 FROM barcodesTable WHERE ID = @ID AND untno = @untno)
        UPDATE barcodesTable SET untaname = @untaname, untename = @untename, untrate = @untrate, untspric = @untspric,
            untmspric = @untmspric, untcprc = @untcprc, barcode = @barcode
        WHERE ID = @ID AND untno = @untno
    ELSE
        INSERT INTO barcodesTable (ID, untno, untaname, untename, untrate, untspric, untmspric, untcprc, barcode)
        VALUES (@ID, @untno, @untaname, @untename, @untrate, @untspric, @untmspric, @untcprc, @barcode)
    RETURN @untno
END

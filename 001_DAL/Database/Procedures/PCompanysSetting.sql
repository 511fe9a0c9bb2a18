CREATE PROCEDURE PCompanysSetting
    @Company_ID int, @BOXACC int, @BANKACC int, @CUSTACC int, @WHNO int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM CompanysSetting WHERE Company_ID = @Company_ID)
        UPDATE CompanysSetting SET BOXACC = @BOXACC, BANKACC = @BANKACC, CUSTACC = @CUSTACC, WHNO = @WHNO WHERE Company_ID = @Company_ID
    ELSE
        INSERT INTO CompanysSetting (Company_ID, BOXACC, BANKACC, CUSTACC, WHNO) VALUES (@Company_ID, @BOXACC, @BANKACC, @CUSTACC, @WHNO)
END

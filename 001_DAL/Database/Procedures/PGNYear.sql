CREATE PROCEDURE PGNYear
    @year int, @startDate int, @endDate int, @isCurrent bit, @accountingType char(1) = NULL
AS
BEGIN
    IF @isCurrent = 1
        UPDATE GNYEAR SET isCurrent = 0 WHERE year <> @year
    IF EXISTS (SELECT 1 FROM GNYEAR WHERE year = @year)
        UPDATE GNYEAR SET startDate = @startDate, endDate = @endDate, isCurrent = @isCurrent, accountingType = @accountingType WHERE year = @year
    ELSE
        INSERT INTO GNYEAR (year, startDate, endDate, isCurrent, accountingType) VALUES (@year, @startDate, @endDate, @isCurrent, @accountingType)
END

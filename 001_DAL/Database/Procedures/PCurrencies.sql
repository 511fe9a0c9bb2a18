CREATE PROCEDURE PCurrencies
    @Currency_ID int, @Currency_Name nvarchar(100), @Currency_Symbol nvarchar(20) = NULL, @Currency_Note nvarchar(max) = NULL,
    @Currency_Name_En nvarchar(100) = NULL, @Ex_Rate float = NULL, @CurrInfoID int = NULL, @curFont nvarchar(100) = NULL
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM CurrenciesTable WHERE Currency_ID = @Currency_ID)
    BEGIN
        INSERT INTO CurrenciesTable (Currency_Name) VALUES (@Currency_Name)
        SET @Currency_ID = SCOPE_IDENTITY()
    END
    UPDATE CurrenciesTable SET Currency_Name = @Currency_Name, Currency_Symbol = @Currency_Symbol, Currency_Note = @Currency_Note,
        Currency_Name_En = @Currency_Name_En, Ex_Rate = @Ex_Rate, CurrInfoID = @CurrInfoID, curFont = @curFont
    WHERE Currency_ID = @Currency_ID
    RETURN @Currency_ID
END

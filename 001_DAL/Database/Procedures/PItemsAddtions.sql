CREATE PROCEDURE PItemsAddtions
    @ID int, @Item_ID int, @AdditionDescAr nvarchar(200), @AddtionDescEn nvarchar(200) = NULL, @Price decimal(18,4), @Group_ID int
AS
BEGIN
    IF EXISTS (SELECT 1 FROM ItemsAddtions WHERE ID = @ID)
        UPDATE ItemsAddtions SET Item_ID = @Item_ID, AdditionDescAr = @AdditionDescAr, AddtionDescEn = @AddtionDescEn,
            Price = @Price, Group_ID = @Group_ID WHERE ID = @ID
    ELSE
    BEGIN
        INSERT INTO ItemsAddtions (Item_ID, AdditionDescAr, AddtionDescEn, Price, Group_ID)
        VALUES (@Item_ID, @AdditionDescAr, @AddtionDescEn, @Price, @Group_ID)
        SET @ID = SCOPE_IDENTITY()
    END
    RETURN @ID
END

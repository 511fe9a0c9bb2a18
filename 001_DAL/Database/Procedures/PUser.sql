CREATE PROCEDURE PUser
    @ID int, @Full_Name nvarchar(200), @Mobile_No nvarchar(50) = NULL, @Phone_No nvarchar(50) = NULL,
    @Address nvarchar(250) = NULL, @UserName nvarchar(100), @UserPassword nvarchar(200) = NULL,
    @CanSeeCost bit, @CanChangeCost bit, @CanSaleUnderCost bit, @Observer bit, @CanChangeDate bit,
    @CanChangeCompany bit, @CanChangeMCNO bit, @MCNO int, @Box_Acc_ID int, @wh_no int,
    @LimitAccountStatment bit, @LimitDefaultWhearhouse bit, @LimitShiftUser bit, @CommitionsPerc decimal(18,2),
    @DashBoard bit, @ItemHistory bit, @CanSeeStock bit, @AllowCreditSales bit, @RistItemSearch bit
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM UsersTable WHERE ID = @ID)
    BEGIN
        INSERT INTO UsersTable (UserName, UserPassword) VALUES (@UserName, @UserPassword)
        SET @ID = SCOPE_IDENTITY()
    END
    UPDATE UsersTable SET Full_Name = @Full_Name, Mobile_No = @Mobile_No, Phone_No = @Phone_No, Address = @Address,
        UserName = @UserName, UserPassword = ISNULL(@UserPassword, UserPassword), CanSeeCost = @CanSeeCost,
        CanChangeCost = @CanChangeCost, CanSaleUnderCost = @CanSaleUnderCost, Observer = @Observer,
        CanChangeDate = @CanChangeDate, CanChangeCompany = @CanChangeCompany, CanChangeMCNO = @CanChangeMCNO,
        MCNO = @MCNO, Box_Acc_ID = @Box_Acc_ID, wh_no = @wh_no, LimitAccountStatment = @LimitAccountStatment,
        LimitDefaultWhearhouse = @LimitDefaultWhearhouse, LimitShiftUser = @LimitShiftUser,
        CommitionsPerc = @CommitionsPerc, DashBoard = @DashBoard, ItemHistory = @ItemHistory,
        CanSeeStock = @CanSeeStock, AllowCreditSales = @AllowCreditSales, RistItemSearch = @RistItemSearch
    WHERE ID = @ID
    RETURN @ID
END

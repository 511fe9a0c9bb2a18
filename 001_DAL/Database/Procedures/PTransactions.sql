CREATE PROCEDURE PTransactions
    @Transaction_ID int, @Operation_ID int, @Transaction_No int, @Transaction_Dates int, @issyear int,
    @Dt_Account_ID int, @Cr_Account_ID int, @Transaction_Title nvarchar(500) = NULL, @Transaction_Total decimal(18,4) = NULL,
    @Transaction_Amount decimal(18,4), @Transaction_Discount decimal(18,4), @Currency_ID int, @Tr_Note nvarchar(max) = NULL,
    @User_ID int, @Book_ID int, @Br_ID int, @IsPosted bit, @tim nvarchar(20) = NULL, @Customer_ID int, @Method_ID int,
    @Ref_ID int, @MCNO int = NULL, @Cash_Amount decimal(18,4) = NULL, @Card_Amount decimal(18,4) = NULL,
    @PAID decimal(18,4) = NULL, @VATLIN decimal(18,4) = NULL, @DISCTYPE char(1) = NULL, @SALCODE int = NULL,
    @SALNAME nvarchar(200) = NULL, @shift int = NULL, @Company_No int = 1, @ourref nvarchar(100) = NULL,
    @yorref nvarchar(100) = NULL, @digSig nvarchar(max) = NULL, @shiftDAY int = NULL, @VATNO nvarchar(50) = NULL,
    @VATNAME nvarchar(200) = NULL, @VATAMT decimal(18,4) = NULL, @TAX1 decimal(18,4) = NULL, @TAX1AMT decimal(18,4) = NULL,
    @CostCenterNo int = NULL, @CostCenterDsc nvarchar(200) = NULL, @UUID nvarchar(100) = NULL, @InvType char(1) = NULL,
    @ExNote nvarchar(max) = NULL, @GLN nvarchar(100) = NULL, @Prescription nvarchar(max) = NULL, @supplier_id int = NULL,
    @Transfare_Amount decimal(18,4) = NULL, @PROCODE nvarchar(50) = NULL, @PRODESC nvarchar(200) = NULL,
    @Transfare_Ref nvarchar(100) = NULL, @BankDevAccID int = NULL, @CarID int = NULL, @DriverID int = NULL
AS
BEGIN
    IF NOT EXISTS (SELECT 1 FROM TransactionsTable WHERE Transaction_ID = @Transaction_ID)
    BEGIN
        INSERT INTO TransactionsTable (Operation_ID, Transaction_No) VALUES (@Operation_ID, @Transaction_No)
        SET @Transaction_ID = SCOPE_IDENTITY()
    END
    UPDATE TransactionsTable SET Operation_ID = @Operation_ID, Transaction_No = @Transaction_No,
        Transaction_Dates = @Transaction_Dates, issyear = @issyear, Dt_Account_ID = @Dt_Account_ID,
        Cr_Account_ID = @Cr_Account_ID, Transaction_Title = @Transaction_Title, Transaction_Total = @Transaction_Total,
        Transaction_Amount = @Transaction_Amount, Transaction_Discount = @Transaction_Discount, Currency_ID = @Currency_ID,
        Tr_Note = @Tr_Note, User_ID = @User_ID, Book_ID = @Book_ID, Br_ID = @Br_ID, IsPosted = @IsPosted, Tim = @tim,
        Customer_ID = @Customer_ID, Method_ID = @Method_ID, Ref_ID = @Ref_ID, MCNO = @MCNO, Cash_Amount = @Cash_Amount,
        Card_Amount = @Card_Amount, PAID = @PAID, VATLIN = @VATLIN, DISCTYPE = @DISCTYPE, SALCODE = @SALCODE,
        SALNAME = @SALNAME, shift = @shift, Company_No = @Company_No, ourref = @ourref, yorref = @yorref, digSig = @digSig,
        shiftDAY = @shiftDAY, VATNO = @VATNO, VATNAME = @VATNAME, VATAMT = @VATAMT, TAX1 = @TAX1, TAX1AMT = @TAX1AMT,
        CostCenterNo = @CostCenterNo, CostCenterDsc = @CostCenterDsc, UUID = @UUID, InvType = @InvType, ExNote = @ExNote,
        GLN = @GLN, Prescription = @Prescription, supplier_id = @supplier_id, Transfare_Amount = @Transfare_Amount,
        PROCODE = @PROCODE, PRODESC = @PRODESC, Transfare_Ref = @Transfare_Ref, BankDevAccID = @BankDevAccID,
        CarID = @CarID, DriverID = @DriverID
    WHERE Transaction_ID = @Transaction_ID
    RETURN @Transaction_ID
END

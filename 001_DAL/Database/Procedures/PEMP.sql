CREATE PROCEDURE PEMP
    @EMP_ID int, @EMP_Name nvarchar(200) = NULL, @JOB_ID int, @EMP_DOB nvarchar(20) = NULL, @Nationality_ID int, @ID_NO nvarchar(50) = NULL,
    @ID_EXP datetime, @Mobile_No nvarchar(50) = NULL, @Basic_Salary float, @EMP_PIC varbinary(max) = NULL, @Contract_Date datetime,
    @Contract_Period int, @Othors nvarchar(max) = NULL, @STATUS int, @Start_Date datetime
AS
BEGIN
    IF @EMP_ID = 0 OR NOT EXISTS (SELECT 1 FROM EmpTable WHERE EMP_ID = @EMP_ID)
    BEGIN
        INSERT INTO EmpTable (EMP_Name, JOB_ID, EMP_DOB, Nationality_ID, ID_NO, ID_EXP, Mobile_No, Basic_Salary, EMP_PIC,
            Contract_Date, Contract_Period, Othors, STATUS, Start_Date)
        VALUES (@EMP_Name, @JOB_ID, @EMP_DOB, @Nationality_ID, @ID_NO, @ID_EXP, @Mobile_No, @Basic_Salary, @EMP_PIC,
            @Contract_Date, @Contract_Period, @Othors, @STATUS, @Start_Date)
        SET @EMP_ID = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE EmpTable SET EMP_Name = @EMP_Name, JOB_ID = @JOB_ID, EMP_DOB = @EMP_DOB, Nationality_ID = @Nationality_ID,
            ID_NO = @ID_NO, ID_EXP = @ID_EXP, Mobile_No = @Mobile_No, Basic_Salary = @Basic_Salary, EMP_PIC = @EMP_PIC,
            Contract_Date = @Contract_Date, Contract_Period = @Contract_Period, Othors = @Othors, STATUS = @STATUS,
            Start_Date = @Start_Date
        WHERE EMP_ID = @EMP_ID
    RETURN @EMP_ID
END

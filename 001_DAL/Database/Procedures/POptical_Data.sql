CREATE PROCEDURE POptical_Data
    @INVNO int, @MOVMNT int, @R_Sph nvarchar(20) = NULL, @R_Cyl nvarchar(20) = NULL, @R_Axis nvarchar(20) = NULL, @R_I_P_D nvarchar(20) = NULL,
    @L_Sph nvarchar(20) = NULL, @L_Cyl nvarchar(20) = NULL, @L_Axis nvarchar(20) = NULL, @L_I_P_D nvarchar(20) = NULL, @Lens_Type nvarchar(50) = NULL,
    @Bc nvarchar(20) = NULL, @DIA nvarchar(20) = NULL, @Data_Type int
AS
BEGIN
    DECLARE @ID int
    SELECT @ID = Optical_Data_ID FROM Optical_Data WHERE INVNO = @INVNO AND MOVMNT = @MOVMNT AND Data_Type = @Data_Type
    IF @ID IS NULL
    BEGIN
        INSERT INTO Optical_Data (INVNO, MOVMNT, Data_Type, R_Sph, R_Cyl, R_Axis, R_I_P_D, L_Sph, L_Cyl, L_Axis, L_I_P_D, Lens_Type, Bc, DIA)
        VALUES (@INVNO, @MOVMNT, @Data_Type, @R_Sph, @R_Cyl, @R_Axis, @R_I_P_D, @L_Sph, @L_Cyl, @L_Axis, @L_I_P_D, @Lens_Type, @Bc, @DIA)
        SET @ID = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE Optical_Data SET R_Sph = @R_Sph, R_Cyl = @R_Cyl, R_Axis = @R_Axis, R_I_P_D = @R_I_P_D, L_Sph = @L_Sph, L_Cyl = @L_Cyl,
            L_Axis = @L_Axis, L_I_P_D = @L_I_P_D, Lens_Type = @Lens_Type, Bc = @Bc, DIA = @DIA
        WHERE Optical_Data_ID = @ID
    RETURN @ID
END

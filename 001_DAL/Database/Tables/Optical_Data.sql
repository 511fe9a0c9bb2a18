CREATE TABLE Optical_Data (
    Optical_Data_ID int IDENTITY(1,1) PRIMARY KEY,
    INVNO int NOT NULL,
    MOVMNT int NOT NULL,
    Data_Type int NOT NULL,
    R_Sph nvarchar(20) NULL,
    R_Cyl nvarchar(20) NULL,
    R_Axis nvarchar(20) NULL,
    R_I_P_D nvarchar(20) NULL,
    L_Sph nvarchar(20) NULL,
    L_Cyl nvarchar(20) NULL,
    L_Axis nvarchar(20) NULL,
    L_I_P_D nvarchar(20) NULL,
    Lens_Type nvarchar(50) NULL,
    Bc nvarchar(20) NULL,
    DIA nvarchar(20) NULL
)

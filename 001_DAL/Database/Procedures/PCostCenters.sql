CREATE PROCEDURE PCostCenters
    @cs_no int, @cs_Desc_Ar nvarchar(200) = NULL, @cs_Desc_En nvarchar(200) = NULL, @cs_parent int, @cs_level int, @cs_isMain bit
AS
BEGIN
    IF EXISTS (SELECT 1 FROM CostCenters WHERE cs_no = @cs_no)
        UPDATE CostCenters SET cs_Desc_Ar = @cs_Desc_Ar, cs_Desc_En = @cs_Desc_En, cs_parent = @cs_parent, cs_level = @cs_level,
            cs_isMain = @cs_isMain
        WHERE cs_no = @cs_no
    ELSE
        INSERT INTO CostCenters (cs_no, cs_Desc_Ar, cs_Desc_En, cs_parent, cs_level, cs_isMain)
        VALUES (@cs_no, @cs_Desc_Ar, @cs_Desc_En, @cs_parent, @cs_level, @cs_isMain)
    RETURN @cs_no
END

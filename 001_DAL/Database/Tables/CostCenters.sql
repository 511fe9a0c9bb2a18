CREATE TABLE CostCenters (
    cs_no int PRIMARY KEY,
    cs_Desc_Ar nvarchar(200) NOT NULL,
    cs_Desc_En nvarchar(200) NULL,
    cs_parent int NOT NULL DEFAULT 0,
    cs_level int NOT NULL DEFAULT 0,
    cs_isMain bit NOT NULL DEFAULT 0
)

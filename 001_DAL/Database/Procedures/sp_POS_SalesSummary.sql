CREATE PROCEDURE sp_POS_SalesSummary
    @IssYear int, @CompanyNo int, @GroupBy char(1) = NULL, @IncludeVAT bit, @Lang char(1) = 'A', @FromDate int = NULL,
    @ToDate int = NULL, @ShiftDay int = NULL, @ShiftNo int = NULL, @MCNO int = NULL
AS
BEGIN
    SELECT CASE @GroupBy
            WHEN 'G' THEN CASE WHEN @Lang = 'A' THEN g.ItemGroupName ELSE g.En_ItemGroupName END
            WHEN 'U' THEN u.Full_Name
            WHEN 'D' THEN CONVERT(nvarchar(8), h.Transaction_Dates)
            WHEN 'M' THEN CONVERT(nvarchar(20), h.MCNO)
            ELSE d.ITMNAME END AS GroupName,
        SUM(CASE WHEN o.Operation_Type = '-' THEN -d.Item_qty ELSE d.Item_qty END) AS Qty,
        SUM(d.Item_qty * (ISNULL(d.Item_Price, 0) - ISNULL(d.Item_Discount, 0))
            * CASE WHEN @IncludeVAT = 1 THEN 1 + ISNULL(d.VAT, 0) / 100 ELSE 1 END
            * CASE WHEN o.Operation_Type = '-' THEN -1 ELSE 1 END) AS Total
    FROM TransactionsDetailsTable d
    JOIN TransactionsTable h ON h.Transaction_ID = d.Transaction_ID
    JOIN OperationsTable o ON o.Operation_ID = h.Operation_ID
    LEFT JOIN ItemsTable i ON i.ID = d.Item_ID
    LEFT JOIN ItemsGroupsTable g ON g.ID = i.GroupID
    LEFT JOIN UsersTable u ON u.ID = h.User_ID
    WHERE h.issyear = @IssYear AND h.Company_No = @CompanyNo AND h.Operation_ID IN (3, 4, 7, 20)
        AND (@FromDate IS NULL OR h.Transaction_Dates >= @FromDate)
        AND (@ToDate IS NULL OR h.Transaction_Dates <= @ToDate)
        AND (@ShiftDay IS NULL OR h.shiftDAY = @ShiftDay)
        AND (@ShiftNo IS NULL OR h.shift = @ShiftNo)
        AND (@MCNO IS NULL OR h.MCNO = @MCNO)
    GROUP BY CASE @GroupBy
            WHEN 'G' THEN CASE WHEN @Lang = 'A' THEN g.ItemGroupName ELSE g.En_ItemGroupName END
            WHEN 'U' THEN u.Full_Name
            WHEN 'D' THEN CONVERT(nvarchar(8), h.Transaction_Dates)
            WHEN 'M' THEN CONVERT(nvarchar(20), h.MCNO)
            ELSE d.ITMNAME END
    ORDER BY GroupName
END

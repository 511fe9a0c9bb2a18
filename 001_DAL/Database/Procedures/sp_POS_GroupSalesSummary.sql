CREATE PROCEDURE sp_POS_GroupSalesSummary
    @ISSYEAR int, @ShiftDay int, @MCNO int = NULL
AS
BEGIN
    SELECT itemgroupname, SUM(CASE WHEN Db = 0 THEN Item_qty ELSE -Item_qty END) AS Qty,
        SUM(Cr) AS Cr, SUM(Db) AS Db, SUM(Cr) - SUM(Db) AS Net
    FROM QPOSGROUPSUMMARY
    WHERE issyear = @ISSYEAR AND shiftDAY = @ShiftDay AND MCNO = @MCNO
    GROUP BY itemgroupname
    ORDER BY itemgroupname
END

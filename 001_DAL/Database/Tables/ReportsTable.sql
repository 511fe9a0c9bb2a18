CREATE TABLE ReportsTable (
    ReportID int PRIMARY KEY,
    ReportName nvarchar(200) NOT NULL
)

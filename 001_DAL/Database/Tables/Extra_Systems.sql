CREATE TABLE Extra_Systems (
    System_ID int PRIMARY KEY,
    System_Name nvarchar(100) NOT NULL,
    System_State bit NOT NULL DEFAULT 0
)

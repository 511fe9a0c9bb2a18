CREATE TABLE SALLA_Oauth2Info (
    ID int IDENTITY(1,1) PRIMARY KEY,
    client_id nvarchar(200) NULL,
    client_secret nvarchar(200) NULL,
    code nvarchar(500) NULL,
    redirect_uri nvarchar(500) NULL
)

CREATE PROCEDURE PSALLA_Oauth2Info
    @ID int, @client_id nvarchar(200) = NULL, @client_secret nvarchar(200) = NULL, @code nvarchar(500) = NULL,
    @redirect_uri nvarchar(500) = NULL
AS
BEGIN
    IF @ID = 0 SELECT @ID = ISNULL(MIN(ID), 0) FROM SALLA_Oauth2Info -- the store has one connection: a new one replaces it
    IF @ID = 0 OR NOT EXISTS (SELECT 1 FROM SALLA_Oauth2Info WHERE ID = @ID)
    BEGIN
        INSERT INTO SALLA_Oauth2Info (client_id, client_secret, code, redirect_uri) VALUES (@client_id, @client_secret, @code, @redirect_uri)
        SET @ID = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE SALLA_Oauth2Info SET client_id = @client_id, client_secret = @client_secret, code = @code, redirect_uri = @redirect_uri
        WHERE ID = @ID
    RETURN @ID
END

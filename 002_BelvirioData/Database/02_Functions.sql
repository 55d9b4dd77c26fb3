-- One function per stored procedure that the code calls, named like the procedure, taking its parameters
-- by the names of the wrapper's [Parameter(Name=...)] and returning the columns that its callers read.
-- A procedure mapped to int is a void function: the SQL Server stand-in gives 0 for it, as a procedure
-- that ends without RETURN does. Names are compared without regard to case, as SQL Server's default
-- collation does.

-- Sites

CREATE FUNCTION "Site_Select_All"()
RETURNS TABLE ("Currency" text) AS $$
    SELECT s."Currency" FROM "Site" s ORDER BY s."Id"
$$ LANGUAGE sql;

CREATE FUNCTION "Site_Select_ById"("SiteId" bigint)
RETURNS TABLE ("SiteName" text, "SiteEmail" text, "SiteUrl" text, "SitePreviewUrl" text, "CmsStyleSheetUrl" text,
    "TeaserMaxLength" integer, "AdvertsEnabled" boolean, "StockTreeId" bigint, "EcomContentWidth" integer,
    "InvoiceFooter" text, "DeliveryDefaultEmailContent" text, "CollectDefaultEmailContent" text,
    "TaxAmount" double precision, "TaxLabel" text, "BarcodeType" text, "Currency" text, "CurrencyDisplayCode" text,
    "SiteLocation" text, "AmazonMarketPlaceId" text, "AmazonMarketPlaceUrl" text, "AmazonMerchantId" text,
    "AmazonMwsAccessKeyId" text, "AmazonMwsSecretKey" text, "EbayApiServerUrl" text, "EbayApiToken" text) AS $$
    SELECT s."SiteName", s."SiteEmail", s."SiteUrl", s."SitePreviewUrl", s."CmsStyleSheetUrl",
        s."TeaserMaxLength", s."AdvertsEnabled", s."StockTreeId", s."EcomContentWidth",
        s."InvoiceFooter", s."DeliveryDefaultEmailContent", s."CollectDefaultEmailContent",
        s."TaxAmount", s."TaxLabel", s."BarcodeType", s."Currency", s."CurrencyDisplayCode",
        s."SiteLocation", s."AmazonMarketPlaceId", s."AmazonMarketPlaceUrl", s."AmazonMerchantId",
        s."AmazonMwsAccessKeyId", s."AmazonMwsSecretKey", s."EbayApiServerUrl", s."EbayApiToken"
    FROM "Site" s WHERE s."Id" = $1
$$ LANGUAGE sql;

-- The site whose tree holds the node ChildId: its ancestors are walked up to a site's root node.
CREATE FUNCTION "Site_Select_ByTreeId"("ChildId" bigint, "Level" bigint)
RETURNS TABLE ("Id" bigint, "SiteTreeId" bigint) AS $$
    WITH RECURSIVE up AS (
        SELECT t."Id", t."ParentId" FROM "Tree" t WHERE t."Id" = $1
        UNION ALL
        SELECT t."Id", t."ParentId" FROM "Tree" t JOIN up ON t."Id" = up."ParentId"
    )
    SELECT s."Id", s."SiteTreeId" FROM "Site" s JOIN up ON up."Id" = s."SiteTreeId"
$$ LANGUAGE sql;

-- CMS users and groups

CREATE FUNCTION "Users_Select_Salt"("Username" text)
RETURNS TABLE ("Salt" text) AS $$
    SELECT u."Salt" FROM "Users" u WHERE lower(u."Username") = lower($1)
$$ LANGUAGE sql;

-- A CMS user (user type 1) with this username and password gets 'OK' and the time of the last login,
-- which becomes now; anyone else gets a row with Id 0 and the reason.
CREATE FUNCTION "Users_Cms_Login"("Username" text, "Password" text)
RETURNS TABLE ("Id" bigint, "Result" text, "LastLoggedIn" timestamp) AS $$
BEGIN
    RETURN QUERY SELECT u."Id", 'OK'::text, u."LastLoggedIn" FROM "Users" u
        WHERE lower(u."Username") = lower($1) AND u."Password" = $2
        AND EXISTS (SELECT 1 FROM "UsersToUserType" t WHERE t."UserId" = u."Id" AND t."UserTypeId" = 1);
    IF FOUND THEN
        UPDATE "Users" u SET "LastLoggedIn" = localtimestamp WHERE lower(u."Username") = lower($1);
    ELSE
        RETURN QUERY SELECT 0::bigint, 'Incorrect Username or Password!'::text, NULL::timestamp;
    END IF;
END
$$ LANGUAGE plpgsql;

CREATE FUNCTION "Users_ResetPassword"("UserId" bigint, "Password" text, "Salt" text, "ResetOnNextLogin" boolean)
RETURNS void AS $$
    UPDATE "Users" SET "Password" = $2, "Salt" = $3, "ResetOnNextLogin" = $4 WHERE "Id" = $1
$$ LANGUAGE sql;

CREATE FUNCTION "Users_Delete"("UserId" bigint, "IsCmsUser" boolean)
RETURNS void AS $$
    DELETE FROM "UserToUserGroup" WHERE "UserId" = $1;
    DELETE FROM "UsersToUserType" WHERE "UserId" = $1;
    DELETE FROM "Users" WHERE "Id" = $1;
$$ LANGUAGE sql;

CREATE FUNCTION "UserGroups_Delete"("GroupId" bigint)
RETURNS void AS $$
    DELETE FROM "UserToUserGroup" WHERE "UserGroupId" = $1;
    DELETE FROM "UserGroups" WHERE "Id" = $1;
$$ LANGUAGE sql;

CREATE FUNCTION "UserToUserGroup_SelectByUserId"("UserId" bigint)
RETURNS TABLE ("UserGroupId" bigint) AS $$
    SELECT g."UserGroupId" FROM "UserToUserGroup" g WHERE g."UserId" = $1 ORDER BY g."Id"
$$ LANGUAGE sql;

-- Puts the user in the group when IsChecked, takes them out when not.
CREATE FUNCTION "UserToUserGroup_Insert"("UserId" bigint, "UserGroupId" bigint, "IsChecked" boolean)
RETURNS void AS $$
    DELETE FROM "UserToUserGroup" WHERE "UserId" = $1 AND "UserGroupId" = $2;
    INSERT INTO "UserToUserGroup" ("UserId", "UserGroupId") SELECT $1, $2 WHERE $3;
$$ LANGUAGE sql;

CREATE FUNCTION "UserToUserGroup_Delete"("Id" bigint)
RETURNS void AS $$
    DELETE FROM "UserToUserGroup" WHERE "Id" = $1
$$ LANGUAGE sql;

-- Assets

-- A new asset is a new node of the tree under ParentId.
CREATE FUNCTION "Asset_Insert"("IsFolder" boolean, "ParentId" bigint, "Title" text, "FileExt" text,
    "OriginalFileName" text, "FileName" text, "IsThumbnail" boolean, "ThumbnailId" bigint, "FolderLocation" text,
    "CreatedBy" text, "IsMembersOnly" boolean, "Description" text)
RETURNS TABLE ("NewAssetId" bigint, "NewTreeId" bigint) AS $$
    WITH node AS (INSERT INTO "Tree" ("ParentId") VALUES ($2) RETURNING "Id")
    INSERT INTO "Asset" ("TreeId", "IsFolder", "Title", "FileExt", "OriginalFileName", "FileName", "IsThumbnail",
        "ThumbnailId", "FolderLocation", "CreatedBy", "IsMembersOnly", "Description")
    SELECT node."Id", $1, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12 FROM node
    RETURNING "Id", "TreeId"
$$ LANGUAGE sql;

CREATE FUNCTION "Asset_UpdateThumbnailStatus"("Id" bigint, "IsThumbnailStatus" boolean)
RETURNS void AS $$
    UPDATE "Asset" SET "IsThumbnailStatus" = $2 WHERE "Id" = $1
$$ LANGUAGE sql;

-- E-mail and the error log

CREATE FUNCTION "Emailing_Insert"("Subject" text, "Content" text, "EmailType" text, "SendDate" timestamp,
    "EmailToAddress" text, "EmailFromAddress" text, "ReportsRequired" boolean, "ViewInBrowserGuid" text,
    "IsSecureConnection" boolean, "BatchIdentifier" text, "TemplateUsed" text, "EmailReplyAddress" text)
RETURNS TABLE ("NewEmailId" numeric) AS $$
    INSERT INTO "Emailing" ("Subject", "Content", "EmailType", "SendDate", "EmailToAddress", "EmailFromAddress",
        "ReportsRequired", "ViewInBrowserGuid", "IsSecureConnection", "BatchIdentifier", "TemplateUsed",
        "EmailReplyAddress")
    VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12)
    RETURNING "Id"::numeric
$$ LANGUAGE sql;

CREATE FUNCTION "ErrorLog_Insert"("ErrorContent" text, "LoggedInUser" text)
RETURNS void AS $$
    INSERT INTO "ErrorLog" ("ErrorContent", "LoggedInUser") VALUES ($1, $2)
$$ LANGUAGE sql;

CREATE FUNCTION "ErrorLog_DeleteAll"()
RETURNS void AS $$
    DELETE FROM "ErrorLog"
$$ LANGUAGE sql;

-- Shop and marketplaces

CREATE FUNCTION "belvirio_ECommerceMerchants_Select_ByMerchantName"("MerchantName" text, "IsPreviewMode" boolean, "SiteId" bigint)
RETURNS TABLE ("MerchantUrl" text, "MerchantDisplayImage" text, "MerchantUsername" text, "MerchantPassword" text,
    "MerchantPreSharedKey" text, "MerchantSuccessUrl" text, "MerchantCancelUrl" text) AS $$
    SELECT m."MerchantUrl", m."MerchantDisplayImage", m."MerchantUsername", m."MerchantPassword",
        m."MerchantPreSharedKey", m."MerchantSuccessUrl", m."MerchantCancelUrl"
    FROM "ECommerceMerchants" m
    WHERE lower(m."MerchantName") = lower($1) AND m."IsPreviewMode" = $2 AND m."SiteId" = $3
$$ LANGUAGE sql;

-- Writes one category of a marketplace's (Type's) category tree, new or changed.
CREATE FUNCTION "StockPortalCategory_Update"("CategoryId" bigint, "ParentId" bigint, "CategoryName" text,
    "CategoryLevel" integer, "Type" text)
RETURNS void AS $$
    INSERT INTO "StockPortalCategory" ("CategoryId", "ParentId", "CategoryName", "CategoryLevel", "Type")
    VALUES ($1, $2, $3, $4, $5)
    ON CONFLICT ("CategoryId", "Type") DO UPDATE
    SET "ParentId" = excluded."ParentId", "CategoryName" = excluded."CategoryName", "CategoryLevel" = excluded."CategoryLevel"
$$ LANGUAGE sql;

-- One function per stored procedure that the code calls through the data context (the CMS), named like
-- the procedure, taking its parameters by the names of the wrapper's [Parameter(Name=...)] and
-- returning the columns that its callers read.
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

CREATE FUNCTION "belvirio_SiteKey_Select_ByUrlSiteId"("Url" text, "Id" bigint)
RETURNS TABLE ("Id" bigint, "SiteKey" text) AS $$
    SELECT k."Id", k."SiteKey" FROM "SiteKey" k WHERE lower(k."Url") = lower($1) AND k."SiteId" = $2
$$ LANGUAGE sql;

CREATE FUNCTION "Languages_SelectBySiteId"("SiteId" bigint, "PrimaryOnly" boolean)
RETURNS TABLE ("IsPrimary" boolean, "LanguageId" bigint) AS $$
    SELECT l."IsPrimary", l."LanguageId" FROM "SiteLanguages" l
    WHERE l."SiteId" = $1 AND (l."IsPrimary" OR NOT coalesce($2, false))
    ORDER BY l."IsPrimary" DESC, l."LanguageId"
$$ LANGUAGE sql;

-- The CMS's settings

CREATE FUNCTION "CmsSettings_Select"()
RETURNS TABLE ("CmsUrl" text, "CmsVersion" double precision, "ThumbnailWidth" integer, "ThumbnailHeight" integer,
    "MainImageWidth" integer, "MainImageHeight" integer) AS $$
    SELECT c."CmsUrl", c."CmsVersion", c."ThumbnailWidth", c."ThumbnailHeight", c."MainImageWidth", c."MainImageHeight"
    FROM "CmsSettings" c
$$ LANGUAGE sql;

CREATE FUNCTION "LanguageSettings_Select"()
RETURNS TABLE ("ProviderName" text, "ClientKey" text, "ClientSecret" text) AS $$
    SELECT l."ProviderName", l."ClientKey", l."ClientSecret" FROM "LanguageSettings" l
$$ LANGUAGE sql;

CREATE FUNCTION "ActiveDirectory_Select"()
RETURNS TABLE ("IsActive" boolean, "Domain" text, "Path" text, "OUPath" text, "SyncSeconds" integer) AS $$
    SELECT a."IsActive", a."Domain", a."Path", a."OUPath", a."SyncSeconds" FROM "ActiveDirectory" a
$$ LANGUAGE sql;

-- The editor's styles and the templates of a site (IsSetings: for the settings screens, which list
-- the same rows).

CREATE FUNCTION "CssClasses_SelectBySiteId"("SiteId" bigint, "IsSetings" boolean)
RETURNS TABLE ("CssClass" text, "DisplayName" text) AS $$
    SELECT c."CssClass", c."DisplayName" FROM "CssClasses" c WHERE c."SiteId" = $1 ORDER BY c."DisplayName"
$$ LANGUAGE sql;

CREATE FUNCTION "CssFonts_SelectBySiteId"("SiteId" bigint, "IsSetings" boolean)
RETURNS TABLE ("FontStyle" text) AS $$
    SELECT f."FontStyle" FROM "CssFonts" f WHERE f."SiteId" = $1 ORDER BY f."Id"
$$ LANGUAGE sql;

CREATE FUNCTION "MasterPageTemplates_SelectBySiteId"("SiteId" bigint, "IsSettings" boolean)
RETURNS TABLE ("Id" bigint) AS $$
    SELECT t."Id" FROM "MasterPageTemplates" t WHERE t."SiteId" = $1 ORDER BY t."Id"
$$ LANGUAGE sql;

CREATE FUNCTION "PageTemplates_SelectBySiteId"("SiteId" bigint, "IsSetings" boolean)
RETURNS TABLE ("Id" bigint) AS $$
    SELECT t."Id" FROM "PageTemplates" t WHERE t."SiteId" = $1 ORDER BY t."Id"
$$ LANGUAGE sql;

-- The tree and its content

CREATE FUNCTION "belvirio_Tree_SelectById"("Id" bigint)
RETURNS TABLE ("TreeObjectType" text) AS $$
    SELECT t."TreeObjectType" FROM "Tree" t WHERE t."Id" = $1
$$ LANGUAGE sql;

-- The nodes the CMS user worked on, latest first.
CREATE FUNCTION "Tree_SelectUserHistory"("UserId" bigint)
RETURNS TABLE ("TreeId" bigint) AS $$
    SELECT h."TreeId" FROM "TreeHistory" h WHERE h."UserId" = $1 GROUP BY h."TreeId" ORDER BY max(h."DateAccessed") DESC
$$ LANGUAGE sql;

-- Deletes the node and everything below it: into the recycle bin (marked deleted by whom), or for
-- good with its pages, aliases and assets. One row per deleted node, with the node's parent and the
-- file of a deleted asset, which the caller removes from disk. Aliases of the deleted pages then
-- redirect to the alias of RedirectAliasTreeId when one is given.
CREATE FUNCTION "Tree_Delete"("TreeId" bigint, "DeletePermently" boolean, "LoggedInDisplayName" text,
    "RedirectAliasTreeId" bigint)
RETURNS TABLE ("ParentId" bigint, "FolderLocation" text, "FileName" text) AS $$
#variable_conflict use_column
DECLARE
    parent bigint := (SELECT t."ParentId" FROM "Tree" t WHERE t."Id" = $1);
    nodes bigint[];
BEGIN
    WITH RECURSIVE down AS (
        SELECT t."Id" FROM "Tree" t WHERE t."Id" = $1
        UNION ALL
        SELECT t."Id" FROM "Tree" t JOIN down ON t."ParentId" = down."Id"
    )
    SELECT array_agg(down."Id") INTO nodes FROM down;

    INSERT INTO "UrlRedirect" ("SiteId", "Url", "RedirectUrl", "StatusCode")
    SELECT a."SiteId", a."AliasUrl", r."AliasUrl", 301
    FROM "UrlAlias" a JOIN "UrlAlias" r ON r."TreeId" = $4 AND r."SiteId" = a."SiteId"
    WHERE a."TreeId" = ANY (nodes) AND coalesce($4, 0) > 0;

    IF coalesce($2, false) THEN
        RETURN QUERY SELECT parent, CASE WHEN a."IsFolder" THEN NULL ELSE a."FolderLocation" END, a."FileName"
            FROM unnest(nodes) n LEFT JOIN "Asset" a ON a."TreeId" = n;
        DELETE FROM "Asset" WHERE "TreeId" = ANY (nodes);
        DELETE FROM "RevisionContent" WHERE "RevisionId" IN
            (SELECT r."Id" FROM "Revisions" r JOIN "Pages" p ON p."Id" = r."PageId" WHERE p."TreeId" = ANY (nodes));
        DELETE FROM "Revisions" WHERE "PageId" IN (SELECT p."Id" FROM "Pages" p WHERE p."TreeId" = ANY (nodes));
        DELETE FROM "Pages" WHERE "TreeId" = ANY (nodes);
        DELETE FROM "UrlAlias" WHERE "TreeId" = ANY (nodes);
        DELETE FROM "Tree" WHERE "Id" = ANY (nodes);
    ELSE
        RETURN QUERY SELECT parent, NULL::text, NULL::text FROM unnest(nodes) n;
        UPDATE "Tree" SET "IsDeleted" = true, "DeletedBy" = $3, "DateModified" = localtimestamp WHERE "Id" = ANY (nodes);
    END IF;
    UPDATE "Tree" SET "DateModified" = localtimestamp WHERE "Id" = parent;
END
$$ LANGUAGE plpgsql;

-- A revision with its content in the language.
CREATE FUNCTION "Revisions_Select_ById"("Id" bigint, "LanguageId" integer)
RETURNS TABLE ("Id" bigint, "PageId" bigint, "Content" text) AS $$
    SELECT r."Id", r."PageId", c."Content"
    FROM "Revisions" r LEFT JOIN "RevisionContent" c ON c."RevisionId" = r."Id" AND c."LanguageId" = $2
    WHERE r."Id" = $1
$$ LANGUAGE sql;

CREATE FUNCTION "UrlAlias_Select_ByTreeId"("TreeId" bigint)
RETURNS TABLE ("AliasUrl" text) AS $$
    SELECT a."AliasUrl" FROM "UrlAlias" a WHERE a."TreeId" = $1 ORDER BY a."Id" LIMIT 1
$$ LANGUAGE sql;

CREATE FUNCTION "MediaPlayLists_SelectByTreeId"("TreeId" bigint)
RETURNS TABLE ("EmbedCode" text) AS $$
    SELECT m."EmbedCode" FROM "MediaPlayLists" m WHERE m."TreeId" = $1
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
#variable_conflict use_column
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

CREATE FUNCTION "Users_Select_ById"("Id" bigint)
RETURNS TABLE ("Id" bigint, "Firstname" text, "Surname" text, "EmailSignature" text, "WidgetInfo" text,
    "CmsUserHasMobileWritePermission" boolean) AS $$
    SELECT u."Id", u."Firstname", u."Surname", u."EmailSignature", u."WidgetInfo", u."CmsUserHasMobileWritePermission"
    FROM "Users" u WHERE u."Id" = $1
$$ LANGUAGE sql;

CREATE FUNCTION "Users_SelectByForeignId"("ForeignId" text)
RETURNS TABLE ("Id" bigint) AS $$
    SELECT u."Id" FROM "Users" u WHERE u."ForeignId" = $1
$$ LANGUAGE sql;

CREATE FUNCTION "Users_UpdateWidgetInfo"("UserId" bigint, "WidgetInfo" text)
RETURNS TABLE ("Id" bigint) AS $$
    UPDATE "Users" SET "WidgetInfo" = $2 WHERE "Id" = $1 RETURNING "Id"
$$ LANGUAGE sql;

-- A new user of the user types and sites in the comma-separated lists.
CREATE FUNCTION "Users_Insert"("Firstname" text, "Surname" text, "Email" text, "Username" text, "UserTypeIdList" text,
    "Password" text, "Salt" text, "SiteIdList" text)
RETURNS TABLE ("newUserId" bigint) AS $$
    WITH u AS (
        INSERT INTO "Users" ("Firstname", "Surname", "Email", "Username", "Password", "Salt")
        VALUES ($1, $2, $3, $4, $6, $7) RETURNING "Id"
    ), t AS (
        INSERT INTO "UsersToUserType" ("UserId", "UserTypeId")
        SELECT u."Id", trim(x)::integer FROM u, unnest(string_to_array($5, ',')) x WHERE trim(x) <> ''
    ), s AS (
        INSERT INTO "UsersToSite" ("UserId", "SiteId")
        SELECT u."Id", trim(x)::bigint FROM u, unnest(string_to_array($8, ',')) x WHERE trim(x) <> ''
    )
    SELECT u."Id" FROM u
$$ LANGUAGE sql;

-- A user of the directory (ForeignId), new or changed, as a CMS user in the group.
CREATE FUNCTION "Users_InsertForeignUser"("Firstname" text, "Surname" text, "Email" text, "ForeignId" text, "GroupId" bigint)
RETURNS TABLE ("NewUserId" bigint) AS $$
#variable_conflict use_column
DECLARE
    id bigint := (SELECT u."Id" FROM "Users" u WHERE u."ForeignId" = $4);
BEGIN
    IF id IS NULL THEN
        INSERT INTO "Users" ("Firstname", "Surname", "Email", "Username", "ForeignId")
        VALUES ($1, $2, $3, $3, $4) RETURNING "Id" INTO id;
        INSERT INTO "UsersToUserType" ("UserId", "UserTypeId") VALUES (id, 1);
    ELSE
        UPDATE "Users" SET "Firstname" = $1, "Surname" = $2, "Email" = $3 WHERE "Id" = id;
    END IF;
    INSERT INTO "UserToUserGroup" ("UserId", "UserGroupId")
    SELECT id, $5 WHERE NOT EXISTS (SELECT 1 FROM "UserToUserGroup" g WHERE g."UserId" = id AND g."UserGroupId" = $5);
    RETURN QUERY SELECT id;
END
$$ LANGUAGE plpgsql;

-- What the user's groups ("1|2|") may do at the node: the grants of the nearest node on the way up
-- that has any for those groups, any group's grant being enough.
CREATE FUNCTION "Users_CheckPermissions"("TreeId" bigint, "UserGroupId" text)
RETURNS TABLE ("ReadPermission" boolean, "WritePermission" boolean, "DeletePermission" boolean, "AuthPermission" boolean) AS $$
    WITH RECURSIVE up AS (
        SELECT t."Id", t."ParentId", 0 AS depth FROM "Tree" t WHERE t."Id" = $1
        UNION ALL
        SELECT t."Id", t."ParentId", up.depth + 1 FROM "Tree" t JOIN up ON t."Id" = up."ParentId"
    ), granted AS (
        SELECT p.*, up.depth FROM "TreePermissions" p JOIN up ON up."Id" = p."TreeId"
        WHERE p."UserGroupId"::text = ANY (string_to_array($2, '|'))
    )
    SELECT bool_or(g."ReadPermission"), bool_or(g."WritePermission"), bool_or(g."DeletePermission"), bool_or(g."AuthPermission")
    FROM granted g WHERE g.depth = (SELECT min(depth) FROM granted)
    GROUP BY g.depth
$$ LANGUAGE sql;

-- Messages sent since the user last looked; the caller picks those for the user or their groups.
CREATE FUNCTION "UserMessages_Select"("CurrentDateTime" timestamp, "LastCheckedDateTime" timestamp, "UserGroupList" text, "UserList" text)
RETURNS TABLE ("Message" text, "UserIdList" text, "UserGroupList" text) AS $$
    SELECT m."Message", m."UserIdList", m."UserGroupList" FROM "UserMessages" m
    WHERE m."SendDate" > coalesce($2, '-infinity') AND m."SendDate" <= $1
    ORDER BY m."SendDate"
$$ LANGUAGE sql;

-- A group, new or changed: a directory group is known by its ForeignId, another by its name.
CREATE FUNCTION "UserGroups_Insert"("GroupName" text, "IsActiveDirectoryGroup" boolean, "ForeignId" text, "UserTypeId" integer)
RETURNS TABLE ("NewGroupId" bigint) AS $$
#variable_conflict use_column
DECLARE
    id bigint := (SELECT g."Id" FROM "UserGroups" g
        WHERE CASE WHEN coalesce($3, '') <> '' THEN g."ForeignId" = $3 ELSE lower(g."GroupName") = lower($1) END
        ORDER BY g."Id" LIMIT 1);
BEGIN
    IF id IS NULL THEN
        INSERT INTO "UserGroups" ("GroupName", "IsActiveDirectoryGroup", "ForeignId", "UserTypeId")
        VALUES ($1, coalesce($2, false), $3, $4) RETURNING "Id" INTO id;
    ELSE
        UPDATE "UserGroups" SET "GroupName" = $1 WHERE "Id" = id;
    END IF;
    RETURN QUERY SELECT id;
END
$$ LANGUAGE plpgsql;

-- The groups that come from the directory, and their members.
CREATE FUNCTION "UserGroups_SelectForeignGroups"("UserTypeId" integer)
RETURNS TABLE ("Id" bigint, "ForeignId" text) AS $$
    SELECT g."Id", g."ForeignId" FROM "UserGroups" g
    WHERE coalesce(g."ForeignId", '') <> '' AND g."UserTypeId" = $1
$$ LANGUAGE sql;

CREATE FUNCTION "UserToUserGroup_SelectForeignGroups"()
RETURNS TABLE ("Id" bigint, "UserId" bigint, "UserGroupId" bigint) AS $$
    SELECT l."Id", l."UserId", l."UserGroupId" FROM "UserToUserGroup" l
    JOIN "UserGroups" g ON g."Id" = l."UserGroupId" WHERE coalesce(g."ForeignId", '') <> ''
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
    WITH node AS (INSERT INTO "Tree" ("ParentId", "Title", "TreeObjectType")
        VALUES ($2, $3, CASE WHEN $1 THEN 'AssetFolder' ELSE 'AssetItem' END) RETURNING "Id")
    INSERT INTO "Asset" ("TreeId", "IsFolder", "Title", "FileExt", "OriginalFileName", "FileName", "IsThumbnail",
        "ThumbnailId", "FolderLocation", "CreatedBy", "IsMembersOnly", "Description")
    SELECT node."Id", $1, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12 FROM node
    RETURNING "Id", "TreeId"
$$ LANGUAGE sql;

CREATE FUNCTION "Asset_UpdateThumbnailStatus"("Id" bigint, "IsThumbnailStatus" boolean)
RETURNS void AS $$
    UPDATE "Asset" SET "IsThumbnailStatus" = $2 WHERE "Id" = $1
$$ LANGUAGE sql;

CREATE FUNCTION "Asset_SelectByFileName"("FileName" text)
RETURNS TABLE ("Id" bigint) AS $$
    SELECT a."Id" FROM "Asset" a WHERE lower(a."FileName") = lower($1)
$$ LANGUAGE sql;

CREATE FUNCTION "AssetToTree_Select_ByTreeId"("TreeId" bigint)
RETURNS TABLE ("FolderLocation" text, "FileName" text) AS $$
    SELECT a."FolderLocation", a."FileName" FROM "Asset" a WHERE a."TreeId" = $1
$$ LANGUAGE sql;

-- ThumbnailIsDifferent: the asset has a thumbnail of its own.
CREATE FUNCTION "belvirio_Asset_SelectByTreeId"("TreeId" bigint)
RETURNS TABLE ("AssetId" bigint, "ParentTreeId" bigint, "OriginalFileName" text, "FolderLocation" text, "FileName" text,
    "DisplayName" text, "IsMembersOnly" boolean, "IsAssignedOnly" boolean, "ThumbnailIsDifferent" boolean,
    "DateModified" timestamp) AS $$
    SELECT a."Id", t."ParentId", a."OriginalFileName", a."FolderLocation", a."FileName", a."Title",
        coalesce(a."IsMembersOnly", false), a."IsAssignedOnly", coalesce(a."ThumbnailId", 0) <> 0, t."DateModified"
    FROM "Asset" a JOIN "Tree" t ON t."Id" = a."TreeId"
    WHERE a."TreeId" = $1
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

CREATE FUNCTION "ErrorLog_Select"()
RETURNS TABLE ("ErrorContent" text) AS $$
    SELECT e."ErrorContent" FROM "ErrorLog" e ORDER BY e."Id"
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

-- One marketplace's (Type's) category tree.
CREATE FUNCTION "StockPortalCategory_SelectAll"("Type" text)
RETURNS TABLE ("ParentId" bigint, "CategoryLevel" integer) AS $$
    SELECT c."ParentId", c."CategoryLevel" FROM "StockPortalCategory" c WHERE lower(c."Type") = lower($1)
    ORDER BY c."CategoryLevel", c."CategoryId"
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

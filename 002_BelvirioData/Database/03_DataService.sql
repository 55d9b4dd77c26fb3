-- One function per operation of the remote data service that the code calls (the website's data,
-- through stubs/CmsDataService), named like the operation and like the data context's procedure of
-- that name, whose [Parameter(Name=...)] names it takes. The operation belvirio_ErrorLog_Insert stands
-- for ErrorLog_Insert, and belvirio_Pages_SearchEngineExludeList for
-- belvirio_Pages_SearchEngineExcludeList. Parameters that the operation does not pass come last, with
-- a default. Each returns the columns that the callers read of the operation's data-contract type; a
-- procedure mapped to int is a void function, one with a result set returns one.

-- Sites

CREATE FUNCTION "belvirio_DbName"()
RETURNS text AS $$
    SELECT current_database()::text
$$ LANGUAGE sql;

-- VatAmount is the site's tax rate; CmsUrl and the image sizes are the CMS's.
CREATE FUNCTION "belvirio_Site_Select_ById"("Id" bigint)
RETURNS TABLE ("SiteName" text, "SiteEmail" text, "SiteUrl" text, "CmsStyleSheetUrl" text,
    "SiteTreeId" bigint, "StockTreeId" bigint, "StockPageTreeId" bigint, "CategoryDisplayAmount" integer,
    "ProductDisplayAmount" integer, "ManageStockLevel" boolean, "BasketDescription" text, "MasterPageScripts" text,
    "ReceiptHtml" text, "InvoiceFooter" text, "Currency" text, "CurrencyDisplayCode" text, "VatAmount" double precision,
    "TaxLabel" text, "SiteLocation" text, "CmsUrl" text, "MainImageWidth" integer, "MainImageHeight" integer) AS $$
    SELECT s."SiteName", s."SiteEmail", s."SiteUrl", s."CmsStyleSheetUrl",
        s."SiteTreeId", s."StockTreeId", s."StockPageTreeId", s."CategoryDisplayAmount",
        s."ProductDisplayAmount", s."ManageStockLevel", s."BasketDescription", s."MasterPageScripts",
        s."ReceiptHtml", s."InvoiceFooter", s."Currency", s."CurrencyDisplayCode", s."TaxAmount",
        s."TaxLabel", s."SiteLocation", c."CmsUrl", c."MainImageWidth", c."MainImageHeight"
    FROM "Site" s LEFT JOIN "CmsSettings" c ON true
    WHERE s."Id" = $1
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_Languages_SelectBySiteId"("SiteId" bigint, "PrimaryOnly" boolean)
RETURNS TABLE ("LanguageId" bigint) AS $$
    SELECT l."LanguageId" FROM "Languages_SelectBySiteId"($1, $2) l
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_PageTemplates_SelectBySiteId"("SiteId" bigint)
RETURNS TABLE ("AliasExcludeName" text) AS $$
    SELECT t."AliasExcludeName" FROM "PageTemplates" t WHERE t."SiteId" = $1 ORDER BY t."Id"
$$ LANGUAGE sql;

-- Pages

-- The page's current revision: the latest published one, or in preview the latest of all, with
-- its content in the language and the node's first alias.
CREATE FUNCTION "belvirio_Pages_SelectCurrentRevision_ByTreeId"("TreeId" bigint, "IsPreview" boolean, "LanguageId" bigint)
RETURNS TABLE ("RevisionId" bigint, "PageId" bigint, "TreeId" bigint, "Title" text, "Content" text, "MetaTitle" text,
    "MetaDescription" text, "CanonicalUrl" text, "MasterPageFile" text, "AliasUrl" text, "IsMembersOnly" boolean,
    "PublishStartDate" timestamp, "CreatedBy" text) AS $$
    SELECT r."Id", p."Id", t."Id", r."Title", c."Content", r."MetaTitle",
        r."MetaDescription", r."CanonicalUrl", r."MasterPageFile",
        (SELECT a."AliasUrl" FROM "UrlAlias" a WHERE a."TreeId" = t."Id" ORDER BY a."Id" LIMIT 1), t."IsMembersOnly",
        r."PublishStartDate", r."CreatedBy"
    FROM "Tree" t
    JOIN "Pages" p ON p."TreeId" = t."Id"
    JOIN LATERAL (SELECT * FROM "Revisions" r WHERE r."PageId" = p."Id" AND (r."IsPublished" OR $2)
        ORDER BY r."Id" DESC LIMIT 1) r ON true
    LEFT JOIN "RevisionContent" c ON c."RevisionId" = r."Id" AND c."LanguageId" = $3
    WHERE t."Id" = $1 AND NOT t."IsDeleted"
$$ LANGUAGE sql;

-- The current revisions of the node's child pages in their order: ItemCount of them from the
-- ItemIndex-th on, those tagged with one of TagList (comma-separated) when it is given, those
-- published in the month of ArchiveDate when it is given. OrderBy "date" lists the latest first.
CREATE FUNCTION "belvirio_Pages_SelectChildrenCurrentRevision_ByTreeId"("TreeId" bigint, "IsPreview" boolean,
    "ItemIndex" integer, "ItemCount" integer, "TagList" text, "ArchiveDate" timestamp, "LanguageId" bigint, "OrderBy" text)
RETURNS TABLE ("RevisionId" bigint, "PageId" bigint, "TreeId" bigint, "Title" text, "Content" text, "MetaTitle" text,
    "MetaDescription" text, "CanonicalUrl" text, "MasterPageFile" text, "AliasUrl" text, "IsMembersOnly" boolean,
    "PublishStartDate" timestamp, "CreatedBy" text) AS $$
    SELECT page.*
    FROM "Tree" t, "belvirio_Pages_SelectCurrentRevision_ByTreeId"(t."Id", $2, $7) page
    WHERE t."ParentId" = $1
        AND (coalesce($5, '') = '' OR EXISTS (SELECT 1 FROM "TreeTags" g
            WHERE g."TreeId" = t."Id" AND lower(g."Tag") = ANY (string_to_array(lower($5), ','))))
        AND ($6 IS NULL OR date_trunc('month', page."PublishStartDate") = date_trunc('month', $6))
    ORDER BY CASE WHEN lower($8) = 'date' THEN page."PublishStartDate" END DESC NULLS LAST, t."Ordinal", t."Id"
    OFFSET coalesce($3, 0) LIMIT $4
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_MetaData_SelectByTreeId"("TreeId" bigint, "MetaName" text, "IsPreview" boolean)
RETURNS TABLE ("DataValue" text) AS $$
    SELECT m."DataValue" FROM "MetaData" m WHERE m."TreeId" = $1 AND lower(m."MetaName") = lower($2)
$$ LANGUAGE sql;

-- The page of the site at the alias, with the page that shows it, while it has a current revision.
CREATE FUNCTION "belvirio_UrlAlias_Select_Url"("Url" text, "IsPreview" boolean, "SiteId" bigint, "LanguageId" bigint,
    "IsMvcSite" boolean)
RETURNS TABLE ("TreeId" bigint, "FileLocation" text, "DateModified" timestamp) AS $$
    SELECT t."Id", pt."FileLocation", t."DateModified"
    FROM "UrlAlias" a
    JOIN "Tree" t ON t."Id" = a."TreeId"
    JOIN "Pages" p ON p."TreeId" = t."Id"
    LEFT JOIN "PageTemplates" pt ON pt."Id" = p."PageTemplateId"
    WHERE lower(a."AliasUrl") = lower($1) AND a."SiteId" = $3 AND NOT t."IsDeleted"
        AND EXISTS (SELECT 1 FROM "Revisions" r WHERE r."PageId" = p."Id" AND (r."IsPublished" OR $2))
    ORDER BY a."Id" LIMIT 1
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_UrlRedirect_SelectAll"("SiteId" bigint)
RETURNS TABLE ("Url" text, "RedirectUrl" text, "StatusCode" integer) AS $$
    SELECT r."Url", r."RedirectUrl", r."StatusCode" FROM "UrlRedirect" r WHERE r."SiteId" = $1 ORDER BY r."Id"
$$ LANGUAGE sql;

-- The child pages of the node that have a current revision, in their order.
CREATE FUNCTION "belvirio_Navigation_SelectByParent"("SiteId" bigint, "ParentId" bigint, "IsPreview" boolean)
RETURNS TABLE ("Id" bigint, "Title" text, "AliasUrl" text, "CreatedDate" timestamp) AS $$
    SELECT t."Id", t."Title",
        (SELECT a."AliasUrl" FROM "UrlAlias" a WHERE a."TreeId" = t."Id" AND a."SiteId" = $1 ORDER BY a."Id" LIMIT 1),
        t."CreatedDate"
    FROM "Tree" t JOIN "Pages" p ON p."TreeId" = t."Id"
    WHERE t."ParentId" = $2 AND NOT t."IsDeleted"
        AND EXISTS (SELECT 1 FROM "Revisions" r WHERE r."PageId" = p."Id" AND (r."IsPublished" OR $3))
    ORDER BY t."Ordinal", t."Id"
$$ LANGUAGE sql;

-- The nodes under parentId: its children, or all below it when IsRecursive.
CREATE FUNCTION "belvirio_Tree_SelectChildren_ByTreeId"("parentId" bigint, "IsRecursive" boolean)
RETURNS TABLE ("Id" bigint, "Title" text) AS $$
    WITH RECURSIVE down AS (
        SELECT t."Id", t."Title", t."Ordinal", 1 AS depth FROM "Tree" t WHERE t."ParentId" = $1 AND NOT t."IsDeleted"
        UNION ALL
        SELECT t."Id", t."Title", t."Ordinal", down.depth + 1 FROM "Tree" t JOIN down ON t."ParentId" = down."Id"
        WHERE $2 AND NOT t."IsDeleted"
    )
    SELECT down."Id", down."Title" FROM down ORDER BY down.depth, down."Ordinal", down."Id"
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_TreeIsMembersOnly"("TreeId" bigint)
RETURNS TABLE ("IsMembersOnly" boolean) AS $$
    SELECT t."IsMembersOnly" FROM "Tree" t WHERE t."Id" = $1
$$ LANGUAGE sql;

-- When the node, and with ChildCheck anything below it, last changed.
CREATE FUNCTION "belvirio_Tree_CheckModified"("TreeId" bigint, "SiteId" bigint, "ChildCheck" boolean DEFAULT true)
RETURNS TABLE ("DateModified" timestamp) AS $$
    WITH RECURSIVE down AS (
        SELECT t."Id", t."DateModified" FROM "Tree" t WHERE t."Id" = $1
        UNION ALL
        SELECT t."Id", t."DateModified" FROM "Tree" t JOIN down ON t."ParentId" = down."Id" WHERE $3
    )
    SELECT max(down."DateModified") FROM down
$$ LANGUAGE sql;

-- The site's nodes at an alias that search engines may list; ImageList is a product's picture as
-- "path|title".
CREATE FUNCTION "belvirio_Tree_Select_SiteMapData"("SiteId" bigint)
RETURNS TABLE ("Id" bigint, "Title" text, "AliasUrl" text, "DateModified" timestamp, "ImageList" text,
    "TreeObjectType" text) AS $$
    SELECT t."Id", t."Title", a."AliasUrl", t."DateModified",
        (SELECT i."FolderLocation" || i."FileName" || '|' || coalesce(i."Title", t."Title") FROM "Stock" s JOIN "Asset" i ON i."TreeId" = s."AssetTreeId"
            WHERE s."TreeId" = t."Id" LIMIT 1),
        t."TreeObjectType"
    FROM "UrlAlias" a JOIN "Tree" t ON t."Id" = a."TreeId"
    WHERE a."SiteId" = $1 AND NOT t."IsDeleted" AND NOT t."IsMembersOnly" AND NOT t."ExcludeFromSearchEngines"
    ORDER BY t."Id"
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_Pages_SearchEngineExcludeList"("SiteId" bigint)
RETURNS TABLE ("UrlAlias" text) AS $$
    SELECT a."AliasUrl" FROM "UrlAlias" a JOIN "Tree" t ON t."Id" = a."TreeId"
    WHERE a."SiteId" = $1 AND t."ExcludeFromSearchEngines" AND NOT t."IsDeleted"
    ORDER BY a."AliasUrl"
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_MediaPlayLists_SelectByTreeId"("TreeId" bigint)
RETURNS TABLE ("EmbedCode" text) AS $$
    SELECT m."EmbedCode" FROM "MediaPlayLists" m WHERE m."TreeId" = $1
$$ LANGUAGE sql;

-- Counts a view, or a click, of the advert and gives where it leads.
CREATE FUNCTION "belvirio_Advert_ReportInsert"("AdvertId" bigint, "TreeId" bigint, "IsClicked" boolean, "IsLiveUrl" boolean,
    "SiteId" bigint)
RETURNS TABLE ("NavigationUrl" text) AS $$
    WITH report AS (
        INSERT INTO "AdvertReports" ("AdvertId", "TreeId", "IsClicked", "IsLiveUrl")
        SELECT a."Id", $2, $3, $4 FROM "Adverts" a WHERE a."Id" = $1 AND a."SiteId" = $5
        RETURNING "AdvertId"
    )
    SELECT a."NavigationUrl" FROM "Adverts" a JOIN report ON report."AdvertId" = a."Id"
$$ LANGUAGE sql;

-- Members of the website: users of the site, with user types. Passwords are stored as
-- Classes/Password.cs makes them: SHA-256 of the password followed by the salt, base64; an
-- operation that passes no salt has the function salt and hash the password.

CREATE FUNCTION "belvirio_UserLoginSelectSalt"("Username" text, "SiteId" bigint, "UserTypeIds" text)
RETURNS TABLE ("Salt" text) AS $$
    SELECT u."Salt" FROM "Users" u
    WHERE lower(u."Username") = lower($1)
        AND EXISTS (SELECT 1 FROM "UsersToSite" s WHERE s."UserId" = u."Id" AND s."SiteId" = $2)
        AND (coalesce($3, '') = '' OR EXISTS (SELECT 1 FROM "UsersToUserType" t
            WHERE t."UserId" = u."Id" AND t."UserTypeId"::text = ANY (string_to_array(replace($3, ' ', ''), ','))))
    ORDER BY u."Id" LIMIT 1
$$ LANGUAGE sql;

-- 'OK' and the user's id, or the membership's expiry, for a member of the site (of one of the user
-- types) with this username and password hash; the time of the login is kept. Anyone else gets no
-- id and the reason.
CREATE FUNCTION "belvirio_UserLogin"("Username" text, "Password" text, "SiteId" bigint, "UserTypeIds" text)
RETURNS TABLE ("Id" bigint, "Result" text) AS $$
#variable_conflict use_column
DECLARE
    member "Users";
BEGIN
    SELECT u.* INTO member FROM "Users" u
    WHERE lower(u."Username") = lower($1) AND u."Password" = $2
        AND EXISTS (SELECT 1 FROM "UsersToSite" s WHERE s."UserId" = u."Id" AND s."SiteId" = $3)
        AND (coalesce($4, '') = '' OR EXISTS (SELECT 1 FROM "UsersToUserType" t
            WHERE t."UserId" = u."Id" AND t."UserTypeId"::text = ANY (string_to_array(replace($4, ' ', ''), ','))))
    ORDER BY u."Id" LIMIT 1;
    IF member."Id" IS NULL THEN
        RETURN QUERY SELECT NULL::bigint, 'Incorrect Username or Password!'::text;
        RETURN;
    END IF;
    UPDATE "Users" SET "LastLoggedIn" = localtimestamp WHERE "Id" = member."Id";
    RETURN QUERY SELECT member."Id",
        CASE WHEN member."ExpiryDate" < localtimestamp THEN 'Membership expired' ELSE 'OK' END;
END
$$ LANGUAGE plpgsql;

CREATE FUNCTION "belvirio_UserInsert"("Username" text, "Password" text, "Title" text, "Firstname" text, "Surname" text,
    "Organisation" text, "Email" text, "Mobile" text, "Phone" text, "SiteId" bigint, "ForeignId" text, "UserTypeIds" text,
    "Sex" text, "Dob" timestamp, "TimeZoneId" integer, "ExtraInfoFieldOne" text, "ExtraInfoFieldTwo" text,
    "Salt" text DEFAULT NULL)
RETURNS TABLE ("NewUserId" bigint) AS $$
#variable_conflict use_column
DECLARE
    salt text := coalesce($18, floor(random() * 2147483647)::integer::text);
    id bigint;
BEGIN
    INSERT INTO "Users" ("Username", "Password", "Salt", "Title", "Firstname", "Surname", "Organisation", "Email",
        "Mobile", "Phone", "ForeignId", "Sex", "Dob", "TimeZoneId", "ExtraInfoFieldOne", "ExtraInfoFieldTwo")
    VALUES ($1, CASE WHEN $18 IS NULL THEN encode(sha256(convert_to($2 || salt, 'UTF8')), 'base64') ELSE $2 END, salt,
        $3, $4, $5, $6, $7, $8, $9, $11, $13, $14, $15, $16, $17)
    RETURNING "Id" INTO id;
    INSERT INTO "UsersToSite" ("UserId", "SiteId") VALUES (id, $10);
    INSERT INTO "UsersToUserType" ("UserId", "UserTypeId")
    SELECT id, trim(x)::integer FROM unnest(string_to_array($12, ',')) x WHERE trim(x) <> '';
    RETURN QUERY SELECT id;
END
$$ LANGUAGE plpgsql;

CREATE FUNCTION "belvirio_Users_SelectByEmail"("SiteId" bigint, "Email" text)
RETURNS TABLE ("Id" bigint) AS $$
    SELECT u."Id" FROM "Users" u
    WHERE lower(u."Email") = lower($2) AND EXISTS (SELECT 1 FROM "UsersToSite" s WHERE s."UserId" = u."Id" AND s."SiteId" = $1)
    ORDER BY u."Id" LIMIT 1
$$ LANGUAGE sql;

-- UserTypeId is the user's first user type, UserTypeList all of them, comma-separated.
CREATE FUNCTION "belvirio_Users_SelectById"("Id" bigint)
RETURNS TABLE ("Id" bigint, "Username" text, "Title" text, "Firstname" text, "Surname" text, "Organisation" text,
    "Email" text, "Mobile" text, "Phone" text, "UserTypeId" integer, "UserTypeList" text, "ExtraInfoFieldOne" text,
    "ExtraInfoFieldTwo" text, "EmailSignature" text, "OrderInvoiceAllowed" boolean, "OrderPromoCode" text,
    "LastLoggedIn" timestamp, "ExpiryDate" timestamp, "SubscriptionForeignUserId" text) AS $$
    SELECT u."Id", u."Username", u."Title", u."Firstname", u."Surname", u."Organisation",
        u."Email", u."Mobile", u."Phone",
        coalesce((SELECT min(t."UserTypeId") FROM "UsersToUserType" t WHERE t."UserId" = u."Id"), 0),
        (SELECT string_agg(t."UserTypeId"::text, ',' ORDER BY t."UserTypeId") FROM "UsersToUserType" t WHERE t."UserId" = u."Id"),
        u."ExtraInfoFieldOne", u."ExtraInfoFieldTwo", u."EmailSignature", u."OrderInvoiceAllowed", u."OrderPromoCode",
        u."LastLoggedIn", u."ExpiryDate", u."SubscriptionForeignUserId"
    FROM "Users" u WHERE u."Id" = $1
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_Users_SelectBySubscriptionForeignUserId"("ForeignUserId" text)
RETURNS TABLE ("Id" bigint) AS $$
    SELECT u."Id" FROM "Users" u WHERE u."SubscriptionForeignUserId" = $1 ORDER BY u."Id" LIMIT 1
$$ LANGUAGE sql;

-- Changes the fields given; a null leaves a field as it is. UserTypeIdList replaces the user types.
CREATE FUNCTION "belvirio_Users_Update"("UserId" bigint, "Firstname" text, "Surname" text, "Email" text, "Username" text,
    "Mobile" text, "ExtraInfoFieldOne" text, "ExtraInfoFieldTwo" text, "Title" text, "Organisation" text, "Phone" text,
    "Sex" text, "Dob" timestamp, "UserTypeIdList" text, "ExpiryDate" timestamp, "SubscriptionForeignUserId" text,
    "SubscriptionCard" text, "MembershipCardNo" text DEFAULT NULL, "PromoCode" text DEFAULT NULL)
RETURNS void AS $$
    UPDATE "Users" SET
        "Firstname" = coalesce($2, "Firstname"), "Surname" = coalesce($3, "Surname"), "Email" = coalesce($4, "Email"),
        "Username" = coalesce($5, "Username"), "Mobile" = coalesce($6, "Mobile"),
        "ExtraInfoFieldOne" = coalesce($7, "ExtraInfoFieldOne"), "ExtraInfoFieldTwo" = coalesce($8, "ExtraInfoFieldTwo"),
        "Title" = coalesce($9, "Title"), "Organisation" = coalesce($10, "Organisation"), "Phone" = coalesce($11, "Phone"),
        "Sex" = coalesce($12, "Sex"), "Dob" = coalesce($13, "Dob"), "ExpiryDate" = coalesce($15, "ExpiryDate"),
        "SubscriptionForeignUserId" = coalesce($16, "SubscriptionForeignUserId"),
        "SubscriptionCard" = coalesce($17, "SubscriptionCard"), "MembershipCardNo" = coalesce($18, "MembershipCardNo"),
        "OrderPromoCode" = coalesce($19, "OrderPromoCode")
    WHERE "Id" = $1;
    DELETE FROM "UsersToUserType" WHERE "UserId" = $1 AND $14 IS NOT NULL;
    INSERT INTO "UsersToUserType" ("UserId", "UserTypeId")
    SELECT $1, trim(x)::integer FROM unnest(string_to_array($14, ',')) x WHERE trim(x) <> '';
$$ LANGUAGE sql;

-- Updated when the old password hash is the user's.
CREATE FUNCTION "belvirio_Users_UpdateCurrentPassword"("UserId" bigint, "NewPassword" text, "OldPassword" text)
RETURNS TABLE ("Updated" boolean) AS $$
    WITH changed AS (
        UPDATE "Users" SET "Password" = $2 WHERE "Id" = $1 AND "Password" = $3 RETURNING "Id"
    )
    SELECT EXISTS (SELECT 1 FROM changed)
$$ LANGUAGE sql;

-- Sets the password of the user that was sent the reset Guid, which is then used up.
CREATE FUNCTION "belvirio_Users_UpdatePassword"("Guid" uuid, "NewPassword" text, "NewSalt" text DEFAULT NULL)
RETURNS TABLE ("UserId" bigint) AS $$
    WITH salt AS (SELECT coalesce($3, floor(random() * 2147483647)::integer::text) AS salt)
    UPDATE "Users" SET "Salt" = salt.salt, "PasswordGuid" = NULL,
        "Password" = CASE WHEN $3 IS NULL THEN encode(sha256(convert_to($2 || salt.salt, 'UTF8')), 'base64') ELSE $2 END
    FROM salt WHERE "PasswordGuid" = $1
    RETURNING "Id"
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_Users_ValidPasswordGuid"("Guid" uuid)
RETURNS TABLE ("Id" bigint) AS $$
    SELECT u."Id" FROM "Users" u WHERE u."PasswordGuid" = $1
$$ LANGUAGE sql;

-- The site's user types, those after MaxId when it is given.
CREATE FUNCTION "belvirio_UserType_SelectBySiteId"("SiteId" bigint, "MaxId" bigint DEFAULT NULL,
    "DateReceived" timestamp DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "PromoCode" text) AS $$
    SELECT t."Id", t."PromoCode" FROM "UserTypes" t WHERE t."SiteId" = $1 AND t."Id" > coalesce($2, 0) ORDER BY t."Id"
$$ LANGUAGE sql;

-- Whether the promotion code is the code of one of the user's user types.
CREATE FUNCTION "belvirio_UserTypeCodeValidate"("UserId" bigint, "SiteId" bigint, "PromoCode" text)
RETURNS TABLE ("IsValid" boolean) AS $$
    SELECT EXISTS (SELECT 1 FROM "UsersToUserType" u JOIN "UserTypes" t ON t."Id" = u."UserTypeId"
        WHERE u."UserId" = $1 AND t."SiteId" = $2 AND lower(t."PromoCode") = lower($3))
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_UserAddresses_Insert"("UserId" bigint, "FirstName" text, "Surname" text, "BusinessName" text,
    "AddressLineOne" text, "AddressLineTwo" text, "Town" text, "StateId" integer, "CountryId" integer, "Postcode" text,
    "IsPrimaryBilling" boolean, "IsPrimaryShipping" boolean)
RETURNS TABLE ("Id" bigint) AS $$
    INSERT INTO "UserAddresses" ("UserId", "FirstName", "Surname", "BusinessName", "AddressLineOne", "AddressLineTwo",
        "Town", "StateId", "CountryId", "Postcode", "IsPrimaryBilling", "IsPrimaryShipping")
    VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, coalesce($11, false), coalesce($12, false))
    RETURNING "Id"
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_UserAssignedLinks_Insert"("LinkType" text, "UserId" bigint, "Title" text, "FileExt" text,
    "OriginalFileName" text, "FileName" text, "FolderLocation" text, "Group" text, "Content" text DEFAULT NULL,
    "UploadedUserTypeId" bigint DEFAULT NULL)
RETURNS TABLE ("NewUserAssignedLinkId" bigint) AS $$
    INSERT INTO "UserAssignedLinks" ("LinkType", "UserId", "Title", "FileExt", "OriginalFileName", "FileName",
        "FolderLocation", "Group", "Content", "UploadedUserTypeId")
    VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10)
    RETURNING "Id"
$$ LANGUAGE sql;

-- The file of the link, if it is the user's (any user's for user 0); FilePath is its folder.
CREATE FUNCTION "belvirio_UserAssignedLinks_SelectAsset"("UserId" bigint, "UploadType" text, "DisplayType" text, "AssetId" bigint)
RETURNS TABLE ("FileName" text, "FilePath" text, "FileExt" text, "OriginalFileName" text) AS $$
    SELECT l."FileName", l."FolderLocation", l."FileExt", l."OriginalFileName" FROM "UserAssignedLinks" l
    WHERE l."Id" = $4 AND lower(l."LinkType") = lower($3) AND ($1 = 0 OR l."UserId" = $1)
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_UserAssignedItemReceipt_Insert"("UserId" bigint, "UserAssignedItemId" bigint)
RETURNS TABLE ("Id" bigint) AS $$
    INSERT INTO "UserAssignedItemReceipts" ("UserId", "UserAssignedItemId") VALUES ($1, $2) RETURNING "Id"
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_SubscriptionProducts_SelectByForeignId"("ForeignId" text)
RETURNS TABLE ("Id" bigint, "UserTypeIds" text, "Frequency" text) AS $$
    SELECT p."Id", p."UserTypeIds", p."Frequency" FROM "SubscriptionProducts" p WHERE p."ForeignId" = $1 ORDER BY p."Id"
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_SubscriptionProducts_SelectByUserId"("UserId" bigint)
RETURNS TABLE ("Id" bigint, "Status" text, "NextPaymentDate" timestamp) AS $$
    SELECT s."ProductId", s."Status", s."NextPaymentDate" FROM "SubscriptionProductsToUser" s WHERE s."UserId" = $1
    ORDER BY s."ProductId"
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_SubscriptionProductsToUser_UpdateInsert"("ProductId" bigint, "UserId" bigint, "Status" text,
    "ReActivateDate" timestamp, "NextPaymentDate" timestamp)
RETURNS void AS $$
    INSERT INTO "SubscriptionProductsToUser" ("ProductId", "UserId", "Status", "ReActivateDate", "NextPaymentDate")
    VALUES ($1, $2, $3, $4, $5)
    ON CONFLICT ("ProductId", "UserId") DO UPDATE
    SET "Status" = excluded."Status", "ReActivateDate" = excluded."ReActivateDate", "NextPaymentDate" = excluded."NextPaymentDate"
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_MembershipPayment_Insert"("UserId" bigint, "PaymentDate" timestamp, "Amount" double precision,
    "Description" text, "SiteId" bigint, "PaymentType" text)
RETURNS void AS $$
    INSERT INTO "MembershipPayment" ("UserId", "PaymentDate", "Amount", "Description", "SiteId", "PaymentType")
    VALUES ($1, $2, $3, $4, $5, $6)
$$ LANGUAGE sql;

-- Addresses

CREATE FUNCTION "belvirio_AddressCountryCodes_SelectAll"()
RETURNS TABLE ("Id" integer, "CountryCode" text, "CountryName" text) AS $$
    SELECT c."Id", c."CountryCode", c."CountryName" FROM "AddressCountryCodes" c ORDER BY c."CountryName"
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_AddressCountryCodes_SelectByCountryCode"("CountryCode" text)
RETURNS TABLE ("TaxAllowed" boolean, "MobileRegex" text, "PhoneRegex" text, "PostcodeRegex" text) AS $$
    SELECT c."TaxAllowed", c."MobileRegex", c."PhoneRegex", c."PostcodeRegex" FROM "AddressCountryCodes" c
    WHERE lower(c."CountryCode") = lower($1)
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_AddressStates_SelectByCountryId"("CountryId" integer)
RETURNS TABLE ("Id" integer, "StateName" text) AS $$
    SELECT s."Id", s."StateName" FROM "AddressStates" s WHERE s."CountryId" = $1 ORDER BY s."StateName"
$$ LANGUAGE sql;

-- Stock

CREATE FUNCTION "belvirio_Stock_ByStockNo"("StockNo" text)
RETURNS TABLE ("AssetTreeId" bigint) AS $$
    SELECT s."AssetTreeId" FROM "Stock" s WHERE lower(s."StockNo") = lower($1) ORDER BY s."Id" LIMIT 1
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_StockColours_ByStockId"("StockId" bigint)
RETURNS TABLE ("Id" bigint, "ColourName" text) AS $$
    SELECT c."Id", c."ColourName" FROM "StockColours" c WHERE c."StockId" = $1 ORDER BY c."Id"
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_StockSizes_ByColourId"("ColourId" bigint)
RETURNS TABLE ("Id" bigint, "Size" text) AS $$
    SELECT z."Id", z."Size" FROM "StockSizes" z WHERE z."ColourId" = $1 ORDER BY z."Id"
$$ LANGUAGE sql;

-- CostAddition is the size's price; VatExclusive is the product's.
CREATE FUNCTION "belvirio_StockSize_ById"("SizeId" bigint)
RETURNS TABLE ("Id" bigint, "StockLevel" integer, "OrderQtyLimit" integer, "CostAddition" double precision,
    "VatExclusive" boolean, "AllowedToPurchase" boolean, "StockLevelErrorMessage" text) AS $$
    SELECT z."Id", z."StockLevel", z."OrderQtyLimit", z."CostAddition", s."VatExclusive", z."AllowedToPurchase",
        z."StockLevelErrorMessage"
    FROM "StockSizes" z JOIN "Stock" s ON s."Id" = z."StockId"
    WHERE z."Id" = $1
$$ LANGUAGE sql;

-- Saved baskets: a signed-in member's basket lines and their options, kept between visits

CREATE FUNCTION "belvirio_ECommerceBaskets_Update"("SiteId" bigint, "UserId" bigint, "StockId" bigint, "ColourId" bigint,
    "SizeId" bigint, "Qty" integer, "ExtraInfo" text, "UniqueBasketId" text)
RETURNS TABLE ("Id" bigint) AS $$
    INSERT INTO "ECommerceBaskets" ("SiteId", "UserId", "StockId", "ColourId", "SizeId", "Qty", "ExtraInfo", "UniqueBasketId")
    VALUES ($1, $2, $3, $4, $5, $6, $7, $8)
    ON CONFLICT ("SiteId", "UserId", "UniqueBasketId") DO UPDATE
    SET "StockId" = excluded."StockId", "ColourId" = excluded."ColourId", "SizeId" = excluded."SizeId",
        "Qty" = excluded."Qty", "ExtraInfo" = excluded."ExtraInfo"
    RETURNING "Id"
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_ECommerceBaskets_SelectByUserId"("SiteId" bigint, "UserId" bigint)
RETURNS TABLE ("UniqueBasketId" text, "StockId" bigint, "StockNo" text, "Title" text, "IsDonation" boolean,
    "ColourId" bigint, "ColourName" text, "SizeId" bigint, "Size" text, "Qty" integer, "Cost" double precision,
    "OfferCost" double precision, "Weight" bigint, "DimensionsWidth" double precision, "DimensionsHeight" double precision,
    "DimensionsDepth" double precision, "ExtraInfo" text) AS $$
    SELECT b."UniqueBasketId", s."Id", s."StockNo", s."Title", s."IsDonation",
        b."ColourId", c."ColourName", b."SizeId", z."Size", b."Qty", s."Cost",
        s."OfferCost", s."Weight", s."DimensionsWidth", s."DimensionsHeight",
        s."DimensionsDepth", b."ExtraInfo"
    FROM "ECommerceBaskets" b
    JOIN "Stock" s ON s."Id" = b."StockId"
    LEFT JOIN "StockColours" c ON c."Id" = b."ColourId"
    LEFT JOIN "StockSizes" z ON z."Id" = b."SizeId"
    WHERE b."SiteId" = $1 AND b."UserId" = $2
    ORDER BY b."Id"
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_ECommerceBaskets_DeleteByUserId"("SiteId" bigint, "UserId" bigint)
RETURNS TABLE ("Deleted" boolean) AS $$
    WITH options AS (
        DELETE FROM "ECommerceBasketOptions" WHERE "SiteId" = $1 AND "UserId" = $2
    ), lines AS (
        DELETE FROM "ECommerceBaskets" WHERE "SiteId" = $1 AND "UserId" = $2 RETURNING "Id"
    )
    SELECT EXISTS (SELECT 1 FROM lines)
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_ECommerceBaskets_DeleteByUniqueBasketId"("SiteId" bigint, "UserId" bigint, "UniqueBasketId" text)
RETURNS TABLE ("Deleted" boolean) AS $$
    WITH options AS (
        DELETE FROM "ECommerceBasketOptions" WHERE "SiteId" = $1 AND "UserId" = $2 AND "UniqueBasketId" = $3
    ), lines AS (
        DELETE FROM "ECommerceBaskets" WHERE "SiteId" = $1 AND "UserId" = $2 AND "UniqueBasketId" = $3 RETURNING "Id"
    )
    SELECT EXISTS (SELECT 1 FROM lines)
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_ECommerceBasketOptions_Update"("UserId" bigint, "StockId" bigint, "OptionId" bigint, "SiteId" bigint,
    "UniqueBasketId" text, "Value" text)
RETURNS TABLE ("Id" bigint) AS $$
    INSERT INTO "ECommerceBasketOptions" ("UserId", "StockId", "OptionId", "SiteId", "UniqueBasketId", "Value")
    VALUES ($1, $2, $3, $4, $5, $6)
    ON CONFLICT ("SiteId", "UserId", "UniqueBasketId", "OptionId") DO UPDATE
    SET "StockId" = excluded."StockId", "Value" = excluded."Value"
    RETURNING "Id"
$$ LANGUAGE sql;

-- The saved options, with the option's group and costs; Id is the option's.
CREATE FUNCTION "belvirio_ECommerceBasketOptions_SelectByUserId"("SiteId" bigint, "UserId" bigint)
RETURNS TABLE ("Id" bigint, "StockId" bigint, "UniqueBasketId" text, "Group" text, "Value" text,
    "SellingCost" double precision, "BuyingCost" double precision, "TaxExclusive" boolean) AS $$
    SELECT o."Id", b."StockId", b."UniqueBasketId", o."Group", b."Value",
        o."SellingCost", o."BuyingCost", o."TaxExclusive"
    FROM "ECommerceBasketOptions" b JOIN "StockOptions" o ON o."Id" = b."OptionId"
    WHERE b."SiteId" = $1 AND b."UserId" = $2
    ORDER BY b."Id"
$$ LANGUAGE sql;

-- Delivery and promotion codes

-- The option with its cost for a parcel of this weight: the cheapest band that takes it.
CREATE FUNCTION "belvirio_DeliveryOptionCosts_SelectByDeliveryOptionId"("DeliveryOptionId" bigint, "WeightGramms" double precision)
RETURNS TABLE ("OptionName" text, "UseWebService" boolean, "Cost" double precision) AS $$
    SELECT d."OptionName", d."UseWebService",
        (SELECT min(c."Cost") FROM "DeliveryOptionCosts" c WHERE c."DeliveryOptionId" = d."Id" AND c."MaxWeightGramms" >= $2)
    FROM "DeliveryOptions" d WHERE d."Id" = $1
$$ LANGUAGE sql;

-- The codes the site applies without their being entered, while they run.
CREATE FUNCTION "belvirio_PromoCode_SelectSystemCodes"("SiteId" bigint)
RETURNS TABLE ("PromoCode" text) AS $$
    SELECT p."PromoCode" FROM "PromoCodes" p
    WHERE p."SiteId" = $1 AND p."IsSystemCode"
        AND coalesce(p."StartDate", '-infinity') <= localtimestamp AND coalesce(p."EndDate", 'infinity') > localtimestamp
    ORDER BY p."Id"
$$ LANGUAGE sql;

-- The entered code, while it runs (codes for the desktop app only there).
CREATE FUNCTION "belvirio_PromoCode_UserCodeValidate"("UserPromoCode" text, "SiteId" bigint, "IsDesktopApp" boolean)
RETURNS TABLE ("PromoCode" text, "PromoCodeTypeId" integer, "InConjuctionWith" text) AS $$
    SELECT p."PromoCode", p."PromoCodeTypeId", p."InConjuctionWith" FROM "PromoCodes" p
    WHERE lower(p."PromoCode") = lower($1) AND p."SiteId" = $2 AND (NOT p."IsDesktopApp" OR $3)
        AND coalesce(p."StartDate", '-infinity') <= localtimestamp AND coalesce(p."EndDate", 'infinity') > localtimestamp
    ORDER BY p."Id" LIMIT 1
$$ LANGUAGE sql;

-- The entered code, while it runs, if it is for any stock or for one of the sizes in StockIdList
-- (comma-separated).
CREATE FUNCTION "belvirio_PromoCode_SelectSystemByStockId"("StockIdList" text, "UserPromoCode" text, "SiteId" bigint)
RETURNS TABLE ("PromoCode" text, "DisplayText" text, "MediaValue" text, "PromoCodeMediaEnum" text, "IsFaceValue" boolean) AS $$
    SELECT p."PromoCode", p."DisplayText", p."MediaValue", p."PromoCodeMediaEnum", p."IsFaceValue" FROM "PromoCodes" p
    WHERE lower(p."PromoCode") = lower($2) AND p."SiteId" = $3
        AND coalesce(p."StartDate", '-infinity') <= localtimestamp AND coalesce(p."EndDate", 'infinity') > localtimestamp
        AND (NOT EXISTS (SELECT 1 FROM "PromoCodeToStock" s WHERE s."PromoCodeId" = p."Id")
            OR EXISTS (SELECT 1 FROM "PromoCodeToStock" s WHERE s."PromoCodeId" = p."Id"
                AND s."StockSizeId"::text = ANY (string_to_array(replace($1, ' ', ''), ','))))
    ORDER BY p."Id" LIMIT 1
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_PromoCode_SelectCert"("EmailGuid" text)
RETURNS TABLE ("Html" text) AS $$
    SELECT p."Html" FROM "PromoCodes" p WHERE p."EmailGuid" = $1
$$ LANGUAGE sql;

-- Orders

-- A new order (OrderId is 0 for one); it is dated OrderDate when that is given.
CREATE FUNCTION "belvirio_OrderInsert"("OrderId" bigint, "SiteId" bigint, "UserId" bigint, "DeliveryType" text,
    "SubTotal" double precision, "Discount" double precision, "FaceValueDiscount" double precision, "Tax" double precision,
    "Delivery" double precision, "Total" double precision, "BillingFirstName" text, "BillingSurname" text,
    "BillingBusinessName" text, "BillingAddressLineOne" text, "BillingAddressLineTwo" text, "BillingTown" text,
    "BillingCounty" text, "BillingCountry" text, "BillingCountryCode" text, "BillingPostcode" text,
    "DeliveryFirstName" text, "DeliverySurname" text, "DeliveryBusinessName" text, "DeliveryAddressLineOne" text,
    "DeliveryAddressLineTwo" text, "DeliveryTown" text, "DeliveryCounty" text, "DeliveryCountry" text,
    "DeliveryCountryCode" text, "DeliveryPostcode" text, "OrderType" text, "PromoCodeUsed" text, "CreatedBy" text,
    "PaymentType" text, "CustomerReference" text, "Notes" text, "ForeignOrderId" text, "ExtraInfoFieldOne" text,
    "ExtraInfoFieldTwo" text, "CashTotal" double precision DEFAULT NULL, "OrderDate" timestamp DEFAULT NULL,
    "OfflineOrderRef" bigint DEFAULT NULL)
RETURNS TABLE ("OrderId" bigint) AS $$
    INSERT INTO "Orders" ("SiteId", "UserId", "DeliveryType", "SubTotal", "Discount", "FaceValueDiscount", "Tax",
        "Delivery", "Total", "BilFirstName", "BilSurname", "BilBusinessName", "BilAddressLineOne", "BilAddressLineTwo",
        "BilTown", "BilCounty", "BilCountry", "BilCountryCode", "BilPostcode", "DelFirstName", "DelSurname",
        "DelBusinessName", "DelAddressLineOne", "DelAddressLineTwo", "DelTown", "DelCounty", "DelCountry",
        "DelCountryCode", "DelPostcode", "OrderType", "PromoCodeUsed", "CreatedBy", "PaymentType", "CustomerReference",
        "Notes", "ForeignOrderId", "ExtraInfoFieldOne", "ExtraInfoFieldTwo", "CashTotal", "DateCreated", "OfflineOrderRef")
    VALUES ($2, coalesce($3, 0), $4, coalesce($5, 0), coalesce($6, 0), coalesce($7, 0), coalesce($8, 0),
        coalesce($9, 0), coalesce($10, 0), $11, $12, $13, $14, $15,
        $16, $17, $18, $19, $20, $21, $22,
        $23, $24, $25, $26, $27, $28,
        $29, $30, $31, $32, $33, $34, $35,
        $36, $37, $38, $39, $40, coalesce($41, localtimestamp), $42)
    RETURNING "Id"
$$ LANGUAGE sql;

-- An order line; with ManageStockLevel the size's stock goes down by the quantity.
CREATE FUNCTION "belvirio_OrderItemsInsert"("OrderId" bigint, "StockCode" text, "StockTitle" text, "Qty" integer,
    "UnitCostPaid" double precision, "ManageStockLevel" boolean, "IsDonation" boolean, "UnitTaxPaid" double precision,
    "StockColour" text, "StockSize" text, "StockSizeId" bigint, "StockColourId" bigint, "ExtraInfo" text,
    "OrderOrigin" text, "ForeignOrderItemId" text, "UnquieBasketId" text, "ReturnedOrderId" bigint DEFAULT NULL,
    "ReturnedQty" integer DEFAULT NULL)
RETURNS TABLE ("OrderItemId" numeric) AS $$
    UPDATE "StockSizes" SET "StockLevel" = "StockLevel" - $4 WHERE "Id" = $11 AND $6;
    INSERT INTO "OrderItems" ("OrderId", "StockCode", "StockTitle", "Qty", "UnitCostPaid", "IsDonation", "UnitTaxPaid",
        "StockColour", "StockSize", "StockSizeId", "StockColourId", "ExtraInfo", "OrderOrigin", "ForeignOrderItemId",
        "UnquieBasketId", "ReturnedOrderId", "ReturnedQty")
    VALUES ($1, $2, $3, coalesce($4, 0), coalesce($5, 0), coalesce($7, false), coalesce($8, 0),
        $9, $10, $11, $12, $13, $14, $15,
        $16, $17, $18)
    RETURNING "Id"::numeric;
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_OrderOptionsInsert"("OrderId" bigint, "OptionName" text, "OptionValue" text, "Qty" integer,
    "UnitCostPaid" double precision, "UnitTaxPaid" double precision, "BuyingCost" double precision, "UnquieBasketId" text)
RETURNS TABLE ("OrderOptionId" bigint) AS $$
    INSERT INTO "OrderOptions" ("OrderId", "OptionName", "OptionValue", "Qty", "UnitCostPaid", "UnitTaxPaid", "BuyingCost",
        "UnquieBasketId")
    VALUES ($1, $2, $3, coalesce($4, 0), coalesce($5, 0), coalesce($6, 0), coalesce($7, 0), $8)
    RETURNING "Id"
$$ LANGUAGE sql;

-- The order, with its customer's e-mail address and mobile; UserId 0 for any customer's.
CREATE FUNCTION "belvirio_OrderSelectById"("Id" bigint, "UserId" bigint)
RETURNS TABLE ("Id" bigint, "UserId" bigint, "SubTotal" double precision, "Discount" double precision,
    "FaceValueDiscount" double precision, "Tax" double precision, "Delivery" double precision, "Total" double precision,
    "BilFirstName" text, "BilSurname" text, "BilAddressLineOne" text, "BilAddressLineTwo" text, "BilTown" text,
    "BilCounty" text, "BilCountryCode" text, "BilPostcode" text, "DelFirstName" text, "DelSurname" text,
    "DelAddressLineOne" text, "DelAddressLineTwo" text, "DelTown" text, "DelCounty" text, "DelCountryCode" text,
    "DelPostcode" text, "UsersEmailAddress" text, "UserMobile" text) AS $$
    SELECT o."Id", o."UserId", o."SubTotal", o."Discount",
        o."FaceValueDiscount", o."Tax", o."Delivery", o."Total",
        o."BilFirstName", o."BilSurname", o."BilAddressLineOne", o."BilAddressLineTwo", o."BilTown",
        o."BilCounty", o."BilCountryCode", o."BilPostcode", o."DelFirstName", o."DelSurname",
        o."DelAddressLineOne", o."DelAddressLineTwo", o."DelTown", o."DelCounty", o."DelCountryCode",
        o."DelPostcode", u."Email", u."Mobile"
    FROM "Orders" o LEFT JOIN "Users" u ON u."Id" = o."UserId"
    WHERE o."Id" = $1 AND (coalesce($2, 0) = 0 OR o."UserId" = $2)
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_OrderItemsSelectByOrderId"("OrderId" bigint)
RETURNS TABLE ("StockCode" text, "StockTitle" text, "StockColour" text, "StockSize" text, "Qty" integer,
    "UnitCostPaid" double precision, "UnitTaxPaid" double precision, "IsDonation" boolean, "UnquieBasketId" text) AS $$
    SELECT i."StockCode", i."StockTitle", i."StockColour", i."StockSize", i."Qty",
        i."UnitCostPaid", i."UnitTaxPaid", i."IsDonation", i."UnquieBasketId"
    FROM "OrderItems" i WHERE i."OrderId" = $1 ORDER BY i."Id"
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_OrderOptionsSelectByOrderId"("OrderId" bigint)
RETURNS TABLE ("OptionName" text, "OptionValue" text, "UnitCostPaid" double precision, "UnitTaxPaid" double precision,
    "UnquieBasketId" text) AS $$
    SELECT o."OptionName", o."OptionValue", o."UnitCostPaid", o."UnitTaxPaid", o."UnquieBasketId"
    FROM "OrderOptions" o WHERE o."OrderId" = $1 ORDER BY o."Id"
$$ LANGUAGE sql;

-- Records the payment's outcome (StatusId, a PaymentStatuses value) and gives the order's customer.
CREATE FUNCTION "belvirio_OrderUpdateStatus"("Id" bigint, "StatusId" integer, "PaymentRef" text, "MerchantStatus" text)
RETURNS TABLE ("UsersId" bigint) AS $$
    UPDATE "Orders" SET "StatusId" = $2, "PaymentRef" = $3, "MerchantStatus" = $4 WHERE "Id" = $1
    RETURNING "UserId"
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_OrderDelete"("OrderId" bigint)
RETURNS void AS $$
    DELETE FROM "OrderOptions" WHERE "OrderId" = $1;
    DELETE FROM "OrderItems" WHERE "OrderId" = $1;
    DELETE FROM "Orders" WHERE "Id" = $1;
$$ LANGUAGE sql;

-- The order as an HTML invoice, or as a delivery note (without prices), ending with the site's
-- invoice footer.
CREATE FUNCTION "belvirio_Order_InvoiceByOrderId"("OrderId" bigint, "IsDeliveryNote" boolean, "EmailTemplateId" bigint)
RETURNS TABLE ("Invoice" text) AS $$
    SELECT format('<h1>%s %s</h1><p>%s</p>', CASE WHEN $2 THEN 'Delivery note' ELSE 'Invoice' END, o."Id",
            to_char(o."DateCreated", 'DD/MM/YYYY'))
        || format('<p class="delivery-address">%s</p>', concat_ws('<br />', nullif(concat_ws(' ', o."DelFirstName", o."DelSurname"), ''),
            nullif(o."DelBusinessName", ''), nullif(o."DelAddressLineOne", ''), nullif(o."DelAddressLineTwo", ''),
            nullif(o."DelTown", ''), nullif(o."DelCounty", ''), nullif(o."DelPostcode", ''), nullif(o."DelCountry", '')))
        || '<table><tr><th>Item</th><th>Qty</th>' || CASE WHEN $2 THEN '' ELSE '<th>Price</th>' END || '</tr>'
        || coalesce((SELECT string_agg(format('<tr><td>%s</td><td>%s</td>%s</tr>',
                concat_ws(' ', i."StockTitle", nullif(i."StockColour", ''), nullif(i."StockSize", '')), i."Qty",
                CASE WHEN $2 THEN '' ELSE format('<td>%s%s</td>', s."CurrencyDisplayCode", to_char(i."UnitCostPaid" * i."Qty", 'FM999999990.00')) END),
                '' ORDER BY i."Id") FROM "OrderItems" i WHERE i."OrderId" = o."Id"), '')
        || '</table>'
        || CASE WHEN $2 THEN '' ELSE format('<p>Subtotal: %1$s%2$s<br />Discount: %1$s%3$s<br />Delivery: %1$s%4$s<br />%5$s: %1$s%6$s<br />Total: %1$s%7$s</p>',
            s."CurrencyDisplayCode", to_char(o."SubTotal", 'FM999999990.00'), to_char(o."Discount" + o."FaceValueDiscount", 'FM999999990.00'),
            to_char(o."Delivery", 'FM999999990.00'), coalesce(s."TaxLabel", 'Tax'), to_char(o."Tax", 'FM999999990.00'),
            to_char(o."Total", 'FM999999990.00')) END
        || coalesce(s."InvoiceFooter", '')
    FROM "Orders" o LEFT JOIN "Site" s ON s."Id" = o."SiteId"
    WHERE o."Id" = $1
$$ LANGUAGE sql;

-- A quote is an order; its invoice under the heading "Quote".
CREATE FUNCTION "belvirio_OrderQuote_InvoiceByQuoteId"("QuoteId" bigint, "EmailTemplateId" bigint)
RETURNS TABLE ("Invoice" text) AS $$
    SELECT regexp_replace(i."Invoice", '^<h1>Invoice ', '<h1>Quote ') FROM "belvirio_Order_InvoiceByOrderId"($1, false, $2) i
$$ LANGUAGE sql;

-- E-mail

CREATE FUNCTION "belvirio_Emailing_Insert"("Subject" text, "Content" text, "EmailType" text, "SendDate" timestamp,
    "EmailToAddress" text, "EmailFromAddress" text, "ReportsRequired" boolean, "ViewInBrowserGuid" text,
    "IsSecureConnection" boolean, "BatchIdentifier" text, "EmailReplyAddress" text)
RETURNS TABLE ("NewEmailId" numeric) AS $$
    SELECT e."NewEmailId" FROM "Emailing_Insert"($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, NULL, $11) e
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_EmailingSelectByGuid"("Guid" text)
RETURNS TABLE ("Content" text) AS $$
    SELECT e."Content" FROM "Emailing" e WHERE e."ViewInBrowserGuid" = $1
$$ LANGUAGE sql;

-- Counts an opening (UpdateType "OpenCount") or a click ("ClickCount") of the e-mail by the address.
CREATE FUNCTION "belvirio_EmailingReports_Update"("Id" text, "UpdateType" text, "EmailAddress" text)
RETURNS void AS $$
    INSERT INTO "EmailingReports" ("EmailGuid", "EmailAddress", "OpenCount", "ClickCount")
    VALUES ($1, $3, CASE WHEN $2 = 'OpenCount' THEN 1 ELSE 0 END, CASE WHEN $2 = 'ClickCount' THEN 1 ELSE 0 END)
    ON CONFLICT ("EmailGuid", "EmailAddress") DO UPDATE
    SET "OpenCount" = "EmailingReports"."OpenCount" + excluded."OpenCount",
        "ClickCount" = "EmailingReports"."ClickCount" + excluded."ClickCount"
$$ LANGUAGE sql;

CREATE FUNCTION "belvirio_EmailingUnsubscribe_InsertUpdate"("EmailTypeId" bigint, "EmailAddress" text, "Unscubscibe" boolean,
    "EmailGuid" text)
RETURNS TABLE ("EmailAddress" text) AS $$
    INSERT INTO "EmailingUnsubscribe" ("EmailTypeId", "EmailAddress", "IsUnsubscribed", "EmailGuid")
    VALUES ($1, lower($2), $3, $4)
    ON CONFLICT ("EmailTypeId", "EmailAddress") DO UPDATE
    SET "IsUnsubscribed" = excluded."IsUnsubscribed", "EmailGuid" = excluded."EmailGuid"
    RETURNING "EmailAddress"
$$ LANGUAGE sql;

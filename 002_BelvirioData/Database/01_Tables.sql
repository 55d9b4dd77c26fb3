-- The tables that the procedures in 02_Functions.sql work on (PostgreSQL 15), named like the columns
-- that the procedures' result classes map.

CREATE TABLE "Tree" (
    "Id" bigserial PRIMARY KEY,
    "ParentId" bigint
);

CREATE TABLE "Site" (
    "Id" bigserial PRIMARY KEY,
    "SiteTreeId" bigint,
    "SiteName" text,
    "SiteEmail" text,
    "SiteUrl" text,
    "SitePreviewUrl" text,
    "CmsStyleSheetUrl" text,
    "TeaserMaxLength" integer NOT NULL DEFAULT 0,
    "AdvertsEnabled" boolean NOT NULL DEFAULT false,
    "StockTreeId" bigint,
    "EcomContentWidth" integer,
    "InvoiceFooter" text,
    "DeliveryDefaultEmailContent" text,
    "CollectDefaultEmailContent" text,
    "TaxAmount" double precision,
    "TaxLabel" text,
    "BarcodeType" text,
    "Currency" text,
    "CurrencyDisplayCode" text,
    "SiteLocation" text,
    "AmazonMarketPlaceId" text,
    "AmazonMarketPlaceUrl" text,
    "AmazonMerchantId" text,
    "AmazonMwsAccessKeyId" text,
    "AmazonMwsSecretKey" text,
    "EbayApiServerUrl" text,
    "EbayApiToken" text
);

CREATE TABLE "Users" (
    "Id" bigserial PRIMARY KEY,
    "Username" text,
    "Password" text,
    "Salt" text,
    "ResetOnNextLogin" boolean NOT NULL DEFAULT false,
    "LastLoggedIn" timestamp
);

CREATE TABLE "UsersToUserType" (
    "UserId" bigint NOT NULL,
    "UserTypeId" integer NOT NULL
);

CREATE TABLE "UserGroups" (
    "Id" bigserial PRIMARY KEY
);

CREATE TABLE "UserToUserGroup" (
    "Id" bigserial PRIMARY KEY,
    "UserId" bigint NOT NULL,
    "UserGroupId" bigint NOT NULL
);

CREATE TABLE "Asset" (
    "Id" bigserial PRIMARY KEY,
    "TreeId" bigint NOT NULL,
    "IsFolder" boolean,
    "Title" text,
    "FileExt" text,
    "OriginalFileName" text,
    "FileName" text,
    "IsThumbnail" boolean,
    "ThumbnailId" bigint,
    "IsThumbnailStatus" boolean,
    "FolderLocation" text,
    "CreatedBy" text,
    "IsMembersOnly" boolean,
    "Description" text
);

CREATE TABLE "Emailing" (
    "Id" bigserial PRIMARY KEY,
    "Subject" text,
    "Content" text,
    "EmailType" text,
    "SendDate" timestamp,
    "EmailToAddress" text,
    "EmailFromAddress" text,
    "ReportsRequired" boolean,
    "ViewInBrowserGuid" text,
    "IsSecureConnection" boolean,
    "BatchIdentifier" text,
    "TemplateUsed" text,
    "EmailReplyAddress" text
);

CREATE TABLE "ErrorLog" (
    "Id" bigserial PRIMARY KEY,
    "ErrorContent" text,
    "LoggedInUser" text
);

CREATE TABLE "ECommerceMerchants" (
    "Id" bigserial PRIMARY KEY,
    "SiteId" bigint NOT NULL,
    "MerchantName" text,
    "IsPreviewMode" boolean NOT NULL DEFAULT false,
    "MerchantUrl" text,
    "MerchantDisplayImage" text,
    "MerchantUsername" text,
    "MerchantPassword" text,
    "MerchantPreSharedKey" text,
    "MerchantSuccessUrl" text,
    "MerchantCancelUrl" text
);

CREATE TABLE "StockPortalCategory" (
    "CategoryId" bigint NOT NULL,
    "Type" text NOT NULL,
    "ParentId" bigint,
    "CategoryName" text,
    "CategoryLevel" integer,
    PRIMARY KEY ("CategoryId", "Type")
);

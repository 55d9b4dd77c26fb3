-- The tables that the functions of the other files work on (PostgreSQL 15), named like the columns
-- that the procedures' result classes map.

-- Sites and the CMS's settings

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
    "StockPageTreeId" bigint,
    "EcomContentWidth" integer,
    "CategoryDisplayAmount" integer,
    "ProductDisplayAmount" integer,
    "ManageStockLevel" boolean,
    "BasketDescription" text,
    "MasterPageScripts" text,
    "ReceiptHtml" text,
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

-- A site's key for the host it is reached at.
CREATE TABLE "SiteKey" (
    "Id" bigserial PRIMARY KEY,
    "SiteId" bigint NOT NULL,
    "Url" text NOT NULL,
    "SiteKey" text
);

CREATE TABLE "SiteLanguages" (
    "SiteId" bigint NOT NULL,
    "LanguageId" bigint NOT NULL,
    "IsPrimary" boolean NOT NULL DEFAULT false,
    PRIMARY KEY ("SiteId", "LanguageId")
);

-- One row each.
CREATE TABLE "CmsSettings" (
    "CmsUrl" text,
    "CmsVersion" double precision NOT NULL DEFAULT 0,
    "ThumbnailWidth" integer NOT NULL DEFAULT 0,
    "ThumbnailHeight" integer NOT NULL DEFAULT 0,
    "MainImageWidth" integer NOT NULL DEFAULT 0,
    "MainImageHeight" integer NOT NULL DEFAULT 0
);

CREATE TABLE "LanguageSettings" (
    "ProviderName" text,
    "ClientKey" text,
    "ClientSecret" text
);

CREATE TABLE "ActiveDirectory" (
    "IsActive" boolean NOT NULL DEFAULT false,
    "Domain" text,
    "Path" text,
    "OUPath" text,
    "SyncSeconds" integer NOT NULL DEFAULT 0
);

CREATE TABLE "CssClasses" (
    "Id" bigserial PRIMARY KEY,
    "SiteId" bigint NOT NULL,
    "CssClass" text,
    "DisplayName" text
);

CREATE TABLE "CssFonts" (
    "Id" bigserial PRIMARY KEY,
    "SiteId" bigint NOT NULL,
    "FontStyle" text
);

CREATE TABLE "MasterPageTemplates" (
    "Id" bigserial PRIMARY KEY,
    "SiteId" bigint NOT NULL
);

-- FileLocation is the page that shows a page of the template; pages of a template with an
-- AliasExcludeName are not looked up as aliases.
CREATE TABLE "PageTemplates" (
    "Id" bigserial PRIMARY KEY,
    "SiteId" bigint NOT NULL,
    "FileLocation" text,
    "AliasExcludeName" text
);

-- The content tree: pages, folders, assets, stock, ...

CREATE TABLE "Tree" (
    "Id" bigserial PRIMARY KEY,
    "ParentId" bigint,
    "Title" text,
    "TreeObjectType" text,
    "Ordinal" double precision NOT NULL DEFAULT 0,
    "IsMembersOnly" boolean NOT NULL DEFAULT false,
    "ExcludeFromSearchEngines" boolean NOT NULL DEFAULT false,
    "IsDeleted" boolean NOT NULL DEFAULT false,
    "DeletedBy" text,
    "CreatedDate" timestamp NOT NULL DEFAULT localtimestamp,
    "DateModified" timestamp NOT NULL DEFAULT localtimestamp
);

CREATE TABLE "TreeTags" (
    "TreeId" bigint NOT NULL,
    "Tag" text NOT NULL,
    PRIMARY KEY ("TreeId", "Tag")
);

-- What a CMS user group may do at a node and below it.
CREATE TABLE "TreePermissions" (
    "TreeId" bigint NOT NULL,
    "UserGroupId" bigint NOT NULL,
    "ReadPermission" boolean NOT NULL DEFAULT false,
    "WritePermission" boolean NOT NULL DEFAULT false,
    "DeletePermission" boolean NOT NULL DEFAULT false,
    "AuthPermission" boolean NOT NULL DEFAULT false,
    PRIMARY KEY ("TreeId", "UserGroupId")
);

-- The nodes a CMS user has worked on.
CREATE TABLE "TreeHistory" (
    "Id" bigserial PRIMARY KEY,
    "UserId" bigint NOT NULL,
    "TreeId" bigint NOT NULL,
    "DateAccessed" timestamp NOT NULL DEFAULT localtimestamp
);

CREATE TABLE "Pages" (
    "Id" bigserial PRIMARY KEY,
    "TreeId" bigint NOT NULL,
    "PageTemplateId" bigint
);

-- A page's revisions; the website shows the latest published one, the preview the latest.
CREATE TABLE "Revisions" (
    "Id" bigserial PRIMARY KEY,
    "PageId" bigint NOT NULL,
    "Title" text,
    "MetaTitle" text,
    "MetaDescription" text,
    "CanonicalUrl" text,
    "MasterPageFile" text,
    "PublishStartDate" timestamp,
    "IsPublished" boolean NOT NULL DEFAULT false,
    "CreatedDate" timestamp NOT NULL DEFAULT localtimestamp,
    "CreatedBy" text
);

-- A revision's content in each language.
CREATE TABLE "RevisionContent" (
    "RevisionId" bigint NOT NULL,
    "LanguageId" bigint NOT NULL,
    "Content" text,
    PRIMARY KEY ("RevisionId", "LanguageId")
);

CREATE TABLE "UrlAlias" (
    "Id" bigserial PRIMARY KEY,
    "SiteId" bigint NOT NULL,
    "TreeId" bigint NOT NULL,
    "AliasUrl" text NOT NULL
);

CREATE TABLE "UrlRedirect" (
    "Id" bigserial PRIMARY KEY,
    "SiteId" bigint NOT NULL,
    "Url" text NOT NULL,
    "RedirectUrl" text,
    "StatusCode" integer
);

CREATE TABLE "MetaData" (
    "TreeId" bigint NOT NULL,
    "MetaName" text NOT NULL,
    "DataValue" text,
    PRIMARY KEY ("TreeId", "MetaName")
);

CREATE TABLE "MediaPlayLists" (
    "Id" bigserial PRIMARY KEY,
    "TreeId" bigint NOT NULL,
    "EmbedCode" text
);

-- An asset is a node of the tree.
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
    "IsAssignedOnly" boolean NOT NULL DEFAULT false,
    "Description" text
);

CREATE TABLE "Adverts" (
    "Id" bigserial PRIMARY KEY,
    "SiteId" bigint NOT NULL,
    "NavigationUrl" text
);

CREATE TABLE "AdvertReports" (
    "Id" bigserial PRIMARY KEY,
    "AdvertId" bigint NOT NULL,
    "TreeId" bigint,
    "IsClicked" boolean NOT NULL,
    "IsLiveUrl" boolean NOT NULL,
    "DateReported" timestamp NOT NULL DEFAULT localtimestamp
);

-- Users: CMS users (user type 1) and the websites' members

CREATE TABLE "Users" (
    "Id" bigserial PRIMARY KEY,
    "Username" text,
    "Password" text,
    "Salt" text,
    "ResetOnNextLogin" boolean NOT NULL DEFAULT false,
    "PasswordGuid" uuid,
    "LastLoggedIn" timestamp,
    "Title" text,
    "Firstname" text,
    "Surname" text,
    "Organisation" text,
    "Email" text,
    "Mobile" text,
    "Phone" text,
    "Sex" text,
    "Dob" timestamp,
    "TimeZoneId" integer,
    "ForeignId" text,
    "ExtraInfoFieldOne" text,
    "ExtraInfoFieldTwo" text,
    "EmailSignature" text,
    "WidgetInfo" text,
    "CmsUserHasMobileWritePermission" boolean,
    "OrderInvoiceAllowed" boolean NOT NULL DEFAULT false,
    "OrderPromoCode" text,
    "ExpiryDate" timestamp,
    "MembershipCardNo" text,
    "SubscriptionForeignUserId" text,
    "SubscriptionCard" text
);

CREATE TABLE "UserTypes" (
    "Id" bigserial PRIMARY KEY,
    "SiteId" bigint NOT NULL,
    "PromoCode" text
);

CREATE TABLE "UsersToUserType" (
    "UserId" bigint NOT NULL,
    "UserTypeId" integer NOT NULL
);

CREATE TABLE "UsersToSite" (
    "UserId" bigint NOT NULL,
    "SiteId" bigint NOT NULL,
    PRIMARY KEY ("UserId", "SiteId")
);

CREATE TABLE "UserGroups" (
    "Id" bigserial PRIMARY KEY,
    "GroupName" text,
    "IsActiveDirectoryGroup" boolean NOT NULL DEFAULT false,
    "ForeignId" text,
    "UserTypeId" integer
);

CREATE TABLE "UserToUserGroup" (
    "Id" bigserial PRIMARY KEY,
    "UserId" bigint NOT NULL,
    "UserGroupId" bigint NOT NULL
);

-- Messages to CMS users, to lists of user ids and user group ids ("1|2|").
CREATE TABLE "UserMessages" (
    "Id" bigserial PRIMARY KEY,
    "Message" text,
    "UserIdList" text,
    "UserGroupList" text,
    "SendDate" timestamp NOT NULL DEFAULT localtimestamp
);

CREATE TABLE "UserAddresses" (
    "Id" bigserial PRIMARY KEY,
    "UserId" bigint NOT NULL,
    "FirstName" text,
    "Surname" text,
    "BusinessName" text,
    "AddressLineOne" text,
    "AddressLineTwo" text,
    "Town" text,
    "StateId" integer,
    "CountryId" integer,
    "Postcode" text,
    "IsPrimaryBilling" boolean NOT NULL DEFAULT false,
    "IsPrimaryShipping" boolean NOT NULL DEFAULT false
);

-- Files for a member: uploaded by them or assigned to them.
CREATE TABLE "UserAssignedLinks" (
    "Id" bigserial PRIMARY KEY,
    "LinkType" text,
    "UserId" bigint NOT NULL,
    "Title" text,
    "FileExt" text,
    "OriginalFileName" text,
    "FileName" text,
    "FolderLocation" text,
    "Group" text,
    "Content" text,
    "UploadedUserTypeId" bigint
);

CREATE TABLE "UserAssignedItemReceipts" (
    "Id" bigserial PRIMARY KEY,
    "UserId" bigint NOT NULL,
    "UserAssignedItemId" bigint NOT NULL,
    "DateReceived" timestamp NOT NULL DEFAULT localtimestamp
);

CREATE TABLE "SubscriptionProducts" (
    "Id" bigserial PRIMARY KEY,
    "ForeignId" text,
    "UserTypeIds" text,
    "Frequency" text
);

CREATE TABLE "SubscriptionProductsToUser" (
    "ProductId" bigint NOT NULL,
    "UserId" bigint NOT NULL,
    "Status" text,
    "ReActivateDate" timestamp,
    "NextPaymentDate" timestamp,
    PRIMARY KEY ("ProductId", "UserId")
);

CREATE TABLE "MembershipPayment" (
    "Id" bigserial PRIMARY KEY,
    "UserId" bigint NOT NULL,
    "SiteId" bigint,
    "PaymentDate" timestamp,
    "Amount" double precision,
    "Description" text,
    "PaymentType" text
);

-- Addresses

CREATE TABLE "AddressCountryCodes" (
    "Id" serial PRIMARY KEY,
    "CountryCode" text NOT NULL,
    "CountryName" text,
    "TaxAllowed" boolean NOT NULL DEFAULT true,
    "MobileRegex" text,
    "PhoneRegex" text,
    "PostcodeRegex" text
);

CREATE TABLE "AddressStates" (
    "Id" serial PRIMARY KEY,
    "CountryId" integer NOT NULL,
    "StateName" text
);

-- Stock: a product, its colours, and the sizes of a colour that are bought

CREATE TABLE "Stock" (
    "Id" bigserial PRIMARY KEY,
    "TreeId" bigint,
    "StockNo" text,
    "Title" text,
    "AssetTreeId" bigint,
    "Cost" double precision NOT NULL DEFAULT 0,
    "OfferCost" double precision NOT NULL DEFAULT 0,
    "Weight" bigint NOT NULL DEFAULT 0,
    "VatExclusive" boolean NOT NULL DEFAULT false,
    "IsDonation" boolean NOT NULL DEFAULT false,
    "DimensionsWidth" double precision NOT NULL DEFAULT 0,
    "DimensionsHeight" double precision NOT NULL DEFAULT 0,
    "DimensionsDepth" double precision NOT NULL DEFAULT 0
);

CREATE TABLE "StockColours" (
    "Id" bigserial PRIMARY KEY,
    "StockId" bigint NOT NULL,
    "ColourName" text
);

-- AllowedToPurchase: the size may be bought beyond its stock level.
CREATE TABLE "StockSizes" (
    "Id" bigserial PRIMARY KEY,
    "StockId" bigint NOT NULL,
    "ColourId" bigint,
    "Size" text,
    "StockLevel" integer NOT NULL DEFAULT 0,
    "OrderQtyLimit" integer NOT NULL DEFAULT 0,
    "CostAddition" double precision NOT NULL DEFAULT 0,
    "AllowedToPurchase" boolean NOT NULL DEFAULT false,
    "StockLevelErrorMessage" text
);

-- The options a product can be bought with, in groups.
CREATE TABLE "StockOptions" (
    "Id" bigserial PRIMARY KEY,
    "StockId" bigint NOT NULL,
    "Group" text,
    "SellingCost" double precision NOT NULL DEFAULT 0,
    "BuyingCost" double precision NOT NULL DEFAULT 0,
    "TaxExclusive" boolean NOT NULL DEFAULT false
);

CREATE TABLE "StockPortalCategory" (
    "CategoryId" bigint NOT NULL,
    "Type" text NOT NULL,
    "ParentId" bigint,
    "CategoryName" text,
    "CategoryLevel" integer,
    PRIMARY KEY ("CategoryId", "Type")
);

-- Shop: saved baskets, orders, delivery, promotion codes, payment merchants

CREATE TABLE "ECommerceBaskets" (
    "Id" bigserial PRIMARY KEY,
    "SiteId" bigint NOT NULL,
    "UserId" bigint NOT NULL,
    "UniqueBasketId" text NOT NULL,
    "StockId" bigint NOT NULL,
    "ColourId" bigint NOT NULL DEFAULT 0,
    "SizeId" bigint NOT NULL DEFAULT 0,
    "Qty" integer NOT NULL DEFAULT 0,
    "ExtraInfo" text,
    UNIQUE ("SiteId", "UserId", "UniqueBasketId")
);

CREATE TABLE "ECommerceBasketOptions" (
    "Id" bigserial PRIMARY KEY,
    "SiteId" bigint NOT NULL,
    "UserId" bigint NOT NULL,
    "UniqueBasketId" text,
    "StockId" bigint NOT NULL,
    "OptionId" bigint NOT NULL,
    "Value" text,
    UNIQUE ("SiteId", "UserId", "UniqueBasketId", "OptionId")
);

CREATE TABLE "Orders" (
    "Id" bigserial PRIMARY KEY,
    "SiteId" bigint,
    "UserId" bigint NOT NULL DEFAULT 0,
    "DateCreated" timestamp NOT NULL DEFAULT localtimestamp,
    "CreatedBy" text,
    "OrderType" text,
    "StatusId" integer NOT NULL DEFAULT 0,
    "PaymentRef" text,
    "MerchantStatus" text,
    "PaymentType" text,
    "DeliveryType" text,
    "SubTotal" double precision NOT NULL DEFAULT 0,
    "Discount" double precision NOT NULL DEFAULT 0,
    "FaceValueDiscount" double precision NOT NULL DEFAULT 0,
    "Tax" double precision NOT NULL DEFAULT 0,
    "Delivery" double precision NOT NULL DEFAULT 0,
    "Total" double precision NOT NULL DEFAULT 0,
    "CashTotal" double precision,
    "PromoCodeUsed" text,
    "CustomerReference" text,
    "Notes" text,
    "ForeignOrderId" text,
    "OfflineOrderRef" bigint,
    "ExtraInfoFieldOne" text,
    "ExtraInfoFieldTwo" text,
    "BilFirstName" text,
    "BilSurname" text,
    "BilBusinessName" text,
    "BilAddressLineOne" text,
    "BilAddressLineTwo" text,
    "BilTown" text,
    "BilCounty" text,
    "BilCountry" text,
    "BilCountryCode" text,
    "BilPostcode" text,
    "DelFirstName" text,
    "DelSurname" text,
    "DelBusinessName" text,
    "DelAddressLineOne" text,
    "DelAddressLineTwo" text,
    "DelTown" text,
    "DelCounty" text,
    "DelCountry" text,
    "DelCountryCode" text,
    "DelPostcode" text
);

CREATE TABLE "OrderItems" (
    "Id" bigserial PRIMARY KEY,
    "OrderId" bigint NOT NULL,
    "StockCode" text,
    "StockTitle" text,
    "Qty" integer NOT NULL DEFAULT 0,
    "UnitCostPaid" double precision NOT NULL DEFAULT 0,
    "UnitTaxPaid" double precision NOT NULL DEFAULT 0,
    "IsDonation" boolean NOT NULL DEFAULT false,
    "StockColour" text,
    "StockSize" text,
    "StockSizeId" bigint,
    "StockColourId" bigint,
    "ExtraInfo" text,
    "OrderOrigin" text,
    "ForeignOrderItemId" text,
    "ReturnedOrderId" bigint,
    "ReturnedQty" integer,
    "UnquieBasketId" text
);

CREATE TABLE "OrderOptions" (
    "Id" bigserial PRIMARY KEY,
    "OrderId" bigint NOT NULL,
    "OptionName" text,
    "OptionValue" text,
    "Qty" integer NOT NULL DEFAULT 0,
    "UnitCostPaid" double precision NOT NULL DEFAULT 0,
    "UnitTaxPaid" double precision NOT NULL DEFAULT 0,
    "BuyingCost" double precision NOT NULL DEFAULT 0,
    "UnquieBasketId" text
);

CREATE TABLE "DeliveryOptions" (
    "Id" bigserial PRIMARY KEY,
    "SiteId" bigint NOT NULL,
    "OptionName" text,
    "UseWebService" boolean NOT NULL DEFAULT false
);

-- The cost of a delivery option for parcels up to MaxWeightGramms.
CREATE TABLE "DeliveryOptionCosts" (
    "Id" bigserial PRIMARY KEY,
    "DeliveryOptionId" bigint NOT NULL,
    "MaxWeightGramms" double precision NOT NULL,
    "Cost" double precision NOT NULL
);

-- IsSystemCode: applied without being entered. A code limited to some stock sizes
-- (PromoCodeToStock) applies only when the basket holds one of them. Html is the gift certificate
-- that was e-mailed with EmailGuid.
CREATE TABLE "PromoCodes" (
    "Id" bigserial PRIMARY KEY,
    "SiteId" bigint NOT NULL,
    "PromoCode" text NOT NULL,
    "PromoCodeTypeId" integer NOT NULL DEFAULT 0,
    "IsSystemCode" boolean NOT NULL DEFAULT false,
    "IsDesktopApp" boolean NOT NULL DEFAULT false,
    "DisplayText" text,
    "MediaValue" text,
    "PromoCodeMediaEnum" text,
    "IsFaceValue" boolean NOT NULL DEFAULT false,
    "InConjuctionWith" text,
    "StartDate" timestamp,
    "EndDate" timestamp,
    "EmailGuid" text,
    "Html" text
);

CREATE TABLE "PromoCodeToStock" (
    "PromoCodeId" bigint NOT NULL,
    "StockSizeId" bigint NOT NULL,
    PRIMARY KEY ("PromoCodeId", "StockSizeId")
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

-- E-mail and the error log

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

-- How often an address opened an e-mail (EmailGuid) and clicked its links.
CREATE TABLE "EmailingReports" (
    "EmailGuid" text NOT NULL,
    "EmailAddress" text NOT NULL,
    "OpenCount" integer NOT NULL DEFAULT 0,
    "ClickCount" integer NOT NULL DEFAULT 0,
    PRIMARY KEY ("EmailGuid", "EmailAddress")
);

CREATE TABLE "EmailingUnsubscribe" (
    "EmailTypeId" bigint NOT NULL,
    "EmailAddress" text NOT NULL,
    "IsUnsubscribed" boolean NOT NULL,
    "EmailGuid" text,
    PRIMARY KEY ("EmailTypeId", "EmailAddress")
);

CREATE TABLE "ErrorLog" (
    "Id" bigserial PRIMARY KEY,
    "ErrorContent" text,
    "LoggedInUser" text
);

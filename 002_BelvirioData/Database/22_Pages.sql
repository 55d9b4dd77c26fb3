-- Pages: the metadata fields of a page template, and what the website reads of them.

-- A page template's metadata fields: the value of each is kept in "MetaData" under its name, and DataType
-- names the metadata type (a MetadataBase the site has) that reads and shows it.
CREATE TABLE "MetaItems" (
    "Id" bigserial PRIMARY KEY,
    "PageTemplateId" bigint NOT NULL,
    "MetaName" text NOT NULL,
    "DisplayLabel" text,
    "DataType" text NOT NULL,
    "Ordinal" integer NOT NULL DEFAULT 0
);

-- The metadata fields of the page's template in their order, each with the page's value (null without one).
CREATE FUNCTION "belvirio_MetaDataItems_SelectByTreeId"("TreeId" bigint, "IsPreview" boolean)
RETURNS TABLE ("MetaItemId" bigint, "MetaDataName" text, "MetaDisplayLabel" text, "DataType" text, "DataValue" text) AS $$
    SELECT i."Id", i."MetaName", i."DisplayLabel", i."DataType", m."DataValue"
    FROM "Pages" p
    JOIN "MetaItems" i ON i."PageTemplateId" = p."PageTemplateId"
    LEFT JOIN "MetaData" m ON m."TreeId" = p."TreeId" AND lower(m."MetaName") = lower(i."MetaName")
    WHERE p."TreeId" = $1
    ORDER BY i."Ordinal", i."Id"
$$ LANGUAGE sql;

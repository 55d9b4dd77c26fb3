-- Site members and CMS users (Classes/WebUser.cs, CmsUser.cs, the CMS's handlers): what the earlier files
-- lack for them.

-- The member of the site with this e-mail address and username, with the Guid of a password reset, given
-- here while the member has none unused; belvirio_Users_UpdatePassword sets the new password by it.
CREATE FUNCTION "belvirio_Users_SelectByEmailUsername"("SiteId" bigint, "Email" text, "Username" text)
RETURNS TABLE ("Email" text, "Firstname" text, "Surname" text, "Username" text, "Mobile" text, "PasswordGuid" uuid) AS $$
    UPDATE "Users" u SET "PasswordGuid" = coalesce(u."PasswordGuid", gen_random_uuid())
    WHERE u."Id" = (SELECT m."Id" FROM "Users" m
        WHERE lower(m."Email") = lower($2) AND lower(m."Username") = lower($3)
            AND EXISTS (SELECT 1 FROM "UsersToSite" s WHERE s."UserId" = m."Id" AND s."SiteId" = $1)
        ORDER BY m."Id" LIMIT 1)
    RETURNING u."Email", u."Firstname", u."Surname", u."Username", u."Mobile", u."PasswordGuid"
$$ LANGUAGE sql;

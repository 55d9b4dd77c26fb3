-- The CMS's users for ./start: admin, in group 1 (Administrators, allowed everything), and editor, in group
-- 2 (Editors, who may change the pages under About us), with the passwords admin-demo and editor-demo
-- stored as Classes/Password.cs stores them; and a message to the editors.

INSERT INTO "UserGroups" ("Id", "GroupName", "UserTypeId") VALUES (1, 'Administrators', 1), (2, 'Editors', 1);

INSERT INTO "Users" ("Id", "Username", "Password", "Salt", "Firstname", "Surname", "Email", "CmsUserHasMobileWritePermission") VALUES
    (1, 'admin', encode(sha256(convert_to('admin-demo' || '1357', 'UTF8')), 'base64'), '1357', 'Ada', 'Admin', 'admin@shop.example', true),
    (2, 'editor', encode(sha256(convert_to('editor-demo' || '2468', 'UTF8')), 'base64'), '2468', 'Eddie', 'Editor', 'editor@shop.example', false);

INSERT INTO "UsersToUserType" ("UserId", "UserTypeId") VALUES (1, 1), (2, 1);
INSERT INTO "UsersToSite" ("UserId", "SiteId") VALUES (1, 1), (2, 1);
INSERT INTO "UserToUserGroup" ("UserId", "UserGroupId") VALUES (1, 1), (2, 2);

INSERT INTO "TreePermissions" ("TreeId", "UserGroupId", "ReadPermission", "WritePermission") VALUES (3, 2, true, true);

INSERT INTO "UserMessages" ("Message", "UserGroupList") VALUES ('The About us pages are yours to update.', '2');

-- Later rows (the CMS's, the tests') follow on from the seed's ids.
DO $$
BEGIN
    PERFORM setval(pg_get_serial_sequence('"Users"', 'Id'), 2);
    PERFORM setval(pg_get_serial_sequence('"UserGroups"', 'Id'), 2);
END
$$;

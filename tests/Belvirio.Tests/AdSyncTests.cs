/*
 * Runs the CMS directory sync against a temporary OpenLDAP server and then checks what it left in
 * the database. TestDirectory starts slapd on a free loopback port with a small schema for group,
 * user, sAMAccountName and objectGUID, and adds two users and one group through ldapadd. On
 * Dispose it stops that process and deletes its folder. The test points the single ActiveDirectory
 * settings row at that server, seeds a stale synced group holding a leaver and the user who stays,
 * and runs DoSync through reflection. It then checks the status text, the one synced group and
 * user left, that user's membership, and that the leaver row is gone.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using _BelvirioCore;
using _BelvirioData;
using Xunit;

namespace Belvirio.Tests
{
    // Job H8: the directory sync of CMS users (ADSyncThread.DoSync → CmsUser.SyncActiveDirectory) against slapd on
    // 127.0.0.1, with one CMS group of two users, one of whom has no e-mail.
    [Collection("Database")]
    public class AdSyncTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Database.Setup and CmsData.Setup run
        /// before every test; the Database collection keeps this class from running in parallel
        /// with other tests in that collection.
        /// </summary>
        public AdSyncTests()
        {
            Database.Setup();
            CmsData.Setup();
        }

        [Fact]
        public void H8_SyncBringsInTheGroupAndItsUsersWithAnEmail()
        {
            // The using block stops slapd and deletes its folder even when an assertion below
            // fails.
            using (var directory = new TestDirectory())
            {
                var db = new dataDataContext();
                // The table is emptied first so that the sync reads only the row inserted next,
                // whose Domain is the host:port of the test server.
                db.ExecuteCommand("DELETE FROM \"ActiveDirectory\"");
                db.ExecuteCommand("INSERT INTO \"ActiveDirectory\" (\"IsActive\", \"Domain\", \"Path\", \"OUPath\", \"SyncSeconds\") VALUES (true, {0}, 'DC=belvirio,DC=test', 'OU=BelvirioCMS', 3600)", directory.Server);
                // Rows with a ForeignId are the ones a sync made, so clearing them leaves only
                // what this test inserts for the counts asserted below.
                db.ExecuteCommand("DELETE FROM \"UserGroups\" WHERE \"ForeignId\" IS NOT NULL");
                db.ExecuteCommand("DELETE FROM \"Users\" WHERE \"ForeignId\" IS NOT NULL");
                // A group and its user from an earlier sync that the directory no longer has.
                var oldGroup = db.UserGroups_Insert("Leavers", true, Guid.NewGuid().ToString(), 1).Single().NewGroupId;
                // The leaver's Id is kept so the last assertion can check that the sync deleted
                // that row.
                var oldUser = db.Users_InsertForeignUser("Old", "User", "old@belvirio.test", Guid.NewGuid().ToString(), oldGroup).Single().NewUserId;
                // Anna was in it too, and is still in the directory's group.
                db.Users_InsertForeignUser("Anna", "Berg", "anna@belvirio.test", TestDirectory.AnnaGuid, oldGroup);

                // The type is looked up by name in the assembly of CmsUser; if it is renamed,
                // GetType gives null and the next line fails with a NullReferenceException.
                var sync = typeof(CmsUser).Assembly.GetType("_BelvirioCore.Classes.ADSyncThread");
                // Disabled is read as a static property (null target), and the object it returns
                // is what DoSync and LastSyncStatus are called on; an exception inside DoSync
                // arrives wrapped in a TargetInvocationException.
                var thread = sync.GetProperty("Disabled").GetValue(null);
                sync.GetMethod("DoSync").Invoke(thread, null);

                // The status counts 2 users, though only one directory user is left in Users
                // below, because the group has two members and one of them has no e-mail.
                Assert.Equal("Success - Synced 2 users and 1 groups.", sync.GetProperty("LastSyncStatus").GetValue(thread));
                var groups = db.ExecuteQuery<GroupRow>("SELECT \"Id\", \"GroupName\", \"ForeignId\" FROM \"UserGroups\" WHERE \"ForeignId\" IS NOT NULL").ToList();
                // Assert.Single also proves that the stale Leavers group was removed.
                var editors = Assert.Single(groups);
                Assert.Equal("Editors", editors.GroupName);
                Assert.Equal(TestDirectory.EditorsGuid, editors.ForeignId);
                // Ben has no e-mail, so only Anna comes in; the leaver is gone.
                var users = db.ExecuteQuery<UserRow>("SELECT u.\"Id\", u.\"Firstname\", u.\"Surname\", u.\"Email\", u.\"ForeignId\" FROM \"Users\" u WHERE u.\"ForeignId\" IS NOT NULL").ToList();
                var anna = Assert.Single(users);
                // The four fields are compared as one array, so a failure shows them all at once.
                Assert.Equal(new[] { "Anna", "Berg", "anna@belvirio.test", TestDirectory.AnnaGuid }, new[] { anna.Firstname, anna.Surname, anna.Email, anna.ForeignId });
                // The membership list must hold only Editors, so the link to the deleted Leavers
                // group must be gone too; the ids are long?, hence the long?[] expected value.
                Assert.Equal(new long?[] { editors.Id }, db.UserToUserGroup_SelectByUserId(anna.Id).Select(g => g.UserGroupId));
                Assert.Empty(db.ExecuteQuery<long>("SELECT \"Id\" FROM \"Users\" WHERE \"Id\" = {0}", oldUser));
            }
        }

        /// <summary>
        /// ExecuteQuery fills these classes by matching the selected column names to property
        /// names, so they need public setters.
        /// </summary>
        public class GroupRow
        {
            public long Id { get; set; }
            public string GroupName { get; set; }
            public string ForeignId { get; set; }
        }

        public class UserRow
        {
            public long Id { get; set; }
            public string Firstname { get; set; }
            public string Surname { get; set; }
            public string Email { get; set; }
            public string ForeignId { get; set; }
        }
    }

    // slapd (Debian's) as a plain process on a free port of 127.0.0.1, its configuration and data in a temporary
    // folder; the users and groups are added through LDAP, so the memberof overlay gives each user its memberOf, as the
    // directory of a domain does. objectGUID is held as text: Mono's System.DirectoryServices reads every value as text.
    internal sealed class TestDirectory : IDisposable
    {
        /// <summary>
        /// Both GUIDs are written into the directory as text, and ForeignId must equal them exactly
        /// after the sync.
        /// </summary>
        public const string EditorsGuid = "3f2504e0-4f89-11d3-9a0c-0305e82c33e1";
        public const string AnnaGuid = "3f2504e0-4f89-11d3-9a0c-0305e82c3301";

        /// <summary>
        /// Adds the attributes and classes that the core, cosine and inetorgperson schemas lack;
        /// user derives from inetOrgPerson, so givenName, sn and mail are available to it.
        /// </summary>
        private const string Schema = @"
attributetype ( 1.2.840.113556.1.4.2 NAME 'objectGUID' EQUALITY octetStringMatch SYNTAX 1.3.6.1.4.1.1466.115.121.1.40 SINGLE-VALUE )
attributetype ( 1.2.840.113556.1.4.221 NAME 'sAMAccountName' EQUALITY caseIgnoreMatch SYNTAX 1.3.6.1.4.1.1466.115.121.1.15 SINGLE-VALUE )
attributetype ( 1.2.840.113556.1.4.8 NAME 'userAccountControl' EQUALITY integerMatch SYNTAX 1.3.6.1.4.1.1466.115.121.1.27 SINGLE-VALUE )
objectclass ( 1.2.840.113556.1.5.8 NAME 'group' SUP top STRUCTURAL MUST cn MAY ( member $ sAMAccountName $ objectGUID ) )
objectclass ( 1.2.840.113556.1.5.9 NAME 'user' SUP inetOrgPerson STRUCTURAL MAY ( sAMAccountName $ objectGUID $ userAccountControl ) )
";

        /// <summary>
        /// ldapadd applies the entries in order, and a parent must exist before its children, so
        /// the base and the OUs come first; the group under OU=BelvirioCMS lists both users as
        /// members, and the second user has no mail.
        /// </summary>
        private const string Entries = @"dn: dc=belvirio,dc=test
objectClass: dcObject
objectClass: organization
dc: belvirio
o: Belvirio

dn: ou=Staff,dc=belvirio,dc=test
objectClass: organizationalUnit
ou: Staff

dn: ou=BelvirioCMS,dc=belvirio,dc=test
objectClass: organizationalUnit
ou: BelvirioCMS

dn: cn=Anna Berg,ou=Staff,dc=belvirio,dc=test
objectClass: user
cn: Anna Berg
givenName: Anna
sn: Berg
mail: anna@belvirio.test
sAMAccountName: anna
userAccountControl: 512
objectGUID: " + AnnaGuid + @"

dn: cn=Ben Carter,ou=Staff,dc=belvirio,dc=test
objectClass: user
cn: Ben Carter
givenName: Ben
sn: Carter
sAMAccountName: ben
userAccountControl: 512
objectGUID: 3f2504e0-4f89-11d3-9a0c-0305e82c3302

dn: cn=Editors,ou=BelvirioCMS,dc=belvirio,dc=test
objectClass: group
cn: Editors
sAMAccountName: Editors
objectGUID: " + EditorsGuid + @"
member: cn=Anna Berg,ou=Staff,dc=belvirio,dc=test
member: cn=Ben Carter,ou=Staff,dc=belvirio,dc=test
";

        /// <summary>
        /// A fresh GUID in the folder name keeps concurrent or leftover instances from sharing
        /// configuration or data.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "belvirio-slapd-" + Guid.NewGuid().ToString("N"));
        private readonly Process _slapd;

        public TestDirectory()
        {
            // Binding to port 0 makes the OS choose a free port; the listener is stopped at once
            // so that slapd can bind to the same port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Server = "127.0.0.1:" + port;

            Directory.CreateDirectory(Path.Combine(_dir, "data"));
            File.WriteAllText(Path.Combine(_dir, "ad.schema"), Schema);
            File.WriteAllText(Path.Combine(_dir, "entries.ldif"), Entries);
            // rootdn and rootpw are the credentials that the ldapadd call below binds with;
            // memberof-group-oc makes the memberof overlay treat the schema's group class as
            // groups.
            File.WriteAllText(Path.Combine(_dir, "slapd.conf"), string.Join("\n",
                "include /etc/ldap/schema/core.schema",
                "include /etc/ldap/schema/cosine.schema",
                "include /etc/ldap/schema/inetorgperson.schema",
                "include " + Path.Combine(_dir, "ad.schema"),
                "modulepath /usr/lib/ldap",
                "moduleload back_mdb",
                "moduleload memberof",
                "database mdb",
                "suffix \"dc=belvirio,dc=test\"",
                "rootdn \"cn=admin,dc=belvirio,dc=test\"",
                "rootpw secret",
                "directory " + Path.Combine(_dir, "data"),
                "overlay memberof",
                "memberof-group-oc group",
                "") + "\n");

            // With -d, slapd stays in the foreground instead of detaching, so this Process is the
            // server itself and Kill in Dispose stops it; -h makes it listen only on the chosen
            // address.
            _slapd = Process.Start(new ProcessStartInfo("/usr/sbin/slapd", "-d 0 -f \"" + Path.Combine(_dir, "slapd.conf") + "\" -h ldap://" + Server + "/") { UseShellExecute = false });
            // The port is polled every 100 ms for up to 10 seconds, and the wait stops early if
            // slapd has already exited.
            var ready = DateTime.Now.AddSeconds(10);
            while (!Listening(port))
            {
                if (_slapd.HasExited || DateTime.Now > ready)
                {
                    // The constructor is about to throw, so the using block never receives the
                    // object; Dispose is called here to stop slapd and delete the folder.
                    Dispose();
                    throw new InvalidOperationException("slapd did not start on " + Server);
                }
                Thread.Sleep(100);
            }

            // -x makes a simple bind as the rootdn, with the password from slapd.conf.
            var add = Process.Start(new ProcessStartInfo("ldapadd", "-x -H ldap://" + Server + " -D cn=admin,dc=belvirio,dc=test -w secret -f \"" + Path.Combine(_dir, "entries.ldif") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            add.StandardOutput.ReadToEnd();
            // Standard error is kept for the exception message if ldapadd fails.
            var errors = add.StandardError.ReadToEnd();
            add.WaitForExit();
            if (add.ExitCode != 0)
            {
                Dispose();
                throw new InvalidOperationException("ldapadd failed: " + errors);
            }
        }

        public string Server { get; }

        /// <summary>
        /// Returns true once a TCP connection to the port succeeds, and false on a SocketException,
        /// so the loop above keeps waiting.
        /// </summary>
        private static bool Listening(int port)
        {
            try
            {
                using (var client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, port);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        /// <summary>
        /// WaitForExit after Kill lets the process end before its data folder is deleted
        /// recursively.
        /// </summary>
        public void Dispose()
        {
            if (!_slapd.HasExited)
            {
                _slapd.Kill();
                _slapd.WaitForExit();
            }
            Directory.Delete(_dir, true);
        }
    }
}

/*
 * Manages the signed-in CMS user for web requests. A login checks either a salted password hash or
 * an Active Directory account, then SetUserCookie serializes a CmsUserCookieObject, encrypts it
 * and stores it in the "CmsUser" cookie. On each later request, CookieValues decrypts that cookie
 * so the other properties can read the id, name, group list and flags from it. Reading CmsUserId
 * refreshes the user's timestamp in the shared logged-in-users collection, which
 * CheckLoggedInUsers prunes after two hours. SyncActiveDirectory mirrors directory groups and
 * members into the database and can be halted through a static flag, while tree history is cached
 * per user id in a static concurrent dictionary.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.DirectoryServices;
using _BelvirioData;
using System.Collections.Concurrent;
using _BelvirioCore.Classes;
using System.Web.Hosting;

namespace _BelvirioCore
{
    public static class CmsUser
    {
        /// <summary>
        /// Static and so shared by every request in the application. SyncActiveDirectoryStop sets
        /// it, and each SyncActiveDirectory run resets it at its start. The sync loops poll it only
        /// between groups and between deletions, so a stop takes effect at the next such check,
        /// never inside a group's member loop.
        /// </summary>
        static private bool _requestStop;
        /// <summary>
        /// Per-user history cache keyed by CMS user id. It is created lazily on first use and lives
        /// for the application's lifetime. An entry stays until UpdateHistory replaces it.
        /// </summary>
        static private ConcurrentDictionary<Int64, List<Tree_SelectUserHistoryResult>> _userHistory;

        #region User Authentication

        /// <summary>
        /// Decrypts the cookie again on every access, so a caller reading several user properties
        /// pays for several decryptions. With no cookie the defaults come back: id 0, empty name
        /// and group, no mobile permission, and a null EmailSignature. Any failure in decoding,
        /// decryption or deserialization takes the catch path instead.
        /// </summary>
        public static CmsUserCookieObject CookieValues
        {
            get
            {
                var result = new CmsUserCookieObject();
                result.DisplayName = string.Empty;
                result.UserGroupId = string.Empty;
                result.CmsUserId = 0;
                result.HasMobileAppPermission = false;

                try
                {
                    if (HttpContext.Current.Request.Cookies.Get("CmsUser") != null)
                    {
                        // Reverses SetUserCookie's encoding: the value is HTML-decoded,
                        // base64-decoded to bytes, then decrypted with the same shared key and IV.
                        var str = HttpUtility.HtmlDecode(HttpContext.Current.Request.Cookies["CmsUser"].Value);

                        byte[] aKey;
                        byte[] aIv;
                        HelperInternal.GetEncryptionKeyAndIv(out aKey, out aIv);
                        var userString = HelperInternal.DecryptStringFromBytes(Convert.FromBase64String(str), aKey, aIv);

                        // The decrypted text is expected to be serialized markup beginning with
                        // "<". Anything else clears the response, removes the cookie from the
                        // outgoing cookie collection and ends the response.
                        if (!userString.Trim().StartsWith("<"))
                        {
                            HttpContext.Current.Response.Clear();
                            HttpContext.Current.Response.Cookies.Remove("CmsUser");
                            HttpContext.Current.Response.End();
                        }

                        result = (CmsUserCookieObject)HelperInternal.DeSerializeAnObject(userString, typeof(CmsUserCookieObject));
                    }

                    return result;
                }
                catch (Exception ex)
                {
                    // After logging a warning, LogUserOut sends an expired cookie and the written
                    // script reloads the current URL. The reloaded request then starts over as a
                    // logged-out user rather than failing again on the same cookie.
                    HelperInternal.LogWarning(ex, 661353848);
                    LogUserOut();
                    HttpContext.Current.Response.Clear();
                    HttpContext.Current.Response.Write("<script>window.location = window.location;</script>");
                    HttpContext.Current.Response.End();
                    return new CmsUserCookieObject();
                }
            }
        }

        /// <summary>
        /// Outside a hosted ASP.NET environment, such as a console tool or test, this is fixed at
        /// 1. Inside one it returns the cookie's id, which is 0 when there is no cookie. For a
        /// positive id, the user's entry is removed and re-added with the current time, which keeps
        /// the last-seen time fresh for CheckLoggedInUsers.
        /// </summary>
        public static Int64 CmsUserId
        {
            get
            {
                if (!HostingEnvironment.IsHosted)
                {
                    return 1;
                }
                else
                {
                    if (CookieValues.CmsUserId > 0)
                    {
                        HelperInternal.CurrentLoggedInUsersRemove(CookieValues.CmsUserId);
                        HelperInternal.CurrentLoggedInUsersAdd(new KeyValuePair<DateTime, string>(DateTime.Now, CmsUserDisplayName), CookieValues.CmsUserId);
                    }

                    return CookieValues.CmsUserId;
                }
            }
        }

        /// <summary>
        /// Expired ids are gathered in a first pass and removed in a second, so the shared
        /// collection is not changed while it is being enumerated.
        /// </summary>
        public static void CheckLoggedInUsers()
        {
            var usersList = new List<Int64>();

            foreach (var connection in HelperInternal.CurrentLoggedInUsers)
            {
                // An entry expires when its last-seen time is more than two hours old. For
                // example, an entry seen at 09:00 and checked at 11:30 is compared against 09:30
                // and is removed.
                if (connection.Value.Key < DateTime.Now.AddHours(-2))
                    usersList.Add(connection.Key);
            }

            foreach (var userId in usersList)
            {
                HelperInternal.CurrentLoggedInUsersRemove(userId);
            }
        }

        public static string CmsUserDisplayName { get { return CookieValues.DisplayName; } }
        public static bool CmsUserHasMobileAppPermission { get { return CookieValues.HasMobileAppPermission; } }

        /// <summary>
        /// Unlike the other properties, this one is read from the database on each access rather
        /// than from the cookie. It stays empty when nobody is logged in or the user row is
        /// missing.
        /// </summary>
        public static string WidgetInfo
        {
            get
            {
                var result = string.Empty;
                if (CookieValues.CmsUserId > 0)
                {
                    var dataUser = HelperInternal.DataConnection.Users_Select_ById(CookieValues.CmsUserId).SingleOrDefault();

                    if (dataUser != null)
                    {
                        result = dataUser.WidgetInfo;
                    }
                }
                return result;
            }
        }


        /// <summary>
        /// The signature is copied into the cookie at login, so later edits to it are not seen
        /// until the user logs in again.
        /// </summary>
        public static string UserEmailSignature
        {
            get
            {
                return CookieValues.EmailSignature;
            }
        }


        /// <summary>
        /// Saves against CmsUserId, which is 1 outside hosting and 0 when the request carries no
        /// cookie.
        /// </summary>
        public static void WidgetInfoUpdate(string widgetInfo)
        {
            HelperInternal.DataConnection.Users_UpdateWidgetInfo(CmsUserId, widgetInfo);
        }

        /// <summary>
        /// Holds the pipe-separated group list that was built at login, so group changes apply only
        /// after the next login.
        /// </summary>
        public static string UserGroupId { get { return CookieValues.UserGroupId; } }
        /// <summary>
        /// Builds a list in which every group id is followed by a pipe. For example, memberships in
        /// groups 3 and 7 give "3|7|". A userId of 0 or less, or a user with no memberships, gives
        /// an empty string.
        /// </summary>
        private static string UserGroupIdCheck(Int64 userId)
        {
            var result = string.Empty;
            if (userId > 0)
            {
                var lstUserToGroup = HelperInternal.DataConnection.UserToUserGroup_SelectByUserId(userId).ToList();
                var output = string.Empty;
                foreach (var item in lstUserToGroup)
                {
                    output = string.Format("{0}{1}|", output, item.UserGroupId);
                }
                result = output;
            }

            return result;
        }

        /// <summary>
        /// Deletes the cookie by sending a replacement "CmsUser" cookie that expired a day ago.
        /// This only happens when the request actually carries the cookie. For the browser to
        /// replace the cookie, the domain must be derived as SetUserCookie derives it: from the
        /// first dot onward, so host "a.b.c" gives ".b.c".
        /// </summary>
        public static void LogUserOut()
        {
            var cookie = HttpContext.Current.Request.Cookies.Get("CmsUser");
            if (cookie != null)
            {
                var domainUrl = HttpContext.Current.Request.Url.Host;
                if (domainUrl.Contains("."))
                {
                    domainUrl = domainUrl.Substring(domainUrl.IndexOf("."));
                }

                if (domainUrl.Contains("/"))
                {
                    domainUrl = domainUrl.Substring(0, domainUrl.IndexOf("/"));
                }

                HttpCookie userCookie = new HttpCookie("CmsUser");
                userCookie.Expires = DateTime.Now.AddDays(-1d);

                // On localhost no domain is set, giving a host-only cookie, which matches what
                // SetUserCookie writes there.
                if (!HttpContext.Current.Request.Url.AbsoluteUri.StartsWith("http://localhost"))
                {
                    userCookie.Domain = domainUrl;
                }

                HttpContext.Current.Response.Cookies.Add(userCookie);
            }
        }

        /// <summary>
        /// The directory is tried first only when it is configured, active and the name is not
        /// "admin" in any letter case. If the directory fails, its error stays the result unless a
        /// local login with the same name returns text starting with "OK". Any exception from that
        /// local attempt is swallowed so that the directory's message is shown instead.
        /// </summary>
        public static string LogUserIn(string user, string pass)
        {
            string result;
            if (HelperInternal.ActiveDirectory != null && HelperInternal.ActiveDirectory.IsActive && user.ToLower() != "admin")
            {
                var adResult = AuthenticateActiveDirectoryUser(HelperInternal.ActiveDirectory.Domain, HelperInternal.ActiveDirectory.Path, user, pass);
                if (adResult.StartsWith("OK"))
                {
                    // The directory success text is "OK~" followed by the GUID, so skipping three
                    // characters leaves just the GUID used as the foreign id.
                    var foreignId = adResult.Substring(3);
                    result = BelvirioUserLogin(string.Empty, string.Empty, foreignId);
                }
                else
                {
                    result = adResult;
                    try
                    {
                        var adBelvirioResult = BelvirioUserLogin(user, pass, string.Empty);
                        if (adBelvirioResult.StartsWith("OK"))
                        {
                            result = adBelvirioResult;
                        }
                    }
                    catch { }
                }
            }
            else
            {
                result = BelvirioUserLogin(user, pass, string.Empty);
            }

            // Every "Error: " prefix is stripped before returning; for example, "Error: AD Error"
            // becomes "AD Error".
            return result.Replace("Error: ", string.Empty);
        }

        /// <summary>
        /// returns error message if it can't login "OK" if it does.
        /// </summary>
        public static string BelvirioUserLogin(string user, string pass, string adGuid)
        {
            string result = string.Empty;
            // When the user-limit check does not return "OK" in any letter case, an HTML support
            // email is queued with the organisation name, IP and host, and the returned text. The
            // login itself still carries on.
            var maxUsersString = HelperInternal.CmsMaxUsersString();
            if (maxUsersString.ToUpper() != "OK")
            {
                var body = HelperInternal.Settings.BelvirioOrgName + " - Error: Cannot get CmsMaxUsers";
                body += "<br/><br/>";
                body += HelperInternal.IpAndHost();
                body += "<br/><br/>";
                body += maxUsersString;
                HelperInternal.DataConnection.Emailing_Insert(HelperInternal.Settings.BelvirioOrgName + " - Error: Cannot get CmsMaxUsers", body, "html", DateTime.Now, "support@cms-vendor.example", "no-reply@cms-vendor.example", false, Guid.NewGuid().ToString(), false, Guid.NewGuid().ToString(), string.Empty, "no-reply@cms-vendor.example");
            }

            // A non-empty adGuid means the directory has already authenticated the user. The user
            // is then matched by foreign id, and no password is checked.
            if (adGuid.Length > 0)
            {
                var thisUser = HelperInternal.DataConnection.Users_SelectByForeignId(adGuid).SingleOrDefault();
                if (thisUser != null)
                {
                    // The limit is applied by user id, not by a count of users. With a maximum of
                    // 10, for example, user id 12 is refused even if fewer than ten users exist.
                    if (thisUser.Id > HelperInternal.CmsMaxUserId())
                    {
                        result = "Max CMS user limit reached<br />Please contact Belvirio Software!";
                    }
                    else
                    {
                        var cookieResult = SetUserCookie(thisUser.Id);
                        // On success the result is "OK~" plus the current time. If writing the
                        // cookie fails, its "Error: ..." text is returned instead.
                        result = cookieResult == "OK" ? "OK~" + DateTime.Now.ToString() : cookieResult;
                    }
                }
                else
                {
                    result = "Active Directory user not found in BelvirioCms.~" + DateTime.Now.ToString();
                }

            }
            else
            {
                // The password path looks up the salt by user name, and an unknown name gives
                // "Incorrect Username or Password!". The salt is stored as text and parsed as an
                // int, so a non-numeric salt throws out of this method.
                var thisUserSalt = HelperInternal.DataConnection.Users_Select_Salt(user).SingleOrDefault();

                //pass user salt to crypto class and return encrypted pass
                if (thisUserSalt != null)
                {
                    // The plain password is hashed with the stored salt. Users_Cms_Login then
                    // compares that hash with the stored one, so no plain password reaches the
                    // query.
                    var encodedPass = DecryptPassword(pass, int.Parse(thisUserSalt.Salt));
                    // When the name and hash do not match, logon is null and the result stays an
                    // empty string.
                    var logon = HelperInternal.DataConnection.Users_Cms_Login(user, encodedPass).SingleOrDefault();
                    if (logon != null)
                    {
                        if (logon.Id > HelperInternal.CmsMaxUserId())
                        {
                            result = "Max CMS user limit reached<br />Please contact Belvirio Software!";
                        }
                        else
                        {
                            var cookieResult = SetUserCookie(logon.Id);
                            // The cookie is written whatever logon.Result holds. The login's own
                            // result and last-login time are returned unless the login said "OK"
                            // but the cookie failed, in which case the cookie error is returned.
                            result = cookieResult == "OK" || logon.Result != "OK" ? logon.Result + "~" + logon.LastLoggedIn.ToString() : cookieResult;
                        }                            
                    }
                }                
                else
                {
                    result = "Incorrect Username or Password!";
                }
            }

            return result;
        }

        /// <summary>
        /// Loads the user and builds the cookie object, then serializes it, encrypts it with the
        /// shared key and IV, and base64-encodes it. Any exception, including one from an unknown
        /// userId leaving dataUser null, is returned as "Error: " plus the message.
        /// </summary>
        public static string SetUserCookie(Int64 userId)
        {
            var result = string.Empty;

            try
            {
                var domainUrl = HttpContext.Current.Request.Url.Host;

                var dataUser = HelperInternal.DataConnection.Users_Select_ById(userId).SingleOrDefault();
                var name = string.Empty;

                if (dataUser != null)
                {
                    name = string.Format("{0} {1}", dataUser.Firstname, dataUser.Surname);
                }

                var groupId = UserGroupIdCheck(userId);

                byte[] aKey;
                byte[] aIv;
                HelperInternal.GetEncryptionKeyAndIv(out aKey, out aIv);

                CmsUserCookieObject cookie = new CmsUserCookieObject();
                cookie.CmsUserId = userId;
                cookie.DisplayName = name;
                cookie.EmailSignature = dataUser.EmailSignature;
                cookie.UserGroupId = groupId;
                cookie.HasMobileAppPermission = dataUser.CmsUserHasMobileWritePermission.GetValueOrDefault();

                var userString = HelperInternal.SerializeAnObject(cookie);

                var encrypted = HelperInternal.EncryptStringToBytes(userString, aKey, aIv);
                var encodeString = System.Text.Encoding.Default.GetString(encrypted);
                HttpCookie userCookie = new HttpCookie("CmsUser", Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(encodeString)));

                // Off localhost, the cookie is scoped to the parent domain from the first dot
                // onward. This lets it cover sibling subdomains, and LogUserOut relies on the same
                // derivation to delete it.
                if (!HttpContext.Current.Request.Url.AbsoluteUri.StartsWith("http://localhost"))
                {
                    if (domainUrl.Contains("."))
                    {
                        userCookie.Domain = domainUrl.Substring(domainUrl.IndexOf("."));
                    }
                }

                // The cookie lasts eight hours, which is longer than the two-hour idle window that
                // CheckLoggedInUsers applies to the logged-in list.
                userCookie.Expires = DateTime.Now.AddHours(8);

                HttpContext.Current.Response.Cookies.Add(userCookie);
                HelperInternal.CurrentLoggedInUsersRemove(userId);
                HelperInternal.CurrentLoggedInUsersAdd(new KeyValuePair<DateTime, string>(DateTime.Now, CmsUserDisplayName), userId);
                result = "OK";
            }
            catch (Exception ex)
            {
                result = "Error: " + ex.Message;
            }

            return result;
        }

        /// <summary>
        /// Returns the salted hash that Password computes for the given text and salt. Login
        /// succeeds only if the same pair reproduces the hash stored when the password was set.
        /// </summary>
        public static string DecryptPassword(string pass, int salt)
        {
            Password crypto = new Password(pass, salt);
            string computedHash = crypto.ComputeSaltedHash();
            return computedHash;
        }

        /// <summary>
        /// Each reset draws a fresh random salt. An empty newPassword is replaced by a random
        /// 8-character one. The plain password is returned so the caller can pass it on, even when
        /// no user row matched and nothing was stored.
        /// </summary>
        public static string ResetUsersPassword(Int64 userId, string newPassword, bool resetOnNextLogin)
        {
            int salt = Password.CreateRandomSalt();
            var passToTake = newPassword.Length > 0 ? newPassword : Password.CreateRandomPassword(8);

            Password crypto = new Password(passToTake, salt);
            string computedHash = crypto.ComputeSaltedHash();

            var data = HelperInternal.DataConnection.Users_Select_ById(userId).SingleOrDefault();
            if(data != null)
            {
                // The id goes through a string into Int32, so an id above Int32.MaxValue throws an
                // OverflowException.
                HelperInternal.DataConnection.Users_ResetPassword(Int32.Parse(data.Id.ToString()), computedHash, salt.ToString(), resetOnNextLogin);
            }
            return passToTake;
        }


        #endregion

        /// <summary>
        /// Binds to the directory with the user's own credentials, so a wrong password surfaces as
        /// an exception during the search and is returned as "Error: " plus its message. The result
        /// is "OK~guid" only when the account is found and one of its memberOf values contains
        /// "OU=BelvirioCMS" (matched with case).
        /// </summary>
        private static string AuthenticateActiveDirectoryUser(
          string domain, string path, string username, string pwd)
        {
            var result = string.Empty;
            
            string domainAndUsername = domain + @"\" + username;
            DirectoryEntry entry = new DirectoryEntry(string.Format("LDAP://{0}/{1}",domain, path), domainAndUsername, pwd);

            try
            {
                DirectorySearcher search = new DirectorySearcher(entry);


                // Escaping the name stops filter characters from changing the query; for example,
                // "a*" is sent as "a\2a" and so cannot act as a wildcard.
                search.Filter = "(SAMAccountName=" + EscapeLdapFilterValue(username) + ")";
                search.PropertiesToLoad.Add("cn");
                search.PropertiesToLoad.Add("objectguid");
                search.PropertiesToLoad.Add("memberof");

                SearchResult resultUser = search.FindOne();

                if (resultUser == null)
                {
                    result = string.Format("Error: AD Error");
                }
                else
                {
                    // objectGUID arrives as 16 raw bytes, and the Guid built from them is what
                    // stored users carry as their foreign id.
                    var foreignGuid = new Guid((byte[])resultUser.Properties["objectguid"][0]);

                    var memberOfCheck = false;

                    foreach (var group in resultUser.Properties["memberof"])
                    {
                        if (group.ToString().Contains("OU=BelvirioCMS"))
                        {
                            memberOfCheck = true;
                            break;
                        }
                    }

                    if (memberOfCheck)
                    {
                        result = string.Format("OK~" + foreignGuid.ToString());
                    }
                    else
                    {
                        result = "Error: You are not part of the Organizational Unit: BelvirioCms!";
                    }
                }
            }
            catch (Exception ex)
            {
                result = string.Format("Error: {0}", ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Replaces each of the five characters that are special in LDAP filters with a backslash
        /// and its two-digit hex code, and passes every other character through. A null or empty
        /// value is returned unchanged.
        /// </summary>
        private static string EscapeLdapFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            var escaped = new System.Text.StringBuilder();
            foreach (var ch in value)
            {
                switch (ch)
                {
                    case '\\':
                        escaped.Append(@"\5c");
                        break;
                    case '*':
                        escaped.Append(@"\2a");
                        break;
                    case '(':
                        escaped.Append(@"\28");
                        break;
                    case ')':
                        escaped.Append(@"\29");
                        break;
                    case '\0':
                        escaped.Append(@"\00");
                        break;
                    default:
                        escaped.Append(ch);
                        break;
                }
            }

            return escaped.ToString();
        }

        #region SyncronizeUserActiveDirectoryUsers

        /// <summary>
        /// Stop syncing users and groups
        /// </summary>
        public static void SyncActiveDirectoryStop()
        {
            // Only sets the flag; a running sync notices it at its next check and returns
            // "Stopped".
            _requestStop = true;
        }

        /// <summary>
        /// Sync users and groups
        /// </summary>
        public static string SyncActiveDirectory(string domain, string path, string ouPath)
        {
            var totalUsers = 0;
            var totalGroups = 0;
            var result = string.Empty;

             // Clearing the flag at the start stops a stop request from an earlier run from
             // cancelling this one at once.
             _requestStop = false;
            var db = new dataDataContext();
            // All three directory settings are required; if any is missing, the method throws
            // without touching the database.
            if (!string.IsNullOrEmpty(domain) && !string.IsNullOrEmpty(path) && !string.IsNullOrEmpty(ouPath))
            {
                //get a list of internal groups based on external provider
                var belvirioGroups = db.UserGroups_SelectForeignGroups(1).ToList();
                // Every membership linked to a foreign group starts out here. Memberships
                // confirmed during the group loop are removed, so those left over are deleted
                // afterwards.
                var belvirioUsers = db.UserToUserGroup_SelectForeignGroups().ToList();
                // Records every user seen in any group during this run. A user dropped from one
                // group is then not deleted while still belonging to another.
                var syncedUserIds = new HashSet<long>();

                // The search container is ouPath joined to path, and the group name "*" matches
                // every group in it.
                var context = new System.DirectoryServices.AccountManagement.PrincipalContext(System.DirectoryServices.AccountManagement.ContextType.Domain, domain, ouPath + "," + path);
                var qbeUserGroup = new System.DirectoryServices.AccountManagement.GroupPrincipal(context, "*");

                var searcher = new System.DirectoryServices.AccountManagement.PrincipalSearcher(qbeUserGroup);

                foreach (System.DirectoryServices.AccountManagement.Principal group in searcher.FindAll())
                {
                    //increment total groups by one
                    totalGroups++;

                    //action cancel request
                    if (_requestStop)
                    {
                        // Groups processed before the stop keep their inserts and updates, but
                        // none of the deletion loops run.
                        return "Stopped";
                    }

                    //insert or update
                    var newGroup = db.UserGroups_Insert(group.Name, true, group.Guid.ToString(), 1).SingleOrDefault();

                    //remove from list of groups - remainder are being deleted
                    belvirioGroups.RemoveAll(a => a.ForeignId.ToString() == group.Guid.ToString());

                    //get a list within each group
                    foreach (var innerResult in GetUsersInGroup(group.Name))
                    {
                        //increment total users by one
                        totalUsers++;

                        var belvirioId = innerResult.Key;
                        // The value is split as "first~surname~email"; for example, "A~B~" gives
                        // an empty email, and the check below skips that user.
                        var fName = innerResult.Value.Split("~".ToCharArray())[0];
                        var sName = innerResult.Value.Split("~".ToCharArray())[1];
                        var eMail = innerResult.Value.Split("~".ToCharArray())[2];

                        // Users without an email are not inserted. Their existing memberships
                        // therefore stay in belvirioUsers and are deleted later.
                        if (eMail.Length > 0)
                        {
                            // If the group upsert returned no row, none of that group's members
                            // are synced.
                            if (newGroup != null)
                            {
                                //insert or update users
                                var belvirioUser = db.Users_InsertForeignUser(fName, sName, eMail, belvirioId, newGroup.NewGroupId).SingleOrDefault();
                                if (belvirioUser != null)
                                {
                                    // Only users the upsert returned are recorded and their
                                    // memberships kept, which shields them from the deletion loops
                                    // below.
                                    syncedUserIds.Add(belvirioUser.NewUserId);
                                }

                                //remove from list of users - remainder are being deleted
                                belvirioUsers.RemoveAll(a => belvirioUser != null && a.UserGroupId == newGroup.NewGroupId && a.UserId == belvirioUser.NewUserId);
                            }
                        }
                    }
                }

                //loop through groups that have Foreign Ids but no longer appear in the ActiveDirectory
                foreach (var groupToDelete in belvirioGroups)
                {
                    //action cancel request
                    if (_requestStop)
                    {
                        return "Stopped";
                    }

                    // Removes foreign groups that did not appear in this directory listing.
                    db.UserGroups_Delete(groupToDelete.Id);
                }


                //loop through users that have Foreign Ids but no longer appear in the ActiveDirectory
                foreach (var userToDelete in belvirioUsers)
                {
                    //action cancel request
                    if (_requestStop)
                    {
                        return "Stopped";
                    }

                    // The membership is always removed, but the user is deleted only if no group
                    // in this run listed them.
                    db.UserToUserGroup_Delete(userToDelete.Id);
                    if (!syncedUserIds.Contains(userToDelete.UserId))
                    {
                        db.Users_Delete(userToDelete.UserId, true);
                    }
                }
            }
            else
            {
                throw new Exception("Active Directory details are not present!");
            }

            //finish on a success
            db.Dispose();
            // totalUsers counts group memberships returned by the directory, including members
            // skipped for lacking an email. A user in two groups therefore counts twice.
            result = string.Format("Success - Synced {0} users and {1} groups.", totalUsers, totalGroups);

            return result;
        }

        /// <summary>
        /// The Filter set in the initializer replaces the objectClass filter passed to the
        /// constructor, so entries are matched by memberOf alone. That memberOf value must equal
        /// the group DN built from the group name, the configured OU path and the base path.
        /// Results are keyed by the GUID string, with "first~surname~email" as the value.
        /// </summary>
        private static Dictionary<string, string> GetUsersInGroup(string group)
        {
            var usersInGroup = new Dictionary<string, string>();
            string firstName = string.Empty;
            string surname = string.Empty;
            string companyName = string.Empty;
            string email = string.Empty;
            string objectGuid = string.Empty;

            var domainEntry = new System.DirectoryServices.DirectoryEntry(string.Format("LDAP://{0}/{1}", HelperInternal.ActiveDirectory.Domain, HelperInternal.ActiveDirectory.Path));
            var search = new System.DirectoryServices.DirectorySearcher(domainEntry, "(objectClass=person)")
            {
                Filter = "(memberOf=CN=" + group + ","  + HelperInternal.ActiveDirectory.OUPath + "," + HelperInternal.ActiveDirectory.Path + ")"
            };

            search.PropertiesToLoad.Add("givenname");
            search.PropertiesToLoad.Add("samaccountname");
            search.PropertiesToLoad.Add("sn");
            search.PropertiesToLoad.Add("useraccountcontrol");
            search.PropertiesToLoad.Add("mail");
            search.PropertiesToLoad.Add("objectguid");

            foreach (System.DirectoryServices.SearchResult result in search.FindAll())
            {
                // A value the user lacks is read as empty, not as the one of the user before.
                firstName = surname = companyName = email = objectGuid = string.Empty;
                // The properties are read in order, and the first one missing throws and leaves
                // the rest empty. For example, an entry with no mail is still added, with an empty
                // email and an empty account-control value.
                try
                {
                    // The GUID's 16 bytes; Mono's System.DirectoryServices gives every value as text.
                    var guid = result.Properties["objectguid"][0];
                    objectGuid = (guid is byte[] ? new Guid((byte[])guid) : new Guid(guid.ToString())).ToString();
                    firstName = result.Properties["givenname"][0].ToString();
                    surname = result.Properties["sn"][0].ToString();
                    email = result.Properties["mail"][0].ToString();
                    // The account-control value is kept here only for the check below.
                    companyName = result.Properties["useraccountcontrol"][0].ToString();
                }
                catch (Exception ex)
                {
                    HelperInternal.LogWarning(ex, 610777196);
                }

                if (companyName != "514") //514 is a disabled account code
                    usersInGroup.Add(objectGuid, string.Format("{0}~{1}~{2}", firstName, surname, email));
            }

            return usersInGroup;
        }

        #endregion

        #region UserHistory

        /// <summary>
        /// Returns the cached list for the current user, loading it from the database only on the
        /// first request for that id. The same list instance is handed out each time, so changes
        /// made by a caller alter the cache.
        /// </summary>
        public static List<Tree_SelectUserHistoryResult> UserHistory
        {
            get
            {
                if (_userHistory == null)
                {
                    _userHistory = new ConcurrentDictionary<Int64, List<Tree_SelectUserHistoryResult>>();
                }

                return _userHistory.GetOrAdd(CmsUserId, userId => HelperInternal.DataConnection.Tree_SelectUserHistory(userId).ToList());
            }
        }

        /// <summary>
        /// Drops the current user's cached entry and stores a freshly loaded list. Subsequent
        /// UserHistory reads then see the new data.
        /// </summary>
        public static void UpdateHistory()
        {
            if (_userHistory == null)
            {
                _userHistory = new ConcurrentDictionary<Int64, List<Tree_SelectUserHistoryResult>>();
            }

            var history = new List<Tree_SelectUserHistoryResult>();
            _userHistory.TryRemove(CmsUserId, out history);
            history = HelperInternal.DataConnection.Tree_SelectUserHistory(CmsUserId).ToList();
            _userHistory.TryAdd(CmsUserId, history);
        }

        #endregion

        /// <summary>
        /// Everything stored here is encrypted into the browser cookie and read back on each
        /// request. Values therefore change only when SetUserCookie runs again at login.
        /// </summary>
        public class CmsUserCookieObject
        {
            public Int64 CmsUserId { get; set; }
            public string UserGroupId { get; set; }
            public string DisplayName { get; set; }
            public string EmailSignature { get; set; }
            public bool HasMobileAppPermission { get; set; }
        }
    }
}

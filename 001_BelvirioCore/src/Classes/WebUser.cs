/*
 * Signs site members in and out and exposes the current member's profile. Each sign-in path
 * fetches the user's salt, hashes the password with EncryptPassword and checks it through
 * belvirio_UserLogin. On success it writes the user ID into the belvirioUserId response cookie,
 * encrypted with Helper's key and IV and Base64-encoded. UserId decrypts the request cookie on
 * every read. UserInfo uses that ID to load the member row once and keep it in a dictionary shared
 * by all requests until UserInfoUpdate evicts it. The profile properties read through UserInfo and
 * return empty values, -1, false or null when no one is signed in.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using _BelvirioCore.CmsDataServiceWcf;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Static per-process state for the signed-in site member, keyed by the user ID held in the
    /// encrypted belvirioUserId cookie.
    /// </summary>
    public static class WebUser
    {
        /// <summary>
        /// Cached profile rows keyed by user ID. Entries have no expiry and stay until
        /// UserInfoUpdate removes them, so profile changes show only after that call.
        /// </summary>
        private static readonly ConcurrentDictionary<long, belvirio_Users_SelectByIdResult> _userInfoList = new ConcurrentDictionary<long, belvirio_Users_SelectByIdResult>();
        /// <summary>
        /// Site user types, loaded once per process and reloaded only while the list is null or
        /// empty.
        /// </summary>
        private static List<belvirio_UserType_SelectBySiteIdResult> _userTypes;

        /// <summary>
        /// Builds the cookie but does not send it; the caller must add it to the response. Its
        /// lifetime is WebUserLoginExpiry minutes when that setting is positive, otherwise 120
        /// minutes.
        /// </summary>
        public static HttpCookie UserIdToCookie(long value)
        {
            byte[] key;
            byte[] iv;
            Helper.GetEncryptionKeyAndIv(out key, out iv);
            var expiry = 120;
            if (Helper.Settings.WebUserLoginExpiry > 0)
            {
                expiry = Helper.Settings.WebUserLoginExpiry;
            }
            var encUserid = Convert.ToBase64String(HelperInternal.EncryptStringToBytes(value.ToString(), key, iv));
            var belvirioIdCookie = new HttpCookie("belvirioUserId", encUserid) { Expires = DateTime.Now.AddMinutes(expiry) };
            return belvirioIdCookie;
        }

        /// <summary>
        /// Returns 0 for a missing cookie, bad Base64, a failed decrypt or a non-numeric value, and
        /// 0 means "not signed in" everywhere below. Each read redoes the decryption.
        /// </summary>
        public static long UserId
        {
            get
            {
                var userId = 0L;
                try
                {
                    var belvirioId = HttpContext.Current.Request.Cookies["belvirioUserId"];
                    if (belvirioId != null)
                    {
                        byte[] key;
                        byte[] iv;
                        Helper.GetEncryptionKeyAndIv(out key, out iv);
                        var encUserid = HelperInternal.DecryptStringFromBytes(Convert.FromBase64String(belvirioId.Value), key, iv);
                        // TryParse leaves userId at 0 when the decrypted text is not a long.
                        Int64.TryParse(encUserid, out userId);
                    }
                }
                catch (Exception ex)
                {
                    HelperInternal.LogWarning(ex, 916232629);
                    userId = 0;
                }
                return userId;
            }
        }

        /// <summary>
        /// Encrypts the given value as is, so it must be the decimal user ID for UserId to read it
        /// back; any other text makes UserId yield 0. Signs in for two hours and always returns
        /// "OK".
        /// </summary>
        public static string LogForigenUserIn(string forigenCookieValue)
        {
            byte[] key;
            byte[] iv;
            Helper.GetEncryptionKeyAndIv(out key, out iv);
            var encUserid = Convert.ToBase64String(HelperInternal.EncryptStringToBytes(forigenCookieValue, key, iv));
            var belvirioIdCookie = new HttpCookie("belvirioUserId", encUserid);
            belvirioIdCookie.Expires = DateTime.Now.AddHours(2);
            HttpContext.Current.Response.Cookies.Add(belvirioIdCookie);
            // Drops the cached profile for the ID that UserId resolves to at this point, so the
            // next profile read reloads it from the database.
            UserInfoUpdate();
            HttpContext.Current.Session["UserTimeLoggedIn"] = DateTime.Now.ToString();
            return "OK";
        }

        /// <summary>
        /// Checks a password without signing in; the login result must be exactly "OK". The salt
        /// must parse as an Int32, or Int32.Parse throws to the caller.
        /// </summary>
        public static bool ValidateCurrentPassword(string user, string pass, string userTypeIds)
        {
            var UserCredentials = Helper.Data.belvirio_UserLoginSelectSalt(user, userTypeIds);
            if (UserCredentials != null)
            {
                string pwd = EncryptPassword(pass, Int32.Parse(UserCredentials.Salt));
                var loginResult = Helper.Data.belvirio_UserLogin(user, pwd, userTypeIds);
                return loginResult.Result == "OK";
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Looks up the salt by the signed-in member's Username, which is empty when no one is
        /// signed in. Both passwords are hashed with that one salt, and the stored procedure's
        /// boolean result for UserId is returned as is.
        /// </summary>
        public static bool UpdatePassword(string oldPassword, string newPassword, string userTypeIds)
        {
            var UserCredentials = Helper.Data.belvirio_UserLoginSelectSalt(Username, userTypeIds);
            if (UserCredentials != null)
            {
                string oldHash = EncryptPassword(oldPassword, Int32.Parse(UserCredentials.Salt));
                string newHash = EncryptPassword(newPassword, Int32.Parse(UserCredentials.Salt));
                var res = Helper.Data.belvirio_Users_UpdateCurrentPassword(UserId, newHash, oldHash);
                return res;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Returns the salted hash, or an empty string when no salt row exists or the salt text
        /// starts with "error" in any letter case.
        /// </summary>
        public static string Encrypt(string user, string pass, string userTypeIds)
        {
            var Result = string.Empty;
            var UserCredentials = Helper.Data.belvirio_UserLoginSelectSalt(user, userTypeIds);

            if (UserCredentials != null && !UserCredentials.Salt.ToLower().StartsWith("error"))
            {
                Result = EncryptPassword(pass, Int32.Parse(UserCredentials.Salt));
            }
            return Result;
        }

        /// <summary>
        /// Treats a result of "OK" in any case, or any result containing "expired", as signed in:
        /// it sets a two-hour cookie and stores the sign-in time in session. The raw result is
        /// returned either way, so callers can tell an expired account from a normal one.
        /// </summary>
        public static string LogUserIn(string user, string pass, string userTypeIds)
        {
            var Result = "";
            // When Encrypt returns an empty string, that empty hash is still sent to
            // belvirio_UserLogin, which decides the outcome.
            string pwd = Encrypt(user, pass, userTypeIds);


            var loginResult = Helper.Data.belvirio_UserLogin(user, pwd, userTypeIds);
            if (loginResult != null && (loginResult.Result.ToUpper() == "OK" || loginResult.Result.ToLower().Contains("expired")))
            {

                byte[] key;
                byte[] iv;
                Helper.GetEncryptionKeyAndIv(out key, out iv);
                var encUserid = Convert.ToBase64String(HelperInternal.EncryptStringToBytes(loginResult.Id.ToString(), key, iv));
                var belvirioIdCookie = new HttpCookie("belvirioUserId", encUserid) { Expires = DateTime.Now.AddHours(2) };
                HttpContext.Current.Response.Cookies.Add(belvirioIdCookie);
                HttpContext.Current.Session["UserTimeLoggedIn"] = DateTime.Now.ToString();
                Result = loginResult.Result;
            }
            else
            {
                Result = loginResult.Result;
            }
            return Result;
        }

        /// <summary>
        /// Guest sessions last 20 minutes and also set an belvirioGuest cookie, used by
        /// LogGuestUserOut to tell guests apart.
        /// </summary>
        public static string LogGuestUserIn(string user, string pass, string userTypeIds)
        {
            // Unlike LogUserIn, only an exact "OK" signs in. An "error..." salt is returned as the
            // message, and a missing salt row gives a fixed incorrect-credentials message.
            var Result = "";
            var guestCredentials = Helper.Data.belvirio_UserLoginSelectSalt(user, userTypeIds);
            if (guestCredentials != null && !guestCredentials.Salt.ToLower().StartsWith("error"))
            {
                string pwd = EncryptPassword(pass, Int32.Parse(guestCredentials.Salt));

                var loginResult = Helper.Data.belvirio_UserLogin(user, pwd, userTypeIds);
                if (loginResult.Result == "OK")
                {
                    byte[] key;
                    byte[] iv;
                    Helper.GetEncryptionKeyAndIv(out key, out iv);
                    var encUserid = Convert.ToBase64String(HelperInternal.EncryptStringToBytes(loginResult.Id.ToString(), key, iv));
                    var belvirioIdCookie = new HttpCookie("belvirioUserId", encUserid) { Expires = DateTime.Now.AddMinutes(20) };
                    HttpContext.Current.Response.Cookies.Add(belvirioIdCookie);
                    // Holds the same encrypted ID as belvirioUserId; LogGuestUserOut checks only
                    // that it exists.
                    var belvirioGuestIdCookie = new HttpCookie("belvirioGuest", encUserid) { Expires = DateTime.Now.AddMinutes(20) };
                    HttpContext.Current.Response.Cookies.Add(belvirioGuestIdCookie);
                    HttpContext.Current.Session["UserTimeLoggedIn"] = DateTime.Now.ToString();
                    Result = "OK";
                }
                else
                {
                    Result = loginResult.Result;
                }
            }
            else if (guestCredentials != null && guestCredentials.Salt.ToLower().StartsWith("error"))
            {
                Result = guestCredentials.Salt;
            }
            else
            {
                Result = "Incorrect Username or Password!";
            }
            return Result;
        }

        /// <summary>
        /// Acts only when the request carries belvirioUserId. It evicts the cached profile,
        /// replaces the cookie with an empty one dated a day back so the browser drops it, and
        /// clears the basket session keys.
        /// </summary>
        public static void LogUserOut()
        {
            var cookie = HttpContext.Current.Request.Cookies["belvirioUserId"];
            if (cookie != null)
            {
                UserInfoUpdate();
                var belvirioIdCookie = new HttpCookie("belvirioUserId") { Expires = DateTime.Now.AddDays(-1) };
                HttpContext.Current.Response.Cookies.Add(belvirioIdCookie);
                HttpContext.Current.Session["basket"] = null;
                HttpContext.Current.Session["AbandonedBasketsLastCheckedDate"] = null;
            }
        }

        /// <summary>
        /// Does nothing unless the belvirioGuest cookie is present, so it never signs out a normal
        /// member.
        /// </summary>
        public static void LogGuestUserOut()
        {
            var belvirioGuest = HttpContext.Current.Request.Cookies["belvirioGuest"];
            if (belvirioGuest != null)
            {
                var belvirioGuestCookie = new HttpCookie("belvirioGuest") { Expires = DateTime.Now.AddDays(-1) };
                HttpContext.Current.Response.Cookies.Add(belvirioGuestCookie);
                // Unlike LogUserOut, this path does not evict the cached profile.
                var cookie = HttpContext.Current.Request.Cookies["belvirioUserId"];
                if (cookie != null)
                {
                    var belvirioIdCookie = new HttpCookie("belvirioUserId") { Expires = DateTime.Now.AddDays(-1) };
                    HttpContext.Current.Response.Cookies.Add(belvirioIdCookie);
                    HttpContext.Current.Session["basket"] = null;
                    HttpContext.Current.Session["AbandonedBasketsLastCheckedDate"] = null;
                }
            }
        }

        /// <summary>
        /// Delegates to Password.ComputeSaltedHash; every login and password-change path here
        /// hashes through this method with the salt from belvirio_UserLoginSelectSalt.
        /// </summary>
        public static string EncryptPassword(string pass, int salt)
        {
            Password p = new Password(pass, salt);
            string saltedHashPassword = p.ComputeSaltedHash();
            return saltedHashPassword;
        }


        /// <summary>
        /// The password goes to the insert as given, with no hashing in this method. The full row
        /// is then read back by the new ID; NewUserId.Value throws InvalidOperationException if the
        /// insert returned no ID.
        /// </summary>
        public static belvirio_Users_SelectByIdResult RegisterUser(string username, string pass, string title, string firstname, string surname, string organisation, string email, string mobile, string phone, string userTypeIds, string sex, DateTime? dob, int? timeZoneId, string extraInfoFieldOne, string extraInfoFieldTwo)
        {
            var newUser = Helper.Data.belvirio_UserInsert(username, pass, title, firstname, surname, organisation, email, mobile, phone, String.Empty, userTypeIds, sex, dob, timeZoneId, extraInfoFieldOne, extraInfoFieldTwo);
            return Helper.Data.belvirio_Users_SelectById(newUser.NewUserId.Value);
        }

        /// <summary>
        /// Returns the full user row for the account holding this email, through a second lookup by
        /// that account's Id.
        /// </summary>
        public static belvirio_Users_SelectByIdResult UserEmailFound(string email)
        {
            var existingUser = Helper.Data.belvirio_Users_SelectByEmail(email);
            return Helper.Data.belvirio_Users_SelectById(existingUser.Id);
        }

        /// <summary>
        /// Sets the password for the account tied to a reset GUID; the value is passed as given,
        /// with no hashing here.
        /// </summary>
        public static void UpdatePassword(Guid guid, string newPassword)
        {
            Helper.Data.belvirio_Users_UpdatePassword(guid, newPassword);
        }

        public static void AddressInsert(long userId, string firstName, string surname, string businessName, string addressLineOne, string addressLineTwo, string town, int stateId, int countryId, string postcode, bool isPrimaryBilling, bool isPrimaryShipping)
        {
            Helper.Data.belvirio_UserAddresses_Insert(userId, firstName, surname, businessName, addressLineOne, addressLineTwo, town, stateId, countryId, postcode, isPrimaryBilling, isPrimaryShipping);
        }

        /// <summary>
        /// A GUID counts as valid when the lookup returns any row.
        /// </summary>
        public static Boolean IsValidPasswordGuid(Guid guid)
        {
            var validGuid = Helper.Data.belvirio_Users_ValidPasswordGuid(guid);
            return validGuid != null;
        }

        /// <summary>
        /// Evicts the current member's cached profile. A missing entry is not an error, and the
        /// result is always true.
        /// </summary>
        public static bool UserInfoUpdate()
        {
            var val = new belvirio_Users_SelectByIdResult();
            _userInfoList.TryRemove(UserId, out val);
            return true;
        }

        /// <summary>
        /// Same eviction for any user ID, so changes made to another account show on that account's
        /// next read.
        /// </summary>
        public static bool UserInfoUpdate(long userId)
        {
            var val = new belvirio_Users_SelectByIdResult();
            _userInfoList.TryRemove(userId, out val);
            return true;
        }

        /// <summary>
        /// Loads the row on the first read for the current ID and caches it; if two requests load
        /// at once, TryAdd keeps the first row added. Each property below reads this several times,
        /// and each read decrypts the cookie again.
        /// </summary>
        private static belvirio_Users_SelectByIdResult UserInfo
        {
            get
            {
                if (UserId > 0)
                {
                    if (_userInfoList == null || !_userInfoList.ContainsKey(UserId))
                    {
                        _userInfoList.TryAdd(UserId, Helper.Data.belvirio_Users_SelectById(UserId));
                    }
                    return _userInfoList[UserId];
                }
                return null;
            }
        }

        private static List<belvirio_UserType_SelectBySiteIdResult> UserTypes
        {
            get
            {
                if (_userTypes == null || _userTypes.Count == 0)
                {
                    _userTypes = Helper.Data.belvirio_UserType_SelectBySiteId().ToList();
                }
                return _userTypes;
            }
        }

        /// <summary>
        /// -1 when not signed in.
        /// </summary>
        public static int UserTypeId
        {
            get
            {
                if (UserInfo == null)
                {
                    return -1;
                }
                return UserInfo.UserTypeId;
            }
        }
        public static string UserTypeList
        {
            get
            {
                if (UserInfo == null)
                {
                    return string.Empty;
                }
                return UserInfo.UserTypeList;
            }
        }

        public static string UserDisplayName
        {
            get
            {
                if (UserInfo == null)
                {
                    return string.Empty;
                }
                // Joins title, first name and surname with single spaces, so a null title leaves a
                // leading space.
                return string.Format("{0} {1} {2}", UserInfo.Title, UserInfo.Firstname, UserInfo.Surname);
            }
        }

        /// <summary>
        /// Maps to the row's OrderInvoiceAllowed flag; false when not signed in.
        /// </summary>
        public static bool UserIsAccountCustomer
        {
            get
            {
                if (UserInfo == null)
                {
                    return false;
                }
                return UserInfo.OrderInvoiceAllowed;
            }
        }
        public static string UserFirstname
        {
            get
            {
                if (UserInfo == null)
                {
                    return string.Empty;
                }
                return UserInfo.Firstname;
            }
        }

        public static string UserSurname
        {
            get
            {
                if (UserInfo == null)
                {
                    return string.Empty;
                }
                return UserInfo.Surname;
            }
        }

        public static string UserEmail
        {
            get
            {
                if (UserInfo == null)
                {
                    return string.Empty;
                }
                return UserInfo.Email;
            }
        }

        /// <summary>
        /// The member's own OrderPromoCode wins. Otherwise it takes the first user type, in
        /// UserTypes order, whose Id appears in the comma-separated UserTypeList: list "3,7" with
        /// UserTypes ordered [7 "A", 3 "B"] gives "A". Every entry must parse as a long, so an
        /// empty list makes Int64.Parse throw.
        /// </summary>
        public static string UserPromoCode
        {
            get
            {
                var promocode = string.Empty;
                if (UserInfo == null)
                {
                    return promocode;
                }
                if (!String.IsNullOrEmpty(UserInfo.OrderPromoCode))
                {
                    promocode = UserInfo.OrderPromoCode;
                }
                else if (UserTypes.Count > 0)
                {
                    var uType = UserTypes.FirstOrDefault(a => UserInfo.UserTypeList.Split(',').Select(Int64.Parse).ToList().Contains(a.Id));
                    if (uType != null)
                    {
                        promocode = uType.PromoCode;
                    }
                }
                return promocode;
            }
        }
        public static string UserMobile
        {
            get
            {
                if (UserInfo == null)
                {
                    return string.Empty;
                }
                return UserInfo.Mobile;
            }
        }

        public static string UserPhone
        {
            get
            {
                if (UserInfo == null)
                {
                    return string.Empty;
                }
                return UserInfo.Phone;
            }
        }

        public static string Username
        {
            get
            {
                if (UserInfo == null)
                {
                    return string.Empty;
                }
                return UserInfo.Username;
            }
        }

        public static string UserTitle
        {
            get
            {
                if (UserInfo == null)
                {
                    return string.Empty;
                }
                return UserInfo.Title;
            }
        }

        public static string ExtraInfoFieldOne
        {
            get
            {
                if (UserInfo == null)
                {
                    return string.Empty;
                }
                return UserInfo.ExtraInfoFieldOne;
            }
        }

        public static string ExtraInfoFieldTwo
        {
            get
            {
                if (UserInfo == null)
                {
                    return string.Empty;
                }
                return UserInfo.ExtraInfoFieldTwo;
            }
        }

        public static string UserEmailSignature
        {
            get
            {
                if (UserInfo == null)
                {
                    return string.Empty;
                }
                return UserInfo.EmailSignature;
            }
        }

        public static string Organisation
        {
            get
            {
                if (UserInfo == null)
                {
                    return string.Empty;
                }
                return UserInfo.Organisation;
            }
        }

        /// <summary>
        /// Null both when not signed in and when the row holds no value.
        /// </summary>
        public static DateTime? LastLoggedIn
        {
            get
            {
                if (UserInfo == null)
                {
                    return null;
                }
                return UserInfo.LastLoggedIn;
            }
        }

        /// <summary>
        /// True only for a signed-in member with a positive Id and no ExpiryDate set.
        /// </summary>
        public static Boolean ValidAccount
        {
            get
            {
                if (UserInfo != null && UserInfo.Id > 0 && !UserInfo.ExpiryDate.HasValue)
                {
                    return true;
                }
                return false;
            }
        }
    }
}

/*
 * Holds process-wide state for a shared helper: lazily filled caches of per-site database rows,
 * time-limited caches of licence-key checks and tree permission lookups, and derived encryption
 * key material, alongside stateless text, XML, session and formatting helpers. Most site
 * properties funnel through CmsSiteDataByTreeId, which is keyed by
 * CmsContext.CurrentCmsClickedNavId, so CurrentCmsSiteId, CmsSiteData and everything built on them
 * depend on that id for the current request. Database access goes through DataConnection, which
 * resolves a data context from the SimpleInjector container. SetupDependencyInjection must
 * therefore run before any member that touches the database or Settings. Caches live as long as
 * the instance and are only emptied by their own timers or explicit Clear methods.
 */
using _BelvirioCore._BelvirioClientService;
using _BelvirioData;
using HtmlAgilityPack;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Diagnostics;
using System.DirectoryServices;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Xml.XPath;
using _BelvirioCore.Properties;
using SimpleInjector;
using Password = _BelvirioCore.Classes.Password;
using Convert = System.Convert;
using System.Web.UI;
using SimpleInjector.Lifestyles;
using _BelvirioCore.Services;
using _BelvirioCore.Classes.Caching;
using System.Globalization;
using System.Reflection;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Most members are virtual, so a subclass can replace one lookup, such as the data context,
    /// the service client or a single site field, while the caches around it stay in place. Several
    /// members call back through HelperInternal or Helper rather than through this instance.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    internal class HelperInternalInstance
    {

        #region Ignore Unused Variable
        // ReSharper disable UnusedMember.Global
#pragma warning disable 1591

        readonly ConcurrentDictionary<string, string> _isValidSite =
            new ConcurrentDictionary<string, string>();
        /// <summary>
        /// Decoded once by PublicKey and then reused for every RSA public-key decryption in this
        /// class.
        /// </summary>
        string _publicKey;
        /// <summary>
        /// Zero means the limit has not been fetched yet, and 70000000 is what CmsMaxUsers stores
        /// after a failed fetch. CmsMaxUsers and CmsMaxUsersString both fetch again whenever they
        /// see either value, so a failure is retried on the next call.
        /// </summary>
        private int _maxUsers;
        /// <summary>
        /// Site key text stored as SiteKey, a tilde, then the host. It is written by
        /// PrivateBelvirioWebServiceKey, read back by splitting on the tilde, and not cleared
        /// anywhere in this class.
        /// </summary>
        readonly Dictionary<long, string> CachedSiteKeys =
            new Dictionary<long, string>();
        /// <summary>
        /// Result of ValidateBelvirioCmsKey, reused until _validCmsLastChecked is more than four
        /// hours old.
        /// </summary>
        bool _isValidCms;
        DateTime _validCmsLastChecked;
        /// <summary>
        /// Time of the last wipe of _isValidSite. Its initial DateTime.MinValue forces a wipe on
        /// the first call.
        /// </summary>
        DateTime _validSiteLastChecked;
        /// <summary>
        /// Set while ValidateBelvirioSiteKey runs; any call that arrives meanwhile returns "OK"
        /// without checking.
        /// </summary>
        bool _validSiteInProcess;
        /// <summary>
        /// Mobile app keys that passed validation, each with the time it was checked. Entries older
        /// than four hours are removed and checked again.
        /// </summary>
        List<KeyItem> _appKeys = new List<KeyItem>();
        /// <summary>
        /// Version notice text and the time it was last fetched. The text starts empty and is kept
        /// as it was when a fetch finds no versions or fails.
        /// </summary>
        DateTime _lastestCmsVersionLastChecked;
        string _lastestCmsVersionText = string.Empty;
        /// <summary>
        /// Stays zero until a settings row with a positive version is read, so CmsVersion queries
        /// again on every call until then.
        /// </summary>
        double _cmsVersion;
        string _cmsUrl;
        /// <summary>
        /// Per-session errors keyed by session id. This class reads and removes entries but adds
        /// none.
        /// </summary>
        Dictionary<string, KeyValuePair<DateTime, Exception>> _errors;
        /// <summary>
        /// Created on first use by either CurrentLoggedInUsers or CurrentLoggedInUsersAdd, keyed by
        /// user id.
        /// </summary>
        private ConcurrentDictionary<long, KeyValuePair<DateTime, string>> _currentLoggedInUsers;
        /// <summary>
        /// The per-site caches below have no expiry; an entry stays until the matching Clear method
        /// runs. Where AddOrUpdate fills them, a missing database row is cached as null and is not
        /// queried again.
        /// </summary>
        readonly ConcurrentDictionary<long, List<CssClasses_SelectBySiteIdResult>> _cmsSiteCssClasses =
            new ConcurrentDictionary<long, List<CssClasses_SelectBySiteIdResult>>();
        readonly ConcurrentDictionary<long, List<CssFonts_SelectBySiteIdResult>> _cmsSiteCssFonts =
            new ConcurrentDictionary<long, List<CssFonts_SelectBySiteIdResult>>();
        readonly ConcurrentDictionary<long, List<MasterPageTemplates_SelectBySiteIdResult>> _cmsSiteMasterPages =
            new ConcurrentDictionary<long, List<MasterPageTemplates_SelectBySiteIdResult>>();
        readonly ConcurrentDictionary<long, List<PageTemplates_SelectBySiteIdResult>> _cmsSitePageTemplates =
            new ConcurrentDictionary<long, List<PageTemplates_SelectBySiteIdResult>>();
        readonly ConcurrentDictionary<long, Site_Select_ByIdResult> _cmsSiteData =
            new ConcurrentDictionary<long, Site_Select_ByIdResult>();
        readonly ConcurrentDictionary<long, List<Languages_SelectBySiteIdResult>> _cmsSiteLanguages =
            new ConcurrentDictionary<long, List<Languages_SelectBySiteIdResult>>();
        readonly ConcurrentDictionary<long, Site_Select_ByTreeIdResult> _cmsSiteDataByTreeId =
            new ConcurrentDictionary<long, Site_Select_ByTreeIdResult>();
        /// <summary>
        /// Holds at most one entry, under the fixed key 1, for the single settings row.
        /// </summary>
        readonly ConcurrentDictionary<long, CmsSettings_SelectResult> _cmsSettingsData =
            new ConcurrentDictionary<long, CmsSettings_SelectResult>();
        /// <summary>
        /// Permission results keyed by tree id, a tilde and the user's group id string, with one
        /// map per permission kind.
        /// </summary>
        readonly ConcurrentDictionary<string, bool> _cachedWrite = new ConcurrentDictionary<string, bool>();
        readonly ConcurrentDictionary<string, bool> _cachedRead = new ConcurrentDictionary<string, bool>();
        readonly ConcurrentDictionary<string, bool> _cachedDelete = new ConcurrentDictionary<string, bool>();
        readonly ConcurrentDictionary<string, bool> _cachedAuth = new ConcurrentDictionary<string, bool>();
        /// <summary>
        /// Time each permission map was last emptied. A map is emptied when that time is more than
        /// two hours old, and the initial MinValue empties it on first use.
        /// </summary>
        DateTime _writeDate;
        DateTime _readDate;
        DateTime _deleteDate;
        DateTime _authDate;
        ActiveDirectory_SelectResult _activeDirectory;
        /// <summary>
        /// AES key and IV derived once by GetEncryptionKeyAndIv and returned unchanged on every
        /// later call.
        /// </summary>
        byte[] _key;
        byte[] _iv;
        /// <summary>
        /// Matches opening or closing font and b tags with any attributes, case-insensitively, e.g.
        /// "&lt;font color=red&gt;" or "&lt;/ b &gt;". The \b after the name keeps "&lt;br&gt;",
        /// "&lt;body&gt;" and "&lt;blockquote&gt;" from matching.
        /// </summary>
        readonly Regex RxRemoveTags = new Regex("<\\s*[/]??\\s*(font|b)\\b[^>]*?>", RegexOptions.IgnoreCase);
        /// <summary>
        /// Matches an HTML entity: an ampersand, a run of characters that are neither semicolon nor
        /// whitespace, then a semicolon, e.g. "&amp;nbsp;" or "&amp;#160;".
        /// </summary>
        readonly Regex RxReplaceAscii = new Regex("\\&[^\\;\\s]+\\;");
        /// <summary>
        /// Style text caches created on first read by their properties. EditorStyles is also
        /// emptied whenever the CSS class or font cache is cleared.
        /// </summary>
        ConcurrentDictionary<long, string> _siteStyles;
        ConcurrentDictionary<string, string> _siteStylesheets;
        ConcurrentDictionary<long, string> _editorStyles;
        /// <summary>
        /// Holds the deferred query built from the WarningsToIgnore setting on first use.
        /// </summary>
        IEnumerable<int> _warningsToIgnore;

        #endregion

        /// <summary>
        /// Stays null until SetupDependencyInjection runs. Settings and DataConnection dereference
        /// it, so they fail before that call.
        /// </summary>
        internal SimpleInjector.Container DiContainer = null;

        /// <summary>
        /// Base64-decodes the embedded resource as UTF-8 text on first read. The result is loaded
        /// as an XML RSA public key by the validation methods.
        /// </summary>
        internal string PublicKey
        {
            get
            {
                if (_publicKey == null)
                {
                    _publicKey = Encoding.UTF8.GetString(Convert.FromBase64String(Resources.Key));
                }
                return _publicKey;
            }
        }

        /// <summary>
        /// Performs a blocking GET and returns the whole body as text. GetResponse throws
        /// WebException for connection failures and error status codes, and this method lets that
        /// exception reach the caller.
        /// </summary>
        internal virtual string GetHtmlPage(string strURL)
        {
            string strResult;
            WebRequest objRequest = WebRequest.Create(strURL);
            WebResponse objResponse = objRequest.GetResponse();

            using (StreamReader sr = new StreamReader(objResponse.GetResponseStream()))
            {
                strResult = sr.ReadToEnd();
                // Close and clean up the StreamReader
                sr.Close();
            }
            return strResult;
        }


        /// <summary>
        /// Inside a web request, DataConnection resolves the per-request context, so these three
        /// calls close and dispose the one context the request shares.
        /// </summary>
        internal virtual void DataConnectionDispose()
        {
            DataConnection.Connection.Close();
            DataConnection.Connection.Dispose();
            DataConnection.Dispose();
        }

        /// <summary>
        /// Chooses the registration by whether an HTTP context exists: the per-request DataContext
        /// inside a request, otherwise IDataContextBaseNonWebRequest. Every read resolves again and
        /// resets CommandTimeout to 120 seconds.
        /// </summary>
        internal virtual dataDataContext DataConnection
        {
            get
            {
                var dataContext = HttpContext.Current == null ? (dataDataContext)DiContainer.GetInstance<IDataContextBaseNonWebRequest>() : (dataDataContext)DiContainer.GetInstance<DataContext>();
                dataContext.CommandTimeout = 120;
                return dataContext;
            }
        }

        /// <summary>
        /// Builds a new web-service proxy on every read, so a caller that makes several calls
        /// through ServiceData uses a separate proxy for each.
        /// </summary>
        internal virtual BelvirioServiceData ServiceData
        {
            get
            {

                var service = new BelvirioServiceData
                {
                    Url = "http://www.cmsdata.example/dataService/BelvirioServiceData.asmx",
                };
                return service;
            }
        }

        /// <summary>
        /// Returns the cached licence user limit and fetches it only while the field is 0 or
        /// 70000000. A service failure, or a null MaxCMSUsers whose .Value throws, stores 70000000.
        /// That value is returned now and triggers a retry next time. For example, with the service
        /// down the first call returns 70000000; once the service answers 25, the next call returns
        /// 25 and later calls make no request.
        /// </summary>
        internal virtual int CmsMaxUsers()
        {
            try
            {
                if (_maxUsers == 0 || _maxUsers == 70000000)
                {
                    var cmsKey = Helper.Settings.BelvirioCmsKey;
                    _maxUsers = ServiceData.belvirio_ClientsSelectMaxUsers(cmsKey).MaxCMSUsers.Value;
                }
            }
            catch
            {
                _maxUsers = 70000000;
            }
            return _maxUsers;
        }

        /// <summary>
        /// Performs the same fetch as CmsMaxUsers but reports the outcome instead of the limit:
        /// "OK" on success or when already cached, otherwise the exception message. On failure
        /// _maxUsers keeps its previous value rather than taking 70000000.
        /// </summary>
        internal virtual string CmsMaxUsersString()
        {
            var responseString = "OK";
            try
            {
                if (_maxUsers == 0 || _maxUsers == 70000000)
                {
                    var cmsKey = Helper.Settings.BelvirioCmsKey;
                    _maxUsers = ServiceData.belvirio_ClientsSelectMaxUsers(cmsKey).MaxCMSUsers.Value;
                }
            }
            catch (Exception ex)
            {
                responseString = ex.Message;
            }
            return responseString;
        }
        /// <summary>
        /// Removes every "@" from the encoded output. DecryptUrlString adds a single "@" back in
        /// front, so it expects text produced here.
        /// </summary>
        internal virtual string EncryptUrlString(string plainText)
        {
            return SagePayCrypto.EncryptAndEncode(plainText, "<url-encryption-key>").Replace("@", string.Empty);
        }

        internal virtual string DecryptUrlString(string plainText)
        {
            return SagePayCrypto.DecodeAndDecrypt("@" + plainText, "<url-encryption-key>");
        }

        /// <summary>
        /// Takes the first CmsMaxUsers() users of user type 1 in ascending id order and returns the
        /// largest of their ids. For example, a limit of 3 with ids 4, 7, 9 and 12 gives 9. Any
        /// failure in the query returns 0.
        /// </summary>
        internal virtual long CmsMaxUserId()
        {
            var maxUserId = (long)0;
            try
            {
                var query = $"SELECT Max(t.Id) FROM (SELECT top {CmsMaxUsers()} u.Id FROM Users u INNER JOIN UsersToUserType utut ON utut.UserId = u.Id WHERE utut.UserTypeId = 1 ORDER BY u.Id) t";
                maxUserId = HelperInternal.DataConnection.ExecuteQuery<long>(query).SingleOrDefault();
            }
            catch
            {
                // ignored
            }
            return maxUserId;
        }

        /// <summary>
        /// Builds an HTML fragment with the first DNS address of the connection string's DataSource
        /// and the lowercased request host. A failure at any step returns whatever was built so
        /// far: an empty string, or only the IP part when the host part throws.
        /// </summary>
        internal virtual string IpAndHost
        {
            get
            {
                var infoString = string.Empty;
                try
                {
                    var connString = new SqlConnectionStringBuilder
                    {
                        ConnectionString = Settings.ConnectionString
                    };
                    infoString = "IP Address: " + Dns.GetHostAddresses(connString.DataSource).FirstOrDefault().ToString();
                    infoString += "<br/>Host: " + HttpContext.Current.Request.Url.Host.ToLower();
                }
                catch
                {
                    // ignored
                }
                return infoString;
            }
        }

        /// <summary>
        /// Checks a site key by decrypting it with the public key and comparing the result with the
        /// host. The remote check is queued to the service, and the outcome is cached per host, key
        /// and database. Error texts are cached too, but only "OK" entries skip the work on later
        /// calls.
        /// </summary>
        internal virtual string ValidateBelvirioSiteKey(string host, string key, string dbUsed)
        {
            var responseString = string.Empty;

            // While another call holds the in-process flag, this call returns "OK" without
            // checking anything.
            if (_validSiteInProcess == false)
            {
                var value = string.Empty;
                var currentCacheKey = host + key + dbUsed;

                _validSiteInProcess = true;

                // The whole cache is dropped once four hours have passed since the last reset. For
                // example, after a reset at hour 0, the first call after hour 4 clears it and
                // restarts the clock.
                if (_validSiteLastChecked == DateTime.MinValue || (_validSiteLastChecked.AddHours(4) < DateTime.Now))
                {
                    _isValidSite.Clear();
                    _validSiteLastChecked = DateTime.Now;
                }

                // Only an "OK" entry returns early. An entry holding error text falls through, and
                // the key is checked again.
                if (_isValidSite.ContainsKey(currentCacheKey) && _isValidSite[currentCacheKey] == "OK")
                {
                    _validSiteInProcess = false;
                    return "OK";
                }

                try
                {
                    try
                    {
                        // The key is base64 ciphertext. Decrypting it with the public key must
                        // yield the lowercased host as UTF-8 text.
                        var rsa = new RSAEncryptionLib.RSAEncryption();
                        rsa.LoadPublicFromXmlString(PublicKey);
                        var str1ba = Convert.FromBase64String(key);
                        var decryptData = rsa.PublicDecryption(str1ba);

                        if (host.ToLower() == Encoding.UTF8.GetString(decryptData))
                        {
                            _isValidSite.TryRemove(currentCacheKey, out value);
                            _isValidSite.TryAdd(currentCacheKey, "OK");
                        }
                        try
                        {
                            // The remote check runs on a thread-pool task that is not awaited, so
                            // its result and any exception it raises are not seen here. The catch
                            // below covers only failure to start the task.
                            Task.Run(() =>
                            {
                                ServiceData.belvirio_ClientSites_KeyCheckAndDb(host, key, dbUsed);
                            });
                            _isValidSite.TryRemove(currentCacheKey, out value);
                            _isValidSite.TryAdd(currentCacheKey, "OK");
                            _validSiteInProcess = false;
                        }
                        catch (Exception ex)
                        {
                            HelperInternal.LogWarning(ex, 96109630);
                            _isValidSite.TryRemove(currentCacheKey, out value);
                            _isValidSite.TryAdd(currentCacheKey, "OK");
                            _validSiteInProcess = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Bad base64 or a failed decryption stores the site key error text, which
                        // becomes this call's response.
                        HelperInternal.LogWarning(ex, 404516493);
                        _isValidSite.TryRemove(currentCacheKey, out value);
                        _isValidSite.TryAdd(currentCacheKey, "Belvirio Error: 1589 - Site key error.");
                        _validSiteInProcess = false;
                    }
                    // Returns whatever this call stored for the key.
                    responseString = _isValidSite[currentCacheKey];
                }
                catch (Exception ex)
                {
                    // Reached when the indexer above finds no entry, for example after another
                    // thread cleared the map. The entry is removed and the exception message is
                    // returned.
                    HelperInternal.LogWarning(ex, 95546287);
                    _isValidSite.TryRemove(currentCacheKey, out value);
                    _validSiteInProcess = false;
                    responseString = ex.Message;
                }

            }
            else
            {
                responseString = "OK";
            }

            return responseString;
        }

        /// <summary>
        /// Validates the licence key for the request host, with the result cached for four hours.
        /// The checks run in order: local or internal hosts and an empty organisation name pass. An
        /// empty key fails. The decrypted key must equal the lowercased host. Finally the service
        /// returns an encrypted environment string that must match this machine's. Only the
        /// request-host error paths and the final step set _isValidCms.
        /// </summary>
        internal virtual string ValidateBelvirioCmsKey()
        {
            // A reset clears the cached result, so the first call after four hours repeats every
            // check below.
            if (_validCmsLastChecked == DateTime.MinValue ||
                (_validCmsLastChecked.AddHours(4) < DateTime.Now))
            {
                _isValidCms = false;
                _validCmsLastChecked = DateTime.Now;
            }

            if (_isValidCms)
                return "OK";

            try
            {
                // A host with no dot, such as "localhost", passes without a key. Without an HTTP
                // context, this dereference throws and the outer catch returns the error text.
                if (!HttpContext.Current.Request.Url.Host.Contains(".") ||
                    HttpContext.Current.Request.Url.Host == "services.example")
                {
                    _isValidCms = true;
                    return "OK";
                }

                // An empty organisation name also passes without any key check.
                if (string.IsNullOrEmpty(Helper.Settings.BelvirioOrgName))
                {
                    _isValidCms = true;
                    return "OK";
                }

                var host = HttpContext.Current.Request.Url.Host.ToLower();
                var key = Helper.Settings.BelvirioCmsKey;
                // A missing key fails without touching RSA or the service.
                if (string.IsNullOrEmpty(key))
                {
                    _isValidCms = false;
                    return "Error: 123 - Your BelvirioCmsKey is invalid!";
                }

                var rsa = new RSAEncryptionLib.RSAEncryption();
                rsa.LoadPublicFromXmlString(PublicKey);
                var str1 = Convert.FromBase64String(key);
                var decryptData = rsa.PublicDecryption(str1);
                var keyDecrypted = Encoding.UTF8.GetString(decryptData);
                var hostDecrypted = HttpContext.Current.Request.Url.Host;

                // Compares the lowercased request host with the decrypted key text; a mismatch
                // returns error 124, including both values.
                if (hostDecrypted.ToLower() != keyDecrypted)
                {
                    _isValidCms = false;
                    return "Error: 124 - Your BelvirioCmsKey is invalid! - Key:" + keyDecrypted + " - Host:" + hostDecrypted;
                }
                var sb = new StringBuilder();
                sb.Append(Environment.MachineName);
                sb.Append(Environment.OSVersion.VersionString);
                // The environment string is the machine name followed by the OS version string,
                // with spaces and dots removed. For example, "WEB01" with "Microsoft Windows NT
                // 6.2.9200.0" gives "WEB01MicrosoftWindowsNT6292000".
                var enviroment = sb.ToString().Replace(" ", string.Empty).Replace(".", string.Empty).Trim();

                try
                {
                    var connString = new SqlConnectionStringBuilder
                    {
                        ConnectionString = Settings.ConnectionString
                    };
                    var ipAddress = Dns.GetHostAddresses(connString.DataSource).FirstOrDefault().ToString();
                    // Sends the host, key, environment string and "IP~database" to the service.
                    // The connection string's DataSource is resolved through DNS for the IP.
                    var responseString = ServiceData.belvirio_ClientCms_KeyCheckAndDb(host, key, enviroment, ipAddress + "~" + connString.InitialCatalog).ReturnValue;

                    // An error reply is passed through unchanged, and _isValidCms stays false, so
                    // the next call asks the service again.
                    if (responseString.StartsWith("Error"))
                    {
                        return responseString;
                    }
                    // The reply is split on "~" and the second field is decrypted. A reply without
                    // a tilde throws IndexOutOfRangeException, which the catch below turns into an
                    // error message.
                    var hardwareHashString = responseString.Split("~".ToCharArray())[1];
                    var str1Enc = Convert.FromBase64String(hardwareHashString);
                    var decryptDataHardwareHash = rsa.PublicDecryption(str1Enc);
                    _isValidCms = true;
                    return enviroment == Encoding.UTF8.GetString(decryptDataHardwareHash) ? "OK" : "Error: 127 Hardware Hash error occured, please contact Belvirio Software!";
                }
                catch (Exception ex)
                {
                    // Only this inner catch logs a warning; the outer catch returns the message
                    // without logging.
                    HelperInternal.LogWarning(ex, 67747095);
                    return "An error has occured!! - " + ex.Message;
                }
            }
            catch (Exception ex)
            {
                _isValidCms = false;
                return "An error has occured!! - " + ex.Message;
            }
        }

        /// <summary>
        /// Checks a mobile app key against the service for the CMS host, caching each accepted key
        /// for four hours. A failed service call counts as valid and is cached like a real
        /// acceptance. A rejected key is not cached, so it goes to the service on every call.
        /// </summary>
        internal virtual string ValidateBelvirioMobileAppKey(string key)
        {
            var isvalid = true;
            // A key seen before but older than four hours is removed and falls through to a fresh
            // check.
            if (_appKeys.Count(a => a.Key == key) > 0)
            {
                var ki = _appKeys.FirstOrDefault(a => a.Key == key);
                if (ki.DateLastChecked == DateTime.MinValue || (ki.DateLastChecked.AddHours(4) < DateTime.Now))
                {
                    isvalid = false;
                    _appKeys.Remove(ki);
                }
            }
            else
            {
                isvalid = false;
            }
            if (isvalid)
            {
                return "OK";
            }

            try
            {
                try
                {
                    var cmsUrl = HelperInternal.CmsUrl.Replace("http://", "").Replace("https://", "");
                    if (cmsUrl.Contains("/"))
                    {
                        cmsUrl = cmsUrl.Substring(0, cmsUrl.IndexOf('/'));
                    }
                    // A null IsValid makes .Value throw. The inner catch then treats the key as
                    // valid, as it does for a null CmsUrl or an unreachable service.
                    isvalid = ServiceData.ClientMobileApp_KeyDomainCheck(key, cmsUrl).IsValid.Value;
                }
                catch (Exception ex)
                {
                    HelperInternal.LogWarning(ex, 96109630);
                    isvalid = true;
                }
                if (isvalid)
                {
                    _appKeys.Add(new KeyItem { Key = key, IsValid = isvalid, DateLastChecked = DateTime.Now });
                    return "OK";
                }
                
                return "Key Error: 123409";
            }
            catch (Exception ex)
            {
                // Because the inner catch handles URL and service failures, this handler only sees
                // errors raised afterwards, such as from the cache update.
                HelperInternal.LogWarning(ex, 95546287);
                isvalid = false;
                return "Key Error: 095546287";
            }
        }

        /// <summary>
        /// Counts as a first install when the key setting is null or still holds the literal text
        /// "BelvirioCmsKey".
        /// </summary>
        internal virtual bool IsFirstInstall()
        {
            return (Helper.Settings.BelvirioCmsKey == null)
                   || (Helper.Settings.BelvirioCmsKey != null && Helper.Settings.BelvirioCmsKey == "BelvirioCmsKey");
        }
        /// <summary>
        /// True only when the CMS flag is on and the service-as-application flag is off.
        /// </summary>
        internal virtual bool IsCmsApplication
        {
            get
            {
                return ((HelperInternal.Settings.IsCmsApplication) &&
                        (!HelperInternal.Settings.ServiceAsApplication));
            }
        }

        /// <summary>
        /// Asks the service for update scripts at most once every four hours and keeps a notice
        /// naming the highest version. Sorting ascending and then reversing puts the highest
        /// CmsVersion first. A failure leaves the timestamp untouched, so the next call retries. An
        /// empty result keeps the previous text.
        /// </summary>
        internal virtual string LastestCmsVersion(double currentVersion)
        {
            try
            {
                if (_lastestCmsVersionLastChecked == DateTime.MinValue ||
                    (_lastestCmsVersionLastChecked.AddHours(4) < DateTime.Now))
                {
                    var upd = ServiceData.belvirio_CmsUpdateScripts_Select(currentVersion);
                    var aUp = upd.OrderBy(t => t.CmsVersion).Reverse();
                    var aRecent = aUp.FirstOrDefault();

                    if (aRecent != null)
                        _lastestCmsVersionText = "The latest version available is: " + aRecent.CmsVersion +
                                             "<br />To upgrade please contact your CMS administrator.";

                    _lastestCmsVersionLastChecked = DateTime.Now;
                }
            }
            catch(Exception ex)
            {
                HelperInternal.LogWarning(ex, 289021257);
                
            }
            return _lastestCmsVersionText;
        }

        /// <summary>
        /// Caches the version only once it is positive, so a missing row or a version of 0 queries
        /// the database on every read. More than one settings row makes SingleOrDefault throw, and
        /// this getter does not catch it.
        /// </summary>
        internal virtual double CmsVersion
        {
            get
            {
                if (_cmsVersion > 0)
                    return _cmsVersion;

                var cms = DataConnection.CmsSettings_Select().SingleOrDefault();
                if (cms != null)
                {
                    _cmsVersion = cms.CmsVersion;
                }
                return _cmsVersion;
            }
        }


        /// <summary>
        /// Caches the URL once a non-null value is read; a missing row or null column queries again
        /// on every read.
        /// </summary>
        internal virtual string CmsUrl
        {
            get
            {
                if (_cmsUrl != null)
                    return _cmsUrl;

                var cms = DataConnection.CmsSettings_Select().SingleOrDefault();
                if (cms != null)
                {
                    _cmsUrl = cms.CmsUrl;
                }
                return _cmsUrl;
            }
        }

        internal virtual Dictionary<string, KeyValuePair<DateTime, Exception>> Errors
        {
            get
            {
                if (_errors == null)
                {
                    _errors = new Dictionary<string, KeyValuePair<DateTime, Exception>>();
                }
                return _errors;
            }
        }

        /// <summary>
        /// Looks up the error stored for the current session id, returning null when none is
        /// stored. It needs an HTTP context with a session; without one the dereference throws.
        /// </summary>
        internal virtual Exception LastError
        {
            get
            {


                if (Errors.ContainsKey(HttpContext.Current.Session.SessionID))
                {
                    return Errors[HttpContext.Current.Session.SessionID].Value;
                }
                return null;
            }
        }

        internal virtual void ClearErrors()
        {
            if (Errors.ContainsKey(HttpContext.Current.Session.SessionID))
            {
                Errors.Remove(HttpContext.Current.Session.SessionID);
            }
        }

        /// <summary>
        /// Builds an HTML error report and inserts it into the error log. The report holds the
        /// message, the stack trace and, when present, a single level of inner exception. It then
        /// prepends request and licence details.
        /// </summary>
        internal virtual void LogError(Exception ex, string source)
        {
            var exInfo = source + " error<br/>";
            if (ex.InnerException != null)
            {
                exInfo += string.Format("<strong>Message:</strong>{0}" +
                               "<br /><br />" +
                               "<strong>Stack Trace:</strong>{1}" +
                               "<br /><br />" +
                               "<strong>Inner Message:</strong>{2}" +
                               "<br /><br />" +
                               "<strong>Inner Stack Trace:</strong>{3}",
                    ex.Message, ex.StackTrace, ex.InnerException.Message, ex.InnerException.StackTrace);
            }
            else
            {
                exInfo += string.Format("<strong>Message:</strong>{0}" +
                                        "<br /><br />" +
                                        "<strong>Stack Trace:</strong>{1}", ex.Message, ex.StackTrace);
            }

            // A failure anywhere from here on, for example no HTTP context or a database error,
            // drops the report silently.
            try
            {
                var clientName = string.Empty;
                var username = CmsUser.CmsUserDisplayName;
                string host = HttpContext.Current.Request.UserHostAddress;
                if (Helper.Settings.BelvirioOrgName != null)
                {
                    clientName = Helper.Settings.BelvirioOrgName;
                }
                // The first "Client Key" value is CurrentCmsSiteTreeId and the second is the
                // licence key setting, as the arguments are listed.
                exInfo = string.Format("Date Occured: {0}<br />" +
                                       "Client Host: {1}<br />" +
                                       "Client Name: {2}<br />" +
                                       "Username: {3}<br />" +
                                       "Client Key: {4}<br />" +
                                       "Client Key: {5}<br />" +
                                       "<br />{6}", DateTime.Now, host, clientName, username,
                    HelperInternal.CurrentCmsSiteTreeId, Helper.Settings.BelvirioCmsKey, exInfo);
                HelperInternal.DataConnection.ErrorLog_Insert(exInfo, username);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Creates the map on first read and returns the same instance afterwards.
        /// </summary>
        internal virtual ConcurrentDictionary<long, KeyValuePair<DateTime, string>> CurrentLoggedInUsers
        {
            get
            {
                return _currentLoggedInUsers ?? (_currentLoggedInUsers = new ConcurrentDictionary<long, KeyValuePair<DateTime, string>>());
            }
        }

        /// <summary>
        /// TryAdd never overwrites, so a second add for the same user id keeps the first entry and
        /// its timestamp.
        /// </summary>
        internal virtual void CurrentLoggedInUsersAdd(KeyValuePair<DateTime, string> userInfo, long userId)
        {
            if (_currentLoggedInUsers == null)
            {
                _currentLoggedInUsers = new ConcurrentDictionary<long, KeyValuePair<DateTime, string>>();
            }
            _currentLoggedInUsers.TryAdd(userId, userInfo);
        }

        /// <summary>
        /// Removing an id that is absent, or calling before any add, does nothing.
        /// </summary>
        internal virtual void CurrentLoggedInUsersRemove(long userId)
        {
            if (_currentLoggedInUsers != null)
            {
                KeyValuePair<DateTime, string> kvp;
                _currentLoggedInUsers.TryRemove(userId, out kvp);
            }
        }

        /// <summary>
        /// Loads a site's CSS classes once and serves the cached list until CssClassesBySiteIdClear
        /// runs. If the query throws, nothing is stored and the indexer below throws
        /// KeyNotFoundException to the caller. Two concurrent first calls may both query; TryAdd
        /// keeps whichever list arrives first.
        /// </summary>
        internal List<CssClasses_SelectBySiteIdResult> CssClassesBySiteId(long siteId)
        {
            if (_cmsSiteCssClasses.ContainsKey(siteId) == false)
            {
                try
                {
                    var cssList = HelperInternal.DataConnection.CssClasses_SelectBySiteId(siteId, false).ToList();
                    _cmsSiteCssClasses.TryAdd(siteId, cssList);
                }
                catch
                {
                    // ignored
                }
                return _cmsSiteCssClasses[siteId];
            }
            return _cmsSiteCssClasses[siteId];
        }

        /// <summary>
        /// Empties all cached class lists and also EditorStyles, so both are reloaded on next use.
        /// </summary>
        internal void CssClassesBySiteIdClear()
        {
            _cmsSiteCssClasses?.Clear();
            _editorStyles?.Clear();
        }

        /// <summary>
        /// Uses the same load-once pattern as CssClassesBySiteId: a failed query leaves no entry
        /// and the final indexer throws KeyNotFoundException.
        /// </summary>
        internal List<CssFonts_SelectBySiteIdResult> CssFontsBySiteId(long siteId)
        {
            if (_cmsSiteCssFonts.ContainsKey(siteId) == false)
            {
                try
                {
                    var cssList = HelperInternal.DataConnection.CssFonts_SelectBySiteId(siteId, false).ToList();
                    _cmsSiteCssFonts.TryAdd(siteId, cssList);
                }
                catch
                {
                    // ignored
                }
                return _cmsSiteCssFonts[siteId];
            }
            return _cmsSiteCssFonts[siteId];
        }

        internal void CssFontsBySiteIdClear()
        {
            _cmsSiteCssFonts?.Clear();
            _editorStyles?.Clear();
        }

        /// <summary>
        /// Uses the same load-once pattern for master page templates; the cache lasts until
        /// MasterPagesBySiteIdClear.
        /// </summary>
        internal List<MasterPageTemplates_SelectBySiteIdResult> MasterPagesBySiteId(long siteId)
        {
            if (_cmsSiteMasterPages.ContainsKey(siteId) == false)
            {
                try
                {
                    var cssList = HelperInternal.DataConnection.MasterPageTemplates_SelectBySiteId(siteId, false).ToList();
                    _cmsSiteMasterPages.TryAdd(siteId, cssList);
                }
                catch
                {
                    // ignored
                }
                return _cmsSiteMasterPages[siteId];
            }
            return _cmsSiteMasterPages[siteId];
        }
        internal void MasterPagesBySiteIdClear()
        {
            _cmsSiteMasterPages?.Clear();
        }

        /// <summary>
        /// Uses the same load-once pattern for page templates; the cache lasts until
        /// PageTemplatesBySiteIdClear.
        /// </summary>
        internal List<PageTemplates_SelectBySiteIdResult> PageTemplatesBySiteId(long siteId)
        {

            if (_cmsSitePageTemplates.ContainsKey(siteId) == false)
            {
                try
                {
                    var cssList = HelperInternal.DataConnection.PageTemplates_SelectBySiteId(siteId, false).ToList();
                    _cmsSitePageTemplates.TryAdd(siteId, cssList);
                }
                catch
                {
                    // ignored
                }
                return _cmsSitePageTemplates[siteId];
            }
            return _cmsSitePageTemplates[siteId];
        }
        internal void PageTemplatesBySiteIdClear()
        {
            _cmsSitePageTemplates.Clear();
        }

        /// <summary>
        /// Returns the current site's languages, loaded once per site id. Site id 0 returns a new
        /// empty list that is not cached. Each use of CurrentCmsSiteId walks the tree-id lookup
        /// again.
        /// </summary>
        internal List<Languages_SelectBySiteIdResult> CmsSiteLanguages
        {
            get
            {
                if (_cmsSiteLanguages.ContainsKey(CurrentCmsSiteId) == false)
                {
                    if (CurrentCmsSiteId == 0)
                    {
                        return new List<Languages_SelectBySiteIdResult>();
                    }
                    var langs = DataConnection.Languages_SelectBySiteId(CurrentCmsSiteId, false).ToList();
                    _cmsSiteLanguages.AddOrUpdate(CurrentCmsSiteId, langs, (k, v) => langs);

                    return _cmsSiteLanguages[CurrentCmsSiteId];
                }
                return _cmsSiteLanguages[CurrentCmsSiteId];
            }
        }

        /// <summary>
        /// Loads the current site's row once per site id. A missing row is stored as null, so later
        /// reads return null without querying, and every site getter below falls back to its
        /// default.
        /// </summary>
        internal Site_Select_ByIdResult CmsSiteData
        {
            get
            {
                if (_cmsSiteData.ContainsKey(CurrentCmsSiteId) == false)
                {
                    var site = DataConnection.Site_Select_ById(CurrentCmsSiteId).SingleOrDefault();
                    _cmsSiteData.AddOrUpdate(CurrentCmsSiteId, site, (k, v) => site);

                    return _cmsSiteData[CurrentCmsSiteId];
                }
                return _cmsSiteData[CurrentCmsSiteId];
            }
        }

        /// <summary>
        /// Removes the cached row for the site, so the next CmsSiteData read for it queries the
        /// database.
        /// </summary>
        internal void CmsSiteDataClearCache(long siteId)
        {
            var removeSite = new Site_Select_ByIdResult();
            _cmsSiteData.TryRemove(siteId, out removeSite);
        }

        /// <summary>
        /// Returns the site row for the clicked navigation id, cached per id. An id of 0 or less
        /// returns a new empty result that is not cached, so CurrentCmsSiteId and
        /// CurrentCmsSiteTreeId read as 0. A missing row is cached as null.
        /// </summary>
        internal Site_Select_ByTreeIdResult CmsSiteDataByTreeId
        {
            get
            {
                if (CmsContext.CurrentCmsClickedNavId <= 0)
                    return new Site_Select_ByTreeIdResult();

                if (_cmsSiteDataByTreeId.ContainsKey(CmsContext.CurrentCmsClickedNavId) == false)
                {
                    var removeSite = new Site_Select_ByTreeIdResult();
                    _cmsSiteDataByTreeId.TryRemove(CmsContext.CurrentCmsClickedNavId, out removeSite);

                    var site = DataConnection.Site_Select_ByTreeId(CmsContext.CurrentCmsClickedNavId, 0).SingleOrDefault();
                    _cmsSiteDataByTreeId.AddOrUpdate(CmsContext.CurrentCmsClickedNavId, site, (k, v) => site);

                    return _cmsSiteDataByTreeId[CmsContext.CurrentCmsClickedNavId];
                }
                return _cmsSiteDataByTreeId[CmsContext.CurrentCmsClickedNavId];
            }
        }

        /// <summary>
        /// Loads the settings row once under key 1. If the query throws, nothing is stored and the
        /// indexer throws KeyNotFoundException. A missing row is stored as null, which makes the
        /// image size getters fall back to their defaults.
        /// </summary>
        internal CmsSettings_SelectResult CmsSettingsData
        {
            get
            {
                if (_cmsSettingsData.ContainsKey(1) == false)
                {
                    try
                    {
                        var cms = DataConnection.CmsSettings_Select().SingleOrDefault();
                        _cmsSettingsData.AddOrUpdate(1, cms, (k, v) => cms);
                    }
                    catch
                    {
                        // ignored
                    }
                    return _cmsSettingsData[1];
                }
                return _cmsSettingsData[1];
            }
        }

        /// <summary>
        /// Returns 600 when there is no site row or the column is null.
        /// </summary>
        internal virtual int EcomContentWidth
        {
            get
            {
                var val = 600;
                if (CmsSiteData != null)
                {
                    val = CmsSiteData.EcomContentWidth ?? 600;
                }

                return val;
            }
        }

        internal long RootStockTreeId
        {
            get
            {
                var val = (long)0;
                if (CmsSiteData != null)
                {
                    val = CmsSiteData.StockTreeId ?? 0;
                }

                return val;
            }
        }

        /// <summary>
        /// Returns 0 when there is no clicked navigation id, no row, or no tree id on the row.
        /// </summary>
        internal virtual long CurrentCmsSiteTreeId
        {
            get
            {
                var val = (long)0;
                if (CmsSiteDataByTreeId != null && CmsSiteDataByTreeId.SiteTreeId.HasValue)
                {
                    val = CmsSiteDataByTreeId.SiteTreeId.Value;
                }

                return val;
            }
        }

        internal virtual string SiteCollectEmailContent
        {
            get
            {
                return CmsSiteData != null ? CmsSiteData.CollectDefaultEmailContent ?? string.Empty : string.Empty;
            }
        }

        /// <summary>
        /// Returns the Id of the row found by clicked navigation id, so it is 0 whenever that id is
        /// 0 or less. Every read repeats the lookup.
        /// </summary>
        internal virtual long CurrentCmsSiteId
        {
            get
            {
                var val = (long)0;
                if (CmsSiteDataByTreeId != null)
                {
                    val = CmsSiteDataByTreeId.Id;
                }

                return val;
            }
        }

        /// <summary>
        /// Returns an empty object for site 0 and null when no language is primary. More than one
        /// primary language makes SingleOrDefault throw.
        /// </summary>
        internal virtual Languages_SelectBySiteIdResult CmsSitePrimaryLanguage
        {
            get
            {
                if (HelperInternal.CurrentCmsSiteId == 0)
                {
                    return new Languages_SelectBySiteIdResult();
                }
                return CmsSiteLanguages.SingleOrDefault(a => a.IsPrimary);
            }
        }

        /// <summary>
        /// This getter and those like it up to CurrentCmsStyleSheetUrl return the column as stored,
        /// so a null column gives null. The getters written with ?? turn null into an empty string.
        /// Each one reads CmsSiteData twice, once for the null check and once for the value.
        /// </summary>
        internal virtual string SiteUrl
        {
            get
            {
                var val = string.Empty;
                if (CmsSiteData != null)
                {
                    val = CmsSiteData.SiteUrl;
                }
                return val;
            }
        }

        internal virtual bool SiteAdvertsEnabled
        {
            get
            {
                var val = false;
                if (CmsSiteData != null)
                {
                    val = CmsSiteData.AdvertsEnabled;
                }
                return val;
            }
        }
        internal virtual string SiteEmail
        {
            get
            {
                var val = string.Empty;
                if (CmsSiteData != null)
                {
                    val = CmsSiteData.SiteEmail;
                }
                return val;
            }
        }

        /// <summary>
        /// The 250 default applies only when there is no site row; otherwise the stored length is
        /// returned as is.
        /// </summary>
        internal virtual int SiteTeaserMaxLength
        {
            get
            {
                var val = 250;
                if (CmsSiteData != null)
                {
                    val = CmsSiteData.TeaserMaxLength;
                }
                return val;
            }
        }

        internal virtual string SiteName
        {
            get
            {
                var val = string.Empty;
                if (CmsSiteData != null)
                {
                    val = CmsSiteData.SiteName;
                }
                return val;
            }
        }

        internal virtual string InvoiceFooter
        {
            get
            {
                var val = string.Empty;
                if (CmsSiteData != null)
                {
                    val = CmsSiteData.InvoiceFooter;
                }
                return val;
            }
        }

        internal virtual string CurrentCmsSitePreviewUrl
        {
            get
            {
                var val = string.Empty;
                if (CmsSiteData != null)
                {
                    val = CmsSiteData.SitePreviewUrl;
                }
                return val;
            }

        }

        internal virtual string CurrentCmsStyleSheetUrl
        {
            get
            {
                var val = string.Empty;
                if (CmsSiteData != null)
                {
                    val = CmsSiteData.CmsStyleSheetUrl;
                }
                return val;
            }
        }

        internal virtual string SiteDispatchEmailContent
        {
            get
            {
                return CmsSiteData != null ? CmsSiteData.DeliveryDefaultEmailContent ?? string.Empty : string.Empty;
            }
        }

        internal virtual string SiteLocation
        {
            get
            {
                return CmsSiteData != null ? CmsSiteData.SiteLocation ?? string.Empty : string.Empty;
            }
        }

        internal virtual string AmazonMarketPlaceId
        {
            get
            {
                return CmsSiteData != null ? CmsSiteData.AmazonMarketPlaceId ?? string.Empty : string.Empty;
            }
        }

        internal virtual string AmazonMarketPlaceUrl
        {
            get
            {
                return CmsSiteData != null ? CmsSiteData.AmazonMarketPlaceUrl ?? string.Empty : string.Empty;
            }
        }

        internal virtual string AmazonMerchantId
        {
            get
            {
                return CmsSiteData != null ? CmsSiteData.AmazonMerchantId ?? string.Empty : string.Empty;
            }
        }

        internal virtual string AmazonMwsAccessKeyId
        {
            get
            {
                return CmsSiteData != null ? CmsSiteData.AmazonMwsAccessKeyId ?? string.Empty : string.Empty;
            }
        }

        internal virtual string AmazonMwsSecretKey
        {
            get
            {
                return CmsSiteData != null ? CmsSiteData.AmazonMwsSecretKey ?? string.Empty : string.Empty;
            }
        }

        internal virtual string EbayApiToken
        {
            get
            {
                return CmsSiteData != null ? CmsSiteData.EbayApiToken ?? string.Empty : string.Empty;
            }
        }

        internal virtual string EbayApiServerUrl
        {
            get
            {
                return CmsSiteData != null ? CmsSiteData.EbayApiServerUrl ?? string.Empty : string.Empty;
            }
        }

        internal virtual double TaxAmount
        {
            get
            {
                return CmsSiteData != null ? (double)CmsSiteData.TaxAmount : 0;
            }
        }

        internal virtual string TaxLabel
        {
            get
            {
                // "GST" is used only when there is no site row; a null column on an existing row
                // returns null.
                return CmsSiteData != null ? CmsSiteData.TaxLabel : "GST";
            }
        }
        internal virtual string Currency
        {
            get
            {
                return CmsSiteData != null ? CmsSiteData.Currency ?? string.Empty : string.Empty;
            }
        }

        internal virtual string BarcodeType
        {
            get
            {
                return CmsSiteData != null ? CmsSiteData.BarcodeType ?? string.Empty : string.Empty;
            }
        }

        internal virtual string CurrencyDisplayHtml
        {
            get
            {
                return CmsSiteData != null ? CmsSiteData.CurrencyDisplayCode ?? string.Empty : string.Empty;
            }
        }

        /// <summary>
        /// With no settings row, thumbnails fall back to 100 by 100 and main images to 600 by 600.
        /// </summary>
        internal virtual int ThumbnailImageHeight
        {
            get
            {
                return CmsSettingsData != null ? CmsSettingsData.ThumbnailHeight : 100;
            }
        }

        internal virtual int ThumbnailImageWidth
        {
            get
            {
                return CmsSettingsData != null ? CmsSettingsData.ThumbnailWidth : 100;
            }
        }

        internal virtual int MainImageWidth
        {
            get
            {
                return CmsSettingsData != null ? CmsSettingsData.MainImageWidth : 600;
            }
        }

        internal virtual int MainImageHeight
        {
            get
            {
                return CmsSettingsData != null ? CmsSettingsData.MainImageHeight : 600;
            }
        }

        #region Permissions

        /// <summary>
        /// Admins, whose group list contains "1", get true without a lookup. Other users need a
        /// group id; results are cached per tree and group string, e.g. tree 42 with groups "3|5"
        /// gives key "42~3|5". When the permission query returns no row, false is returned and
        /// nothing is cached, so the query repeats on every call. A user with no group id gets
        /// false.
        /// </summary>
        internal bool UserHasWritePermission(long treeId)
        {
            if (_writeDate < DateTime.Now.AddHours(-2))
            {
                _cachedWrite.Clear();
                _writeDate = DateTime.Now;
            }

            var write = false;

            if (IsAdminGroup)
                write = true;
            else if (!string.IsNullOrEmpty(CmsUser.UserGroupId))
            {
                var key = treeId + "~" + CmsUser.UserGroupId;
                if (!_cachedWrite.ContainsKey(key))
                {
                    var permission = DataConnection.Users_CheckPermissions(treeId, CmsUser.UserGroupId).SingleOrDefault();
                    if (permission != null)
                    {
                        write = permission.WritePermission;
                        _cachedWrite.TryAdd(key, write);
                    }
                }
                else
                {
                    return _cachedWrite[key];
                }
            }
            return write;
        }

        /// <summary>
        /// Works exactly like UserHasWritePermission, but with the read column and its own cache
        /// and two-hour reset.
        /// </summary>
        internal bool UserHasReadPermission(long treeId)
        {
            if (_readDate < DateTime.Now.AddHours(-2))
            {
                _cachedRead.Clear();
                _readDate = DateTime.Now;
            }

            var read = false;
            if (IsAdminGroup)
                read = true;
            else if (!string.IsNullOrEmpty(CmsUser.UserGroupId))
            {
                var key = treeId + "~" + CmsUser.UserGroupId;
                if (!_cachedRead.ContainsKey(key))
                {
                    var permission = DataConnection.Users_CheckPermissions(treeId, CmsUser.UserGroupId).SingleOrDefault();

                    if (permission != null)
                    {
                        read = permission.ReadPermission;
                        _cachedRead.TryAdd(key, read);
                    }
                }
                else
                {
                    return _cachedRead[key];
                }
            }
            return read;
        }

        /// <summary>
        /// Works exactly like UserHasWritePermission, but with the delete column and its own cache
        /// and two-hour reset.
        /// </summary>
        internal bool UserHasDeletePermission(long treeId)
        {
            if (_deleteDate < DateTime.Now.AddHours(-2))
            {
                _cachedDelete.Clear();
                _deleteDate = DateTime.Now;
            }

            var delete = false;
            if (IsAdminGroup)
                delete = true;
            else if (!string.IsNullOrEmpty(CmsUser.UserGroupId))
            {
                var key = treeId + "~" + CmsUser.UserGroupId;
                if (!_cachedDelete.ContainsKey(key))
                {
                    var permission = DataConnection.Users_CheckPermissions(treeId, CmsUser.UserGroupId).SingleOrDefault();

                    if (permission != null)
                    {
                        delete = permission.DeletePermission;
                        _cachedDelete.TryAdd(key, delete);
                    }
                }
                else
                {
                    return _cachedDelete[key];
                }
            }
            return delete;
        }

        /// <summary>
        /// Works exactly like UserHasWritePermission, but with the auth column and its own cache
        /// and two-hour reset.
        /// </summary>
        internal bool UserHasAutoAuthPermission(long treeId)
        {
            if (_authDate < DateTime.Now.AddHours(-2))
            {
                _cachedAuth.Clear();
                _authDate = DateTime.Now;
            }

            var auth = false;
            if (IsAdminGroup)
                auth = true;
            else if (!string.IsNullOrEmpty(CmsUser.UserGroupId))
            {
                var key = treeId + "~" + CmsUser.UserGroupId;
                if (!_cachedAuth.ContainsKey(key))
                {
                    var permission = DataConnection.Users_CheckPermissions(treeId, CmsUser.UserGroupId).SingleOrDefault();

                    if (permission != null)
                    {
                        auth = permission.AuthPermission;
                        _cachedAuth.TryAdd(key, auth);
                    }
                }
                else
                {
                    return _cachedAuth[key];
                }
            }
            return auth;
        }
        #endregion

        /// <summary>
        /// Splits the group id string on "|" and looks for an element exactly equal to "1". For
        /// example, "3|1" is admin, "11|21" is not, and a null group id becomes a single empty
        /// element, which is not.
        /// </summary>
        internal bool IsAdminGroup
        {
            get
            {
                string[] user = (CmsUser.UserGroupId ?? string.Empty).Split("|".ToCharArray());
                //if user is in Admin group give them all permissions
                if (user.Contains("1"))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Caches the first row once it is non-null, so a missing row is queried again on every
        /// read. It reads through Helper.DataConnection rather than this instance's DataConnection.
        /// </summary>
        internal virtual ActiveDirectory_SelectResult ActiveDirectory
        {
            get
            {
                return _activeDirectory ?? (_activeDirectory = Helper.DataConnection.ActiveDirectory_Select().SingleOrDefault());
            }
        }

        /// <summary>
        /// Derives the AES key and IV once per instance and returns the cached arrays afterwards,
        /// so later changes to settings or licence keys do not affect them. A seed string is hashed
        /// with SHA1 and salted, the hash bytes are read back as UTF-8 text and cut to 253
        /// characters, and the licence or web-service key is XORed into it character by character.
        /// The first 32 and 16 resulting characters become the key and IV.
        /// </summary>
        internal void GetEncryptionKeyAndIv(out byte[] key, out byte[] iv)
        {
            if (_key == null)
            {
                string fixedString;
                // Without a fixed key setting, the seed is the MachineKey.Protect output for a
                // built-in string, read as UTF-8.
                if (string.IsNullOrEmpty(Settings.FixedEncryptionKey))
                {
                    fixedString =
                        Encoding.UTF8.GetString(MachineKey.Protect(Encoding.UTF8.GetBytes("<encryption-key-seed>"), "BelvirioKeys"));
                }
                else
                {
                    fixedString = Settings.FixedEncryptionKey;
                }

                var hashProvider = System.Security.Cryptography.SHA1.Create();
                var str = Encoding.UTF8.GetString(hashProvider.ComputeHash(Encoding.UTF8.GetBytes(fixedString + "<encryption-key-salt-1>")));
                str += "<encryption-key-padding-1>";
                // Remove(253) keeps the first 253 characters and throws when the hashed and padded
                // text is shorter.
                str = str.Remove(253);

                var str2 = Encoding.UTF8.GetString(hashProvider.ComputeHash(Encoding.UTF8.GetBytes(fixedString + "<encryption-key-salt-2>")));
                str2 += "<encryption-key-padding-2>";
                str2 = str2.Remove(253);
                // CMS applications use the licence key setting; others use BelvirioWebServiceKey
                // for the current site.
                var belvirioKey = string.Empty;
                if (HelperInternal.IsCmsApplication)
                {
                    belvirioKey = Helper.Settings.BelvirioCmsKey;
                }
                else
                {
                    belvirioKey = BelvirioWebServiceKey;
                }

                #region Set Ivec Ivec
                // Padding with spaces keeps the index within range when the licence key is longer
                // than the hashed text in the XOR loop below.
                if (belvirioKey.Length > str.Length) str = str.PadRight(belvirioKey.Length);
                if (belvirioKey.Length > str2.Length) str = str2.PadRight(belvirioKey.Length);

                var ivec = new StringBuilder();
                // Each character becomes the licence key character XOR the hashed text character
                // at the same position, so the output is exactly as long as the licence key.
                for (var i = 0; i < belvirioKey.Length; i++)
                {
                    ivec.Append((char)(belvirioKey[i] ^ str[i]));
                }

                var xivec = new StringBuilder();
                for (var i = 0; i < belvirioKey.Length; i++)
                {
                    xivec.Append((char)(belvirioKey[i] ^ str[i]));
                }


                var aes = new System.Security.Cryptography.RijndaelManaged();
                // With RijndaelManaged defaults of 256-bit keys and 128-bit blocks, the key takes
                // 32 characters and the IV 16, encoded with Encoding.Default. The licence key must
                // therefore be at least 32 characters, or GetBytes throws.
                _key = Encoding.Default.GetBytes(ivec.ToString().ToCharArray(), 0, aes.KeySize / 8);
                _iv = Encoding.Default.GetBytes(xivec.ToString().ToCharArray(), 0, aes.BlockSize / 8);
                #endregion
            }
            key = _key;
            iv = _iv;

        }

        /// <summary>
        /// Computes the key for the current site, passing the site's preview URL as the host.
        /// </summary>
        internal string BelvirioWebServiceKey
        {
            get
            {
                return PrivateBelvirioWebServiceKey(CurrentCmsSiteId, CurrentCmsSitePreviewUrl);
            }
        }

        /// <summary>
        /// Returns the host, a tilde and the first 30 characters of the cached site key for the
        /// site. Example: with stored text "K…~shop", the result is "shop~" followed by the key's
        /// first 30 characters. A site id of 0 or less, or an empty cache, returns an empty string.
        /// A stored key shorter than 30 characters makes Substring throw.
        /// </summary>
        internal string PrivateBelvirioWebServiceKey(long siteId, string host)
        {
            if (siteId > 0)
            {
                if (CachedSiteKeys.ContainsKey(siteId) == false)
                {
                    var siteKeyId = (long)0;
                    var siteKey = string.Empty;
                    // When no key row matches the host and site, an empty key with id 0 is cached.
                    var siteKeyFirstRow = DataConnection.belvirio_SiteKey_Select_ByUrlSiteId(host, siteId).SingleOrDefault();
                    if (siteKeyFirstRow != null)
                    {
                        siteKey = siteKeyFirstRow.SiteKey + "~" + host;
                        siteKeyId = siteKeyFirstRow.Id;
                    }

                    try
                    {
                        // Dictionary.Add throws on a duplicate id; the exception is logged as a
                        // warning instead of reaching the caller.
                        CachedSiteKeys.Add(siteKeyId, siteKey);
                    }
                    catch (Exception ex)
                    {
                        HelperInternal.LogWarning(ex, 460285428);
                    }
                }
            }
            var value = string.Empty;
            if (CachedSiteKeys.Count > 0 && siteId > 0)
            {
                // The stored text is split on "~", giving the site key first and the host second.
                var siteKeyArray = CachedSiteKeys[siteId].Split("~".ToCharArray());
                var sitePassword = siteKeyArray[0].Substring(0, 30);
                var sitePasswordHost = siteKeyArray[1];
                value = sitePasswordHost + "~" + sitePassword;
            }
            return value;
        }

        #region Encryption

        /// <summary>
        /// Encrypts the UTF-8 text with AES in the default CBC mode, using zero padding. Zero
        /// padding is not removed on decryption, so DecryptStringFromBytes can return the text
        /// followed by NUL characters. For example, a 5-byte string fills one 16-byte block, and 11
        /// NULs come back. Null or empty text, key or IV throws ArgumentNullException.
        /// </summary>
        internal byte[] EncryptStringToBytes(string plainText, byte[] key, byte[] iv)
        {
            // Check arguments.
            if (plainText == null || plainText.Length <= 0)
                throw new ArgumentNullException("plainText");
            if (key == null || key.Length == 0)
                throw new ArgumentNullException("key");
            if (iv == null || iv.Length == 0)
                throw new ArgumentNullException("key");
            byte[] encrypted;

            // Create an RijndaelManaged object
            // with the specified key and IV.
            using (var rijAlg = new System.Security.Cryptography.RijndaelManaged())
            {
                rijAlg.Key = key;
                rijAlg.IV = iv;
                rijAlg.Padding = System.Security.Cryptography.PaddingMode.Zeros;

                // Create an encryptor to perform the stream transform.
                var encryptor = rijAlg.CreateEncryptor(rijAlg.Key, rijAlg.IV);

                // Create the streams used for encryption.
                using (var msEncrypt = new MemoryStream())
                {
                    using (var csEncrypt = new System.Security.Cryptography.CryptoStream(msEncrypt, encryptor, System.Security.Cryptography.CryptoStreamMode.Write))
                    {
                        using (var swEncrypt = new StreamWriter(csEncrypt))
                        {
                            swEncrypt.Write(plainText);
                        }
                        // ToArray runs after the StreamWriter's using block has closed the writer
                        // and the CryptoStream. That close writes the final padded block; reading
                        // earlier would lose it.
                        encrypted = msEncrypt.ToArray();
                    }
                }
            }


            // Return the encrypted bytes from the memory stream.
            return encrypted;

        }

        /// <summary>
        /// Reverses EncryptStringToBytes with the same key, IV and zero padding. The result
        /// includes any NUL padding characters from the last block.
        /// </summary>
        internal string DecryptStringFromBytes(byte[] cipherText, byte[] key, byte[] iv)
        {
            // Check arguments.
            if (cipherText == null || cipherText.Length <= 0)
                throw new ArgumentNullException("cipherText");
            if (key == null || key.Length <= 0)
                throw new ArgumentNullException("key");
            if (iv == null || iv.Length <= 0)
                throw new ArgumentNullException("key");

            // Declare the string used to hold
            // the decrypted text.
            string plaintext;

            // Create an RijndaelManaged object
            // with the specified key and IV.
            using (var rijAlg = new System.Security.Cryptography.RijndaelManaged())
            {
                rijAlg.Key = key;
                rijAlg.IV = iv;
                rijAlg.Padding = System.Security.Cryptography.PaddingMode.Zeros;
                // Create a decrytor to perform the stream transform.
                var decryptor = rijAlg.CreateDecryptor(rijAlg.Key, rijAlg.IV);

                // Create the streams used for decryption.
                using (var msDecrypt = new MemoryStream(cipherText))
                {
                    using (var csDecrypt = new System.Security.Cryptography.CryptoStream(msDecrypt, decryptor, System.Security.Cryptography.CryptoStreamMode.Read))
                    {
                        using (var srDecrypt = new StreamReader(csDecrypt))
                        {
                            // Read the decrypted bytes from the decrypting stream
                            // and place them in a string.
                            plaintext = srDecrypt.ReadToEnd();
                        }
                    }
                }
            }

            return plaintext;

        }

        #endregion

        /// <summary>
        /// Tries "dd/MM/yyyy HH:mm:ss" first and then "dd/MM/yyyy", both with the invariant
        /// culture. Either format can supply the result. Day and month must be two digits each, so
        /// a value written with a single-digit day fails both.
        /// </summary>
        internal bool BelvirioDateTimeFormat(string dateTime, out DateTime output)
        {
            return DateTime.TryParseExact(dateTime, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture,
                     DateTimeStyles.None, out output) ||
                   DateTime.TryParseExact(dateTime, "dd/MM/yyyy", CultureInfo.InvariantCulture,
                       DateTimeStyles.None, out output);
        }

        /// <summary>
        /// Finds a public method named SetUnsavedChanges on the page's master page by reflection
        /// and calls it with the flag. The call is skipped when the handler is not a Page or the
        /// master has no such method. A Page without a master page makes aPage.Master null, and the
        /// GetType call throws.
        /// </summary>
        internal void SetUnsavedChanges(bool hasChanged)
        {
            if (HttpContext.Current.Handler is Page)
            {
                Page aPage = (Page)HttpContext.Current.Handler;
                Type aType = aPage.Master.GetType();
                MethodInfo aMethod = aType.GetMethod("SetUnsavedChanges");
                if (aMethod != null)
                {
                    aMethod.Invoke(aPage.Master, new object[] { hasChanged });
                }
            }
        }

        /// <summary>
        /// Falls back to "Required" when the setting is null.
        /// </summary>
        internal virtual string MetaDescValidationMode
        {
            get
            {
                if (Helper.Settings.MetaDescValidationMode != null)
                {
                    return Helper.Settings.MetaDescValidationMode;
                }
                return "Required";
            }
        }

        /// <summary>
        /// Compares exactly against lowercase extensions without a dot, so "GIF" or ".png" fall
        /// through to Jpeg, as does any unknown type.
        /// </summary>
        internal virtual ImageFormat BelvirioImageFormat(string fileType)
        {
            if (fileType == "gif")
            {
                return ImageFormat.Gif;
            }
            if (fileType == "png")
            {
                return ImageFormat.Png;
            }
            if (fileType == "bmp")
            {
                return ImageFormat.Bmp;
            }
            return ImageFormat.Jpeg;
        }

        internal virtual string PaymentDomainString(string host)
        {
            var paymentDomainString = host.Replace("www.", string.Empty).Replace(".", string.Empty);
            if (paymentDomainString.Length > 10)
            {
                paymentDomainString = paymentDomainString.Remove(10);
            }
            return paymentDomainString;
        }

        /// <summary>
        /// Stored in session state under "Edit_Action", with an empty string when unset. Both
        /// accessors need an HTTP context with a session.
        /// </summary>
        internal virtual string Edit_Action
        {
            get
            {


                string val;
                if (HttpContext.Current.Session["Edit_Action"] != null)
                {
                    val = HttpContext.Current.Session["Edit_Action"].ToString();
                }
                else
                {
                    val = string.Empty;
                }
                return val;
            }

            set
            {


                HttpContext.Current.Session["Edit_Action"] = value;
            }
        }

        /// <summary>
        /// Uses the same session pattern under "AssetSelector".
        /// </summary>
        internal virtual string AssetSelector
        {
            get
            {


                string val;
                if (HttpContext.Current.Session["AssetSelector"] != null)
                {
                    val = HttpContext.Current.Session["AssetSelector"].ToString();
                }
                else
                {
                    val = string.Empty;
                }
                return val;
            }

            set
            {


                HttpContext.Current.Session["AssetSelector"] = value;
            }
        }

        /// <summary>
        /// Read-only view of the "treeOrder" session value, with an empty string when unset.
        /// </summary>
        internal virtual string TreeOrder()
        {


            string val;
            if (HttpContext.Current.Session["treeOrder"] != null)
            {
                val = HttpContext.Current.Session["treeOrder"].ToString();
            }
            else
            {
                val = string.Empty;
            }
            return val;
        }

        /// <summary>
        /// Parses the stored value's text with bool.Parse, so anything other than "True" or "False"
        /// in any case throws FormatException. An unset value gives false.
        /// </summary>
        internal virtual bool BoolIsAssetThumbView()
        {


            bool val;
            if (HttpContext.Current.Session["boolIsAssetThumbView"] != null)
            {
                val = bool.Parse(HttpContext.Current.Session["boolIsAssetThumbView"].ToString());
            }
            else
            {
                val = false;
            }
            return val;
        }

        /// <summary>
        /// Null or empty input returns an empty string. Only the first character is upper-cased,
        /// using the current culture, and the rest is kept as is.
        /// </summary>
        internal virtual string UppercaseFirst(string s)
        {
            // Check for empty string.  
            if (string.IsNullOrEmpty(s))
            {
                return string.Empty;
            }
            // Return char and concat substring.  
            return char.ToUpper(s[0]) + s.Substring(1);
        }

        /// <summary>
        /// Removes font and b tags but keeps their inner text, e.g. "&lt;b&gt;Hi&lt;/b&gt;" gives
        /// "Hi". It then deletes every literal data-="" attribute.
        /// </summary>
        internal virtual string StripTags(string html)
        {
            return RxRemoveTags.Replace(html, string.Empty).Replace("data-=\"\"", string.Empty);
        }

        /// <summary>
        /// Rewrites or removes widget markup in editor HTML. Tabs, carriage returns and newlines
        /// are stripped first, because "." in these patterns does not cross line breaks. The
        /// returned text therefore never contains them, even when no widget matched. Null input is
        /// treated as empty.
        /// </summary>
        internal virtual string RemoveWidgetCode(string content)
        {
            if (string.IsNullOrEmpty(content))
            {
                content = string.Empty;
            }
            // Both patterns are written with &quot; and turned into real quotes before compiling.
            // Group 1 captures the widget div's opening up to its class attribute; group 2
            // captures the settings block through the end-of-settings marker.
            var match01Rx = new Regex("(\\<div class\\=\\&quot;widget[^\\&quot;]+\\&quot;).*?(\\<div class\\=\\&quot;settings\\&quot;\\>.*?\\<div class\\=\\&quot;end-of-settings\\&quot;\\>).*?\\<div class\\=\\&quot;end-of-widget\\&quot;\\>[^\\<]*\\<\\/div\\>".Replace("&quot;", "\""), RegexOptions.IgnoreCase | RegexOptions.Multiline);
            var match02Rx = new Regex("\\<div class\\=\\&quot;widget.*?\\<div class\\=\\&quot;end-of-widget\\&quot;\\>[^\\<]*\\<\\/div\\>.*?\\<\\/div\\>".Replace("&quot;", "\""), RegexOptions.IgnoreCase | RegexOptions.Multiline);

            var temp1 = content.Replace("\t", string.Empty).Replace("\r", string.Empty).Replace("\n", string.Empty);
            // Each widget that has a settings block is rebuilt as its opening tag with "not-setup"
            // added to the class. The settings block follows, then closing divs and an empty
            // end-of-widget div, and everything else inside the widget is dropped.
            temp1 = match01Rx.Replace(temp1, match => string.Format("{0}>{1}</div></div><div class=\"end-of-widget\"></div>", match.Groups[1].Value, match.Groups[2].Value).Replace("class=\"widget", "class=\"widget not-setup"));
            // Then deletes any text running from a widget div opening, through an end-of-widget
            // marker, to the next closing div after it.
            temp1 = match02Rx.Replace(temp1, string.Empty);

            return temp1;
        }

        /// <summary>
        /// Removes empty, attribute-free pairs of the listed tags in one pass per tag, in array
        /// order. Content counts as empty when only whitespace is left after deleting entities, so
        /// "&lt;p&gt;&amp;nbsp;&lt;/p&gt;" goes. "&lt;p class=x&gt;&lt;/p&gt;" stays because
        /// attributes are not matched. "&lt;p&gt;&lt;b&gt;&lt;/b&gt;&lt;/p&gt;" becomes
        /// "&lt;p&gt;&lt;/p&gt;", since p runs before b and is not revisited. Null input makes
        /// Replace throw.
        /// </summary>
        internal virtual string RemoveEmptyTags(string s)
        {
            var x = s;
            foreach (var si in new[] { "p", "a", "b", "i", "div", "span", "h1", "h2", "h3", "h4", "strong" })
            {
                // The content group allows no "<", so only pairs with no nested tags match.
                var reg = new Regex("\\<\\s*" + si + "\\s*\\>([^\\<]*?)\\<\\/" + si + "\\>", RegexOptions.IgnoreCase);
                x = reg.Replace(x, match =>
                {
                    // A match containing "end-of" is kept even when empty.
                    return
                        string.IsNullOrWhiteSpace(RxReplaceAscii.Replace(match.Groups[1].Value, string.Empty)) &&
                        !match.Value.Contains("end-of")
                            ? string.Empty
                            : match.Value;
                });
            }
            return x;
        }

        /// <summary>
        /// This property and the two style properties below create their map on first read. Their
        /// setters accept null, and the next read then creates a fresh empty map.
        /// </summary>
        internal ConcurrentDictionary<long, string> SiteStyles
        {
            get
            {
                if (_siteStyles == null)
                {
                    _siteStyles = new ConcurrentDictionary<long, string>();
                }
                return _siteStyles;
            }

            set
            {
                _siteStyles = value;
            }
        }

        internal ConcurrentDictionary<string, string> SiteStylesheets
        {
            get
            {
                if (_siteStylesheets == null)
                {
                    _siteStylesheets = new ConcurrentDictionary<string, string>();
                }
                return _siteStylesheets;
            }

            set
            {
                _siteStylesheets = value;
            }
        }

        internal ConcurrentDictionary<long, string> EditorStyles
        {
            get
            {
                if (_editorStyles == null)
                {
                    _editorStyles = new ConcurrentDictionary<long, string>();
                }
                return _editorStyles;
            }

            set
            {
                _editorStyles = value;
            }
        }

        #region PageClick
        /// <summary>
        /// Writes the clicked navigation id, site id and site tree id into hidden fields on the
        /// page. The two site values go through the same clicked-id lookup.
        /// </summary>
        internal void SetIdsOnPageClick(Page page)
        {

            ScriptManager.RegisterHiddenField(page, "CurrentCmsClickedNavId",
                CmsContext.CurrentCmsClickedNavId.ToString());
            ScriptManager.RegisterHiddenField(page, "CurrentCmsSiteId",
                HelperInternal.CurrentCmsSiteId.ToString());
            ScriptManager.RegisterHiddenField(page, "CurrentCmsSiteTreeId",
                HelperInternal.CurrentCmsSiteTreeId.ToString());
        }

        /// <summary>
        /// Sends a GET to the CMS's UpdateTree page and closes the response without reading it.
        /// Every failure is swallowed, including the malformed URL that a null CmsUrl produces.
        /// </summary>
        internal void UpdateExternalCmsTree()
        {

            try
            {
                string url = HelperInternal.CmsUrl + "/UpdateTree.aspx?id=1";
                if (!url.StartsWith("http"))
                {
                    url = "http://" + url;
                }
                var request = WebRequest.Create(url) as HttpWebRequest;
                var response = request.GetResponse() as HttpWebResponse;
                var reader = response.GetResponseStream();
                response.Close();

            }
            catch
            {
                // ignored
            }
        }
        #endregion

        /// <summary>
        /// Splits the setting on commas and drops empty entries, e.g. "12,,34," gives 12 and 34.
        /// The stored value is a deferred query, so int.Parse runs again on every enumeration. A
        /// non-numeric entry throws FormatException each time it is reached.
        /// </summary>
        internal IEnumerable<int> WarningsToIgnore
        {
            get
            {
                if (_warningsToIgnore == null)
                {
                    _warningsToIgnore =
                        Settings.WarningsToIgnore.Split(",".ToCharArray()).Where(s => s.Length > 0).Select(int.Parse);
                }
                return _warningsToIgnore;
            }
        }

        /// <summary>
        /// Stores a warning with its id only when warning logging is on and the id is not in
        /// WarningsToIgnore. CMS applications insert through DataConnection with the user's display
        /// name. Other applications insert through Helper.Data with the site name. Storage failures
        /// are swallowed.
        /// </summary>
        internal void LogWarning(Exception ex, int warningId)
        {
            // A warning raised while one is being logged is not logged (Mono writes frames as "LogWarning (").
            if (new StackTrace().GetFrames().Count(f => f.GetMethod().Name == "LogWarning" && f.GetMethod().DeclaringType == typeof(HelperInternalInstance)) > 1)
            {
                return;
            }
            // WarningsToIgnore is evaluated outside the try, so a FormatException from a bad
            // setting reaches the caller.
            if (Helper.Settings.LogWarnings && !WarningsToIgnore.Contains(warningId))
            {
                try
                {
                    if (IsCmsApplication)
                    {
                        HelperInternal.DataConnection.ErrorLog_Insert("Warning #" + warningId + ":" + ex.Message + "<br /><br />" + ex.StackTrace, CmsUser.CmsUserDisplayName);
                    }
                    else
                    {
                        // Outside CMS applications, warning id 96109630 is not stored.
                        if (warningId != 96109630)
                        {
                            Helper.Data.belvirio_ErrorLog_Insert("Warning #" + warningId + ":" + ex.Message + "<br /><br />" + ex.StackTrace, "Website: " + Helper.SiteName);
                            return;
                        }
                    }
                }
                catch
                {
                    // ignored
                }
            }
        }

        /// <summary>
        /// Serializes by the object's runtime type, so a null argument throws. The XML declaration
        /// names UTF-16, because StringWriter reports that encoding.
        /// </summary>
        internal string SerializeAnObject(object AnObject)
        {
            var xs = new XmlSerializer(AnObject.GetType());
            var textWriter = new StringWriter();
            xs.Serialize(textWriter, AnObject);
            return textWriter.ToString();
        }

        /// <summary>
        /// Deserializes XML text into the given type. The reader and the string reader are closed
        /// in the finally block even when deserialization throws.
        /// </summary>
        internal object DeSerializeAnObject(string XmlOfAnObject, Type ObjectType)
        {
            var strReader = new StringReader(XmlOfAnObject);
            var serializer = new XmlSerializer(ObjectType);
            var reader = new XmlTextReader(strReader);
            // With no resolver, the reader does not fetch external resources that the XML refers
            // to.
            reader.XmlResolver = null;
            try
            {
                var anObject = serializer.Deserialize(reader);
                return anObject;
            }
            finally
            {
                reader.Close();
                strReader.Close();
            }
        }

        /// <summary>
        /// Cleans editor HTML in a fixed order: widgets, then empty tags, then email encoding, then
        /// relative links unless full URLs are configured, then font and b tags, and last, document
        /// links. Each "/documents/&lt;id&gt;" link is replaced by its URL alias, or by
        /// "/assets/&lt;id&gt;" when no alias exists, at the cost of one database query per match.
        /// </summary>
        internal string CleanEditorContent(string editorContent)
        {

            var editText = HelperInternal.RemoveEmptyTags(HelperInternal.RemoveWidgetCode(editorContent));
            editText = Helper.EncodeEmailAddresses(editText);

            if (Settings.ContentUseFullWebsiteUrls == false)
            {

                var httpHostString01 = "href=\"" + HelperInternal.SiteUrl;
                var httpHostString02 = "href=\"http://" + HelperInternal.SiteUrl;
                var httpHostString03 = "href=\"https://" + HelperInternal.SiteUrl;

                editText = editText.Replace(httpHostString01, "href=\"/");
                editText = editText.Replace(httpHostString02, "href=\"/");
                editText = editText.Replace(httpHostString03, "href=\"/");
                editText = editText.Replace("href=\"//", "href=\"/");
            }

            editText = HelperInternal.StripTags(editText);
            var regex = Regex.Matches(editText, @"\/documents\/\d+");
            foreach (Match match in regex)
            {
                long urlTreeId = 0;
                // A numeric id too large for long fails TryParse and stays 0, which is then looked
                // up as tree id 0.
                long.TryParse(match.Value.Replace("/documents/", string.Empty), out urlTreeId);
                var urlaliaResult = HelperInternal.DataConnection.UrlAlias_Select_ByTreeId(urlTreeId).SingleOrDefault();
                if (urlaliaResult != null)
                {
                    editText = editText.Replace(match.Value, urlaliaResult.AliasUrl);
                }
                else
                {
                    editText = editText.Replace(match.Value, match.Value.Replace("/documents/", "/assets/"));
                }
            }
            return editText;
        }

        /// <summary>
        /// Indexing Response.Cookies by name creates an outgoing cookie with that name. Each cookie
        /// the browser sent is therefore answered with a copy that expired a day ago.
        /// </summary>
        internal void DeleteAllCookies(HttpContext context)
        {
            var cookieCount = context.Request.Cookies.AllKeys;
            foreach (var cookie in cookieCount)
            {
                context.Response.Cookies[cookie].Expires = DateTime.Now.AddDays(-1);
            }
        }

        /// <summary>
        /// Builds the container once; any later call returns immediately, whatever arguments it
        /// passes. Data contexts are registered only when isCms is true. Settings and caching
        /// options become singletons, and the service delegate gets per-request scope.
        /// </summary>
        internal void SetupDependencyInjection(bool isCms, GlobalOptions options, Func<DataContext> dataContextDelegate, Func<IBelvirioService> serviceDelegate)
        {
            if (DiContainer != null)
                return;

            DiContainer = new Container();

            //http://simpleinjector.readthedocs.io/en/latest/lifetimes.html

            if (isCms)
            {
                // Gives each web request one DataContext from the delegate, disposed when the
                // request ends.
                DiContainer.RegisterPerWebRequest<DataContext>(dataContextDelegate);
                // No lifestyle is given, so each resolve outside a request calls the delegate
                // again and returns a new context.
                DiContainer.Register<IDataContextBaseNonWebRequest>(() => (IDataContextBaseNonWebRequest)dataContextDelegate.Invoke());
            }

            DiContainer.RegisterSingleton<IBelvirioSettings>(options.SiteSettings);

            DiContainer.RegisterSingleton<CachingOptions>(options.Caching);

            DiContainer.RegisterPerWebRequest(serviceDelegate);
            // This must come after the settings registration, because Settings resolves from the
            // container. After this first GetInstance, SimpleInjector locks the container against
            // further registrations.
            DataContextBase.Settings = (IConnectionSettings)Settings;
        }

        /// <summary>
        /// Resolves the registered singleton on every read, so it fails until
        /// SetupDependencyInjection has run.
        /// </summary>
        internal IBelvirioSettings Settings => DiContainer.GetInstance<IBelvirioSettings>();

        /// <summary>
        /// When the session has no list, the getter returns a new list without storing it. Adding
        /// to that list is lost unless it is assigned back, which AddUploadedFiles does.
        /// </summary>
        internal virtual List<string> UploadedFiles
        {
            get
            {
                var lfxp = HttpContext.Current.Session["UploadedFiles"] != null ? (List<string>)HttpContext.Current.Session["UploadedFiles"] : new List<string>();
                return lfxp;
            }

            set
            {
                HttpContext.Current.Session["UploadedFiles"] = value;
            }
        }

        /// <summary>
        /// Appends the file string to the session list and writes the list back. It returns true in
        /// every case.
        /// </summary>
        internal bool AddUploadedFiles(HttpContext context, string fileString)
        {
            var lfxp = UploadedFiles;
            lfxp.Add(fileString);
            UploadedFiles = lfxp;
            return true;
        }

        /// <summary>
        /// Hashes the given password with a new random salt and stores the hash and salt for the
        /// user. An empty password is replaced by a random 8-character one. The plain password is
        /// returned even when no user with that id exists and nothing is stored.
        /// </summary>
        internal string ResetWebUsersPassword(long userId, string newPassword)
        {
            var salt = Password.CreateRandomSalt();

            var aPassword = newPassword.Length > 0 ? newPassword : Password.CreateRandomPassword(8);

            var pass = new Password(aPassword, salt);
            var hashed = pass.ComputeSaltedHash();

            var usersResult = HelperInternal.DataConnection.Users_Select_ById(userId).SingleOrDefault();
            if (usersResult != null)
                HelperInternal.DataConnection.Users_ResetPassword(int.Parse(usersResult.Id.ToString()), hashed, salt.ToString(), false);

            return aPassword;
        }

        /// <summary>
        /// Parses "treeId|includeChildren" pairs separated by commas, e.g. "12|true,15|x," gives
        /// tree 12 with true and tree 15 with false, because an unparseable flag becomes false. It
        /// sets slot index of both flag arrays to isChecked and the parsed flag. An item already in
        /// the list is removed and re-added, which moves it to the end. A pair without "|" throws
        /// IndexOutOfRangeException, and a non-numeric id throws FormatException.
        /// </summary>
        internal List<CheckedTreeItem> GetTreeNodesFromText(string txt, int index, bool isChecked, ref List<CheckedTreeItem> treeItems)
        {
            if (txt.Length > 0)
            {
                // Leading and trailing commas are trimmed, so a trailing separator does not
                // produce an empty entry; empty entries in the middle still reach long.Parse.
                string[] categories = txt.Trim(",".ToCharArray()).Split(",".ToCharArray());
                foreach (string category in categories)
                {
                    string[] tempList = category.Split("|".ToCharArray());

                    if (treeItems.Count(a => a.TreeId == long.Parse(tempList[0])) > 0)
                    {
                        CheckedTreeItem tempCheckedTreeItem = treeItems.SingleOrDefault(a => a.TreeId == long.Parse(tempList[0]));
                        treeItems.Remove(tempCheckedTreeItem);

                        tempCheckedTreeItem.IsChecked[index] = isChecked;
                        bool boolres = false;
                        bool.TryParse(tempList[1], out boolres);
                        tempCheckedTreeItem.IsCheckedIncludeChildren[index] = boolres;
                        treeItems.Add(tempCheckedTreeItem);

                    }
                    else
                    {
                        var temp = new CheckedTreeItem { TreeId = long.Parse(tempList[0]) };
                        temp.IsChecked[index] = isChecked;
                        bool boolres = false;
                        bool.TryParse(tempList[1], out boolres);
                        temp.IsCheckedIncludeChildren[index] = boolres;

                        treeItems.Add(temp);

                    }

                }
            }
            return treeItems;
        }

        /// <summary>
        /// Maps a two-letter country code to its dialing prefix string, rebuilding the table on
        /// every call. Lookup is case-sensitive, so "gb" finds nothing. An unknown code returns
        /// null, and a null code throws ArgumentNullException from ContainsKey.
        /// </summary>
        internal string GetCountryPhoneCode(string ISO3166)
        {
            
            var dCountryCodes = new Dictionary<string, string>();

            dCountryCodes.Add("AC", "+247");
            dCountryCodes.Add("AD", "+376");
            dCountryCodes.Add("AE", "+971");
            dCountryCodes.Add("AF", "+93");
            dCountryCodes.Add("AG", "+1-268");
            dCountryCodes.Add("AI", "+1-264");
            dCountryCodes.Add("AL", "+355");
            dCountryCodes.Add("AM", "+374");
            dCountryCodes.Add("AN", "+599");
            dCountryCodes.Add("AO", "+244");
            dCountryCodes.Add("AR", "+54");
            dCountryCodes.Add("AS", "+1-684");
            dCountryCodes.Add("AT", "+43");
            dCountryCodes.Add("AU", "+61");
            dCountryCodes.Add("AW", "+297");
            dCountryCodes.Add("AX", "+358-18");
            dCountryCodes.Add("AZ", "+994");
            dCountryCodes.Add("BA", "+387");
            dCountryCodes.Add("BB", "+1-246");
            dCountryCodes.Add("BD", "+880");
            dCountryCodes.Add("BE", "+32");
            dCountryCodes.Add("BF", "+226");
            dCountryCodes.Add("BG", "+359");
            dCountryCodes.Add("BH", "+973");
            dCountryCodes.Add("BI", "+257");
            dCountryCodes.Add("BJ", "+229");
            dCountryCodes.Add("BM", "+1-441");
            dCountryCodes.Add("BN", "+673");
            dCountryCodes.Add("BO", "+591");
            dCountryCodes.Add("BR", "+55");
            dCountryCodes.Add("BS", "+1-242");
            dCountryCodes.Add("BT", "+975");
            dCountryCodes.Add("BW", "+267");
            dCountryCodes.Add("BY", "+375");
            dCountryCodes.Add("BZ", "+501");
            dCountryCodes.Add("CA", "+1");
            dCountryCodes.Add("CC", "+61");
            dCountryCodes.Add("CD", "+243");
            dCountryCodes.Add("CF", "+236");
            dCountryCodes.Add("CG", "+242");
            dCountryCodes.Add("CH", "+41");
            dCountryCodes.Add("CI", "+225");
            dCountryCodes.Add("CK", "+682");
            dCountryCodes.Add("CL", "+56");
            dCountryCodes.Add("CM", "+237");
            dCountryCodes.Add("CN", "+86");
            dCountryCodes.Add("CO", "+57");
            dCountryCodes.Add("CR", "+506");
            dCountryCodes.Add("CS", "+381");
            dCountryCodes.Add("CU", "+53");
            dCountryCodes.Add("CV", "+238");
            dCountryCodes.Add("CX", "+61");
            dCountryCodes.Add("CY", "+357");
            dCountryCodes.Add("CZ", "+420");
            dCountryCodes.Add("DE", "+49");
            dCountryCodes.Add("DJ", "+253");
            dCountryCodes.Add("DK", "+45");
            dCountryCodes.Add("DM", "+1-767");
            dCountryCodes.Add("DO", "+1-809");
            dCountryCodes.Add("DZ", "+213");
            dCountryCodes.Add("EC", "+593");
            dCountryCodes.Add("EE", "+372");
            dCountryCodes.Add("EG", "+20");
            dCountryCodes.Add("EH", "+212");
            dCountryCodes.Add("ER", "+291");
            dCountryCodes.Add("ES", "+34");
            dCountryCodes.Add("ET", "+251");
            dCountryCodes.Add("FI", "+358");
            dCountryCodes.Add("FJ", "+679");
            dCountryCodes.Add("FK", "+500");
            dCountryCodes.Add("FM", "+691");
            dCountryCodes.Add("FO", "+298");
            dCountryCodes.Add("FR", "+33");
            dCountryCodes.Add("GA", "+241");
            dCountryCodes.Add("GB", "+44");
            dCountryCodes.Add("GD", "+1-473");
            dCountryCodes.Add("GE", "+995");
            dCountryCodes.Add("GF", "+594");
            dCountryCodes.Add("GG", "+44");
            dCountryCodes.Add("GH", "+233");
            dCountryCodes.Add("GI", "+350");
            dCountryCodes.Add("GL", "+299");
            dCountryCodes.Add("GM", "+220");
            dCountryCodes.Add("GN", "+224");
            dCountryCodes.Add("GP", "+590");
            dCountryCodes.Add("GQ", "+240");
            dCountryCodes.Add("GR", "+30");
            dCountryCodes.Add("GT", "+502");
            dCountryCodes.Add("GU", "+1-671");
            dCountryCodes.Add("GW", "+245");
            dCountryCodes.Add("GY", "+592");
            dCountryCodes.Add("HK", "+852");
            dCountryCodes.Add("HN", "+504");
            dCountryCodes.Add("HR", "+385");
            dCountryCodes.Add("HT", "+509");
            dCountryCodes.Add("HU", "+36");
            dCountryCodes.Add("ID", "+62");
            dCountryCodes.Add("IE", "+353");
            dCountryCodes.Add("IL", "+972");
            dCountryCodes.Add("IM", "+44");
            dCountryCodes.Add("IN", "+91");
            dCountryCodes.Add("IO", "+246");
            dCountryCodes.Add("IQ", "+964");
            dCountryCodes.Add("IR", "+98");
            dCountryCodes.Add("IS", "+354");
            dCountryCodes.Add("IT", "+39");
            dCountryCodes.Add("JE", "+44");
            dCountryCodes.Add("JM", "+1-876");
            dCountryCodes.Add("JO", "+962");
            dCountryCodes.Add("JP", "+81");
            dCountryCodes.Add("KE", "+254");
            dCountryCodes.Add("KG", "+996");
            dCountryCodes.Add("KH", "+855");
            dCountryCodes.Add("KI", "+686");
            dCountryCodes.Add("KM", "+269");
            dCountryCodes.Add("KN", "+1-869");
            dCountryCodes.Add("KP", "+850");
            dCountryCodes.Add("KR", "+82");
            dCountryCodes.Add("KW", "+965");
            dCountryCodes.Add("KY", "+1-345");
            dCountryCodes.Add("KZ", "+7");
            dCountryCodes.Add("LA", "+856");
            dCountryCodes.Add("LB", "+961");
            dCountryCodes.Add("LC", "+1-758");
            dCountryCodes.Add("LI", "+423");
            dCountryCodes.Add("LK", "+94");
            dCountryCodes.Add("LR", "+231");
            dCountryCodes.Add("LS", "+266");
            dCountryCodes.Add("LT", "+370");
            dCountryCodes.Add("LU", "+352");
            dCountryCodes.Add("LV", "+371");
            dCountryCodes.Add("LY", "+218");
            dCountryCodes.Add("MA", "+212");
            dCountryCodes.Add("MC", "+377");
            dCountryCodes.Add("MD", "+373");
            dCountryCodes.Add("ME", "+382");
            dCountryCodes.Add("MG", "+261");
            dCountryCodes.Add("MH", "+692");
            dCountryCodes.Add("MK", "+389");
            dCountryCodes.Add("ML", "+223");
            dCountryCodes.Add("MM", "+95");
            dCountryCodes.Add("MN", "+976");
            dCountryCodes.Add("MO", "+853");
            dCountryCodes.Add("MP", "+1-670");
            dCountryCodes.Add("MQ", "+596");
            dCountryCodes.Add("MR", "+222");
            dCountryCodes.Add("MS", "+1-664");
            dCountryCodes.Add("MT", "+356");
            dCountryCodes.Add("MU", "+230");
            dCountryCodes.Add("MV", "+960");
            dCountryCodes.Add("MW", "+265");
            dCountryCodes.Add("MX", "+52");
            dCountryCodes.Add("MY", "+60");
            dCountryCodes.Add("MZ", "+258");
            dCountryCodes.Add("NA", "+264");
            dCountryCodes.Add("NC", "+687");
            dCountryCodes.Add("NE", "+227");
            dCountryCodes.Add("NF", "+672");
            dCountryCodes.Add("NG", "+234");
            dCountryCodes.Add("NI", "+505");
            dCountryCodes.Add("NL", "+31");
            dCountryCodes.Add("NO", "+47");
            dCountryCodes.Add("NP", "+977");
            dCountryCodes.Add("NR", "+674");
            dCountryCodes.Add("NU", "+683");
            dCountryCodes.Add("NZ", "+64");
            dCountryCodes.Add("OM", "+968");
            dCountryCodes.Add("PA", "+507");
            dCountryCodes.Add("PE", "+51");
            dCountryCodes.Add("PF", "+689");
            dCountryCodes.Add("PG", "+675");
            dCountryCodes.Add("PH", "+63");
            dCountryCodes.Add("PK", "+92");
            dCountryCodes.Add("PL", "+48");
            dCountryCodes.Add("PM", "+508");
            dCountryCodes.Add("PR", "+1-787");
            dCountryCodes.Add("PS", "+970");
            dCountryCodes.Add("PT", "+351");
            dCountryCodes.Add("PW", "+680");
            dCountryCodes.Add("PY", "+595");
            dCountryCodes.Add("QA", "+974");
            dCountryCodes.Add("RE", "+262");
            dCountryCodes.Add("RO", "+40");
            dCountryCodes.Add("RS", "+381");
            dCountryCodes.Add("RU", "+7");
            dCountryCodes.Add("RW", "+250");
            dCountryCodes.Add("SA", "+966");
            dCountryCodes.Add("SB", "+677");
            dCountryCodes.Add("SC", "+248");
            dCountryCodes.Add("SD", "+249");
            dCountryCodes.Add("SE", "+46");
            dCountryCodes.Add("SG", "+65");
            dCountryCodes.Add("SH", "+290");
            dCountryCodes.Add("SI", "+386");
            dCountryCodes.Add("SJ", "+47");
            dCountryCodes.Add("SK", "+421");
            dCountryCodes.Add("SL", "+232");
            dCountryCodes.Add("SM", "+378");
            dCountryCodes.Add("SN", "+221");
            dCountryCodes.Add("SO", "+252");
            dCountryCodes.Add("SR", "+597");
            dCountryCodes.Add("ST", "+239");
            dCountryCodes.Add("SV", "+503");
            dCountryCodes.Add("SY", "+963");
            dCountryCodes.Add("SZ", "+268");
            dCountryCodes.Add("TA", "+290");
            dCountryCodes.Add("TC", "+1-649");
            dCountryCodes.Add("TD", "+235");
            dCountryCodes.Add("TG", "+228");
            dCountryCodes.Add("TH", "+66");
            dCountryCodes.Add("TJ", "+992");
            dCountryCodes.Add("TK", "+690");
            dCountryCodes.Add("TL", "+670");
            dCountryCodes.Add("TM", "+993");
            dCountryCodes.Add("TN", "+216");
            dCountryCodes.Add("TO", "+676");
            dCountryCodes.Add("TR", "+90");
            dCountryCodes.Add("TT", "+1-868");
            dCountryCodes.Add("TV", "+688");
            dCountryCodes.Add("TW", "+886");
            dCountryCodes.Add("TZ", "+255");
            dCountryCodes.Add("UA", "+380");
            dCountryCodes.Add("UG", "+256");
            dCountryCodes.Add("US", "+1");
            dCountryCodes.Add("UY", "+598");
            dCountryCodes.Add("UZ", "+998");
            dCountryCodes.Add("VA", "+379");
            dCountryCodes.Add("VC", "+1-784");
            dCountryCodes.Add("VE", "+58");
            dCountryCodes.Add("VG", "+1-284");
            dCountryCodes.Add("VI", "+1-340");
            dCountryCodes.Add("VN", "+84");
            dCountryCodes.Add("VU", "+678");
            dCountryCodes.Add("WF", "+681");
            dCountryCodes.Add("WS", "+685");
            dCountryCodes.Add("YE", "+967");
            dCountryCodes.Add("YT", "+262");
            dCountryCodes.Add("ZA", "+27");
            dCountryCodes.Add("ZM", "+260");
            dCountryCodes.Add("ZW", "+263");

            if (dCountryCodes.ContainsKey(ISO3166))
            {
                return dCountryCodes[ISO3166];
            }
            return null;
        }

#pragma warning restore 1591
        // ReSharper restore UnusedMember.Global

    }
}

/*
 * Reads the first uploaded CSV file from an HTTP request and keeps each data row whose name, email
 * and group fields are filled. Before keeping a row it normalises that row's mobile number, then
 * passes the rows on as comma-joined strings to processContactString. That method splits the rows
 * again, URL-decodes, trims and capitalises the names, and splits any group of more than 1000
 * contacts into lettered sub-groups. It then builds a lowercase key for each row and bulk-inserts
 * everything into dbo.Marketing. A count message goes to the response and to session state, and
 * any exception in the upload path is written back as text with its stack trace.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Configuration;
using System.Text;
using Microsoft.VisualBasic.FileIO;

namespace _BelvirioCore.Handlers
{
    /// <summary>
    /// The session-state marker interfaces let ProcessRequest reach HttpContext.Current.Session
    /// when it stores the upload message.
    /// </summary>
    public class CsvFileUpload : IHttpHandler, System.Web.SessionState.IRequiresSessionState, System.Web.SessionState.IReadOnlySessionState
    {
        /// <summary>
        /// You will need to configure this handler in the web.config file of your 
        /// web and register it with IIS before being able to use it. For more information
        /// see the following link: http://go.microsoft.com/?linkid=8101007
        /// </summary>
        #region IHttpHandler Members
        public void ProcessRequest(HttpContext context)
        {
            // Check to see if the Client has requested the JSON Response Type
            if (context.Request.AcceptTypes.Contains("application/json"))
            {
                // The content type follows the Accept header, but the body written below is the
                // same plain message either way.
                context.Response.ContentType = "application/json";
            }
            else
            {
                context.Response.ContentType = "text/plain";
            }

            var _postedFiles = context.Request.Files;
            int _fileCount = _postedFiles.Count;

            // With no posted file or no userId query value, nothing is written and the response
            // body stays empty.
            if (_fileCount > 0)
            {
                if ((context.Request.QueryString["userId"] != null))
                {
                    try
                    {
                        string _folderPath = string.Empty;

                        // A non-numeric userId throws here, and the catch below reports it before
                        // any file is read.
                        long _userId = long.Parse(context.Request.QueryString["userId"]);
                        List<string> _dataList = new List<string>();
                        int _contactCount = 0;

                        // Only the first posted file is parsed, however many were sent.
                        using (TextFieldParser tfp = new TextFieldParser(context.Request.Files[0].InputStream))
                        {
                            tfp.TextFieldType = FieldType.Delimited;
                            tfp.SetDelimiters(",");
                            
                            while (!tfp.EndOfData)
                            {
                                var row = tfp.ReadFields();
                                // Header rows are skipped when the first column reads "surname" or
                                // "first name", compared case-insensitively.
                                if (row[0].ToLower() != "surname")
                                {
                                    string _userCode = string.Empty;
                                    if (context.Request.QueryString["UserCode"] != null)
                                    {
                                        _userCode = context.Request.QueryString["UserCode"];
                                    }

                                    if (row[0].ToLower() != "first name")
                                    {
                                        // Column 3 is the mobile number; a row with fewer than
                                        // five fields throws here and ends the whole upload
                                        // through the outer catch.
                                        var _mobile = row[3];
                                        if (_mobile.StartsWith("+"))
                                        {
                                            // A "+" prefix loses itself and the next two
                                            // characters and gains a leading zero, e.g.
                                            // "+447700900123" becomes "07700900123";
                                            // processContactString later strips that zero.
                                            _mobile = "0" + _mobile.Substring(3);
                                        }
                                        else if (_userCode.Length > 0 && _mobile.StartsWith(_userCode))
                                        {
                                            // Two characters are always removed whatever the
                                            // length of UserCode, e.g. UserCode "44" turns
                                            // "447700900123" into "7700900123".
                                            _mobile = _mobile.Substring(2);
                                        }
                                        else if (_mobile.StartsWith("0"))
                                        {
                                            _mobile = _mobile.Substring(1);
                                        }

                                        // The first, second, third and fifth fields must be
                                        // non-empty, but an empty mobile number is still accepted.
                                        if (row[0].Length > 0 && row[1].Length > 0 && row[2].Length > 0 && row[4].Length > 0)
                                        {
                                            string _dr = row[0] + "," + row[1] + "," + row[2] + "," + _mobile + "," + row[4];
                                            _dataList.Add(_dr);
                                            _contactCount++;
                                        }
                                    }
                                }
                            }
                        }

                        if (_dataList.Count > 0)
                        {
                            // Exceptions from the database insert propagate to the catch below and
                            // are reported as error text.
                            processContactString(_dataList);
                        }

                        // The count covers rows that passed the checks here; processContactString
                        // can still drop rows, for example one whose first name decodes to blanks.
                        var _response = String.Format("{0} contacts uploaded successfully!", _contactCount);

                        // The session value is stored before the singular wording is chosen, so it
                        // always uses the plural form.
                        HttpContext.Current.Session["CsvUploadResponse"] = _response;

                        if (_contactCount == 1)
                        {
                            _response = String.Format("{0} contact uploaded successfully!", _contactCount);
                        }

                        context.Response.Write(_response);
                    }
                    catch (Exception ex)
                    {
                        context.Response.ContentType = "application/json";
                        // Failures before WriteToServer leave the table untouched.
                        context.Response.Write("Error: " + ex.Message + " ~~ " + ex.StackTrace);
                    }

                }
            }
        }

        #endregion

        /// <summary>
        /// Expects each string as firstname, surname, email, mobile and group, in that order,
        /// joined by commas.
        /// </summary>
        private static void processContactString(List<string> contacts)
        {
            int lineNo = 0;

            List<string> _importRefList = new List<string>();

            List<CsvDataItem> _dataList = new List<CsvDataItem>();

            // The column names here must match the source names in the SqlBulkCopy mappings below.
            DataTable dt = new DataTable();

            dt.Columns.Add("Firstname", typeof(string));
            dt.Columns.Add("Surname", typeof(string));
            dt.Columns.Add("Email", typeof(string));
            dt.Columns.Add("Mobile", typeof(string));
            dt.Columns.Add("GroupName", typeof(string));
            dt.Columns.Add("AppId", typeof(string));
            dt.Columns.Add("DateUpdated", typeof(DateTime));

            // One timestamp is shared by every row of the upload.
            DateTime _dateNow = DateTime.Now;

            foreach (string item in contacts)
            {
                var _row = item.Split(',');

                if (_row[0].ToLower() != "surname")
                {
                    try
                    {
                        // UrlDecode turns "+" into a space and decodes %xx sequences, and the
                        // trimmed result is capitalised per word; any exception for a row skips
                        // only that row via the catch below.
                        var _firstname = ToCamelCase(HttpUtility.UrlDecode(_row[0]).TrimStart().TrimEnd());
                        var _surname = ToCamelCase(HttpUtility.UrlDecode(_row[1]).TrimStart().TrimEnd());
                        var _email = HttpUtility.UrlDecode(_row[2]).TrimStart().TrimEnd();
                        var _mobile = HttpUtility.UrlDecode(_row[3]).TrimStart().TrimEnd();
                        var _groupName = HttpUtility.UrlDecode(_row[4]).TrimStart().TrimEnd();

                        _mobile = _mobile.Replace(" ", String.Empty);

                        // A first name that is empty after decoding and trimming drops the row.
                        if (_firstname.Length > 0)
                        {
                            // Spaces are removed first, so "07700 900123" becomes "7700900123".
                            if (_mobile.Length > 0 && _mobile.StartsWith("0"))
                            {
                                _mobile = _mobile.Substring(1);
                            }

                            CsvDataItem _dataItem = new CsvDataItem();

                            _dataItem.Firstname = ToCamelCase(_firstname);
                            _dataItem.Surname = ToCamelCase(_surname);
                            _dataItem.Mobile = _mobile;
                            _dataItem.Email = _email;
                            _dataItem.GroupA = _groupName;

                            _dataList.Add(_dataItem);
                        }
                    }
                    catch
                    { continue; }

                    lineNo++;
                }
            }

            // CsvDataItem does not override Equals, so Distinct compares references and Count
            // equals the group's size.
            var _groupCounts = from x in _dataList
                               group x by x.GroupA into grp
                               select new
                               {
                                   Name = grp.Key,
                                   Count = grp.Distinct().Count()
                           };

            string _lastGroupA = string.Empty;
            int _subGroup = 0;
            // Ordering by group keeps each group's members together, so _subGroup can reset when
            // the group name changes.
            foreach(var cdi in _dataList.OrderBy(a => a.GroupA))
            {
                string _groupName = cdi.GroupA;
                // Every item's group is a key in _groupCounts, so the lookup always finds exactly
                // one entry.
                var _gC = _groupCounts.SingleOrDefault(a => a.Name.ToString() == cdi.GroupA);
                // In a group of 2500, positions 0 to 1000 get "_A" (1001 rows), 1001 to 2000 get
                // "_B" and the last 499 get "_C"; positions above 4000 all share "_E".
                if (_gC.Count > 1000)
                {
                    if(_lastGroupA != cdi.GroupA)
                    {
                        _lastGroupA = cdi.GroupA;
                        _subGroup = 0;
                    }

                    if (_subGroup <= 1000)
                    {
                        _groupName += "_A";
                    }
                    else if (_subGroup > 1000 && _subGroup <= 2000)
                    {
                        _groupName += "_B";
                    }
                    else if (_subGroup > 2000 && _subGroup <= 3000)
                    {
                        _groupName += "_C";
                    }
                    else if (_subGroup > 3000 && _subGroup <= 4000)
                    {
                        _groupName += "_D";
                    }
                    else if (_subGroup > 4000)
                    {
                        _groupName += "_E";
                    }
                }

                // Identical contacts in the same final group produce the same key, and nothing
                // here removes duplicates.
                string _uniqueKey = (cdi.Firstname + cdi.Surname + cdi.Mobile + cdi.Email + _groupName).Replace(" ", string.Empty).ToLower();
                // The key is cut to 250 characters before it goes into the AppId column.
                if(_uniqueKey.Length > 250)
                {
                    _uniqueKey = _uniqueKey.Substring(0, 250);
                }

                _importRefList.Add(_uniqueKey);
                dt.Rows.Add(cdi.Firstname, cdi.Surname, cdi.Email, cdi.Mobile, _groupName, _uniqueKey, _dateNow);

                _subGroup++;
            }

            if (dt.Rows.Count > 0)
            {
                try
                {
                    string strConnString = ConfigurationManager.ConnectionStrings["BelvirioCmsConnectionString"].ConnectionString;
                    using (var conn = new System.Data.SqlClient.SqlConnection(strConnString)) { }
                    using (var connection = new System.Data.SqlClient.SqlConnection(strConnString))
                    {
                        connection.Open();

                        using (var sqlBulkCopy = new System.Data.SqlClient.SqlBulkCopy(connection))
                        {
                            sqlBulkCopy.ColumnMappings.Add("Firstname", "Firstname");
                            sqlBulkCopy.ColumnMappings.Add("Surname", "Surname");
                            sqlBulkCopy.ColumnMappings.Add("Email", "Email");
                            sqlBulkCopy.ColumnMappings.Add("Mobile", "Mobile");
                            sqlBulkCopy.ColumnMappings.Add("GroupName", "GroupName");
                            sqlBulkCopy.ColumnMappings.Add("AppId", "AppId");
                            sqlBulkCopy.ColumnMappings.Add("DateUpdated", "DateUpdated");
                            // Rows go to the server in batches of 500, so a failure partway can
                            // leave earlier batches in the table.
                            sqlBulkCopy.BatchSize = 500;
                            sqlBulkCopy.NotifyAfter = 1000;
                            sqlBulkCopy.DestinationTableName = "dbo.Marketing";
                            sqlBulkCopy.WriteToServer(dt);
                        }
                    }
                    dt.Clear();
                    dt.Dispose();
                }
                catch (Exception ex)
                {
                    Exception _ex = ex;
                    // The bare throw keeps the original stack trace, which ProcessRequest's catch
                    // writes into the response.
                    throw;
                }
            }
        }

        public bool IsReusable
        {
            get
            {
                // Returning false makes ASP.NET create a new handler instance for each request.
                return false;
            }
        }

        /// <summary>
        /// Lowercases the input, splits it on single spaces, upper-cases the first letter of each
        /// non-empty word and joins them with single spaces, e.g. "jOHN  paul" becomes "John Paul".
        /// </summary>
        static public string ToCamelCase(string input)
        {
            // Callers pass trimmed text, so non-empty input always has at least one word, and the
            // trailing space can be cut off at the end.
            if (input.Length > 0)
            {
                string[] _words = input.ToLower().Split(new string[] { " " }, StringSplitOptions.None);

                StringBuilder _sb = new StringBuilder();

                foreach (var word in _words)
                {
                    if (word.Length > 0)
                    {
                        string _letter = word.Substring(0, 1);
                        string _restOfString = word.Substring(1, word.Length - 1);
                        _sb.Append(_letter.ToUpper() + _restOfString);
                        _sb.Append(" ");
                    }

                }
                return _sb.ToString().Substring(0, _sb.ToString().Length - 1);
            }
            else
            {
                return input;
            }
        }
    }

    /// <summary>
    /// Holds one contact between parsing and the bulk insert; GroupA is the group name before any
    /// "_A" to "_E" suffix is added.
    /// </summary>
    public class CsvDataItem
    {
        public string Firstname { get; set; }
        public string Surname { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string GroupA { get; set; }
    }
}

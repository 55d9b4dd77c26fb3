/*
 * Imports users from the first uploaded CSV file, creating one user per complete data row and
 * optionally a group for that user. Rows are read by column position. Header rows are recognised
 * by "surname" or "first name" in column 0. Columns 0, 1, 2 and 6 are required, column 4 is the
 * return code and column 5 the password. Each accepted row's password, or a generated one, is
 * stored as a salted hash. A summary count or error text is written to the response and also
 * placed in session under CsvUploadResponse.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using Microsoft.VisualBasic.FileIO;
using _BelvirioData;
using _BelvirioCore.Classes;

namespace _BelvirioCore.Handlers
{
    /// <summary>
    /// Summary description for UsersCsvFileUpload
    /// </summary>
    public class UsersCsvFileUpload : IHttpHandler, IReadOnlySessionState
    {

        public void ProcessRequest(HttpContext context)
        {
            // The content type follows the Accept header, but the body written below is plain text
            // in both cases.
            if (context.Request.AcceptTypes.Contains("application/json"))
            {
                context.Response.ContentType = "application/json";
            }
            else
            {
                context.Response.ContentType = "text/plain";
            }

            // Nothing is written when no file was uploaded or when the userId parameter is absent.
            int fCount = context.Request.Files.Count;
            if (fCount > 0)
            {
                if (context.Request.QueryString["userId"] != null)
                {
                    try
                    {
                        string groupMsg = string.Empty;
                        // A non-numeric userId throws here and is reported by the catch block.
                        long userId = long.Parse(context.Request.QueryString["userId"]);

                        string res = string.Empty;
                        int itemCount = 0;
                        using (TextFieldParser tfp = new TextFieldParser(context.Request.Files[0].InputStream))
                        {//open text stream of first file
                            tfp.TextFieldType = FieldType.Delimited;
                            tfp.SetDelimiters(",");
                            // each row in file
                            while (!tfp.EndOfData)
                            {
                                string[] fields = tfp.ReadFields(); //read each cell out of row
                                // Rows whose column 0 is a header word, in any case, are skipped.
                                if (fields[0].ToLower() != "surname")
                                {
                                    string userCode = string.Empty;
                                    if (context.Request.QueryString["UserCode"] != null)
                                    {
                                        userCode = context.Request.QueryString["UserCode"];
                                    }
                                    if (fields[0].ToLower() != "first name")
                                    {   //skip first header line
                                        string mobileno = fields[2];
                                        if (mobileno.StartsWith("+"))
                                        {
                                            mobileno = "0" + mobileno.Substring(3);
                                        }
                                        else if (userCode.Length > 0 && mobileno.StartsWith(userCode))
                                        {
                                            mobileno = mobileno.Substring(2);
                                        }
                                        else if (mobileno.StartsWith("0"))
                                        {
                                            mobileno = mobileno.Substring(1);
                                        }

                                        // A row with fewer than seven columns throws
                                        // IndexOutOfRange. That ends the import, and rows already
                                        // inserted stay in place.
                                        if ((fields[0].Length > 0) && (fields[1].Length > 0) && (fields[2].Length > 0) && (fields[6].Length > 0))
                                        {   //need these fields or cannot proceed
                                            // ok to process
                                            string upassword = fields[5];
                                            if (upassword.Length == 0)
                                            {
                                                // A blank password is replaced by a random
                                                // 8-character one.
                                                upassword = Password.CreateRandomPassword(8);
                                            }

                                            // Each row gets its own salt; the hash and the salt,
                                            // as text, are stored together.
                                            int salt = Password.CreateRandomSalt();
                                            Password pswd = new Password(upassword, salt);
                                            string shash = pswd.ComputeSaltedHash();
                                            string returnCode = string.Empty;
                                            // When column 4 is blank, the return code falls back
                                            // to the mobile value from column 2.
                                            if (fields[4].Length == 0)
                                            {
                                                returnCode = fields[2];    // mobile
                                            }
                                            else
                                            {
                                                returnCode = fields[4];
                                            }

                                            // Insert user if good to go with whatever we have
                                            var iur = HelperInternal.DataConnection.Users_Insert(Helper.ToCamelCase(fields[0]), Helper.ToCamelCase(fields[1]), fields[2].ToLower(), returnCode.ToLower(), "2", shash, salt.ToString(), fields[6]).SingleOrDefault();


                                            // A group is created only when column 3 names one, and
                                            // the user is linked to it only if the group insert
                                            // returned a row.
                                            if (fields[3].Length > 0)
                                            { //also create group if fields present
                                                var newGroup = HelperInternal.DataConnection.UserGroups_Insert(Helper.ToCamelCase(fields[3]), false, string.Empty, 2).SingleOrDefault();

                                                if (newGroup != null)
                                                {
                                                    HelperInternal.DataConnection.UserToUserGroup_Insert(iur.newUserId, newGroup.NewGroupId, true);
                                                }
                                            }
                                            itemCount++;
                                        }
                                        else if (itemCount == 0)
                                        {
                                            groupMsg = "Error: CSV format, required feilds are missing.";
                                        }
                                    }
                                }
                            }
                        }

                        if (!groupMsg.StartsWith("Error"))
                        {
                            // The count picks the wording: 1 gives "1 contact uploaded
                            // successfully!", while 0 or 3 give "contacts".
                            groupMsg = itemCount + " contacts uploaded successfully!";
                            if (itemCount == 1)
                            {
                                groupMsg = itemCount + " contact uploaded successfully!";
                            }
                        }

                        HttpContext.Current.Session["CsvUploadResponse"] = groupMsg;
                        context.Response.Write(groupMsg);
                    }
                    catch (Exception ex)
                    {
                        // Session keeps only the message, while the response also carries the
                        // stack trace and switches to a JSON content type.
                        HttpContext.Current.Session["CsvUploadResponse"] = ex.Message;
                        context.Response.ContentType = "application/json";
                        context.Response.Write("Error: " + ex.Message + " ~~ " + ex.StackTrace);
                    }
                }
            }
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}

/*
 * Returns, as an HTML fragment in a text/plain response, the messages addressed to the current CMS
 * user within a date window. UserMessages_Select fetches the stored messages for the window
 * between now and the requested date. A message is kept when the user's id appears in its
 * pipe-separated UserIdList. Failing that, it is kept when any of the user's pipe-separated group
 * ids appears in its UserGroupList. An empty body is written when nothing matches, and nothing at
 * all when the date parameter or CMS login is missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using _BelvirioCore.Classes;
using _BelvirioData;

namespace _BelvirioCore.Handlers
{
    public class UserMessageHandler : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["date"] != null)
            {
                DateTime lastDate = DateTime.Now;

                HelperInternal.BelvirioDateTimeFormat(context.Request.QueryString["date"], out lastDate);

                // A parsed date of DateTime.MinValue is replaced by the current time, which
                // collapses the window to now.
                if (lastDate == DateTime.MinValue)
                {
                    lastDate = DateTime.Now;
                }

                if (CmsUser.CmsUserId > 0)
                {
                    string htmlText = string.Empty;
                    List<UserMessages_SelectResult> mrl = null;

                    mrl = HelperInternal.DataConnection.UserMessages_Select(DateTime.Now, lastDate, CmsUser.UserGroupId, CmsUser.CmsUserId.ToString()).ToList();

                    if (mrl.Count > 0)
                    {
                        foreach (var item in mrl)
                        {
                            // The flag stops a message already added by user id from being added a
                            // second time by group.
                            bool IsInUserGroupList = false;

                            // First check if the userId exists in a list
                            if (item.UserIdList != null)
                            {
                                if (item.UserIdList.Length > 0)
                                {
                                    string[] users = item.UserIdList.Split(("|").ToCharArray());

                                    // Split gives whole entries, so "3|17|42" matches user 17 but
                                    // not user 1.
                                    if (users.Contains(CmsUser.CmsUserId.ToString()))
                                    {
                                        htmlText += item.Message + "<br /><br />";
                                        IsInUserGroupList = true;
                                    }
                                }
                            }

                            //// Next check if userGroupId exists in a list
                            if (!IsInUserGroupList && !string.IsNullOrEmpty(item.UserGroupList))
                            {
                                List<string> userInGroups = CmsUser.UserGroupId.Split(("|").ToCharArray()).ToList();

                                // Wrapping both sides in pipes forces whole-entry matches: group
                                // "2" is found in "|5|2|" but not in "|12|".
                                if (userInGroups.Any(s => ("|" + item.UserGroupList + "|").Contains("|" + s + "|")))
                                {
                                    htmlText += item.Message + "<br /><br />";
                                }
                            }

                        }
                    }

                    if (htmlText.Length > 0)
                    {
                        // The greeting uses the CMS display name. The line-break pairs "\n\r" and
                        // "\n\n" each become a <br /> tag.
                        htmlText = "<h3>Hi " + CmsUser.CmsUserDisplayName + "</h3><p>" + htmlText.Replace("\n\r", "<br />").Replace("\n\n", "<br />") + "</p>";
                    }

                    context.Response.ContentType = "text/plain";
                    context.Response.Write(htmlText);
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

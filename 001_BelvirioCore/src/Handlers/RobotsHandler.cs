using _BelvirioCore.Classes;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;

namespace _BelvirioCore.Handlers
{
    public class RobotsHandler : IHttpHandler
    {
        /// <summary>
        /// Gets a Boolean value indicating whether another request can use the IHttpHandler instance.
        /// </summary>
        /// <returns>true if the IHttpHandler instance is reusable; otherwise, false.</returns>
        public bool IsReusable
        {
            get
            {
                // The handler keeps no per-request state, so one instance can serve every request.
                return true;
            }
        }

        /// <summary>
        /// get the robot.txt file from the local directory
        /// append the auto generated entries for search engine duplicate content
        /// </summary>
        /// <param name="context"></param>
        public void ProcessRequest(HttpContext context)
        {
            var robotsPath = context.Server.MapPath("~/robots.txt");
            
            var builder = new StringBuilder();
            // Without a robots.txt a wildcard User-agent line is written, so the Disallow lines
            // appended below still belong to a group.
            if (File.Exists(robotsPath))
                builder.AppendLine(File.ReadAllText(robotsPath));
            else
                builder.AppendLine("User-agent: *");
            builder.AppendLine("\n\n# Auto generated entries to avoid duplicate content in search engines");
            // Exclusion entries are only added outside the CMS application; there the output is
            // just the file or the wildcard line.
            if (!HelperInternal.IsCmsApplication)
            {
                var exulde = Helper.Data.belvirio_Pages_SearchEngineExludeList().ToList().ConvertAll(d => d.UrlAlias);
                foreach (var item in exulde)
                {
                    builder.AppendFormat("Disallow: {0}\n", item);
                }
            }
            context.Response.ContentType = "text/plain";
            context.Response.Write(builder.ToString());
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using _BelvirioCore.Classes;

namespace _BelvirioCore.Services
{
    /// <summary>
    /// Finds what a request's path stands for: a redirect, or the page behind its alias, which
    /// is served by the page template's file with the page's tree id as BelvirioId.
    /// </summary>
    public class UrlAliasingService : IUrlAliasingService
    {
        public Action<HttpResponse> ResolveUrlAlias(HttpContext context, List<string> cmsTemplates)
        {
            var path = context.Request.Url.AbsolutePath.ToLower();

            // The handlers and the template pages themselves are served as they are.
            if (TempStaticMembers._handlerPaths != null && TempStaticMembers._handlerPaths.Any(h => h.Length > 0 && path.Contains(h)))
            {
                return null;
            }
            if (cmsTemplates != null && cmsTemplates.Any(t => t.Length > 0 && path.Contains(t)))
            {
                return null;
            }
            if (!Helper.IsUrlAlias(context.Request.Url.ToString()))
            {
                return null;
            }

            var alias = Helper.ValidAlias(path);
            if (string.IsNullOrEmpty(alias))
            {
                return null;
            }

            var redirect = Helper.Data.belvirio_UrlRedirect_SelectAll()
                .FirstOrDefault(r => !string.IsNullOrEmpty(r.Url) && Helper.ValidAlias(r.Url.ToLower()) == alias);
            if (redirect != null)
            {
                // The row's status code is used when it holds one, otherwise the redirect is
                // permanent.
                var statusCode = redirect.StatusCode ?? 301;
                return response =>
                {
                    response.StatusCode = statusCode;
                    response.StatusDescription = HttpWorkerRequest.GetStatusDescription(statusCode);
                    response.AddHeader("Location", redirect.RedirectUrl);
                    response.End();
                };
            }

            // Reading Url refreshes the entry once a minute and marks it expired when the alias
            // has changed or gone; the alias is then looked up again.
            CachedAlias cachedAlias;
            if (!Helper.CachedAliases.TryGetValue(alias, out cachedAlias) || cachedAlias.Url == null || cachedAlias.Expired)
            {
                var page = Helper.Data.belvirio_UrlAlias_Select_Url(alias, Helper.Settings.IsMvcSite);
                if (page == null)
                {
                    Helper.CachedAliases.TryRemove(alias, out cachedAlias);
                    // No page and no redirect: a custom handler may still act on the alias.
                    BelvirioEvents.Instance.OnCustomUrlAliasEvent(this, new UrlAliasEventArgs { UrlAlias = alias });
                    return null;
                }
                cachedAlias = new CachedAlias(alias, page.FileLocation + "?BelvirioId=" + page.TreeId, page.DateModified ?? DateTime.MinValue)
                {
                    Id = page.TreeId
                };
                Helper.CachedAliases[alias] = cachedAlias;
            }

            var url = cachedAlias.Url;
            return response =>
            {
                // The request's own query string is kept after BelvirioId.
                var queryStart = url.IndexOf('?');
                var query = url.Substring(queryStart + 1);
                if (context.Request.Url.Query.Length > 1)
                {
                    query += "&" + context.Request.Url.Query.Substring(1);
                }
                context.RewritePath(url.Substring(0, queryStart), string.Empty, query);
            };
        }
    }
}

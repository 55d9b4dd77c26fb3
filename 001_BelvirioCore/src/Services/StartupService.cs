/*
 * Wires a Belvirio site into the ASP.NET request pipeline. Init attaches the request and error
 * handlers. On an instance's first call it also sets up dependency injection from the options,
 * resolves the URL aliasing service, records handler paths and loads widgets. BeginRequest loads
 * the template exclusion list once, rethrows a stored compilation failure, redirects the bare
 * domain, checks the site key, then lets the aliasing service choose a response action. Error
 * shows the error text in debug mode, or redirects to an error page when a custom error URL is
 * configured.
 */
using _BelvirioCore.Classes;
using _BelvirioCore.Classes.Caching;
using static _BelvirioCore.Classes.BelvirioServiceFactory;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Web;
using System.Web.Configuration;
using System.Web.Routing;
using System.Web.Security;
using System.Web.Services;

namespace _BelvirioCore.Services
{
    /// <summary>
    ///     More pure dependency injection version of the <c> Initialize BelviRio </c> class
    /// </summary>
    [Obfuscation]
    public class StartupService : IStartupService
    {
        /// <summary>
        /// Guards the one-time setup in Init for this instance; the event handlers are still
        /// attached on every call.
        /// </summary>
        private bool _isSetup;

        /// <summary>
        /// Lowercased AliasExcludeName values of the page templates. It stays null until the first
        /// request loads it, and it is passed to the aliasing service.
        /// </summary>
        private List<string> _cmsTemplates;
        readonly GlobalOptions _options;

        /// <summary>
        /// Assigned in Init and used by BeginRequest, so Init must run before requests arrive.
        /// </summary>
        IUrlAliasingService _urlAliasingService;

        public StartupService(GlobalOptions options)
        {
            _options = options;
        }


        /// <summary>
        /// Reads the httpHandlers section from the root web configuration and forwards it to the
        /// overload that takes the section directly.
        /// </summary>
        public void Init(HttpApplication context)
        {
            //grab config. This works for unit tests
            System.Configuration.Configuration rootWebConfig = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("/");
            HttpHandlersSection configHandlers = (HttpHandlersSection)rootWebConfig.GetSection("system.web/httpHandlers");
            Init(context, configHandlers);
        }

        public void Init(HttpApplication context, HttpHandlersSection configHandlers)
        {
            // Handlers are attached before the _isSetup check, so every call to Init adds them to
            // the given application, even after setup has run.
            context.BeginRequest += BeginRequest;
            context.EndRequest += EndRequest;
            context.Error += Error;
            if (_isSetup) return;
            _isSetup = true;

            Helper.SetupDependencyInjection(false, _options);

            _urlAliasingService = _options.UrlAliasingService();

            // Raise the outbound connection limit
            ServicePointManager.DefaultConnectionLimit = 100;

            // Populate handlers list
            TempStaticMembers._handlerPaths = configHandlers.Handlers.Cast<HttpHandlerAction>().Where(h => h.Type.ToString().ToLower().Contains("belvirio")).ToList().ConvertAll(h => h.Path.Replace("*", string.Empty).ToLower());

            // Load widgets
            if (Helper.BelvirioControls == null || Helper.BelvirioControls.Count == 0 || TempStaticMembers._hasLoadedWidgets == false)
            {
                // Widgets load when the control list is null or empty, or when the static flag
                // shows they have not loaded. A failure is logged as a warning and leaves the flag
                // false, so a later setup run tries again.
                try
                {
                    Helper.LoadBelvirioControls();
                    TempStaticMembers._hasLoadedWidgets = true;
                }
                catch (Exception ex)
                {
                    HelperInternal.LogWarning(ex, 589112126);
                }
            }
        }

        public void Error(object sender, EventArgs e)
        {
            HttpContext ctx = HttpContext.Current;
            // Takes the last server error; when there is none, the handler does nothing.
            Exception ex = ctx.Server.GetLastError();

            if (ex != null)
            {
                // With an inner exception, the text is the outer message, a space, the inner
                // message, " - " and the inner stack trace. Without one, it is the outer message
                // followed by a space.
                string errMessage = ex.Message + " " + (ex.InnerException != null ? ex.InnerException.Message + " - " + ex.InnerException.StackTrace : string.Empty);

                // In debug mode the response is ended with either a fixed hint for the service URL
                // message or the full error text.
                if (Helper.Settings.DebugMode)
                {
                    if (errMessage.Contains("invalid ngageserviceurl"))
                    {
                        HttpContext.Current.Response.Write("BelvirioCore Error: Invalid BelvirioServiceUrl, please check this settings in the web.config file.");
                        HttpContext.Current.Response.End();
                    }
                    else
                    {
                        //This is only sent in debug mode, in a live environment we don't want to reveal too much detail to users.
                        HttpContext.Current.Response.Write(errMessage);
                        HttpContext.Current.Response.End();
                    }
                }
                else //Customer will not see a Yellow Page...
                {
                    // Outside debug mode nothing is written unless a custom error URL is set. In
                    // that case the text is lowercased and then matched against the service URL
                    // message.
                    if (!String.IsNullOrEmpty(Helper.Settings.CustomServerErrorUrl))
                    {
                        errMessage = errMessage.ToLower();
                        if (errMessage.Contains("invalid ngageserviceurl"))
                        {
                            HttpContext.Current.Response.Write("Invalid BelvirioServiceUrl, please check this settings in the web.config file.");
                            HttpContext.Current.Response.End();
                        }
                        else
                        {
                            // The failing host, the raw URL and the exception are stored in
                            // application state. The error is then cleared and the client is
                            // redirected to the fixed error handler path.
                            ctx.Application["CustomServerErrorUrl"] = ctx.Request.Url.Host + ctx.Request.RawUrl;
                            ctx.Application["CustomServerError"] = ex;
                            ctx.Server.ClearError();
                            //redirect to custom error page...
                            ctx.Response.Redirect("/server-error-handler/");
                            Exception s = ctx.Server.GetLastError();
                        }
                    }
                }
            }
        }


        public void BeginRequest(object sender, EventArgs e)
        {
            HttpContext ctx = HttpContext.Current;

            // Templates load on the first request that finds the list null, and the list is kept
            // for this instance's lifetime.
            if (_cmsTemplates == null) LoadCmsTemplates();

            BelvirioEvents.Instance.OnBelvirioBeginRequest(this, e);

            // A compilation failure stored in application state is removed and then rethrown, so
            // only the next request raises it.
            if (HttpContext.Current.Application.AllKeys
                .Contains("CompilationFailed"))
            {
                var exception = (Exception)HttpContext.Current.Application["CompilationFailed"];
                HttpContext.Current.Application.Remove("CompilationFailed");
                throw exception;
            }

            // Redirect the bare domain to the www host
            if (ctx.Request.Url.Host != "localhost" && ctx.Request.Url.Host == Helper.SiteUrl.Substring(Helper.SiteUrl.IndexOf(".") + 1))
            {
                ctx.Response.StatusCode = 301;
                ctx.Response.StatusDescription = "Moved Permanently";
                ctx.Response.AddHeader("Location", ctx.Request.Url.Scheme + "://www." + ctx.Request.Url.Host + ctx.Request.Url.PathAndQuery.ToLower());
                ctx.Response.End();
            }

            if (TempStaticMembers._siteKey == null)
            {
                // The site key is looked up by host only while the static field is null, and the
                // result is reused by later requests.
                TempStaticMembers._siteKey = Helper.Data.belvirio_SiteKey_Select_ByUrlSiteId(ctx.Request.Url.Host).SingleOrDefault();
            }

            if (Helper.IsUrlAlias(ctx.Request.Url.ToString()) && TempStaticMembers._siteKey != null && TempStaticMembers._siteKeyValid == false)
            {
                // For alias URLs with a known key, validation runs until one check succeeds. Any
                // reply other than OK, ignoring case, is written out and ends the request.
                string valid = HelperInternal.ValidateBelvirioSiteKey(ctx.Request.Url.Host, TempStaticMembers._siteKey.SiteKey, Helper.Data.belvirio_DbName());
                if (valid.ToUpper() != "OK")
                {
                    System.Web.HttpContext.Current.Response.Write(valid);
                    System.Web.HttpContext.Current.Response.End();
                    return;
                }
                TempStaticMembers._siteKeyValid = true;
            }


            // The aliasing service returns an action to run on the response, or null to let the
            // request continue through the pipeline.
            var action = _urlAliasingService.ResolveUrlAlias(ctx, _cmsTemplates);
            if (action == null) return;

            // Just redirect to the page without popping the control into the pipeline
            action(ctx.Response);
        }


        /// <summary>
        /// Attached in Init but does no work.
        /// </summary>
        public void EndRequest(object sender, EventArgs e)
        {
        }


        private void LoadCmsTemplates()
        {
            // Templates without an AliasExcludeName are skipped; the others are added lowercased.
            _cmsTemplates = new List<string>();
            var templates = Helper.Data.belvirio_PageTemplates_SelectBySiteId().ToList();

            foreach (var template in templates)
            {
                if (template.AliasExcludeName != null)
                {
                    _cmsTemplates.Add(template.AliasExcludeName.ToLower());
                }
            }
        }
    }
}

/*
 * Service contracts for application startup with error and per-request event handling, and for
 * resolving URL aliases against a list of CMS templates.
 */
using System;
using System.Collections.Generic;
using System.Web;
using _BelvirioCore;
using _BelvirioData;
using SimpleInjector;
using SimpleInjector.Integration.Web;

/// <summary>
/// Service that runs at page startup
/// </summary>
namespace _BelvirioCore.Services
{
    internal interface IStartupService
    {
        void Init(HttpApplication context);
        void Error(object sender, EventArgs e);
        void BeginRequest(object sender, EventArgs e);
        void EndRequest(object sender, EventArgs e);
    }

    public interface IUrlAliasingService
    {
        /// <summary>
        /// Resolution returns a deferred action, so the caller chooses when the response is
        /// actually changed.
        /// </summary>
        Action<HttpResponse> ResolveUrlAlias(HttpContext context, List<string> cmsTemplates);
    }
}

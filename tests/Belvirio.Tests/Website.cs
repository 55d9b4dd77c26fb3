using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using System.ServiceModel;
using System.Web;
using _BelvirioCore.Classes;
using _BelvirioCore.CmsDataServiceWcf;
using _BelvirioCore.Services;
using Castle.DynamicProxy;

namespace Belvirio.Tests
{
    // The website as it sets itself up: Helper in website mode on the appSettings of App.config.
    public static class Website
    {
        public static long SiteId => long.Parse(ConfigurationManager.AppSettings["SiteId"]);

        /// <summary>
        /// On Mono, System.Web's start (HttpUtility's encoder, HttpRuntime) puts its web configuration
        /// system in place of the application's, and in the test runner's AppDomain that one finds no
        /// configuration at all; so System.Web is started here (once a process, whichever test does it first)
        /// and the test's App.config put back.
        /// </summary>
        public static void KeepTestConfiguration()
        {
            var configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            if (configSystem == null)
            {
                return;
            }
            HttpUtility.HtmlEncode(string.Empty);
            if (ConfigurationManager.AppSettings["SiteId"] == null)
            {
                configSystem.SetValue(null, Activator.CreateInstance(typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true));
            }
        }

        public static void Setup()
        {
            Helper.SetupDependencyInjection(false, new GlobalOptions());
        }

        /// <summary>
        /// Runs the action with Helper on a helper whose data service is the recorder.
        /// </summary>
        public static void WithDataService(RecordingDataService recorder, Action action)
        {
            Setup();
            var original = Helper.GetInstance;
            var instance = new RecordingHelperInstance(recorder);
            Helper.GetInstance = () => instance;
            try
            {
                action();
            }
            finally
            {
                Helper.GetInstance = original;
            }
        }

        private class RecordingHelperInstance : HelperInstance
        {
            private readonly RecordingDataService _recorder;

            public RecordingHelperInstance(RecordingDataService recorder)
            {
                _recorder = recorder;
            }

            public override ICmsDataServiceWcf GetDataService()
            {
                return _recorder.Service;
            }
        }
    }

    // A data service (ICmsDataServiceWcf, and a WCF channel) that keeps each call's arguments and answers
    // with what the test gives for the operation, or nothing (an empty array, the type's default).
    public class RecordingDataService : IInterceptor
    {
        private static readonly ProxyGenerator Generator = new ProxyGenerator();

        public RecordingDataService()
        {
            Service = (ICmsDataServiceWcf)Generator.CreateInterfaceProxyWithoutTarget(typeof(ICmsDataServiceWcf), new[] { typeof(ICommunicationObject) }, this);
        }

        public ICmsDataServiceWcf Service { get; }

        public List<KeyValuePair<string, object[]>> Calls { get; } = new List<KeyValuePair<string, object[]>>();

        public Dictionary<string, Func<object[], object>> Answers { get; } = new Dictionary<string, Func<object[], object>>();

        public void Intercept(IInvocation invocation)
        {
            if (invocation.Method.DeclaringType != typeof(ICmsDataServiceWcf))
            {
                return;
            }
            Calls.Add(new KeyValuePair<string, object[]>(invocation.Method.Name, invocation.Arguments));
            Func<object[], object> answer;
            var type = invocation.Method.ReturnType;
            invocation.ReturnValue = Answers.TryGetValue(invocation.Method.Name, out answer) ? answer(invocation.Arguments)
                : type.IsArray ? Array.CreateInstance(type.GetElementType(), 0)
                : type.IsValueType ? Activator.CreateInstance(type)
                : null;
        }
    }
}

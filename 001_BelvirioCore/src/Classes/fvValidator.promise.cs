/*
 * Runs an optional server-side delegate on the value and control, while Promise names the
 * client-side function, sent as an attribute.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    public class PromiseValidator : FvValidator
    {
        private string _promise;

        public string Promise
        {
            get { return _promise; }
            set
            {
                SetAttribute("promise", value, false);
                _promise = value;
            }
        }

        /// <summary>
        /// If several handlers are attached, invoking the multicast delegate returns only the last
        /// handler's result.
        /// </summary>
        public event Func<string, WebControl, bool> ServerSideCallback;

        /// <summary>
        /// With no handler attached, every value passes.
        /// </summary>
        protected override bool IsValid(string value, WebControl ctl)
        {
            if (ServerSideCallback != null)
            {
                return ServerSideCallback(value, ctl);
            }

            return true;
        }
    }
}

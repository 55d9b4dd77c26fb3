/*
 * Runs an optional server-side delegate on the value and control, while Callback names the
 * client-side function, sent as an attribute.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    public class CallbackValidator : FvValidator
    {
        private string _callback;

        public string Callback
        {
            get { return _callback; }
            set
            {
                SetAttribute("callback", value, false);
                _callback = value;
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

/*
 * Decides whether a text field holds an acceptable absolute address. IsValid runs its checks in
 * order and stops at the first one that settles the result. Each property setter passes its new
 * value to SetAttribute with false before storing it in the backing field that IsValid reads.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// An absolute address with one of the listed protocols. Without AllowLocal, a host with no
    /// dot, a loopback address or a private or link-local IPv4 address fails. An empty value
    /// passes, as in the browser.
    /// </summary>
    public class UriValidator : FvValidator
    {
        private bool _allowEmptyProtocol;
        private bool _allowLocal;
        private string _protocol = "http, https, ftp";

        public bool AllowEmptyProtocol
        {
            get { return _allowEmptyProtocol; }
            set
            {
                SetAttribute("allowEmptyProtocol", value, false);
                _allowEmptyProtocol = value;
            }
        }

        public bool AllowLocal
        {
            get { return _allowLocal; }
            set
            {
                SetAttribute("allowLocal", value, false);
                _allowLocal = value;
            }
        }

        /// <summary>
        /// The protocols allowed, separated by commas.
        /// </summary>
        public string Protocol
        {
            get { return _protocol; }
            set
            {
                SetAttribute("protocol", value, false);
                _protocol = value;
            }
        }

        protected override bool IsValid(string value, WebControl ctl)
        {
            if (value.Length == 0)
            {
                return true;
            }

            var hasProtocol = value.Contains("://");
            if (!hasProtocol && !AllowEmptyProtocol)
            {
                return false;
            }

            Uri uri;
            if (!Uri.TryCreate(hasProtocol ? value : "http://" + value, UriKind.Absolute, out uri))
            {
                return false;
            }

            // A Protocol of " Ftp, HTTPS" splits, trims and lower-cases to ftp and https.
            // Uri.Scheme is lower case, so neither case nor spacing matters in the compare.
            if (hasProtocol && !Protocol.Split(',').Select(p => p.Trim().ToLower()).Contains(uri.Scheme))
            {
                return false;
            }

            if (AllowLocal)
            {
                return true;
            }

            IPAddress ip;
            if (IPAddress.TryParse(uri.Host, out ip))
            {
                var b = ip.GetAddressBytes();
                return !IPAddress.IsLoopback(ip) &&
                       !(ip.AddressFamily == AddressFamily.InterNetwork &&
                         (b[0] == 10 || (b[0] == 172 && b[1] >= 16 && b[1] <= 31) || (b[0] == 192 && b[1] == 168) || (b[0] == 169 && b[1] == 254)));
            }

            // A named host passes only if it contains a dot, so localhost fails.
            return uri.Host.Contains(".");
        }
    }
}

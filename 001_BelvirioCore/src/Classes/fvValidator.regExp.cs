/*
 * Matches the value against DotNetRegExp when that is set, otherwise against RegExp; only RegExp
 * is sent to the client.
 */
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    public class RegExpValidator : FvValidator
    {
        private string _regExp;

        public string RegExp
        {
            get { return _regExp; }
            set
            {
                SetAttribute("regExp", value, false);
                _regExp = value;
            }
        }

        /// <summary>
        /// Its setter does not call SetAttribute, so setting only this property leaves the
        /// validator off, and Validate passes without matching.
        /// </summary>
        public string DotNetRegExp { get; set; }

        /// <summary>
        /// Regex.IsMatch finds a match anywhere in the text unless the pattern has anchors, and a
        /// null pattern throws.
        /// </summary>
        protected override bool IsValid(string value, WebControl ctl)
        {
            var reg = DotNetRegExp ?? RegExp;
            return Regex.IsMatch(value, reg);
        }
    }
}

/*
 * Checks one address, or a list of addresses when Multiple is set, against a fixed pattern; each
 * character of Seperator separates entries.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    public class EmailAddressValidator : FvValidator
    {
        private bool _multiple;
        /// <summary>
        /// Set directly, so the default is not sent to the client unless the property is assigned.
        /// </summary>
        private string _seperator = ";,";

        public bool Multiple
        {
            get { return _multiple; }
            set
            {
                SetAttribute("multiple", value, false);
                _multiple = value;
            }
        }

        public string Seperator
        {
            get { return _seperator; }
            set
            {
                SetAttribute("seperator", value, false);
                _seperator = value;
            }
        }

        protected override bool IsValid(string value, WebControl ctl)
        {
            var values = new[] { value };
            if (Multiple)
            {
                values = value.Split(Seperator.ToCharArray());
            }

            return values.All(e => Regex.IsMatch(e.Trim(),
                                     @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$"));
        }
    }
}

/*
 * Removes thousand separators that come before exactly three digits, and removes a trailing
 * decimal separator followed by digits, then requires that only digits remain.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    public class NumericValidator : FvValidator
    {
        private string _decimalSeparator = ".";
        private string _thousandSeparator = ",";

        public string ThousandSeparator
        {
            get { return _thousandSeparator; }
            set
            {
                SetAttribute("thousandSeparator", value, false);
                _thousandSeparator = value;
            }
        }

        public string DecimalSeparator
        {
            get { return _decimalSeparator; }
            set
            {
                SetAttribute("decimalSeparator", value, false);
                _decimalSeparator = value;
            }
        }

        protected override bool IsValid(string value, WebControl ctl)
        {
            // "1,234.56" becomes "1234.56" and then "123456", which passes. "1,23" keeps its comma
            // and fails, and "-5" fails because the sign is not a digit.
            var val = value;
            //
            // remove ThousandSeparator
            //
            val = Regex.Replace(val, Regex.Escape(ThousandSeparator ?? string.Empty) + @"(\d{3})", "$1");

            //
            // remove DecimalSeparator
            //
            val = Regex.Replace(val, Regex.Escape(DecimalSeparator ?? string.Empty) + @"(\d+)$", "$1");

            // A value that is empty at this point fails, including the empty input.
            return val.Length > 0 && val.All(char.IsDigit);
        }
    }
}

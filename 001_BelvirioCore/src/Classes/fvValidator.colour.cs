using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Its attributes are named after the class (data-fv-colour-*). Picker writes
    /// data-fv-colour-picker, on which the page sets up its colour picker script. The server check
    /// accepts a colour in any of the types listed in Type; an empty value passes, as in the
    /// browser.
    /// </summary>
    public class ColourValidator : FvValidator
    {
        private const string Byte = @"\s*(25[0-5]|2[0-4]\d|1?\d?\d)\s*";
        private const string Percent = @"\s*(100|\d?\d)%\s*";
        private const string Alpha = @"\s*(0|1|0?\.\d+|1\.0*)\s*";
        private const string Hue = @"\s*-?\d+\s*";

        private bool _picker;
        private string _type = "hex, rgb, rgba, hsl, hsla, keyword";

        public bool Picker
        {
            get { return _picker; }
            set
            {
                SetAttribute("picker", value, false);
                _picker = value;
            }
        }

        /// <summary>
        /// The colour types allowed, separated by commas: hex, rgb, rgba, hsl, hsla, keyword.
        /// </summary>
        public string Type
        {
            get { return _type; }
            set
            {
                SetAttribute("type", value, false);
                _type = value;
            }
        }

        protected override bool IsValid(string value, WebControl ctl)
        {
            if (value.Length == 0)
            {
                return true;
            }

            return Type.Split(',').Select(t => t.Trim().ToLower()).Any(t => IsType(value, t));
        }

        private static bool IsType(string value, string type)
        {
            switch (type)
            {
                case "hex":
                    return Regex.IsMatch(value, "^#([0-9a-f]{3}|[0-9a-f]{6})$", RegexOptions.IgnoreCase);
                case "rgb":
                    return Regex.IsMatch(value, "^rgb\\((" + Byte + "," + Byte + "," + Byte + "|" + Percent + "," + Percent + "," + Percent + ")\\)$");
                case "rgba":
                    return Regex.IsMatch(value, "^rgba\\((" + Byte + "," + Byte + "," + Byte + "|" + Percent + "," + Percent + "," + Percent + ")," + Alpha + "\\)$");
                case "hsl":
                    return Regex.IsMatch(value, "^hsl\\(" + Hue + "," + Percent + "," + Percent + "\\)$");
                case "hsla":
                    return Regex.IsMatch(value, "^hsla\\(" + Hue + "," + Percent + "," + Percent + "," + Alpha + "\\)$");
                case "keyword":
                    // The named web colours and transparent; system colours such as Window are
                    // not CSS keywords.
                    return Enum.GetNames(typeof(KnownColor)).Any(n => string.Equals(n, value, StringComparison.OrdinalIgnoreCase) && !Color.FromName(n).IsSystemColor);
            }

            return false;
        }
    }
}

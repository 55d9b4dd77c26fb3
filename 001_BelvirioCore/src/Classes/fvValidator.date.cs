/*
 * Checks dates against an exact .NET format and optional Min and Max bounds. Format is written
 * twice, as data-fv-date-format and as an unprefixed data-date-format, both prefixed "DOTNET:".
 * Min and Max are written as yyyy-MM-dd. Turning on the date-time picker sets Format from the
 * current culture's short date and time patterns. When the format has a time part, WriteAttributes
 * drops the date rule's attributes before writing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    public class DateValidator : FvValidator
    {
        private string _format;
        /// <summary>
        /// DateTime.MinValue marks a bound as unset, and IsValid skips any bound equal to it.
        /// </summary>
        private DateTime _max = DateTime.MinValue;
        private DateTime _min = DateTime.MinValue;
        private string _seperator;
        private bool _useDatePicker;
        private bool _useDateTimePicker;

        public string Format
        {
            get { return _format; }
            set
            {
                _format = value;
                SetAttribute("format", "DOTNET:" + _format, false);
                SetAttribute("data-date-format", "DOTNET:" + _format, true);
            }
        }

        public DateTime Max
        {
            get { return _max; }
            set
            {
                SetAttribute("max", value.ToString("yyyy-MM-dd"), false);
                _max = value;
            }
        }

        public DateTime Min
        {
            get { return _min; }
            set
            {
                SetAttribute("min", value.ToString("yyyy-MM-dd"), false);
                _min = value;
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

        public bool UseDateTimePicker
        {
            get { return _useDateTimePicker; }
            set
            {
                if (value)
                {
                    // Replaces any Format set earlier. With an en-US culture, for example, this
                    // gives "M/d/yyyy h:mm tt".
                    Format = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " +
                             CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
                }
                SetAttribute("datetime-picker", value, false);
                _useDateTimePicker = value;
            }
        }

        public bool UseDatePicker
        {
            get { return _useDatePicker; }
            set
            {
                SetAttribute("date-picker", value, false);
                _useDatePicker = value;
                if (_useDatePicker)
                {
                    SetAttribute("date-picker", true, false);
                }
            }
        }

        /// <summary>
        /// TryParseExact uses the invariant culture with Format, so a null Format, or a value that
        /// does not match it exactly, fails. Bounds compare full DateTime values, so with Max at
        /// midnight, a later time on that same day fails.
        /// </summary>
        protected override bool IsValid(string value, WebControl ctl)
        {
            DateTime date;
            if (!DateTime.TryParseExact(value, Format, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return false;
            }

            return (Min == DateTime.MinValue || date >= Min) &&
                   (Max == DateTime.MinValue || date <= Max);
        }

        public override void WriteAttributes(WebControl ctl)
        {
            var format = Format ?? string.Empty;

            // Lowercase h, m or s mark a time part: "dd/MM/yyyy HH:mm" matches through "mm", while
            // "dd/MM/yyyy" does not, since uppercase M means months. The removal edits _attributes
            // itself, so it lasts for later calls. It also drops the data-fv-date flag, but leaves
            // data-date-format and data-fv-date-datetime-picker in place.
            if (UseDateTimePicker || format.Contains("h") || format.Contains("m") || format.Contains("s"))
            {
                List<string> removable =
                _attributes.Keys.Where(
                    k => k.StartsWith("data-fv-date") && k != "data-fv-date-datetime-picker")
                        .ToList();
                foreach (string r in removable)
                {
                    _attributes.Remove(r);
                }
            }

            base.WriteAttributes(ctl);
        }
    }
}

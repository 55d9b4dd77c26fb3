using System.Text;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Min and Max are each a bound only once set. An empty value passes, as in the browser; use
    /// NotEmpty to require one.
    /// </summary>
    public class StringLengthValidator : FvValidator
    {
        private int? _max;
        private int? _min;
        private bool _trim;
        private bool _utf8Bytes;

        public int Max
        {
            get { return _max ?? 0; }
            set
            {
                SetAttribute("max", value, false);
                _max = value;
            }
        }

        public int Min
        {
            get { return _min ?? 0; }
            set
            {
                SetAttribute("min", value, false);
                _min = value;
            }
        }

        public bool Trim
        {
            get { return _trim; }
            set
            {
                SetAttribute("trim", value, false);
                _trim = value;
            }
        }

        /// <summary>
        /// Counts the length in UTF-8 bytes instead of characters.
        /// </summary>
        public bool Utf8Bytes
        {
            get { return _utf8Bytes; }
            set
            {
                SetAttribute("utf8Bytes", value, false);
                _utf8Bytes = value;
            }
        }

        protected override bool IsValid(string value, WebControl ctl)
        {
            if (Trim)
            {
                value = value.Trim();
            }

            if (value.Length == 0)
            {
                return true;
            }

            var length = Utf8Bytes ? Encoding.UTF8.GetByteCount(value) : value.Length;

            return (!_min.HasValue || length >= _min.Value) && (!_max.HasValue || length <= _max.Value);
        }
    }
}

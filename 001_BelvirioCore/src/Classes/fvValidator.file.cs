/*
 * Records file-upload limits (extension, type, counts and sizes) as data-fv-file-* attributes.
 * IsValid accepts every value on the server, so these limits reach the page only as attributes.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    public class FileValidator : FvValidator
    {
        /// <summary>
        /// Each field mirrors its property, and only assigning the property emits the attribute.
        /// Setting any limit, even to 0, turns the rule on, because SetAttribute runs whatever the
        /// value.
        /// </summary>
        private string _extension;
        private int _maxFiles;
        private int _maxSize;
        private int _maxTotalSize;
        private int _minFiles;
        private int _minSize;
        private int _minTotalSize;
        private string _type;

        public string Extension
        {
            get { return _extension; }
            set
            {
                SetAttribute("extension", value, false);
                _extension = value;
            }
        }

        public int MaxFiles
        {
            get { return _maxFiles; }
            set
            {
                // SetAttribute lowercases the name, so the key becomes data-fv-file-maxfiles; the
                // other camel-case names follow the same pattern.
                SetAttribute("maxFiles", value, false);
                _maxFiles = value;
            }
        }

        public int MaxSize
        {
            get { return _maxSize; }
            set
            {
                SetAttribute("maxSize", value, false);
                _maxSize = value;
            }
        }

        public int MaxTotalSize
        {
            get { return _maxTotalSize; }
            set
            {
                SetAttribute("maxTotalSize", value, false);
                _maxTotalSize = value;
            }
        }

        public int MinFiles
        {
            get { return _minFiles; }
            set
            {
                SetAttribute("minFiles", value, false);
                _minFiles = value;
            }
        }

        public int MinSize
        {
            get { return _minSize; }
            set
            {
                SetAttribute("minSize", value, false);
                _minSize = value;
            }
        }

        public int MinTotalSize
        {
            get { return _minTotalSize; }
            set
            {
                SetAttribute("minTotalSize", value, false);
                _minTotalSize = value;
            }
        }

        public string Type
        {
            get { return _type; }
            set
            {
                SetAttribute("type", value, false);
                _type = value;
            }
        }

        /// <summary>
        /// No server-side check is made here: the value is a file input's text, which
        /// GetValueFromCtl would not read in any case.
        /// </summary>
        protected override bool IsValid(string value, WebControl ctl)
        {
            return true;
        }
    }
}

/*
 * Fails on null, empty or whitespace-only text and, when EmptyValue is set, on text equal to it
 * ignoring case.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    public class NotEmptyValidator : FvValidator
    {
        private string _emptyValue;

        public string EmptyValue
        {
            get { return _emptyValue; }
            set
            {
                SetAttribute("emptyValue", value, false);
                _emptyValue = value;
            }
        }

        protected override bool IsValid(string value, WebControl ctl)
        {
            // With EmptyValue "Select", for example, a drop-down value of "select" fails.
            return !string.IsNullOrWhiteSpace(value) &&
                   (string.IsNullOrEmpty(EmptyValue) || value.ToLower() != EmptyValue.ToLower());
        }
    }
}

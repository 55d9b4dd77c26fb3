using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Case is "lower" (the default) or "upper"; the value must already be in that case. An empty
    /// value passes, as in the browser.
    /// </summary>
    public class StringCaseValidator : FvValidator
    {
        private string _case = "lower";

        public string Case
        {
            get { return _case; }
            set
            {
                SetAttribute("case", value, false);
                _case = value;
            }
        }

        protected override bool IsValid(string value, WebControl ctl)
        {
            if (value.Length == 0)
            {
                return true;
            }

            if ((Case ?? string.Empty).ToLower() == "upper")
            {
                return value == value.ToUpper();
            }

            return value == value.ToLower();
        }
    }
}

/*
 * Checks that a value parses as a float and is above Value, or equal to it when Inclusive is set.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    public class GreaterThanValidator : FvValidator
    {
        /// <summary>
        /// Defaults to exclusive, unlike BetweenValidator.
        /// </summary>
        private bool _inclusive;
        private float _value;

        public bool Inclusive
        {
            get { return _inclusive; }
            set
            {
                SetAttribute("inclusive", value, false);
                _inclusive = value;
            }
        }

        public float Value
        {
            get { return _value; }
            set
            {
                SetAttribute("value", value, false);
                _value = value;
            }
        }

        protected override bool IsValid(string value, WebControl ctl)
        {
            float val;
            if (!float.TryParse(value, out val))
            {
                return false;
            }

            // With Value 5, an input of 5 passes only when Inclusive is set; 5.1 passes either
            // way. Text that does not parse with the current culture fails.
            if (Inclusive && val >= Value)
            {
                return true;
            }

            return val > Value;
        }
    }
}

/*
 * Checks that a value parses as a float and lies between Min and Max, inclusive by default, and
 * records each setting as a data-fv-between-* attribute.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    public class BetweenValidator : FvValidator
    {
        /// <summary>
        /// Initialised directly rather than through the setter, so the default true is not emitted
        /// and does not by itself enable the validator.
        /// </summary>
        private bool _inclusive = true;
        private float _max;
        private float _min;

        public bool Inclusive
        {
            get { return _inclusive; }
            set
            {
                SetAttribute("inclusive", value, false);
                _inclusive = value;
            }
        }

        public float Max
        {
            get { return _max; }
            set
            {
                SetAttribute("max", value, false);
                _max = value;
            }
        }

        public float Min
        {
            get { return _min; }
            set
            {
                SetAttribute("min", value, false);
                _min = value;
            }
        }

        /// <summary>
        /// float.TryParse uses the current culture, and text that does not parse fails. With Min 1
        /// and Max 10, the value 10 passes when Inclusive is set and fails otherwise.
        /// </summary>
        protected override bool IsValid(string value, WebControl ctl)
        {
            float val;
            if (!float.TryParse(value, out val))
            {
                return false;
            }

            if (Inclusive)
            {
                return val <= Max && val >= Min;
            }

            return val < Max && val > Min;
        }
    }
}

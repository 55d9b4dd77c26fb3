/*
 * A numeric check that first rejects any value containing DecimalSeparator, so "12.0" fails. Its
 * inherited settings are keyed data-fv-integer-*.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    public class IntegerValidator : NumericValidator
    {
        protected override bool IsValid(string value, WebControl ctl)
        {
            return !value.Contains(DecimalSeparator) && base.IsValid(value, ctl);
        }
    }
}

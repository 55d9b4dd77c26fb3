/*
 * Accepts non-empty text made only of characters that char.IsDigit accepts, so signs, spaces and
 * separators all fail.
 */
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    public class DigitsValidator : FvValidator
    {
        protected override bool IsValid(string value, WebControl ctl)
        {
            return value.Length > 0 && value.All(char.IsDigit);
        }
    }
}

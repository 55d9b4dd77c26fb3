using System.Web.UI;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// A control that wraps the input its validation applies to.
    /// </summary>
    public interface IFormValidationControl
    {
        Control ControlToValidate { get; }
    }
}

using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// An input control that checks its own value; BelvirioInputControlShared gives it a
    /// BelvirioInputControlValidator, which asks it through Validate, IsValid and ErrorMessage.
    /// </summary>
    public interface IBelvirioInputControlWithValidation
    {
        string ValidationGroup { get; }

        BaseValidator Validator { set; }

        bool EnableServerSideValidation { get; }

        void Validate();

        string ErrorMessage { get; }

        bool IsValid { get; }
    }
}

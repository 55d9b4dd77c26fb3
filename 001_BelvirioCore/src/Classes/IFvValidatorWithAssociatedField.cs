using System.Web.UI;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// A validator that compares its field with another field, named by its posted name (Field) or
    /// by the id of the control that holds it (FieldControlId).
    /// </summary>
    public interface IFvValidatorWithAssociatedField
    {
        string Field { get; set; }

        string FieldControlId { get; set; }

        Control AssociatedControl { get; }

        void SetAssociatedControl(Control ctl);
    }
}

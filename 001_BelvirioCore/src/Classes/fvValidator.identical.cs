/*
 * Passes only when the value equals another field's value; the base class finds that field from
 * Field or FieldControlId.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    public class IdenticalValidator : FvValidator, IFvValidatorWithAssociatedField
    {
        private string _field;

        public string Field
        {
            get { return _field; }
            set
            {
                SetAttribute("field", value, false);
                _field = value;
            }
        }

        /// <summary>
        /// ID of the control that wraps the other field; it is not written as an attribute.
        /// </summary>
        public string FieldControlId { get; set; }

        public Control AssociatedControl
        {
            get;
            private set;
        }

        public void SetAssociatedControl(Control ctl)
        {
            AssociatedControl = ctl;
        }

        /// <summary>
        /// If the other field could not be resolved, the check fails. The comparison is ordinal and
        /// case-sensitive, so "Abc" and "abc" do not match.
        /// </summary>
        protected override bool IsValid(string value, WebControl ctl)
        {
            if (AssociatedControl == null)
            {
                return false;
            }

            var otherVal = GetValueFromCtl(AssociatedControl);

            return otherVal == value;
        }
    }
}

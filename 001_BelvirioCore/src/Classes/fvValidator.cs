/*
 * Base class for each rule validator. Every property setter goes through SetAttribute, which
 * stores the attribute in _attributes and marks the rule as present. An empty dictionary means the
 * validator is off: WriteAttributes writes nothing and Validate passes. WriteAttributes copies the
 * stored attributes onto the control, and Validate reads the control's value and hands it to the
 * subclass's IsValid. Validators that compare against another field first resolve that field's
 * control by walking up the naming containers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public abstract class FvValidator
    {
        /// <summary>
        /// Maps attribute names to values, and also acts as the on/off flag, since it is non-empty
        /// only after some setter has run.
        /// </summary>
        protected readonly Dictionary<string, string> _attributes = new Dictionary<string, string>();
        private string _message;

        protected abstract bool IsValid(string value, WebControl ctl);

        public string Message
        {
            get { return _message; }
            set
            {
                SetAttribute("message", value, false);
                _message = value;
            }
        }

        /// <summary>
        /// For an associated-field validator that has FieldControlId but no Field yet, finds the
        /// wrapper control and builds Field as its UniqueID, then "$", then the ID of its
        /// ControlToValidate. This happens before the copy loop so the "field" attribute is
        /// included. The found control must implement IFormValidationControl, or the cast throws.
        /// </summary>
        public virtual void WriteAttributes(WebControl ctl)
        {
            if (!_attributes.Any())
            {
                return;
            }

            var afControlValidator = this as IFvValidatorWithAssociatedField;
            if (afControlValidator != null && !string.IsNullOrEmpty(afControlValidator.FieldControlId) && string.IsNullOrEmpty(afControlValidator.Field))
            {
                var assocCtl = WalkUpTree(ctl, afControlValidator.FieldControlId);
                Debug.Assert(assocCtl != null, "Couldin't find associated control " + afControlValidator.FieldControlId);
                if (assocCtl != null)
                {
                    afControlValidator.SetAssociatedControl(assocCtl);
                    afControlValidator.Field = assocCtl.UniqueID + "$" + ((IFormValidationControl)assocCtl).ControlToValidate.ID;
                    SetAttribute("field", afControlValidator.Field, false);
                }
            }

            foreach (var attribute in _attributes)
            {
                ctl.Attributes.Add(attribute.Key, attribute.Value);
            }
        }

        /// <summary>
        /// Resolves a missing associated control lazily, either from FieldControlId (the wrapper's
        /// ControlToValidate child) or by parsing Field. For "a$Email$txt" the wrapper ID is
        /// "Email", the child ID is "txt", and FieldControlId is then set to the wrapper's ID. If
        /// nothing is found the control stays null, and the subclass decides the result.
        /// </summary>
        public virtual bool Validate(WebControl ctl)
        {
            if (!_attributes.Any())
            {
                return true;
            }

            var afControlValidator = this as IFvValidatorWithAssociatedField;
            if (afControlValidator != null && afControlValidator.AssociatedControl == null)
            {
                if (!string.IsNullOrEmpty(afControlValidator.FieldControlId))
                {
                    var ctrl = WalkUpTree(ctl, afControlValidator.FieldControlId);

                    if (ctrl is IFormValidationControl)
                    {
                        var assocCtl = ctrl.FindControl((ctrl as IFormValidationControl).ControlToValidate.ID);
                        afControlValidator.SetAssociatedControl(assocCtl);
                    }
                }
                else if (!string.IsNullOrEmpty(afControlValidator.Field))
                {
                    var idParts = afControlValidator.Field.Split("$".ToCharArray());
                    if (idParts.Length > 1)
                    {
                        var ctlId = idParts[idParts.Length - 2];
                        var assocCtlId = idParts.Last();
                        var ucCtl = WalkUpTree(ctl, ctlId);
                        if (ucCtl != null)
                        {
                            var assocCtl = ucCtl.FindControl(assocCtlId);
                            if (assocCtl != null)
                            {
                                afControlValidator.SetAssociatedControl(assocCtl);
                                afControlValidator.FieldControlId = ucCtl.ID;
                            }
                        }
                    }
                }
            }

            // Throws NotSupportedException for any control other than TextBox or DropDownList.
            var value = GetValueFromCtl(ctl);

            return IsValid(value, ctl);
        }

        /// <summary>
        /// Starting at the control's own naming container, calls FindControl on each container in
        /// turn going upward, and returns the first match, or null once the top is passed.
        /// </summary>
        protected virtual Control WalkUpTree(Control ctl, string id)
        {
            Control assocCtl = null;
            for (Control cCtl = ctl.NamingContainer; assocCtl == null && cCtl != null; assocCtl = cCtl.FindControl(id), cCtl = cCtl.NamingContainer)
            {
            }

            return assocCtl;
        }

        protected virtual string GetValueFromCtl(Control ctl)
        {
            var txt = ctl as TextBox;
            if (txt != null)
            {
                return txt.Text;
            }

            var ddl = ctl as DropDownList;
            if (ddl != null)
            {
                return ddl.SelectedValue;
            }

            throw new NotSupportedException(ctl.GetType().Name + " is not a supported control");
        }

        /// <summary>
        /// The key is "data-fv-", then the lowercased type name without "Validator", then "-" and
        /// the lowercased name; DateValidator with "max" gives "data-fv-date-max". With noPrefix
        /// the name is used as it is. Non-string values are lowercased, so true becomes "true". A
        /// null value is not a string, so its ToString() call throws NullReferenceException. Every
        /// call also sets "data-fv-&lt;name&gt;" to "true", the flag for the rule itself.
        /// </summary>
        protected virtual void SetAttribute(string name, object value, bool noPrefix = false)
        {
            var validatorName = GetType().Name.Replace("Validator", string.Empty).ToLower();
            var key = noPrefix ? name : "data-fv-" + validatorName + "-" + name.ToLower();
            _attributes[key] = value is string ? (string)value : value.ToString().ToLower();
            _attributes["data-fv-" + validatorName] = "true";
        }
    }
}

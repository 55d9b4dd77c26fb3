/*
 * Gives input controls a shared server and client validator. Setup hooks the control's Init and
 * Load: Init creates a BelvirioInputControlValidator tied to the control, and Load adds it as a
 * child when server-side validation is on and registers a client checkValidation function. On
 * validation the validator defers to the control's own Validate, copies its error message, and
 * queues a client call that checks the same validation group.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    public class BelvirioInputControlShared
    {
        private BelvirioInputControlValidator _validator;
        private string _ctlId;
        /// <summary>
        /// The client function marks all text boxes and text areas as ignored, then for elements in
        /// the group fires keyup and checks browser validity with required set for the check, or
        /// for other elements fires focus and looks for a valid class on the next sibling or
        /// parent; it returns true only when every element passes.
        /// </summary>
        private const string CheckValidationScript = "function checkValidation(validationGroup){\n   var valid = true;\n   $(':text,textarea').addClass('val-ignore');\n   $('[data-validationgroup=\"' + validationGroup + '\"]').removeClass('val-ignore').each(function(){\n       var $this = $(this);\n       if ($this.is(':text,textarea')){\n          $this.trigger('keyup');\n          if ($this.is('.required') || $this.parent().is('.required')){\n               $this.attr('required','required');\n          }\n          valid &= $this.callProp('checkValidity'); \n          $this.removeAttr('required');\n       } else {\n          $this.trigger('focus');\n          valid &= ($this.next().is('.valid') || $this.parent().is('.valid'));\n       }\n   });\n   $(':text,textarea').removeClass('val-ignore');\n   return valid == true;\n}";
        private BelvirioInputControlShared(Control ctl)
        {
            ctl.Init += ctl_Init;
            ctl.Load += ctl_Load;
        }
        private void Page_LoadComplete(object sender, EventArgs e)
        {
            // this is a hack to re-arrange the order of the validation because the label needs to come first, not the validator
            var page = (Page)sender;
            var ctl = (Control)page.FindControl(_ctlId);
            if (ctl != null)
            {

                var i = ctl.Parent.Controls.IndexOf(ctl);
                ctl.Parent.Controls.AddAt(i, this._validator);
            }
        }

        /// <summary>
        /// The control must implement IBelvirioInputControlWithValidation or the cast throws.
        /// </summary>
        void ctl_Init(object sender, EventArgs e)
        {
            // setup a validator
            var ctl = (IBelvirioInputControlWithValidation)sender;
            var c = (Control)sender;
            // The validator's id is the control's id plus "_validator", it validates that control,
            // and it inherits the control's validation group.
            _validator = new BelvirioInputControlValidator
            {
                ID = c.ID + "_validator",
                ControlToValidate = c.ID,
                ValidationGroup = ctl.ValidationGroup
            };
            ctl.Validator = _validator;
        }
        void ctl_Load(object sender, EventArgs e)
        {
            // add it to the pipeline ...
            var ctl = (IBelvirioInputControlWithValidation)sender;
            var c = (Control)sender;
            _ctlId = c.ID;
            var p = c.Page;
            // With server-side validation off the validator is still created and assigned to the
            // control but not added to the page.
            if (ctl.EnableServerSideValidation)
            {
                c.Controls.Add(_validator);
            }
            // The fixed key means the function is registered once per page however many inputs
            // call Setup.
            ScriptManager.RegisterClientScriptBlock(p, p.GetType(), "CheckValidation", CheckValidationScript, true);
        }
        public static BelvirioInputControlShared Setup(Control ctl)
        {
            return new BelvirioInputControlShared(ctl);
        }
    }
    public class BelvirioInputControlValidator : BaseValidator
    {
        public BelvirioInputControlValidator()
        {
            Display = ValidatorDisplay.None;
        }
        protected override bool EvaluateIsValid()
        {
            // Looks for the control in the naming container, then the page, then falls back to the
            // parent; a control found that lacks the interface makes the cast throw.
            var ctl = (IBelvirioInputControlWithValidation)NamingContainer.FindControl(ControlToValidate) ??
                      (IBelvirioInputControlWithValidation)Page.FindControl(ControlToValidate) ??
                      (IBelvirioInputControlWithValidation)Parent;
            ctl.Validate();
            // An empty message from the control keeps the validator's existing ErrorMessage.
            if (!string.IsNullOrEmpty(ctl.ErrorMessage)) ErrorMessage = ctl.ErrorMessage;
            // The key includes the group, so for group "signup" checkValidation('signup'); is
            // queued once however many validators in that group run.
            ScriptManager.RegisterStartupScript(this, GetType(), "CheckValidation" + ctl.ValidationGroup, "checkValidation('" + ctl.ValidationGroup + "');", true);
            return ctl.IsValid;
        }
    }
}

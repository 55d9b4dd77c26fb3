namespace _BelvirioCore.Classes
{
    using System.ComponentModel;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;

    /// <summary>
    /// Contains form validation settings
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class FormValidationSettings
    {
        /// <summary>
        /// Defaults are set in the constructor so that properties set afterwards in markup or code
        /// replace them. This also means Error, Icon and Row are never null on a new instance.
        /// </summary>
        public FormValidationSettings()
        {
            this.Init();
        }

        /// <summary>
        /// Gets or sets a value indicating weather the focus should be given to the first invalid field after form validation is complete
        /// </summary>
        public bool AutoFocus { get; set; }

        /// <summary>
        /// Gets the settings for the invalid field message container
        /// </summary>       
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ErrObj Error { get; private set; }

        /// <summary>
        /// Gets or sets a comma-separated list of jQuery selectors indicating excluded fields
        /// </summary>
        public string Excluded { get; set; }

        /// <summary>
        /// Gets or sets the framework to use
        /// </summary>
        public string Framework { get; set; }

        /// <summary>
        /// Gets or sets the icon settings
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public IconObj Icon { get; set; }

        /// <summary>
        /// Gets or sets a value indicating when the validation should be performed
        /// </summary>
        public bool Live { get; set; }

        /// <summary>
        /// Gets or sets the default invalid message of form component
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Gets the row settings
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public RowObj Row { get; set; }

        /// <summary>
        /// Gets or sets the valid icon css
        /// </summary>
        public string Valid { get; set; }

        /// <summary>
        /// Gets or sets the invalid icon css
        /// </summary>
        public string Invalid { get; set; }

        /// <summary>
        /// Gets or sets the number of invalid fields before the validation message is outputted in the message container
        /// </summary>
        /// <remarks>This value indicates when the summary to be displayed in the container instead a list of messages</remarks>
        public int Threshold { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the validation message is shown for every invalid field
        /// </summary>
        public bool Verbose { get; set; }

        /// <summary>
        /// Write all properties as attributes to an HTML form
        /// </summary>
        /// <param name="form">The form</param>
        public void WriteAttributes(HtmlForm form)
        {
            // Most attributes are written only when the value differs from its default in Init, so
            // a form left at the defaults gets none of them. Changing a default in Init requires
            // the matching comparison here to change too.
            if (!this.AutoFocus)
            {
                form.Attributes.Add("data-fv-autofocus", "false");
            }

            if (!string.IsNullOrEmpty(this.Error.Container))
            {
                form.Attributes.Add("data-err-container", this.Error.Container);
            }

            if (!string.IsNullOrEmpty(this.Error.CssClass))
            {
                form.Attributes.Add("data-err-clazz", this.Error.CssClass);
            }

            // This is an exact string comparison. The same selectors written with other spacing or
            // quotes count as different and are written out.
            if (this.Excluded != "[':disabled', ':hidden', ':not(:visible)']")
            {
                form.Attributes.Add("data-fv-excluded", this.Excluded);
            }

            if (this.Framework != "bootstrap")
            {
                form.Attributes.Add("data-fv-framework", this.Framework);
            }

            // Icon properties start null, so no icon attribute is written unless one is set. Icon
            // and Row have public setters, and assigning null to either makes this method throw
            // NullReferenceException.
            if (!string.IsNullOrEmpty(this.Icon.Valid))
            {
                form.Attributes.Add("data-fv-icon-valid", this.Icon.Valid);
            }

            if (!string.IsNullOrEmpty(this.Icon.Invalid))
            {
                form.Attributes.Add("data-fv-icon-invalid", this.Icon.Invalid);
            }

            if (!string.IsNullOrEmpty(this.Icon.Validating))
            {
                form.Attributes.Add("data-fv-icon-validating", this.Icon.Validating);
            }

            // Live writes "disabled" when off, while AutoFocus and Verbose write "false".
            if (!this.Live)
            {
                form.Attributes.Add("data-fv-live", "disabled");
            }

            if (this.Message != "This value is not valid")
            {
                form.Attributes.Add("data-fv-message", this.Message);
            }

            // Row starts with non-empty values from Init, so these three row attributes are
            // written even when left at their defaults. Only setting them to null or empty
            // suppresses them.
            if (!string.IsNullOrEmpty(this.Row.Selector))
            {
                form.Attributes.Add("data-row-selector", this.Row.Selector);
            }

            if (!string.IsNullOrEmpty(this.Row.ValidCssClass))
            {
                form.Attributes.Add("data-row-valid", this.Row.ValidCssClass);
            }

            if (!string.IsNullOrEmpty(this.Row.InvalidCssClass))
            {
                form.Attributes.Add("data-row-invalid", this.Row.InvalidCssClass);
            }

            // Threshold defaults to 0, and zero or negative values write nothing. For example, 3
            // writes data-row-threshold="3".
            if (this.Threshold > 0)
            {
                form.Attributes.Add("data-row-threshold", this.Threshold.ToString());
            }

            if (!this.Verbose)
            {
                form.Attributes.Add("data-fv-verbose", "false");
            }
        }

        /// <summary>
        /// Initializes all the properties
        /// </summary>
        private void Init()
        {
            this.AutoFocus = true;
            // CssClass starts empty and Container starts null, so neither error attribute is
            // written by default.
            this.Error = new ErrObj { CssClass = string.Empty };
            this.Excluded = "[':disabled', ':hidden', ':not(:visible)']";
            this.Framework = "bootstrap";
            this.Icon = new IconObj();
            this.Live = true;
            this.Message = "This value is not valid";
            this.Row = new RowObj { Selector = ".form-group", ValidCssClass = "has-success", InvalidCssClass = "has-error" };
            this.Verbose = true;
        }

        /// <summary>
        /// Icon object
        /// </summary>
        public class IconObj
        {
            public string Valid { get; set; }

            public string Invalid { get; set; }

            public string Validating { get; set; }
        }

        /// <summary>
        /// Error object
        /// </summary>
        public class ErrObj
        {
            public string CssClass { get; set; }

            public string Container { get; set; }
        }

        /// <summary>
        /// Row object
        /// </summary>
        public class RowObj
        {
            public string Selector { get; set; }

            public string ValidCssClass { get; set; }

            public string InvalidCssClass { get; set; }
        }
    }
}

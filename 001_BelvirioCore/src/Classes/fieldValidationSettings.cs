/*
 * Holds one form field's validation setup: a set of shared options plus one instance of each rule
 * validator. Each validator stays inactive until one of its properties is set. WriteAttributes
 * turns the active options and each validator's stored settings into data-fv-* attributes on the
 * control for checking in the browser. Validate runs the same validators on the server, in the
 * order GetValidators gives, and reports the message of the first one that fails. AutoFocus and
 * Row fall back to the current page's form-level settings when no local value is set, and that
 * lookup is cached after it first succeeds.
 */
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// The converter lets this object, and the validators nested in it, be expanded as
    /// sub-properties in a designer property grid.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class FieldValidationSettings
    {
        /// <summary>
        /// Local Row selector; null means the form-level selector is used.
        /// </summary>
        private string _row;
        /// <summary>
        /// Form-level settings taken from the current page and cached by GetFormSettings.
        /// </summary>
        private FormValidationSettings _formSettings;
        /// <summary>
        /// Local AutoFocus value; null means the form-level value is used.
        /// </summary>
        private bool? _autoFocus;

        /// <summary>
        /// Every validator exists from the start, so its properties can be set directly. A new
        /// validator has no stored attributes, so it emits nothing and passes Validate until it is
        /// configured. Icon starts as true, so only an explicit false reaches the page.
        /// </summary>
        public FieldValidationSettings()
        {
            Icon = true;
            Between = new BetweenValidator();
            Callback = new CallbackValidator();
            Color = new ColourValidator();
            Date = new DateValidator();
            Different = new DifferentValidator();
            Digits = new DigitsValidator();
            EmailAddress = new EmailAddressValidator();
            File = new FileValidator();
            GreaterThan = new GreaterThanValidator();
            Identical = new IdenticalValidator();
            Integer = new IntegerValidator();
            LessThan = new LessThanValidator();
            NotEmpty = new NotEmptyValidator();
            Numeric = new NumericValidator();
            Promise = new PromiseValidator();
            RegExp = new RegExpValidator();
            StringCase = new StringCaseValidator();
            StringLength = new StringLengthValidator();
            Uri = new UriValidator();
        }

        /// <summary>
        /// The order of this array is the order in which attributes are written and checks are run.
        /// With both Between and NotEmpty configured, an empty text box fails Between first,
        /// because the empty string does not parse as a float, so Between's message is the one
        /// returned.
        /// </summary>
        protected virtual FvValidator[] GetValidators()
        {
            return new FvValidator[]
            {
                Between,
                Callback,
                Color,
                Date,
                Different,
                Digits,
                EmailAddress,
                File,
                GreaterThan,
                Identical,
                Integer,
                LessThan,
                NotEmpty,
                Numeric,
                Promise,
                RegExp,
                StringCase,
                StringLength,
                Uri
            };
        }

        /// <summary>
        /// When client validation is disabled, returns false and leaves the control untouched.
        /// Otherwise shared options are written only when they differ from their defaults, each
        /// validator then appends its own attributes, and the result says whether the attribute
        /// count grew.
        /// </summary>
        public bool WriteAttributes(WebControl ctl, string validationGroup)
        {
            if (DisableClientValidation == true)
            {
                return false;
            }

            // Snapshot for the return value: a control with default options and no configured
            // validator comes back false.
            var origAttributeCount = ctl.Attributes.Count;

            if (!string.IsNullOrEmpty(validationGroup))
            {
                ctl.Attributes.Add("data-validationgroup", validationGroup);
            }
            // Reading AutoFocus with no local value falls back to the page's form settings, which
            // throws if the current handler is not an BelvirioPage.
            if (AutoFocus == false)
            {
                ctl.Attributes.Add("data-fv-autofocus", "false");
            }
            if (!string.IsNullOrEmpty(Error))
            {
                ctl.Attributes.Add("data-fv-err", Error);
            }
            // Excluded defaults to false, so the attribute appears only when it is switched on.
            if (Excluded)
            {
                ctl.Attributes.Add("data-fv-excluded", "true");
            }
            if (Icon == false)
            {
                ctl.Attributes.Add("data-fv-icon", "false");
            }
            if (!string.IsNullOrEmpty(Message))
            {
                ctl.Attributes.Add("data-fv-message", Message);
            }
            // Zero and negative thresholds are treated as unset and not written.
            if (Threshold > 0)
            {
                ctl.Attributes.Add("data-fv-threshold", Threshold.ToString());
            }

            // Validators with no stored attributes return at once, so only configured ones add
            // anything.
            foreach (var validator in GetValidators())
            {
                validator.WriteAttributes(ctl);
            }

            return ctl.Attributes.Count != origAttributeCount;
        }

        /// <summary>
        /// Returns null when server validation is disabled or every validator passes. Otherwise it
        /// stops at the first validator whose check fails and returns that validator's Message, so
        /// later validators are not run.
        /// </summary>
        public string Validate(WebControl ctl)
        {
            if (DisableServerValidation == true)
            {
                return null;
            }

            var validators = GetValidators();

            foreach (var validator in validators)
            {
                // A validator's Validate can throw, for example when the control is neither a
                // TextBox nor a DropDownList; the exception is not caught here.
                if (!validator.Validate(ctl))
                {
                    return validator.Message;
                }
            }

            return null;
        }

        public bool DisableClientValidation { get; set; }

        public bool DisableServerValidation { get; set; }

        /// <summary>
        /// A set value is stored locally and always wins over the form-level value.
        /// </summary>
        public bool AutoFocus
        {
            get { return _autoFocus.HasValue ? _autoFocus.Value : GetFormSettings().AutoFocus; }
            set { this._autoFocus = value; }
        }

        public bool Enabled { get; set; }

        public string Error { get; set; }

        public bool Excluded { get; set; }

        public bool Icon { get; set; }

        public string Message { get; set; }

        public int Threshold { get; set; }

        public bool DisableRowCheck { get; set; }

        /// <summary>
        /// With no local value, reads the form-level Row selector through the same page lookup that
        /// AutoFocus uses.
        /// </summary>
        public string Row
        {
            get { return _row == null ? GetFormSettings().Row.Selector : _row; }
            set { _row = value; }
        }

        /// <summary>
        /// Caches the page settings after the first successful lookup. When the handler is not an
        /// BelvirioPage, the result stays null and the lookup is retried on every call.
        /// </summary>
        private FormValidationSettings GetFormSettings()
        {
            if (_formSettings == null)
            {
                var page = HttpContext.Current.Handler as BelvirioPage;
                if (page != null)
                {
                    _formSettings = page.ValidationSettings;
                }
            }

            return _formSettings;
        }

        /// <summary>
        /// InnerProperty persistence lets each validator be written as a nested element inside the
        /// field's markup. Content serialization makes the designer save the validator's properties
        /// instead of replacing the object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public BetweenValidator Between { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public CallbackValidator Callback { get; set; }

        public ColourValidator Color { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DateValidator Date { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DifferentValidator Different { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public DigitsValidator Digits { get; set; }

        public FvValidator Ean { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public EmailAddressValidator EmailAddress { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public FileValidator File { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public GreaterThanValidator GreaterThan { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public IdenticalValidator Identical { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public IntegerValidator Integer { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public LessThanValidator LessThan { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public NotEmptyValidator NotEmpty { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public NumericValidator Numeric { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public PromiseValidator Promise { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public RegExpValidator RegExp { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public StringCaseValidator StringCase { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public StringLengthValidator StringLength { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public UriValidator Uri { get; set; }
    }
}

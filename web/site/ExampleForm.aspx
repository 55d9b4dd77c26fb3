<%@ Page Language="C#" Inherits="_BelvirioCore.Classes.BelvirioPage" MasterPageFile="~/Site.Master" Title="Tell us about you" %>
<%@ Import Namespace="System.ComponentModel" %>
<%@ Import Namespace="_BelvirioCore.Classes" %>
<script runat="server">
    // An example form of the site, at /ExampleForm.aspx: its fields (Field, below) carry the rules of each kind
    // of validator the code has, which the browser's validator reads from their attributes and the server
    // checks again on sending; a captcha guards it. Sent in full, it thanks the sender.
    private const string Group = "example";

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        Html5ValidationGroups.Add(Group);

        var name = Add("name", "Your name", new TextBox());
        name.Validation.NotEmpty.Message = "Please give your name.";
        name.Validation.StringLength.Min = 2;
        name.Validation.StringLength.Max = 40;
        name.Validation.StringLength.Message = "Your name should be 2 to 40 letters long.";

        var email = Add("email", "Your e-mail address", new TextBox());
        email.Validation.NotEmpty.Message = "Please give your e-mail address.";
        email.Validation.EmailAddress.Message = "That is not an e-mail address.";

        var emailAgain = Add("emailAgain", "Your e-mail address again", new TextBox());
        emailAgain.Validation.Identical.Field = email.Input.UniqueID;
        emailAgain.Validation.Identical.Message = "The e-mail addresses differ.";

        var nickname = Add("nickname", "A nickname", new TextBox());
        nickname.Validation.NotEmpty.Message = "Please choose a nickname.";
        nickname.Validation.Different.Field = name.Input.UniqueID;
        nickname.Validation.Different.Message = "Your nickname should not be your name.";
        nickname.Validation.Promise.Promise = "checkNickname";
        nickname.Validation.Promise.Message = "That nickname is taken.";
        nickname.Validation.Promise.ServerSideCallback += (value, ctl) => value.ToLower() != "admin" && value.ToLower() != "shop";

        var countries = new DropDownList();
        countries.Items.Add(new ListItem("Choose your country", "0"));
        foreach (BelvirioRegion region in Enum.GetValues(typeof(BelvirioRegion)))
        {
            var description = (DescriptionAttribute)Attribute.GetCustomAttribute(typeof(BelvirioRegion).GetField(region.ToString()), typeof(DescriptionAttribute));
            if (description != null)
            {
                countries.Items.Add(new ListItem(description.Description, ((int)region).ToString()));
            }
        }
        var country = Add("country", "Your country", countries);
        country.Validation.NotEmpty.EmptyValue = "0";
        country.Validation.NotEmpty.Message = "Please choose your country.";

        var postcode = Add("postcode", "Your postcode", new TextBox());
        postcode.Validation.StringCase.Case = "upper";
        postcode.Validation.StringCase.Message = "Please write your postcode in capitals.";
        postcode.Validation.RegExp.RegExp = "^[A-Z]{1,2}[0-9][0-9A-Z]? ?[0-9][A-Z]{2}$";
        postcode.Validation.RegExp.Message = "That is not a postcode.";

        var birthday = Add("birthday", "Your birthday", new TextBox());
        birthday.Validation.NotEmpty.Message = "Please give your birthday.";
        birthday.Validation.Date.Format = "dd/MM/yyyy";
        birthday.Validation.Date.Min = new DateTime(1900, 1, 1);
        birthday.Validation.Date.Max = DateTime.Today;
        birthday.Validation.Date.UseDatePicker = true;
        birthday.Validation.Date.Message = "Please give a date from 01/01/1900 till today.";

        var quantity = Add("quantity", "How many shirts", new TextBox());
        quantity.Validation.Integer.Message = "Please give a whole number.";
        quantity.Validation.Between.Min = 1;
        quantity.Validation.Between.Max = 10;
        quantity.Validation.Between.Message = "From 1 to 10 shirts.";

        var phone = Add("phone", "Your phone number", new TextBox());
        phone.Validation.Digits.Message = "Please give digits only.";

        var budget = Add("budget", "Your budget", new TextBox());
        budget.Validation.Numeric.Message = "Please give an amount.";
        budget.Validation.GreaterThan.Value = 0;
        budget.Validation.GreaterThan.Message = "Your budget should be more than nothing.";
        budget.Validation.LessThan.Value = 1000;
        budget.Validation.LessThan.Message = "Your budget should be under 1000.";

        var website = Add("website", "Your website", new TextBox());
        website.Validation.Uri.Message = "That is not a web address.";

        var colour = Add("colour", "Your favourite colour", new TextBox());
        colour.Validation.Color.Picker = true;
        colour.Validation.Color.Message = "That is not a colour.";

        // The browser checks the picture; the server takes it as sent.
        var photo = Add("photo", "A photo of you", new FileUpload());
        photo.Validation.File.Extension = "jpg,jpeg,png";
        photo.Validation.File.Type = "image/jpeg,image/png";
        photo.Validation.File.MaxSize = 2097152;
        photo.Validation.File.Message = "Please choose a JPEG or PNG picture of up to 2 MB.";
        photo.Validation.DisableServerValidation = true;

        // The captcha's letters are checked once: a wrong answer gets a new picture.
        var captcha = Add("captcha", "The letters in the picture", new TextBox());
        captcha.Validation.NotEmpty.Message = "Please type the letters in the picture.";
        captcha.Validation.Callback.Callback = "checkCaptcha";
        captcha.Validation.Callback.Message = "The letters do not match the picture.";
        captcha.Validation.Callback.ServerSideCallback += (value, ctl) =>
        {
            var made = Cache[hfCaptcha.Value] as Captcha;
            Cache.Remove(hfCaptcha.Value);
            return made != null && value.Trim().ToLower() == made.CaptchaText;
        };
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            NewCaptcha();
        }
    }

    protected void Send(object sender, EventArgs e)
    {
        if (IsValid)
        {
            pnlForm.Visible = false;
            litThanks.Text = "<p class=\"thanks\">Thank you, " + HttpUtility.HtmlEncode(((Field)phFields.FindControl("name")).Text) + ".</p>";
        }
        else
        {
            NewCaptcha();
        }
    }

    private Field Add(string id, string label, WebControl input)
    {
        var field = new Field(id, label, input);
        phFields.Controls.Add(field);
        return field;
    }

    private void NewCaptcha()
    {
        hfCaptcha.Value = "Captcha_" + Guid.NewGuid().ToString("N");
        Cache.Insert(hfCaptcha.Value, new Captcha(), null, DateTime.Now.AddMinutes(20), System.Web.Caching.Cache.NoSlidingExpiration);
        imgCaptcha.ImageUrl = "/CaptchaHandler.ashx?id=" + hfCaptcha.Value;
    }

    /// <summary>
    /// A labelled input of the site's forms. Its FieldValidationSettings write the attributes of the browser's
    /// validator onto the input and check the posted value again on the server, through the validator that
    /// BelvirioInputControlShared gives it.
    /// </summary>
    [ValidationProperty("Text")]
    public class Field : WebControl, IBelvirioInputControlWithValidation
    {
        private readonly string _label;

        public Field(string id, string label, WebControl input)
        {
            ID = id;
            _label = label;
            Input = input;
            Input.ID = id + "Input";
            Validation = new FieldValidationSettings();
            BelvirioInputControlShared.Setup(this);
        }

        public WebControl Input { get; private set; }

        public FieldValidationSettings Validation { get; private set; }

        public string Text
        {
            get { return Input is ITextControl ? ((ITextControl)Input).Text : null; }
        }

        public string ValidationGroup
        {
            get { return Group; }
        }

        public BaseValidator Validator { get; set; }

        public bool EnableServerSideValidation
        {
            get { return true; }
        }

        public string ErrorMessage { get; private set; }

        public bool IsValid { get; private set; }

        public void Validate()
        {
            ErrorMessage = Validation.Validate(Input);
            IsValid = ErrorMessage == null;
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void OnInit(EventArgs e)
        {
            CssClass = "form-group";
            Controls.Add(new Label { Text = _label, AssociatedControlID = Input.ID });
            Controls.Add(Input);
            base.OnInit(e);
        }

        /// <summary>
        /// A field with rules asks the page for the validation script (and its date or colour picker).
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Validation.WriteAttributes(Input, ValidationGroup))
            {
                var plugins = (Page.Items["FormValidation"] as string) ?? string.Empty;
                if (Input.Attributes["data-fv-date-date-picker"] != null)
                {
                    plugins = plugins.Replace(",datepicker", string.Empty) + ",datepicker";
                }
                if (Input.Attributes["data-fv-colour-picker"] != null)
                {
                    plugins = plugins.Replace(",colorpicker", string.Empty) + ",colorpicker";
                }
                Page.Items["FormValidation"] = plugins;
            }
        }
    }
</script>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>Tell us about you</h1>
    <asp:Literal ID="litThanks" runat="server" />
    <asp:Panel ID="pnlForm" runat="server">
        <asp:ValidationSummary ID="vsErrors" runat="server" ValidationGroup="example" CssClass="errors" />
        <asp:PlaceHolder ID="phFields" runat="server" />
        <asp:Image ID="imgCaptcha" runat="server" AlternateText="Letters to type" />
        <asp:HiddenField ID="hfCaptcha" runat="server" />
        <asp:Button ID="btnSend" runat="server" Text="Send" ValidationGroup="example" OnClick="Send" />
    </asp:Panel>
</asp:Content>

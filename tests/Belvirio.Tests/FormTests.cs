/*
 * Exercises the example form served by the running site through ProgramsFixture, and the validator
 * classes on their own. FormTests fetches the page, reads the validation attributes off its input
 * and select tags, and posts the form back with its hidden ASP.NET state fields; the server's
 * error summary is parsed into its messages. ValidatorRuleTests builds each FvValidator on a
 * TextBox or DropDownList and calls Validate. It then checks FieldValidationSettings, which gives
 * the first failing rule's message or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web.UI.WebControls;
using _BelvirioCore.Classes;
using Xunit;

namespace Belvirio.Tests
{
    // Job F9 and C7's check: the site's example form (web/site/ExampleForm.aspx) as ./start serves it.
    [Collection("Programs")]
    public class FormTests
    {
        private const string Form = ProgramsFixture.SiteUrl + "/ExampleForm.aspx";
        private readonly ProgramsFixture _programs;

        /// <summary>
        /// These values pass every rule but two. A budget of 1,250.50 is over the limit of 1000,
        /// and the captcha is never the answer, so F9 expects just those two messages.
        /// </summary>
        private static readonly Dictionary<string, string> Good = new Dictionary<string, string>
        {
            ["name"] = "Ann Smith", ["email"] = "ann@shop.example", ["emailAgain"] = "ann@shop.example", ["nickname"] = "annie",
            ["country"] = "826", ["postcode"] = "SW1A 1AA", ["birthday"] = "02/03/1990", ["quantity"] = "3", ["phone"] = "02071234567",
            ["budget"] = "1,250.50", ["website"] = "https://www.ann.example/", ["colour"] = "#ff8800", ["captcha"] = "wrong"
        };

        public FormTests(ProgramsFixture programs)
        {
            _programs = programs;
        }

        [Fact]
        public void F9_TheFormsAndFieldsCarryTheirRulesAndTheServerChecksThemAgain()
        {
            var html = _programs.Text(_programs.Get(Form));
            Assert.Contains("<form method=\"post\" action=\"ExampleForm.aspx\" enctype=\"multipart/form-data\" id=\"ctl00_form1\" data-row-selector=\".form-group\" data-row-valid=\"has-success\" data-row-invalid=\"has-error\">", html);
            Assert.Contains("<script src=\"//assets.cms-static.example/static/formValidation/js/formValidation.min.js\"></script>", html);
            Assert.Contains("bootstrap-datetimepicker.min.js", html);
            Assert.Contains("bootstrap-colorpicker.min.js", html);
            // The button's onclick calls validateGroup for the example group before posting; the
            // quotes appear HTML-encoded because the match is on the page's raw text.
            Assert.Contains("onclick=\"if (!validateGroup(&#39;example&#39;)){", html);
            var name = Attributes(html, "name");
            Assert.Equal("example", name["data-validationgroup"]);
            // Attributes decodes each value, so plain strings compare here; the data-fv- prefix
            // marks each rule and its settings.
            Assert.Equal(new[] { "true", "Please give your name.", "true", "2", "40" },
                new[] { "notempty", "notempty-message", "stringlength", "stringlength-min", "stringlength-max" }.Select(a => name["data-fv-" + a]));
            // The identical rule names the e-mail field by its posted name, not its id.
            Assert.Equal("ctl00$MainContent$emailInput", Attributes(html, "emailAgain")["data-fv-identical-field"]);
            // The country drop-down treats 0 as empty, so posting 0, as the bad values do, gives
            // Please choose your country.
            Assert.Equal("0", Attributes(html, "country")["data-fv-notempty-emptyvalue"]);
            var birthday = Attributes(html, "birthday");
            // The format is given in .NET pattern letters behind a DOTNET: prefix, and the minimum
            // 1900-01-01 matches the lower end of the date message.
            Assert.Equal(new[] { "DOTNET:dd/MM/yyyy", "DOTNET:dd/MM/yyyy", "1900-01-01", "true" },
                new[] { "data-fv-date-format", "data-date-format", "data-fv-date-min", "data-fv-date-date-picker" }.Select(a => birthday[a]));

            // All but one of the values kept: only the budget and the captcha fail.
            Assert.Equal(new[] { "Your budget should be under 1000.", "The letters do not match the picture." }, Errors(Send(Good)));

            // Each value breaks one field's rule, and the summary lists one message a field in
            // field order; for example, 31/02/1990 is no real date and 2.5 is not whole.
            var bad = new Dictionary<string, string>
            {
                ["name"] = "", ["email"] = "ann@", ["emailAgain"] = "bob@shop.example", ["nickname"] = "Admin", ["country"] = "0",
                ["postcode"] = "sw1a 1aa", ["birthday"] = "31/02/1990", ["quantity"] = "2.5", ["phone"] = "0207-123", ["budget"] = "x",
                ["website"] = "www.ann.example", ["colour"] = "nocolour", ["captcha"] = ""
            };
            Assert.Equal(new[]
            {
                "Please give your name.", "That is not an e-mail address.", "The e-mail addresses differ.", "That nickname is taken.",
                "Please choose your country.", "That is not a postcode.", "Please give a date from 01/01/1900 till today.",
                "Please give a whole number.", "Please give digits only.", "Your budget should be more than nothing.",
                "That is not a web address.", "That is not a colour.", "The letters do not match the picture."
            }, Errors(Send(bad)));
        }

        [Fact]
        public void C7_ACaptchaIsMadeItsPictureServedAndAWrongAnswerGetsANewOne()
        {
            var html = _programs.Text(_programs.Get(Form));
            // PageTests.Hidden reads the hidden field's value, here the captcha id that both the
            // image URL and the handler are keyed by.
            var id = PageTests.Hidden(html, "ctl00$MainContent$hfCaptcha");
            Assert.Contains("<img id=\"ctl00_MainContent_imgCaptcha\" src=\"/CaptchaHandler.ashx?id=" + id + "\"", html);
            var picture = _programs.Get(ProgramsFixture.SiteUrl + "/CaptchaHandler.ashx?id=" + id);
            Assert.Equal("image/gif", picture.Content.Headers.ContentType.MediaType);
            var gif = picture.Content.ReadAsByteArrayAsync().Result;
            // The first four bytes mark a GIF. Bytes 6 and 8 hold the screen width and height as
            // little-endian 16-bit values, so the picture is 200 by 100.
            Assert.Equal("GIF8", System.Text.Encoding.ASCII.GetString(gif, 0, 4));
            Assert.Equal(new[] { 200, 100 }, new[] { BitConverter.ToUInt16(gif, 6), BitConverter.ToUInt16(gif, 8) }.Select(v => (int)v));

            // Only the captcha is posted, over the first page's state; Contains is used because
            // the unposted fields can add messages of their own.
            var answered = Send(new Dictionary<string, string> { ["captcha"] = "abcd" }, html);
            Assert.Contains("The letters do not match the picture.", Errors(answered));
            var next = PageTests.Hidden(answered, "ctl00$MainContent$hfCaptcha");
            Assert.NotEqual(id, next);
            // A picture is answered once: the old one is gone, the new one is served.
            Assert.Empty(_programs.Get(ProgramsFixture.SiteUrl + "/CaptchaHandler.ashx?id=" + id).Content.ReadAsByteArrayAsync().Result);
            Assert.NotEmpty(_programs.Get(ProgramsFixture.SiteUrl + "/CaptchaHandler.ashx?id=" + next).Content.ReadAsByteArrayAsync().Result);
        }

        /// <summary>
        /// Sends the form (fresh, or the one given) with the fields' values.
        /// </summary>
        private string Send(Dictionary<string, string> values, string html = null)
        {
            // With no page given, a fresh GET supplies the view state, event validation and
            // captcha id that the post must echo back.
            html = html ?? _programs.Text(_programs.Get(Form));
            var form = new[] { "__VIEWSTATE", "__EVENTVALIDATION", "__EVENTTARGET", "__EVENTARGUMENT", "ctl00$MainContent$hfCaptcha" }
                .ToDictionary(n => n, n => PageTests.Hidden(html, n));
            foreach (var value in values)
            {
                // Keys are short field names; the posted control name is the prefix, the key and
                // Input, as in ctl00$MainContent$nameInput.
                form["ctl00$MainContent$" + value.Key + "Input"] = value.Value;
            }
            // Posting the button's name and value makes ASP.NET raise its click, which runs the
            // server-side checks.
            form["ctl00$MainContent$btnSend"] = "Send";
            var response = _programs.Client.PostAsync(Form, new FormUrlEncodedContent(form)).Result;
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return _programs.Text(response);
        }

        private static string[] Errors(string html)
        {
            // The lazy .*? with Singleline takes the summary up to its first closing div. Each li
            // inside is one message, in page order, and a page with no summary gives an empty
            // array.
            var summary = Regex.Match(html, "<div id=\"ctl00_MainContent_vsErrors\".*?</div>", RegexOptions.Singleline).Value;
            return Regex.Matches(summary, "<li>(.*?)</li>").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        private static Dictionary<string, string> Attributes(string html, string field)
        {
            // The tag is found by its posted name and may be an input or a select. Values are
            // HTML-decoded, and a repeated attribute name would make ToDictionary throw.
            var tag = Regex.Match(html, "<(input|select) [^>]*name=\"ctl00\\$MainContent\\$" + field + "Input\"[^>]*>").Value;
            return Regex.Matches(tag, "([\\w-]+)=\"([^\"]*)\"").Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
        }
    }

    // The validators' server-side rules, each kind on a text box (or drop-down) holding the posted value.
    public class ValidatorRuleTests
    {
        [Fact]
        public void TextRules()
        {
            var notEmpty = new NotEmptyValidator { Message = "m" };
            // A value of only whitespace counts as empty.
            Assert.Equal(new[] { false, false, true }, new[] { "", "  ", "x" }.Select(v => Valid(notEmpty, v)));
            var country = new DropDownList { Items = { new ListItem("Choose", "0"), new ListItem("France", "250") } };
            // With EmptyValue 0 the drop-down counts as empty while its selected value is 0, as
            // the first item gives, until 250 is chosen.
            var chosen = new NotEmptyValidator { EmptyValue = "0" };
            Assert.False(chosen.Validate(country));
            country.SelectedValue = "250";
            Assert.True(chosen.Validate(country));

            var length = new StringLengthValidator { Min = 2, Max = 3, Trim = true };
            // Trim strips spaces before counting, and the empty value passes although Min is 2.
            // For example, " a " trims to 1 and fails, " abc " trims to 3 and passes, and abcd is
            // 4 and fails.
            Assert.Equal(new[] { true, false, true, false }, new[] { "", " a ", " abc ", "abcd" }.Select(v => Valid(length, v)));
            // With Utf8Bytes the count is in UTF-8 bytes, of which déjà has 6, above Max 3.
            Assert.False(Valid(new StringLengthValidator { Max = 3, Utf8Bytes = true }, "déjà"));

            // Upper case passes digits and the empty value, and fails on any lower-case letter.
            Assert.Equal(new[] { true, true, false }, new[] { "", "AB1", "Ab1" }.Select(v => Valid(new StringCaseValidator { Case = "upper" }, v)));
            // Not anchored: a match anywhere passes; the server may use its own pattern.
            Assert.True(Valid(new RegExpValidator { RegExp = "[0-9]{3}" }, "abc1234"));
            // When set, DotNetRegExp is the pattern the server checks, and its anchors make
            // abc1234 fail.
            Assert.False(Valid(new RegExpValidator { RegExp = "[0-9]{3}", DotNetRegExp = "^[0-9]{3}$" }, "abc1234"));

            Assert.Equal(new[] { true, false }, new[] { "ann@shop.example", "ann@shop" }.Select(v => Valid(new EmailAddressValidator { Message = "m" }, v)));
            var several = new EmailAddressValidator { Multiple = true };
            // Multiple accepts addresses split by ; or , but not a trailing separator.
            Assert.Equal(new[] { true, false }, new[] { "a@b.example; c@d.example,e@f.example", "a@b.example;" }.Select(v => Valid(several, v)));
        }

        [Fact]
        public void NumberRules()
        {
            Assert.Equal(new[] { true, false, false }, new[] { "0123", "", "12a" }.Select(v => Valid(new DigitsValidator { Message = "m" }, v)));
            // Commas as thousands separators pass; a decimal part or a minus sign fails.
            Assert.Equal(new[] { true, true, false, false }, new[] { "1234", "1,234", "1.5", "-5" }.Select(v => Valid(new IntegerValidator { Message = "m" }, v)));
            // 1,23 fails because the group after the thousands separator has only two digits.
            Assert.Equal(new[] { true, false }, new[] { "1,234.56", "1,23" }.Select(v => Valid(new NumericValidator { Message = "m" }, v)));
            Assert.True(Valid(new NumericValidator { DecimalSeparator = ",", ThousandSeparator = "." }, "1.234,5"));

            var between = new BetweenValidator { Min = 1, Max = 10 };
            // The range is inclusive by default, so 1 and 10 pass; 10.5 is over the range and ten
            // is not a number.
            Assert.Equal(new[] { true, true, false, false }, new[] { "1", "10", "10.5", "ten" }.Select(v => Valid(between, v)));
            Assert.False(Valid(new BetweenValidator { Min = 1, Max = 10, Inclusive = false }, "10"));

            Assert.Equal(new[] { false, true }, new[] { "5", "5.1" }.Select(v => Valid(new GreaterThanValidator { Value = 5 }, v)));
            Assert.True(Valid(new GreaterThanValidator { Value = 5, Inclusive = true }, "5"));
            Assert.Equal(new[] { false, true }, new[] { "5", "4.9" }.Select(v => Valid(new LessThanValidator { Value = 5 }, v)));
            Assert.True(Valid(new LessThanValidator { Value = 5, Inclusive = true }, "5"));
        }

        [Fact]
        public void DateAddressAndColourRules()
        {
            var date = new DateValidator { Format = "dd/MM/yyyy", Min = new DateTime(2000, 1, 1), Max = new DateTime(2000, 12, 31) };
            // 29/02/2000 passes because 2000 is a leap year. 31/12/1999 is before Min, 30/02/2000
            // is no date, and 2000-06-01 is not in the given format.
            Assert.Equal(new[] { true, false, false, false }, new[] { "29/02/2000", "31/12/1999", "30/02/2000", "2000-06-01" }.Select(v => Valid(date, v)));

            var uri = new UriValidator { Message = "m" };
            // The empty value passes. A bare host, a mailto scheme, localhost and a 192.168
            // address fail, and the two settings below let the bare host and localhost through.
            Assert.Equal(new[] { true, true, false, false, false, false }, new[] { "", "https://www.shop.example/a?b=1", "www.shop.example", "mailto://a@b.example", "http://localhost/", "http://192.168.1.2/" }.Select(v => Valid(uri, v)));
            Assert.True(Valid(new UriValidator { AllowEmptyProtocol = true }, "www.shop.example"));
            Assert.True(Valid(new UriValidator { AllowLocal = true }, "http://localhost/"));

            var colour = new ColourValidator { Message = "m" };
            // #ff88 fails though #f80 passes, and the named colour Teal passes but Window does
            // not.
            Assert.Equal(new[] { true, true, true, true, false, false }, new[] { "", "#f80", "rgba(255, 0, 0, 0.5)", "Teal", "#ff88", "Window" }.Select(v => Valid(colour, v)));
            Assert.False(Valid(new ColourValidator { Type = "hex" }, "rgb(1,2,3)"));
        }

        [Fact]
        public void ComparisonAndCallbackRules()
        {
            var other = new TextBox { Text = "secret" };
            var identical = new IdenticalValidator { Message = "m" };
            // With no associated control set, the identical rule fails even on the matching text.
            Assert.False(Valid(identical, "secret"));
            identical.SetAssociatedControl(other);
            // The comparison is case-sensitive.
            Assert.Equal(new[] { true, false }, new[] { "secret", "Secret" }.Select(v => Valid(identical, v)));
            var different = new DifferentValidator { Message = "m" };
            different.SetAssociatedControl(other);
            Assert.Equal(new[] { false, true }, new[] { "secret", "other" }.Select(v => Valid(different, v)));

            // The server's own check decides; without one, and for files, the browser's stands.
            var callback = new CallbackValidator { Callback = "check" };
            Assert.True(Valid(callback, "anything"));
            // With no handler the callback rule passes, and once one is added its result decides.
            callback.ServerSideCallback += (value, ctl) => value == "yes";
            Assert.Equal(new[] { true, false }, new[] { "yes", "no" }.Select(v => Valid(callback, v)));
            var promise = new PromiseValidator { Promise = "check" };
            promise.ServerSideCallback += (value, ctl) => value.Length > 2;
            Assert.False(Valid(promise, "no"));
            // The file rule passes here although neither the extension nor the size fits.
            Assert.True(Valid(new FileValidator { Extension = "png", MaxSize = 1 }, "huge.exe"));
        }

        [Fact]
        public void AFieldsFirstFailingRuleGivesItsMessageAndUnsetRulesPass()
        {
            var settings = new FieldValidationSettings();
            // No rule has a message yet, and an empty text still passes, so unset rules do not
            // fail.
            Assert.Null(settings.Validate(new TextBox { Text = "" }));
            settings.NotEmpty.Message = "Required.";
            settings.StringLength.Max = 3;
            settings.StringLength.Message = "Too long.";
            // abcd has text, so NotEmpty passes and StringLength fails at 4 against Max 3; abc
            // passes both.
            Assert.Equal(new[] { "Required.", "Too long.", null }, new[] { "", "abcd", "abc" }.Select(v => settings.Validate(new TextBox { Text = v })));
            // Digits comes before NotEmpty.
            settings.Digits.Message = "Digits.";
            // Once Digits has a message it fails the empty value first, so its message is returned
            // instead of Required.
            Assert.Equal("Digits.", settings.Validate(new TextBox { Text = "" }));
            settings.DisableServerValidation = true;
            // With DisableServerValidation set, the same empty text gives null again.
            Assert.Null(settings.Validate(new TextBox { Text = "" }));
        }

        /// <summary>
        /// Each value is checked on a fresh TextBox that holds it as Text.
        /// </summary>
        private static bool Valid(FvValidator validator, string value)
        {
            return validator.Validate(new TextBox { Text = value });
        }
    }
}

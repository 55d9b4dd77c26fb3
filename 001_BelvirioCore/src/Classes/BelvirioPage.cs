/*
 * Serves as the base page for CMS pages, driven by a BelvirioId query value that loads the page's
 * properties. During PreInit it uses those properties to set the master page, title and
 * description, add Open Graph, canonical and JSON-LD tags, send a canonical Link header, or
 * redirect anonymous visitors away from members-only pages. Load adds a JavaScript-detection
 * cookie and a base64 e-mail decoder. PreRender adds client-side form validation, and optional
 * date and colour pickers, only when a request item named FormValidation is a string. Requests
 * whose raw URL starts with /assets/ or /thumbnails/ skip the PreInit, Load and PreRender work,
 * including the base Load and PreRender calls. The validation script defines validateGroup, which
 * the OnClientClick code written by HookupClientSideValidationBtns calls, so both must reach the
 * same page.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Collections.Generic;
using System.Web.Routing;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Linq;
using _BelvirioData;

using System.ComponentModel;
using _BelvirioCore.Classes;
using System.Web.UI.WebControls.WebParts;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Pages that derive from this class get the request handling below. BelvirioControl instances
    /// report themselves to it through BelvirioControlAdded.
    /// </summary>
    public class BelvirioPage : Page
    {
        /// <summary>
        /// Client script for colour pickers. It appends the picker stylesheet to the head, loads
        /// the picker library, and on document ready and after every partial postback (through the
        /// Sys endRequest hook) turns each element with data-fv-colour-picker into a picker. It
        /// tags each one with the is-setup class so later runs skip it. Picker events revalidate
        /// the inner input through the form's formValidation instance. It calls convertDateFormats,
        /// which only the validation scripts define, so it works only when it comes after one of
        /// them.
        /// </summary>
        private const string ColorPickerScript = @"<script>$('head').append('<link href=""//assets.cms-static.example/static/colourPicker/css/bootstrap-colorpicker.min.css"" rel=""stylesheet"" />');</script>
<script src=""//assets.cms-static.example/static/colourPicker/js/bootstrap-colorpicker.min.js""></script>
<script>
	$(document).ready(function () {
		var setup = function () {
           convertDateFormats();
			var $txts = $('[data-fv-colour-picker]:not(.is-setup)');
			if ($txts.length) {
				$txts.colorpicker();
				$txts.on('showPicker changeColor', function (e) {
					var name = $(this).children('input').attr('name');
					$('form').data('formValidation').revalidateField(name);
				});
				$txts.addClass('is-setup');
			}
		};
		if (typeof (Sys) !== 'undefined') {
			Sys.WebForms.PageRequestManager.getInstance().add_endRequest(setup);
		}
		setup();
	});
</script>
";
        /// <summary>
        /// Client script for date and date-time pickers. setup(true) handles elements whose
        /// data-fv-date-datetime-picker is "true" and setup(false) handles those whose
        /// data-fv-date-date-picker is "true". The date-only form opens on the day view and closes
        /// itself once a day is picked. Each element is set up once, marked by is-setup, and both
        /// kinds are set up again after every partial postback. On change or show it revalidates
        /// the field and shows the time icon only for date-time pickers. Like the colour script, it
        /// needs convertDateFormats from the validation script.
        /// </summary>
        private const string DateTimePickerScript = @"<script>$('head').append('<link href=""//assets.cms-static.example/static/formValidation/css/bootstrap-datetimepicker.min.css"" rel=""stylesheet"" />');</script>
<script src=""//oss.maxcdn.com/momentjs/2.8.2/moment.min.js""></script>
<script src=""//assets.cms-static.example/static/formValidation/js/bootstrap-datetimepicker.min.js""></script>
<script>
	$(document).ready(function () {
		var setup = function (isDateTime) {
           convertDateFormats();
			var $txts = $('['+(isDateTime ? 'data-fv-date-datetime-picker' : 'data-fv-date-date-picker')+'=""true""]:not(.is-setup)');
			if ($txts.length) {
				$txts.datetimepicker(isDateTime ? 
                   { useCurrent: false } : 
                   { startView: 'day', minView: 'day', autoclose: true, useCurrent:false });
				$txts.on('dp.change dp.show', function (e) {
                   var $txt = this.tagName == 'INPUT' ? $(this) : $(this).children('input');
					var name = $txt.attr('name');
					$('form').data('formValidation').revalidateField(name);
                   var $picker = $('.bootstrap-datetimepicker-widget .glyphicon-time');
                   if (isDateTime){$picker.show();}else{$picker.hide();}
				});
				$txts.addClass('is-setup');
			}
		};
		if (typeof (Sys) !== 'undefined') {
			Sys.WebForms.PageRequestManager.getInstance().add_endRequest(function () { setup(true); setup(false); });
		}
		setup(true);
		setup(false);
	});
</script>
";

        /// <summary>
        /// Bootstrap-styled FormValidation setup. convertDateFormats rewrites any
        /// data-fv-date-format or data-date-format value that starts with "DOTNET:" from a .NET
        /// pattern into a moment pattern. A ready guard skips a second setup when the form already
        /// holds a formValidation instance. window.knownFvControls records each field name once. A
        /// blur handler on each field resets its field state. Radio buttons and checkboxes
        /// revalidate on their first change. A field carrying data-fv-notempty-emptyvalue counts as
        /// empty for notEmpty when its value equals that attribute, for example a placeholder
        /// option value.
        /// </summary>
        private const string ValidationScript = @"<script src=""//assets.cms-static.example/static/formValidation/js/formValidation.min.js""></script>
<script src=""//assets.cms-static.example/static/formValidation/js/framework/bootstrap.min.js""></script>
<script src=""//assets.cms-static.example/static/formValidation/js/dateFormat.min.js""></script>
    <script>
       var convertDateFormats = function(){
       $('[data-fv-date-format^=""DOTNET:""],[data-date-format^=""DOTNET:""]').each(function(){
       	var momentDataFormat = dateFormat.convert(($(this).attr('data-date-format') || $(this).attr('data-fv-date-format')).replace('DOTNET:',''),dateFormat.dotnet,dateFormat.moment);
       	if ($(this).attr('data-fv-date-format')){
       		$(this).attr('data-fv-date-format',momentDataFormat);
       	}
		    if ($(this).attr('data-date-format')){
       	    $(this).attr('data-date-format',momentDataFormat);
		    }
       });
      };
      $(document).ready(function () {
            if ($('form').data('formValidation')) {
                return; // After a full postback this could get run twice
            }
           convertDateFormats();
           if (typeof (Sys) !== 'undefined') {
           	Sys.WebForms.PageRequestManager.getInstance().add_endRequest(convertDateFormats);
           }
            if (!window.knownFvControls) {
                window.knownFvControls = [];
            }
            var addedField = function (e, data) {
                
                if (window.knownFvControls.indexOf(data.field) == -1) {
                    console.log('Added ' + data.field);
                    window.knownFvControls.push(data.field);
                }
            }
            $('form')
                .on('init.form.fv', function (e, data) {
                    //TODO: Ugly hack, ask online for better solution
                    Object.getPrototypeOf(data.fv).disableSubmitButtons = function () { }
                })
                .on('init.field.fv', function (e, data) {
                    addedField(e, data);
                    $(e.target).on('blur', function () {
                        data.fv.resetField(data.element);
                    });
                    var $elem = $(data.element);
                    if ($elem.is(':radio,:checkbox')){
                       $(data.element).one('change',function(){
                           var name = $(this).attr('name');
                           data.fv.revalidateField(name);
                       });
                    }
                    if ($elem.is('[data-fv-notempty-emptyvalue]')){
                       var validator = data.fv.getOptions($(data.element).attr('name'), 'notEmpty');
			           validator.transformer = function ($field, validatorName, validator) {
			               var value = $field.val();
			               if (value == $field.attr('data-fv-notempty-emptyvalue')) {
			                   value = '';
			               }
			               return value;
			           };
                    }
                })
                .on('added.field.fv', addedField)
                .formValidation({
                    framework: 'bootstrap',
                    icon: {
                        valid: 'glyphicon glyphicon-ok',
                        invalid: 'glyphicon glyphicon-remove',
                        validating: 'glyphicon glyphicon-refresh'
                    },
                    trigger: 'focus input', // Don't trigger validation on blur - we hide the messages
                    button: {
                        selector: [] // This stops it from disabling the submit button
                    }
                });
        });

        function validateBelvirioTextBoxes(elem, e) {
            // This is called by the CustomValidator
            var $elem = $(elem);
            var valGroup = $elem.attr('data-val-validationgroup');
            var isValid = validateGroup(valGroup);
            e.IsValid = isValid;
            if (!isValid) {
                return false;
            }
        }

        function validateGroup(groupName) {
            var fv = $('form').data('formValidation');
            var isValid = true;
            $('[data-validationgroup=""' + groupName + '""]').each(function () {
                var $this = $(this);
                fv.validateField($this);
                isValid &= fv.isValidField($this);
            });
            return isValid;
        }

        $('form').on('submit', function (e) {
            if (e.defaultPrevented || (e.originalEvent && e.originalEvent.defaultPrevented)) {
                // For some reason the client validator can't stop the postback - this fixes it tho
                return false;
            }
        });
        
        function formValidationAfterAjax() {
            var $fvControls = $('input[data-validationgroup]:not([type=""button""]),select[data-validationgroup],textarea[data-validationgroup]');
            $fvControls.each(function () {
                var name = this.getAttribute('name');
                if (window.knownFvControls.indexOf(name) == -1 || !$('[name=""'+name+'""]').next().is('i')) {
                    // This control is new (i.e. was added on postback)
                    $('form').formValidation('addField', name);
                }
            });
            for (var i = 0; i < window.knownFvControls.length; i++) {
                var name = window.knownFvControls[i];
                if (document.getElementsByName(name).length == 0) {
                    $('form').formValidation('removeField', name);
                    window.knownFvControls.splice(i, 1);
                    i--;
                }
            }
        }

function validateChildNodes($parent) {
    var fv = $('form').data('formValidation');
    var isValid = true;
    $parent.find('[data-fv-field]:not(:radio)').each(function() {
        var $this = $(this);
        fv.validateField($this);
        isValid &= fv.isValidField($this);
    });
    var radios = {};
    $parent.find('[data-fv-field]:radio').each(function() {
        var $this = $(this);
        var name = $this.attr('name');
        fv.validateField($this);
        radios[name] |= fv.isValidField($this);
    });
    $(Object.keys(radios)).each(function() {
        isValid &= radios[this];
    });
    if (isValid) {
        $parent.removeClass('invalid-on-submit');
    } else {
        $parent.addClass('invalid-on-submit');
    }
    return isValid;
}
    </script>
";
        /// <summary>
        /// Defines the $.base64 jQuery plugin with encode/btoa and decode/atob, plus a UTF8 helper
        /// for characters up to U+FFFF. code() moves bits from w1-bit input symbols into w2-bit
        /// output symbols. Encoding is 8 to 6 and pads with '====' sliced at length % 4: one input
        /// byte makes 2 output characters, so slice(2) adds "==". Decoding drops every character
        /// outside the base64 set, splits on '=', and converts each piece 6 to 8 with leftover bits
        /// discarded. It is public, and OnLoad writes it into the e-mail decode startup script.
        /// </summary>
        public const string EncodeScript = @"(function($) {

    var b64 = ""ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/"",
        a256 = '',
        r64 = [256],
        r256 = [256],
        i = 0;

    var UTF8 = {

        /**
         * Encode multi-byte Unicode string into utf-8 multiple single-byte characters
         * (BMP / basic multilingual plane only)
         *
         * Chars in range U+0080 - U+07FF are encoded in 2 chars, U+0800 - U+FFFF in 3 chars
         *
         * @param {String} strUni Unicode string to be encoded as UTF-8
         * @returns {String} encoded string
         */
        encode: function(strUni) {
            // use regular expressions & String.replace callback function for better efficiency
            // than procedural approaches
            var strUtf = strUni.replace(/[\u0080-\u07ff]/g, // U+0080 - U+07FF => 2 bytes 110yyyyy, 10zzzzzz
            function(c) {
                var cc = c.charCodeAt(0);
                return String.fromCharCode(0xc0 | cc >> 6, 0x80 | cc & 0x3f);
            })
            .replace(/[\u0800-\uffff]/g, // U+0800 - U+FFFF => 3 bytes 1110xxxx, 10yyyyyy, 10zzzzzz
            function(c) {
                var cc = c.charCodeAt(0);
                return String.fromCharCode(0xe0 | cc >> 12, 0x80 | cc >> 6 & 0x3F, 0x80 | cc & 0x3f);
            });
            return strUtf;
        },

        /**
         * Decode utf-8 encoded string back into multi-byte Unicode characters
         *
         * @param {String} strUtf UTF-8 string to be decoded back to Unicode
         * @returns {String} decoded string
         */
        decode: function(strUtf) {
            // note: decode 3-byte chars first as decoded 2-byte strings could appear to be 3-byte char!
            var strUni = strUtf.replace(/[\u00e0-\u00ef][\u0080-\u00bf][\u0080-\u00bf]/g, // 3-byte chars
            function(c) { // (note parentheses for precence)
                var cc = ((c.charCodeAt(0) & 0x0f) << 12) | ((c.charCodeAt(1) & 0x3f) << 6) | (c.charCodeAt(2) & 0x3f);
                return String.fromCharCode(cc);
            })
            .replace(/[\u00c0-\u00df][\u0080-\u00bf]/g, // 2-byte chars
            function(c) { // (note parentheses for precence)
                var cc = (c.charCodeAt(0) & 0x1f) << 6 | c.charCodeAt(1) & 0x3f;
                return String.fromCharCode(cc);
            });
            return strUni;
        }
    };

    while(i < 256) {
        var c = String.fromCharCode(i);
        a256 += c;
        r256[i] = i;
        r64[i] = b64.indexOf(c);
        ++i;
    }

    function code(s, discard, alpha, beta, w1, w2) {
        s = String(s);
        var buffer = 0,
            i = 0,
            length = s.length,
            result = '',
            bitsInBuffer = 0;

        while(i < length) {
            var c = s.charCodeAt(i);
            c = c < 256 ? alpha[c] : -1;

            buffer = (buffer << w1) + c;
            bitsInBuffer += w1;

            while(bitsInBuffer >= w2) {
                bitsInBuffer -= w2;
                var tmp = buffer >> bitsInBuffer;
                result += beta.charAt(tmp);
                buffer ^= tmp << bitsInBuffer;
            }
            ++i;
        }
        if(!discard && bitsInBuffer > 0) result += beta.charAt(buffer << (w2 - bitsInBuffer));
        return result;
    }

    var Plugin = $.base64 = function(dir, input, encode) {
            return input ? Plugin[dir](input, encode) : dir ? null : this;
        };

    Plugin.btoa = Plugin.encode = function(plain, utf8encode) {
        plain = Plugin.raw === false || Plugin.utf8encode || utf8encode ? UTF8.encode(plain) : plain;
        plain = code(plain, false, r256, b64, 8, 6);
        return plain + '===='.slice((plain.length % 4) || 4);
    };

    Plugin.atob = Plugin.decode = function(coded, utf8decode) {
        coded = coded.replace(/[^A-Za-z0-9\+\/\=]/g, """");
        coded = String(coded).split('=');
        var i = coded.length;
        do {--i;
            coded[i] = code(coded[i], true, r64, a256, 6, 8);
        } while (i > 0);
        coded = coded.join('');
        return Plugin.raw === false || Plugin.utf8decode || utf8decode ? UTF8.decode(coded) : coded;
    };
}(jQuery));
";

        /// <summary>
        /// Filled by BelvirioControlAdded. This list lives on the page instance, so it only holds
        /// controls from the current request.
        /// </summary>
        private readonly List<BelvirioControl> _belvirioControls = new List<BelvirioControl>();

        /// <summary>
        /// Static, so it holds one value for the whole application domain. Setting ShowRichSnippets
        /// on any page changes it for every later request.
        /// </summary>
        private static bool _showRichSnippets = true;
        /// <summary>
        /// Static and shared across requests. The UseBootstrap4 getter overwrites it from app
        /// settings whenever that key exists.
        /// </summary>
        private static bool _useBootstrap4 = false;

        /// <summary>
        /// Same script as ValidationScript except for the valid, invalid and validating icon
        /// classes. OnPreRender registers it under the same key, "ValidationScript", so a page gets
        /// one or the other, never both.
        /// </summary>
        private const string ValidationScript2020 = @"<script src=""//assets.cms-static.example/static/formValidation/js/formValidation.min.js""></script>
<script src=""//assets.cms-static.example/static/formValidation/js/framework/bootstrap.min.js""></script>
<script src=""//assets.cms-static.example/static/formValidation/js/dateFormat.min.js""></script>
    <script>
       var convertDateFormats = function(){
       $('[data-fv-date-format^=""DOTNET:""],[data-date-format^=""DOTNET:""]').each(function(){
       	var momentDataFormat = dateFormat.convert(($(this).attr('data-date-format') || $(this).attr('data-fv-date-format')).replace('DOTNET:',''),dateFormat.dotnet,dateFormat.moment);
       	if ($(this).attr('data-fv-date-format')){
       		$(this).attr('data-fv-date-format',momentDataFormat);
       	}
		    if ($(this).attr('data-date-format')){
       	    $(this).attr('data-date-format',momentDataFormat);
		    }
       });
      };
      $(document).ready(function () {
            if ($('form').data('formValidation')) {
                return; // After a full postback this could get run twice
            }
           convertDateFormats();
           if (typeof (Sys) !== 'undefined') {
           	Sys.WebForms.PageRequestManager.getInstance().add_endRequest(convertDateFormats);
           }
            if (!window.knownFvControls) {
                window.knownFvControls = [];
            }
            var addedField = function (e, data) {
                
                if (window.knownFvControls.indexOf(data.field) == -1) {
                    console.log('Added ' + data.field);
                    window.knownFvControls.push(data.field);
                }
            }
            $('form')
                .on('init.form.fv', function (e, data) {
                    //TODO: Ugly hack, ask online for better solution
                    Object.getPrototypeOf(data.fv).disableSubmitButtons = function () { }
                })
                .on('init.field.fv', function (e, data) {
                    addedField(e, data);
                    $(e.target).on('blur', function () {
                        data.fv.resetField(data.element);
                    });
                    var $elem = $(data.element);
                    if ($elem.is(':radio,:checkbox')){
                       $(data.element).one('change',function(){
                           var name = $(this).attr('name');
                           data.fv.revalidateField(name);
                       });
                    }
                    if ($elem.is('[data-fv-notempty-emptyvalue]')){
                       var validator = data.fv.getOptions($(data.element).attr('name'), 'notEmpty');
			           validator.transformer = function ($field, validatorName, validator) {
			               var value = $field.val();
			               if (value == $field.attr('data-fv-notempty-emptyvalue')) {
			                   value = '';
			               }
			               return value;
			           };
                    }
                })
                .on('added.field.fv', addedField)
                .formValidation({
                    framework: 'bootstrap',
                    icon: {
                        valid: 'fas fa-check',
                        invalid: 'fas fa-exclamation-triangle',
                        validating: 'fas fa-sync-alt'
                    },
                    trigger: 'focus input', // Don't trigger validation on blur - we hide the messages
                    button: {
                        selector: [] // This stops it from disabling the submit button
                    }
                });
        });

        function validateBelvirioTextBoxes(elem, e) {
            // This is called by the CustomValidator
            var $elem = $(elem);
            var valGroup = $elem.attr('data-val-validationgroup');
            var isValid = validateGroup(valGroup);
            e.IsValid = isValid;
            if (!isValid) {
                return false;
            }
        }

        function validateGroup(groupName) {
            var fv = $('form').data('formValidation');
            var isValid = true;
            $('[data-validationgroup=""' + groupName + '""]').each(function () {
                var $this = $(this);
                fv.validateField($this);
                isValid &= fv.isValidField($this);
            });
            return isValid;
        }

        $('form').on('submit', function (e) {
            if (e.defaultPrevented || (e.originalEvent && e.originalEvent.defaultPrevented)) {
                // For some reason the client validator can't stop the postback - this fixes it tho
                return false;
            }
        });
        
        function formValidationAfterAjax() {
            var $fvControls = $('input[data-validationgroup]:not([type=""button""]),select[data-validationgroup],textarea[data-validationgroup]');
            $fvControls.each(function () {
                var name = this.getAttribute('name');
                if (window.knownFvControls.indexOf(name) == -1 || !$('[name=""'+name+'""]').next().is('i')) {
                    // This control is new (i.e. was added on postback)
                    $('form').formValidation('addField', name);
                }
            });
            for (var i = 0; i < window.knownFvControls.length; i++) {
                var name = window.knownFvControls[i];
                if (document.getElementsByName(name).length == 0) {
                    $('form').formValidation('removeField', name);
                    window.knownFvControls.splice(i, 1);
                    i--;
                }
            }
        }

function validateChildNodes($parent) {
    var fv = $('form').data('formValidation');
    var isValid = true;
    $parent.find('[data-fv-field]:not(:radio)').each(function() {
        var $this = $(this);
        fv.validateField($this);
        isValid &= fv.isValidField($this);
    });
    var radios = {};
    $parent.find('[data-fv-field]:radio').each(function() {
        var $this = $(this);
        var name = $this.attr('name');
        fv.validateField($this);
        radios[name] |= fv.isValidField($this);
    });
    $(Object.keys(radios)).each(function() {
        isValid &= radios[this];
    });
    if (isValid) {
        $parent.removeClass('invalid-on-submit');
    } else {
        $parent.addClass('invalid-on-submit');
    }
    return isValid;
}
    </script>
";

        /// <summary>
        /// Creates the settings object up front so that markup can fill it as an inner property,
        /// and so OnPreRender can call WriteAttributes on it.
        /// </summary>
        public BelvirioPage()
        {
            ValidationSettings = new FormValidationSettings();
        }

        /// <summary>
        /// These two attributes let page markup declare the validation settings as a nested element
        /// whose own properties are persisted, instead of as a single attribute value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        public FormValidationSettings ValidationSettings { get; set; }

        /// <summary>
        /// Adds validation scripts and form attributes only after base.OnPreRender has run.
        /// Controls' PreRender handlers can therefore still add the FormValidation item or
        /// validation groups before they are read here.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            var path = Request.RawUrl;
            // Asset and thumbnail URLs return without calling base.OnPreRender, so the PreRender
            // event is not raised for them. An empty RawUrl is skipped the same way.
            if (!string.IsNullOrEmpty(path) && (!path.StartsWith("/assets/") && !path.StartsWith("/thumbnails/")))
            {
                base.OnPreRender(e);
                // Depends on validateGroup, which only the validation scripts define. Buttons are
                // rewritten here even when no FormValidation item causes those scripts to be
                // registered.
                HookupClientSideValidationBtns();
                // The item must be a string. Any other type, or no item, skips all the script
                // registration below.
                var valSettingsStr = Items["FormValidation"] as string;
                if (valSettingsStr != null)
                {
                    // Reads the UseBootstrap4 property, so the app setting, when present and
                    // parseable, decides which icon set the script uses.
                    if (!UseBootstrap4)
                    {
                        // The scripts carry their own script tags, so addScriptTags is false.
                        // ScriptManager registers one block per type and key, so repeated calls in
                        // one request add the script once.
                        ScriptManager.RegisterClientScriptBlock(this, typeof(BelvirioPage), "ValidationScript", ValidationScript, false);
                    }
                    else
                    {
                        ScriptManager.RegisterClientScriptBlock(this, typeof(BelvirioPage), "ValidationScript", ValidationScript2020, false);
                    }
                    // The match needs a leading comma, so the picker names must follow another
                    // value in the item. For example, "x,datepicker" matches, but "datepicker"
                    // alone does not.
                    if (valSettingsStr.Contains(",datetimepicker") || valSettingsStr.Contains(",datepicker"))
                    {
                        ScriptManager.RegisterClientScriptBlock(this, typeof(BelvirioPage), "DateTimePickerScript", DateTimePickerScript, false);
                    }
                    // Registered after the validation script, whose convertDateFormats the picker
                    // scripts call from their setup functions.
                    if (valSettingsStr.Contains(",colorpicker"))
                    {
                        ScriptManager.RegisterClientScriptBlock(this, typeof(BelvirioPage), "ColorPickerScript", ColorPickerScript, false);
                    }

                    // Runs only when the FormValidation item was a string. The page's form is
                    // handed to ValidationSettings.WriteAttributes.
                    ValidationSettings.WriteAttributes(Form);
                }
            }
        }

        /// <summary>
        /// Does the per-page setup that must happen before the master page is applied: master page
        /// file, title, description, the members-only check, and head tags. All of it is keyed on a
        /// BelvirioId query value being present.
        /// </summary>
        protected void Page_PreInit(Object sender, EventArgs e)
        {
            var path = Request.RawUrl;
            if (!string.IsNullOrEmpty(path) && (!path.StartsWith("/assets/") && !path.StartsWith("/thumbnails/")))
            {
                // Without BelvirioId this handler does nothing, so ordinary pages keep their
                // declared master page and title.
                if (Request.QueryString["BelvirioId"] != null)
                {
                    // The tree id script is registered only on the first GET. The browser keeps
                    // window.treeId across partial postbacks, but a full postback page would not
                    // get it again.
                    if (!IsPostBack)
                    {
                        // A missing or non-numeric BelvirioId leaves treeId at 0, so the emitted
                        // script is always a valid number.
                        long treeId = 0;
                        long.TryParse(Request.QueryString["BelvirioId"], out treeId);
                        ScriptManager.RegisterStartupScript(this, GetType(), "SetTreeId", "window.treeId = " + treeId + ";", true);
                    }
                    // Cleared on every request to a page with an BelvirioId, postbacks included.
                    Helper.TagList = string.Empty;

                    // Reads PageProperties more than once here, and each read is a fresh lookup.
                    // When BelvirioId is not a number, the result is an empty PageItem rather than
                    // null, so the block still runs.
                    if (PageProperties != null && !Page.IsPostBack)
                    {
                        // Any exception from these three setters is swallowed. Because they run in
                        // order, a failure on Title leaves MasterPageFile set but MetaDescription
                        // unset.
                        try
                        {
                            // A null MasterPageFile falls back to "/Site.Master". The master page
                            // file can only be changed this early in the page cycle.
                            Page.MasterPageFile = PageProperties.MasterPageFile ?? "/Site.Master";
                            // Example: MetaTitle "About" with SiteName "Acme" gives the title
                            // "About - Acme".
                            Page.Title = string.Format("{0} - {1}", PageProperties.MetaTitle, Helper.SiteName);
                            Page.MetaDescription = PageProperties.MetaDescription;
                        }
                        catch (Exception)
                        {
                            // Ignore the error
                        }

                        // The comparison with true also covers a nullable flag, so a null
                        // IsMembersOnly counts as public. A UserId of 0 is treated as not logged
                        // in.
                        if (PageProperties.IsMembersOnly == true && WebUser.UserId == 0)
                        {
                            // The default is used unless Helper.Settings.LoginUrl is non-null, in
                            // which case its string form is used.
                            var url = "/login/";
                            if (Helper.Settings.LoginUrl != null)
                            {
                                url = Helper.Settings.LoginUrl.ToString();
                            }

                            // Stores the full raw URL, query included, so the login flow can send
                            // the user back to it.
                            Helper.LoginRefererUrl = HttpContext.Current.Request.RawUrl;
                            // Redirect with a single argument ends the response, so none of the
                            // head tags or Link headers below are added for this request.
                            HttpContext.Current.Response.Redirect(url);
                        }
                        else
                        {
                            // Set to a new control first so that, when Master or FindControl
                            // throws, the empty catch leaves a non-null value. The tags are then
                            // added to a control that is not in the page.
                            var head1 = new HtmlGenericControl();

                            try
                            {
                                // A cast failure or a null Master both throw here and are
                                // swallowed. A master with no Head1 control returns null, and the
                                // block below is skipped.
                                head1 = (HtmlGenericControl)Master.FindControl("Head1");
                            }
                            catch
                            {
                            }

                            // Every value written into these head tags is attribute-encoded,
                            // except the og:image URL, which is built from the request host and a
                            // number.
                            if (head1 != null)
                            {
                                head1.Controls.Add(new LiteralControl(string.Format("<meta property=\"og:title\" content=\"{0}\" />", HttpUtility.HtmlAttributeEncode(PageProperties.MetaTitle))));
                                // og:url and the canonical link use the requested scheme and
                                // authority plus AliasUrl. The JSON-LD url further down uses
                                // Helper.SiteUrl instead, so the two can differ when the site is
                                // reached on another host.
                                head1.Controls.Add(new LiteralControl(string.Format("<meta property=\"og:url\" content=\"{0}\" />", HttpUtility.HtmlAttributeEncode(HttpContext.Current.Request.Url.Scheme + "://" + HttpContext.Current.Request.Url.Authority + PageProperties.AliasUrl))));
                                head1.Controls.Add(new LiteralControl(string.Format("<meta property=\"og:description\" content=\"{0}\" />", HttpUtility.HtmlAttributeEncode(PageProperties.MetaDescription))));
                                head1.Controls.Add(new LiteralControl(string.Format("<link rel=\"canonical\" href=\"{0}\" />", HttpUtility.HtmlAttributeEncode(HttpContext.Current.Request.Url.Scheme + "://" + HttpContext.Current.Request.Url.Authority + PageProperties.AliasUrl))));

                                // The ListingImage value is read as colon-separated text, and only
                                // the first part is used as the asset id. For example, "42:thumb"
                                // gives /assets/42 on the requested host. A first part that is not a
                                // number gives /assets/0.
                                var result = Helper.Data.belvirio_MetaData_SelectByTreeId(PageProperties.TreeId, "ListingImage");
                                // A missing record or an empty value adds no og:image tag at all.
                                if (result != null && !string.IsNullOrEmpty(result.DataValue))
                                {
                                    long assetID = 0;
                                    // With no ':' in the value, the whole value becomes
                                    // resultVals[0].
                                    var resultVals = result.DataValue.Split(":".ToCharArray());
                                    long.TryParse(resultVals[0], out assetID);
                                    head1.Controls.Add(new LiteralControl(string.Format("<meta property=\"og:image\" content=\"{0}\" />", HttpContext.Current.Request.Url.Scheme + "://" + HttpContext.Current.Request.Url.Authority + string.Format("/assets/{0}", assetID))));
                                }

                                // Reads the static flag, so this depends on the last value set by
                                // any page in the application.
                                if (ShowRichSnippets == true)
                                {
                                    // The placeholders sit inside JSON string quotes. Each is
                                    // replaced with JavaScriptStringEncode output, which escapes
                                    // quotes and backslashes so the values cannot break the JSON
                                    // string.
                                    var json = @"<script type=""application/ld+json"">{ ""@context"": ""http://schema.org"", ""@type"": ""WebPage"", ""name"": ""--TITLE--"", ""url"": ""--URL--"", ""description"": ""--DESCRIPTION--"" }</script>";
                                    // Uses Title here, while the og:title tag and the page title
                                    // use MetaTitle.
                                    json = json.Replace("--TITLE--", HttpUtility.JavaScriptStringEncode(PageProperties.Title));
                                    json = json.Replace("--URL--", HttpUtility.JavaScriptStringEncode(Helper.SiteUrl + PageProperties.AliasUrl));
                                    json = json.Replace("--DESCRIPTION--", HttpUtility.JavaScriptStringEncode(PageProperties.MetaDescription));
                                    head1.Controls.Add(new LiteralControl(json));
                                }
                            }

                            // More than one query parameter means there is something beyond
                            // BelvirioId. The canonical URL becomes the raw URL up to the '?'.
                            if (Request.QueryString.Count > 1)
                            {
                                // Example: "/about/?BelvirioId=5&page=2" gives "/about/". The
                                // check for an index greater than 0 skips a raw URL that starts
                                // with '?'.
                                var queryStringStart = HttpContext.Current.Request.RawUrl.IndexOf("?");
                                if (queryStringStart > 0)
                                {
                                    PageProperties.CanonicalUrl = HttpContext.Current.Request.RawUrl.Substring(0, queryStringStart);
                                }
                            }

                            // On HTTPS the canonical target is the raw URL with its query string.
                            // Only the plain-HTTP branch uses PageProperties.CanonicalUrl, and
                            // only when it is non-empty.
                            if (Request.IsSecureConnection)
                            {
                                // EscapeLinkTarget keeps the URL from closing the angle brackets
                                // or splitting the header line.
                                HttpContext.Current.Response.Headers.Add("Link", string.Format("<{0}{1}>; rel=\"canonical\"", Helper.SiteUrl, EscapeLinkTarget(Request.RawUrl)));
                            }
                            else if (HttpRuntime.UsingIntegratedPipeline && PageProperties.CanonicalUrl != null && PageProperties.CanonicalUrl.Length > 0)
                            {
                                // This branch is guarded by UsingIntegratedPipeline because
                                // Response.Headers is only available in the IIS integrated
                                // pipeline.
                                HttpContext.Current.Response.Headers.Add("Link", string.Format("<{0}{1}>; rel=\"canonical\"", Helper.SiteUrl, EscapeLinkTarget(PageProperties.CanonicalUrl)));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Percent-encodes the characters that would end a Link header target or start a new header
        /// line. Example: "/a&lt;b&gt;\r\n" becomes "/a%3Cb%3E%0D%0A". Null is returned unchanged,
        /// and string.Format then writes it as empty.
        /// </summary>
        private static string EscapeLinkTarget(string url)
        {
            if (url == null)
            {
                return null;
            }

            return url.Replace("<", "%3C").Replace(">", "%3E").Replace("\r", "%0D").Replace("\n", "%0A");
        }

        /// <summary>
        /// .NET Framework keeps the description that Page_PreInit sets before the master page's head
        /// exists and gives it to the head; Mono's System.Web throws instead, so it is set again
        /// here, once the head is there.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Header is only non-null once the master page's head exists. Like PreInit, this only
            // acts on the first request that carries a BelvirioId.
            if (Header != null && Request.QueryString["BelvirioId"] != null && !IsPostBack)
            {
                var page = PageProperties;
                if (page != null)
                {
                    MetaDescription = page.MetaDescription;
                }
            }
        }

        /// <summary>
        /// Marks 404 responses, registers the JavaScript-detection cookie script, points the form
        /// at the requested URL, and adds the e-mail decoder, before raising the Load event.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            var path = Request.RawUrl;
            if (!string.IsNullOrEmpty(path) && (!path.StartsWith("/assets/") && !path.StartsWith("/thumbnails/")))
            {
                // Any value for 404error, even an empty one, triggers this. TrySkipIisCustomErrors
                // stops IIS from replacing this page's body with its own error page.
                if (Request.QueryString["404error"] != null)
                {
                    Response.StatusCode = 404;
                    Response.TrySkipIisCustomErrors = true;
                }

                // The cookie is set to "false" on the server until the browser script writes
                // "true" with a 365-day expiry. After that, requests carrying "true" skip both
                // steps.
                if (Request.Cookies["JavascriptEnabled"] == null || Request.Cookies["JavascriptEnabled"].Value != "true")
                {
                    Response.Cookies.Add(new HttpCookie("JavascriptEnabled", "false") { Path = "/" });
                    Page.ClientScript.RegisterStartupScript(Page.GetType(),
                        "JavascriptEnabled",
                        "var exdate=new Date();exdate.setDate(exdate.getDate() + 365);document.cookie='JavascriptEnabled=true;path=/;expires='+exdate.toUTCString();",
                        true);
                }
                // Only on the first request. The form then posts back to the raw URL the browser
                // requested, query included, and the action persists on postbacks.
                if (!Page.IsPostBack && (Request.QueryString["BelvirioId"] != null))
                {
                    Page.Form.Action = Request.RawUrl;
                }

                // Registered only on the first request. The script hooks endRequest itself, so
                // content from later partial postbacks is still decoded.
                if (!Page.IsPostBack)
                {
                    // Elements with class encoded-text are decoded only when their text is
                    // letters, digits and '=', so text containing '+' or '/' stays as it is. Both
                    // classes are removed after one pass, so later runs skip those elements. For
                    // encoded-href, the decoded href loses "mailto:" and the first bracket
                    // character, since the regex has no g flag, and then gets "mailto:" prefixed
                    // again.
                    Page.ClientScript.RegisterStartupScript(Page.GetType(), "email_decode", "<script>" + EncodeScript +
                        @"
var decodeEmailAdresses = function () {
$('.encoded-text').each(function() {
if ($(this).text().match(/^[A-Za-z0-9=]+$/)){
$(this).text($.base64.decode($(this).text()));
}
$(this).removeClass('encoded-text');
});
$('.encoded-href').each(function() {
var email = $.base64.decode($(this).attr('href'));
email = email.replace('mailto:', '');
email = email.replace(/[\(\)\{\}]/, '');
$(this).attr('href', 'mailto:' + email); 
$(this).removeClass('encoded-href'); }); }; 
$(document).ready(function () { decodeEmailAdresses();
if (typeof(Sys) !== 'undefined'){ Sys.WebForms.PageRequestManager.getInstance().add_endRequest(decodeEmailAdresses);}
});" + "</script>", false);
                }

                // This test has no trailing slash, so a path such as "/assets-list" passes the
                // outer check but still skips base.OnLoad and its Load event.
                if (!(Request.RawUrl.StartsWith("/assets") || Request.RawUrl.StartsWith("/thumbnails")))
                {
                    base.OnLoad(e);
                }
            }
        }

        /// <summary>
        /// Each read parses BelvirioId again and calls through Helper.Data, so callers that need it
        /// several times should keep the result. A missing or zero id gives an empty PageItem
        /// rather than null.
        /// </summary>
        public CmsDataServiceWcf.PageItem PageProperties
        {
            // Parses BelvirioId with TryParse, so a missing, non-numeric or zero value all give id
            // 0.
            get
            {
                long id = 0;
                long.TryParse(Request.QueryString["BelvirioId"], out id);

                if (id == 0)
                {
                    return new CmsDataServiceWcf.PageItem();
                }

                // The cast throws InvalidCastException if Helper.Data does not implement
                // Caching.IBelvirioServiceCacheInfo. The lookup is keyed by id, preview mode and
                // current language, so preview and language change the revision returned.
                return ((Caching.IBelvirioServiceCacheInfo)Helper.Data).belvirio_Pages_SelectCurrentRevision_ByTreeId(Helper.BelvirioWebServiceKey, id, Helper.IsPreview, Helper.CurrentLanguageId);
            }
        }

        /// <summary>
        /// Virtual so derived pages can also react to each control. The base version only records
        /// it.
        /// </summary>
        public virtual void BelvirioControlAdded(Classes.BelvirioControl ctl)
        {
            _belvirioControls.Add(ctl);
        }

        public bool DontCache { get; set; }

        /// <summary>
        /// Reads and writes the static field, not per-instance state. A page that turns snippets
        /// off affects every later page that does not set the flag back.
        /// </summary>
        public bool ShowRichSnippets
        {
            get
            {
                return _showRichSnippets;
            }
            set
            {
                _showRichSnippets = value;
            }
        }

        /// <summary>
        /// Each read re-reads the UseBootstrap4 app setting. When the key is present and parses, it
        /// overrides whatever the setter stored. When it is present but not "true" or "false", the
        /// stored value is kept.
        /// </summary>
        public bool UseBootstrap4
        {
            get
            {
                if (System.Configuration.ConfigurationManager.AppSettings["UseBootstrap4"] != null)
                {
                    try
                    {
                        _useBootstrap4 = bool.Parse(System.Configuration.ConfigurationManager.AppSettings["UseBootstrap4"]);
                    }
                    catch
                    {
                    }
                }

                return _useBootstrap4;
            }
            set
            {
                _useBootstrap4 = value;
            }
        }

        private List<string> _html5ValidationGroups = new List<string>();
        /// <summary>
        /// Groups listed here get a client-side check on their first button.
        /// HookupClientSideValidationBtns removes each group once it has handled it, so the list
        /// shrinks during PreRender.
        /// </summary>
        public List<string> Html5ValidationGroups
        {
            get
            {
                return _html5ValidationGroups;
            }
            set
            {
                _html5ValidationGroups = value;
            }
        }

        /// <summary>
        /// Walks the whole control tree depth-first, in control order. It rewrites OnClientClick on
        /// the first Button or LinkButton found for each listed validation group, so the group is
        /// checked in the browser before postback.
        /// </summary>
        protected void HookupClientSideValidationBtns()
        {
            // The check runs before the walk, so no tree traversal happens when no groups are
            // listed.
            if (Html5ValidationGroups.Count > 0)
            {
                // Declared as null first so the anonymous delegate can call itself recursively
                // through the variable.
                Action<ControlCollection> processChildren = null;
                processChildren = delegate (ControlCollection ctls)
                {
                    foreach (Control c in ctls)
                    {
                        // Stops this level once every group has been handled. The parent levels
                        // hit the same check on their next control and stop as well.
                        if (Html5ValidationGroups.Count == 0)
                        {
                            break;
                        }

                        string groupName = null;
                        // Example: with groups ["contact", "news"], the first "contact" button
                        // gets the script and the list becomes ["news"]. A second "contact" button
                        // later in the tree is left unchanged.
                        if (c is Button && Html5ValidationGroups.Contains((c as Button).ValidationGroup))
                        {
                            Button btn = (Button)c;
                            groupName = btn.ValidationGroup;
                            // On failure the script adds invalid-on-submit to the element three
                            // levels above the button and returns false to cancel the postback. On
                            // success it removes that class and then runs any existing
                            // OnClientClick. The group name is inserted without escaping, so a
                            // name with a quote would break the script.
                            btn.OnClientClick =
                                $"if (!validateGroup('{groupName}')){{ $(this).parent().parent().parent().addClass('invalid-on-submit'); return false; }} else {{ $(this).parent().parent().parent().removeClass('invalid-on-submit'); }} {(btn.OnClientClick ?? string.Empty)}";
                        }
                        else if (c is LinkButton && Html5ValidationGroups.Contains((c as LinkButton).ValidationGroup))
                        {
                            LinkButton btn = (LinkButton)c;
                            groupName = btn.ValidationGroup;
                            btn.OnClientClick =
                                $"if (!validateGroup('{groupName}')){{ $(this).parent().parent().parent().addClass('invalid-on-submit'); return false; }} else {{ $(this).parent().parent().parent().removeClass('invalid-on-submit'); }} {(btn.OnClientClick ?? string.Empty)}";
                        }

                        if (groupName != null)
                        {
                            // Removing the group here is what limits each group to one button, and
                            // it lets the walk end early through the check above.
                            Html5ValidationGroups.Remove(groupName);
                        }

                        // Recurses into every control's children, including the button just
                        // handled.
                        processChildren(c.Controls);
                    }
                };
                // Starts at the page's top-level controls, which include the master page and its
                // content.
                processChildren(Page.Controls);
            }
        }
    }
}

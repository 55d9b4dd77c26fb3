/*
 * Turns a BelvirioLanguage value into two forms that other code can store or send: a numeric id,
 * which is the raw enum integer, and a short lowercase language code. The code mapping works at
 * language level only. Every regional or script variant of a language shares one code, so a caller
 * cannot recover the region or script from the string. The two methods share no state and can be
 * called in any order. Neither throws for an enum value the switch does not list: the id is a
 * plain cast, and the code falls back to an empty string.
 */
using System.DirectoryServices;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Web;
using System.Xml.Serialization;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Web.Mail;
using System.Security.AccessControl;

//asp and web classes
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.ServiceModel;

using System.Data.Linq.Mapping;

using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;


using Stripe;
using System.ServiceModel;

using Microsoft.VisualBasic;

using System.ServiceModel;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Being static, the class lets its methods be called as extension methods on any
    /// BelvirioLanguage value, for example lang.ToLanguageCode(). It holds no fields, so each call
    /// depends only on its argument.
    /// </summary>
    public static class BelvirioLanguageExtension
    {
        /// <summary>
        /// Returns the underlying integer of the enum member unchanged. Any stored or transmitted
        /// id therefore depends on the numeric values declared on BelvirioLanguage, so reordering or
        /// renumbering those members changes every id this produces.
        /// </summary>
        public static int ToLanguageId(this BelvirioLanguage e)
        {
            // The cast does not check that the value is a declared member. An out-of-range value
            // such as (BelvirioLanguage)9999 comes back as 9999 instead of failing.
            return (int)e;
        }

        /// <summary>
        /// Maps a language to a two-letter lowercase code with one switch and no lookup table. Many
        /// cases share one return, so the mapping is many-to-one and cannot be reversed to a
        /// specific BelvirioLanguage. A caller that needs the region as well as the language must
        /// keep the enum value itself, not this string.
        /// </summary>
        public static string ToLanguageCode(this BelvirioLanguage e)
        {
            // Each case label is compared with the enum value directly. A member later added to
            // BelvirioLanguage without a matching case here reaches the default branch silently,
            // since a switch statement over an enum does not have to cover every member.
            switch (e)
            {
                case BelvirioLanguage.Afrikaans:
                    return "af";
                case BelvirioLanguage.Albanian:
                    return "sq";
                case BelvirioLanguage.Amharic:
                    return "am";
                // All sixteen Arabic regional members stack onto one return. ArabicEgypt and
                // ArabicQatar, for example, both yield "ar" and cannot be told apart by anything
                // keyed on this code.
                case BelvirioLanguage.ArabicSaudiArabia:
                case BelvirioLanguage.ArabicIraq:
                case BelvirioLanguage.ArabicEgypt:
                case BelvirioLanguage.ArabicLibya:
                case BelvirioLanguage.ArabicAlgeria:
                case BelvirioLanguage.ArabicMorocco:
                case BelvirioLanguage.ArabicTunisia:
                case BelvirioLanguage.ArabicOman:
                case BelvirioLanguage.ArabicYemen:
                case BelvirioLanguage.ArabicSyria:
                case BelvirioLanguage.ArabicJordan:
                case BelvirioLanguage.ArabicLebanon:
                case BelvirioLanguage.ArabicKuwait:
                case BelvirioLanguage.ArabicUnitedArabEmirates:
                case BelvirioLanguage.ArabicBahrain:
                case BelvirioLanguage.ArabicQatar:
                    return "ar";
                case BelvirioLanguage.Armenian:
                    return "hy";
                case BelvirioLanguage.Assamese:
                    return "as";
                // Members that differ only by script, here Latin and Cyrillic, also share one
                // code, so the script is lost in the result.
                case BelvirioLanguage.AzeriLatin:
                case BelvirioLanguage.AzeriCyrillic:
                    return "az";
                case BelvirioLanguage.Basque:
                    return "eu";
                case BelvirioLanguage.Belarusian:
                    return "be";
                case BelvirioLanguage.BengaliIndia:
                case BelvirioLanguage.BengaliBangladesh:
                    return "bn";
                case BelvirioLanguage.Bosnian:
                    return "bs";
                case BelvirioLanguage.Bulgarian:
                    return "bg";
                case BelvirioLanguage.Burmese:
                    return "my";
                case BelvirioLanguage.Catalan:
                    return "ca";
                // All five Chinese regional members return "zh", so no distinction between the
                // regions survives in the code.
                case BelvirioLanguage.ChineseTaiwan:
                case BelvirioLanguage.ChineseChina:
                case BelvirioLanguage.ChineseHongKongSar:
                case BelvirioLanguage.ChineseSingapore:
                case BelvirioLanguage.ChineseMacauSar:
                    return "zh";
                case BelvirioLanguage.Croatian:
                    return "hr";
                case BelvirioLanguage.Czech:
                    return "cs";
                case BelvirioLanguage.Danish:
                    return "da";
                case BelvirioLanguage.DivehiDhivehiMaldivian:
                    return "dv";
                case BelvirioLanguage.DutchNetherlands:
                case BelvirioLanguage.DutchBelgium:
                    return "nl";
                // Fourteen English regional members collapse to "en". EnglishIndia returns "en",
                // not the Hindi code, because Hindi has its own case further down.
                case BelvirioLanguage.EnglishUnitedStates:
                case BelvirioLanguage.EnglishGreatBritain:
                case BelvirioLanguage.EnglishAustralia:
                case BelvirioLanguage.EnglishCanada:
                case BelvirioLanguage.EnglishNewZealand:
                case BelvirioLanguage.EnglishIreland:
                case BelvirioLanguage.EnglishSouthernAfrica:
                case BelvirioLanguage.EnglishJamaica:
                case BelvirioLanguage.EnglishCaribbean:
                case BelvirioLanguage.EnglishBelize:
                case BelvirioLanguage.EnglishTrinidad:
                case BelvirioLanguage.EnglishZimbabwe:
                case BelvirioLanguage.EnglishPhillippines:
                case BelvirioLanguage.EnglishIndia:
                    return "en";
                case BelvirioLanguage.Estonian:
                    return "et";
                case BelvirioLanguage.Faroese:
                    return "fo";
                case BelvirioLanguage.FarsiPersian:
                    return "fa";
                case BelvirioLanguage.Finnish:
                    return "fi";
                // Thirteen French members return "fr". FrenchMorocco yields "fr" while
                // ArabicMorocco above yields "ar", so the result follows the language named in the
                // member, not the country.
                case BelvirioLanguage.FrenchFrance:
                case BelvirioLanguage.FrenchBelgium:
                case BelvirioLanguage.FrenchCanada:
                case BelvirioLanguage.FrenchSwitzerland:
                case BelvirioLanguage.FrenchLuxembourg:
                case BelvirioLanguage.FrenchMonaco:
                case BelvirioLanguage.FrenchWestIndies:
                case BelvirioLanguage.FrenchCongo:
                case BelvirioLanguage.FrenchSenegal:
                case BelvirioLanguage.FrenchCameroon:
                case BelvirioLanguage.FrenchCotedIvoire:
                case BelvirioLanguage.FrenchMali:
                case BelvirioLanguage.FrenchMorocco:
                    return "fr";
                case BelvirioLanguage.FyroMacedonia:
                    return "mk";
                // The two Gaelic members are distinct languages, so each returns its own code
                // and resolves to its own set of localised content.
                case BelvirioLanguage.GaelicScotland:
                    return "gd";
                case BelvirioLanguage.GaelicIreland:
                    return "ga";
                case BelvirioLanguage.Galician:
                    return "gl";
                case BelvirioLanguage.Georgian:
                    return "ka";
                // The five German regional members, including GermanSwitzerland, all return "de".
                // The Swiss member of Italian likewise returns "it", so one country can map to
                // different codes depending on the member chosen.
                case BelvirioLanguage.GermanGermany:
                case BelvirioLanguage.GermanSwitzerland:
                case BelvirioLanguage.GermanAustria:
                case BelvirioLanguage.GermanLuxembourg:
                case BelvirioLanguage.GermanLiechtenstein:
                    return "de";
                case BelvirioLanguage.Greek:
                    return "el";
                case BelvirioLanguage.GuaraniParaguay:
                    return "gn";
                case BelvirioLanguage.Gujarati:
                    return "gu";
                case BelvirioLanguage.Hebrew:
                    return "he";
                case BelvirioLanguage.Hindi:
                    return "hi";
                case BelvirioLanguage.Hungarian:
                    return "hu";
                case BelvirioLanguage.Icelandic:
                    return "is";
                case BelvirioLanguage.Indonesian:
                    return "id";
                case BelvirioLanguage.ItalianItaly:
                case BelvirioLanguage.ItalianSwitzerland:
                    return "it";
                case BelvirioLanguage.Japanese:
                    return "ja";
                case BelvirioLanguage.Kannada:
                    return "kn";
                case BelvirioLanguage.Kashmiri:
                    return "ks";
                case BelvirioLanguage.Kazakh:
                    return "kk";
                case BelvirioLanguage.Khmer:
                    return "km";
                case BelvirioLanguage.Korean:
                    return "ko";
                case BelvirioLanguage.Lao:
                    return "lo";
                case BelvirioLanguage.Latin:
                    return "la";
                case BelvirioLanguage.Latvian:
                    return "lv";
                case BelvirioLanguage.Lithuanian:
                    return "lt";
                case BelvirioLanguage.MalayMalaysia:
                case BelvirioLanguage.MalayBrunei:
                    return "ms";
                case BelvirioLanguage.Malayalam:
                    return "ml";
                case BelvirioLanguage.Maltese:
                    return "mt";
                case BelvirioLanguage.Maori:
                    return "mi";
                case BelvirioLanguage.Marathi:
                    return "mr";
                case BelvirioLanguage.Mongolian:
                    return "mn";
                case BelvirioLanguage.Nepali:
                    return "ne";
                // Unlike most groups here, the two Norwegian members get separate codes, "nb" and
                // "nn". A caller that keys on the code therefore treats them as two languages, not
                // as variants of one.
                case BelvirioLanguage.NorwegianBokml:
                    return "nb";
                case BelvirioLanguage.NorwegianNynorsk:
                    return "nn";
                case BelvirioLanguage.Oriya:
                    return "or";
                case BelvirioLanguage.Polish:
                    return "pl";
                // Brazil and Portugal share "pt", so any content chosen by this code is the same
                // for both members.
                case BelvirioLanguage.PortugueseBrazil:
                case BelvirioLanguage.PortuguesePortugal:
                    return "pt";
                case BelvirioLanguage.Punjabi:
                    return "pa";
                case BelvirioLanguage.RaetoRomance:
                    return "rm";
                // RomanianMoldova returns "ro" and RussianMoldova returns "ru". Both name the same
                // country but map to different languages, which again shows that only the language
                // part of a member's name decides the result.
                case BelvirioLanguage.RomanianRomania:
                case BelvirioLanguage.RomanianMoldova:
                    return "ro";
                case BelvirioLanguage.Russian:
                case BelvirioLanguage.RussianMoldova:
                    return "ru";
                case BelvirioLanguage.Sanskrit:
                    return "sa";
                // Both Serbian scripts return "sr", so, as with Azeri, the script cannot be read
                // back from the code.
                case BelvirioLanguage.SerbianLatin:
                case BelvirioLanguage.SerbianCyrillic:
                    return "sr";
                case BelvirioLanguage.Setsuana:
                    return "tn";
                case BelvirioLanguage.Sindhi:
                    return "sd";
                case BelvirioLanguage.SinhalaSinhalese:
                    return "si";
                case BelvirioLanguage.Slovak:
                    return "sk";
                case BelvirioLanguage.Slovenian:
                    return "sl";
                case BelvirioLanguage.Somali:
                    return "so";
                case BelvirioLanguage.Sorbian:
                    return "sb";
                // All nineteen Spanish regional members, SpanishSpain and SpanishPuertoRico alike,
                // return "es".
                case BelvirioLanguage.SpanishSpain:
                case BelvirioLanguage.SpanishMexico:
                case BelvirioLanguage.SpanishGuatemala:
                case BelvirioLanguage.SpanishCostaRica:
                case BelvirioLanguage.SpanishPanama:
                case BelvirioLanguage.SpanishDominicanRepublic:
                case BelvirioLanguage.SpanishVenezuela:
                case BelvirioLanguage.SpanishColombia:
                case BelvirioLanguage.SpanishPeru:
                case BelvirioLanguage.SpanishArgentina:
                case BelvirioLanguage.SpanishEcuador:
                case BelvirioLanguage.SpanishChile:
                case BelvirioLanguage.SpanishUruguay:
                case BelvirioLanguage.SpanishParaguay:
                case BelvirioLanguage.SpanishBolivia:
                case BelvirioLanguage.SpanishElSalvador:
                case BelvirioLanguage.SpanishHonduras:
                case BelvirioLanguage.SpanishNicaragua:
                case BelvirioLanguage.SpanishPuertoRico:
                    return "es";
                case BelvirioLanguage.Swahili:
                    return "sw";
                case BelvirioLanguage.SwedishSweden:
                case BelvirioLanguage.SwedishFinland:
                    return "sv";
                case BelvirioLanguage.Tajik:
                    return "tg";
                case BelvirioLanguage.Tamil:
                    return "ta";
                case BelvirioLanguage.Tatar:
                    return "tt";
                case BelvirioLanguage.Telugu:
                    return "te";
                case BelvirioLanguage.Thai:
                    return "th";
                case BelvirioLanguage.Tibetan:
                    return "bo";
                case BelvirioLanguage.Tsonga:
                    return "ts";
                case BelvirioLanguage.Turkish:
                    return "tr";
                case BelvirioLanguage.Turkmen:
                    return "tk";
                case BelvirioLanguage.Ukrainian:
                    return "uk";
                case BelvirioLanguage.Urdu:
                    return "ur";
                // UzbekCyrillic and UzbekLatin are written as two separate cases but both return
                // "uz". The result is the same as the stacked labels used for Serbian and Azeri,
                // and either form can be merged into the other without changing behaviour.
                case BelvirioLanguage.UzbekCyrillic:
                    return "uz";
                case BelvirioLanguage.UzbekLatin:
                    return "uz";
                case BelvirioLanguage.Vietnamese:
                    return "vi";
                case BelvirioLanguage.Welsh:
                    return "cy";
                case BelvirioLanguage.Xhosa:
                    return "xh";
                case BelvirioLanguage.Yiddish:
                    return "yi";
                case BelvirioLanguage.Zulu:
                    return "zu";


                // Two kinds of input land here and yield an empty string instead of an exception:
                // a declared member with no case above, and an integer cast to BelvirioLanguage
                // that is not a declared member. A caller that builds a key, path or lookup from
                // the result gets an empty value in that case unless it checks for "" first.
                default:
                    return "";
            }

        }
    }
}

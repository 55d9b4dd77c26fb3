/*
 * Gives each language or regional variant a fixed integer value and a display text in a
 * DescriptionAttribute, which code can read through reflection or TypeDescriptor to show a
 * readable label. Members are declared alphabetically by name, but their values are scattered, so
 * declared order and numeric order differ. Because the values are explicit, an int read from
 * elsewhere maps back to a member only by its number, and changing a number changes which language
 * every existing value means. No member has the value 0, so default(BelvirioLanguage) is an
 * unnamed value for which Enum.IsDefined returns false and ToString returns "0".
 */
using System.ComponentModel;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// List of supported languages on nG5
    /// is available at: http://msdn.microsoft.com/en-us/goglobal/bb964664
    /// </summary>
    public enum BelvirioLanguage
    {
        /// <summary>
        /// The DescriptionAttribute text is what a display layer can show. The member name, here
        /// Afrikaans, is what ToString, Enum.Parse and Enum.GetName use, and Enum.Parse is case
        /// sensitive unless told otherwise.
        /// </summary>
        [Description("Afrikaans")]
        Afrikaans = 1078,
        [Description("Albanian")]
        Albanian = 1052,
        [Description("Amharic")]
        Amharic = 1118,
        /// <summary>
        /// Arabic appears only as regional variants, with no plain Arabic member, so code mapping a
        /// language to this enum must choose one exact region. The values of this group are far
        /// apart, from 1025 for Saudi Arabia to 16385 for Qatar.
        /// </summary>
        [Description("Arabic (Algeria)")]
        ArabicAlgeria = 5121,
        [Description("Arabic (Bahrain)")]
        ArabicBahrain = 15361,
        [Description("Arabic (Egypt)")]
        ArabicEgypt = 3073,
        [Description("Arabic (Iraq)")]
        ArabicIraq = 2049,
        [Description("Arabic (Jordan)")]
        ArabicJordan = 11265,
        [Description("Arabic (Kuwait)")]
        ArabicKuwait = 13313,
        [Description("Arabic (Lebanon)")]
        ArabicLebanon = 12289,
        [Description("Arabic (Libya)")]
        ArabicLibya = 4097,
        [Description("Arabic (Morocco)")]
        ArabicMorocco = 6145,
        [Description("Arabic (Oman)")]
        ArabicOman = 8193,
        [Description("Arabic (Qatar)")]
        ArabicQatar = 16385,
        [Description("Arabic (Saudi Arabia)")]
        ArabicSaudiArabia = 1025,
        [Description("Arabic (Syria)")]
        ArabicSyria = 10241,
        [Description("Arabic (Tunisia)")]
        ArabicTunisia = 7169,
        [Description("Arabic (United Arab Emirates)")]
        ArabicUnitedArabEmirates = 14337,
        [Description("Arabic (Yemen)")]
        ArabicYemen = 9217,
        [Description("Armenian")]
        Armenian = 1067,
        [Description("Assamese")]
        Assamese = 1101,
        /// <summary>
        /// Script variants are separate members with separate numbers: AzeriCyrillic is 2092 and
        /// AzeriLatin is 1068. The same holds for Serbian and Uzbek further down, so a script
        /// choice has to be kept along with the language.
        /// </summary>
        [Description("Azeri (Cyrillic)")]
        AzeriCyrillic = 2092,
        [Description("Azeri (Latin)")]
        AzeriLatin = 1068,
        [Description("Basque")]
        Basque = 1069,
        [Description("Belarusian")]
        Belarusian = 1059,
        [Description("Bengali (Bangladesh)")]
        BengaliBangladesh = 2117,
        [Description("Bengali (India)")]
        BengaliIndia = 1093,
        [Description("Bosnian")]
        Bosnian = 5146,
        [Description("Bulgarian")]
        Bulgarian = 1026,
        [Description("Burmese")]
        Burmese = 1109,
        [Description("Catalan")]
        Catalan = 1027,
        /// <summary>
        /// Like Arabic, Chinese has only region-specific members. ChineseTaiwan at 1028 is declared
        /// last in the group yet has the smallest value, so numeric order cannot be used to group
        /// or sort variants.
        /// </summary>
        [Description("Chinese (China)")]
        ChineseChina = 2052,
        [Description("Chinese (Hong Kong SAR)")]
        ChineseHongKongSar = 3076,
        [Description("Chinese (Macau SAR)")]
        ChineseMacauSar = 5124,
        [Description("Chinese (Singapore)")]
        ChineseSingapore = 4100,
        [Description("Chinese (Taiwan)")]
        ChineseTaiwan = 1028,
        [Description("Croatian")]
        Croatian = 1050,
        [Description("Czech")]
        Czech = 1029,
        [Description("Danish")]
        Danish = 1030,
        [Description("Divehi, Dhivehi, Maldivian")]
        DivehiDhivehiMaldivian = 1125,
        [Description("Dutch (Belgium)")]
        DutchBelgium = 2067,
        [Description("Dutch (Netherlands)")]
        DutchNetherlands = 1043,
        /// <summary>
        /// Enum.GetValues returns members sorted by value, not in this declared order.
        /// EnglishAustralia (3081) is declared first among the English variants, but
        /// EnglishUnitedStates (1033) comes before it in GetValues, and EnglishIndia (16393) comes
        /// last of them.
        /// </summary>
        [Description("English (Australia)")]
        EnglishAustralia = 3081,
        [Description("English (Belize)")]
        EnglishBelize = 10249,
        [Description("English (Canada)")]
        EnglishCanada = 4105,
        [Description("English (Caribbean)")]
        EnglishCaribbean = 9225,
        [Description("English (Great Britain)")]
        EnglishGreatBritain = 2057,
        [Description("English (India)")]
        EnglishIndia = 16393,
        [Description("English (Ireland)")]
        EnglishIreland = 6153,
        [Description("English (Jamaica)")]
        EnglishJamaica = 8201,
        [Description("English (New Zealand)")]
        EnglishNewZealand = 5129,
        [Description("English (Phillippines)")]
        EnglishPhillippines = 13321,
        [Description("English (Southern Africa)")]
        EnglishSouthernAfrica = 7177,
        [Description("English (Trinidad)")]
        EnglishTrinidad = 11273,
        /// <summary>
        /// A display list built from GetValues therefore needs its own sort, by name or by
        /// Description text, to appear alphabetical.
        /// </summary>
        [Description("English (United States)")]
        EnglishUnitedStates = 1033,
        [Description("English (Zimbabwe)")]
        EnglishZimbabwe = 12297,
        [Description("Estonian")]
        Estonian = 1061,
        [Description("Faroese")]
        Faroese = 1080,
        [Description("Farsi (Persian)")]
        FarsiPersian = 1065,
        [Description("Finnish")]
        Finnish = 1035,
        [Description("French (Belgium)")]
        FrenchBelgium = 2060,
        [Description("French (Cameroon)")]
        FrenchCameroon = 11276,
        [Description("French (Canada)")]
        FrenchCanada = 3084,
        [Description("French (Cong)")]
        FrenchCongo = 9228,
        [Description("French (Cte d'Ivoire, Ivory Coast)")]
        FrenchCotedIvoire = 12300,
        /// <summary>
        /// Casting any int is allowed even when no member matches. (BelvirioLanguage)1036 gives
        /// FrenchFrance, while (BelvirioLanguage)999 gives an unnamed value, so numbers from
        /// outside need an Enum.IsDefined check before use.
        /// </summary>
        [Description("French (France)")]
        FrenchFrance = 1036,
        [Description("French (Luxembourg)")]
        FrenchLuxembourg = 5132,
        [Description("French (Mali)")]
        FrenchMali = 13324,
        [Description("French (Monaco)")]
        FrenchMonaco = 6156,
        [Description("French (Morocco)")]
        FrenchMorocco = 14348,
        [Description("French (Senegal)")]
        FrenchSenegal = 10252,
        [Description("French (Switzerland)")]
        FrenchSwitzerland = 4108,
        [Description("French (West Indies)")]
        FrenchWestIndies = 7180,
        [Description("FYRO Macedonia")]
        FyroMacedonia = 1071,
        [Description("Gaelic (Ireland)")]
        GaelicIreland = 2108,
        [Description("Gaelic (Scotland)")]
        GaelicScotland = 1084,
        [Description("Galician")]
        Galician = 1110,
        [Description("Georgian")]
        Georgian = 1079,
        /// <summary>
        /// German has five regional members and no plain German member. GermanGermany (1031) is the
        /// smallest of them, so it is the one Enum.GetValues lists first.
        /// </summary>
        [Description("German (Austria)")]
        GermanAustria = 3079,
        [Description("German (Germany)")]
        GermanGermany = 1031,
        [Description("German (Liechtenstein)")]
        GermanLiechtenstein = 5127,
        [Description("German (Luxembourg)")]
        GermanLuxembourg = 4103,
        [Description("German (Switzerland)")]
        GermanSwitzerland = 2055,
        [Description("Greek")]
        Greek = 1032,
        [Description("Guarani (Paraguay)")]
        GuaraniParaguay = 1140,
        [Description("Gujarati")]
        Gujarati = 1095,
        [Description("Hebrew")]
        Hebrew = 1037,
        [Description("Hindi")]
        Hindi = 1081,
        [Description("Hungarian")]
        Hungarian = 1038,
        [Description("Icelandic")]
        Icelandic = 1039,
        [Description("Indonesian")]
        Indonesian = 1057,
        [Description("Italian (Italy)")]
        ItalianItaly = 1040,
        [Description("Italian (Switzerland)")]
        ItalianSwitzerland = 2064,
        /// <summary>
        /// Japanese, Korean and other single-member languages have no regional members here, so no
        /// region can be expressed for them through this enum.
        /// </summary>
        [Description("Japanese")]
        Japanese = 1041,
        [Description("Kannada")]
        Kannada = 1099,
        [Description("Kashmiri")]
        Kashmiri = 1120,
        [Description("Kazakh")]
        Kazakh = 1087,
        [Description("Khmer")]
        Khmer = 1107,
        [Description("Korean")]
        Korean = 1042,
        [Description("Lao")]
        Lao = 1108,
        [Description("Latin")]
        Latin = 1142,
        [Description("Latvian")]
        Latvian = 1062,
        [Description("Lithuanian")]
        Lithuanian = 1063,
        [Description("Malay (Brunei)")]
        MalayBrunei = 2110,
        [Description("Malay (Malaysia)")]
        MalayMalaysia = 1086,
        [Description("Malayalam")]
        Malayalam = 1100,
        [Description("Maltese")]
        Maltese = 1082,
        [Description("Maori")]
        Maori = 1153,
        [Description("Marathi")]
        Marathi = 1102,
        [Description("Mongolian")]
        Mongolian = 1104,
        [Description("Nepali")]
        Nepali = 1121,
        [Description("Norwegian (Bokml)")]
        NorwegianBokml = 1044,
        [Description("Norwegian (Nynorsk)")]
        NorwegianNynorsk = 2068,
        [Description("Oriya")]
        Oriya = 1096,
        [Description("Polish")]
        Polish = 1045,
        [Description("Portuguese (Brazil)")]
        PortugueseBrazil = 1046,
        [Description("Portuguese (Portugal)")]
        PortuguesePortugal = 2070,
        [Description("Punjabi")]
        Punjabi = 1094,
        /// <summary>
        /// Member names do not always repeat the Description wording. RaetoRomance is labelled
        /// "Rhaeto-Romanic (Rhaeto-Romance)", so Enum.Parse needs the name, and the Description
        /// text serves only for display.
        /// </summary>
        [Description("Rhaeto-Romanic (Rhaeto-Romance)")]
        RaetoRomance = 1047,
        [Description("Romanian (Moldova)")]
        RomanianMoldova = 2072,
        [Description("Romanian (Romania)")]
        RomanianRomania = 1048,
        [Description("Russian")]
        Russian = 1049,
        [Description("Russian (Moldova)")]
        RussianMoldova = 2073,
        [Description("Sanskrit")]
        Sanskrit = 1103,
        /// <summary>
        /// SerbianCyrillic (3098) and SerbianLatin (2074) differ only in script and carry different
        /// numbers, so a comparison by value treats them as two distinct languages.
        /// </summary>
        [Description("Serbian (Cyrillic)")]
        SerbianCyrillic = 3098,
        [Description("Serbian (Latin)")]
        SerbianLatin = 2074,
        [Description("Setsuana (Tswana)")]
        Setsuana = 1074,
        [Description("Sindhi")]
        Sindhi = 1113,
        [Description("Sinhala (Sinhalese)")]
        SinhalaSinhalese = 1115,
        [Description("Slovak")]
        Slovak = 1051,
        [Description("Slovenian")]
        Slovenian = 1060,
        [Description("Somali")]
        Somali = 1143,
        [Description("Soraian (Sorbian")]
        Sorbian = 1070,
        /// <summary>
        /// The Spanish group holds the largest value in the enum, SpanishPuertoRico at 20490, so it
        /// is the last member Enum.GetValues returns. The smallest is ArabicSaudiArabia at 1025,
        /// which is returned first. Both fit easily in the default int underlying type.
        /// </summary>
        [Description("Spanish (Argentina)")]
        SpanishArgentina = 11274,
        [Description("Spanish (Bolivia)")]
        SpanishBolivia = 16394,
        [Description("Spanish (Chile)")]
        SpanishChile = 13322,
        [Description("Spanish (Colombia)")]
        SpanishColombia = 9226,
        [Description("Spanish (Costa Rica)")]
        SpanishCostaRica = 5130,
        [Description("Spanish (Dominican Republic)")]
        SpanishDominicanRepublic = 7178,
        [Description("Spanish (Ecuador)")]
        SpanishEcuador = 12298,
        [Description("Spanish (El Salvador)")]
        SpanishElSalvador = 17418,
        [Description("Spanish (Guatemala)")]
        SpanishGuatemala = 4106,
        [Description("Spanish (Honduras)")]
        SpanishHonduras = 18442,
        [Description("Spanish (Mexico)")]
        SpanishMexico = 2058,
        [Description("Spanish (Nicaragua)")]
        SpanishNicaragua = 19466,
        [Description("Spanish (Panama)")]
        SpanishPanama = 6154,
        [Description("Spanish (Paraguay)")]
        SpanishParaguay = 15370,
        [Description("Spanish (Peru)")]
        SpanishPeru = 10250,
        [Description("Spanish (Puerto Rico)")]
        SpanishPuertoRico = 20490,
        /// <summary>
        /// SpanishSpain (1034) sits far below its regional siblings, which run from 2058 upward, so
        /// a range test on values cannot pick out all Spanish members.
        /// </summary>
        [Description("Spanish (Spain)")]
        SpanishSpain = 1034,
        [Description("Spanish (Uruguay)")]
        SpanishUruguay = 14346,
        [Description("Spanish (Venezuela)")]
        SpanishVenezuela = 8202,
        [Description("Swahili")]
        Swahili = 1089,
        [Description("Swedish (Finland)")]
        SwedishFinland = 2077,
        [Description("Swedish (Sweden)")]
        SwedishSweden = 1053,
        [Description("Tajik")]
        Tajik = 1064,
        [Description("Tamil")]
        Tamil = 1097,
        [Description("Tatar")]
        Tatar = 1092,
        [Description("Telugu")]
        Telugu = 1098,
        [Description("Thai")]
        Thai = 1054,
        [Description("Tibetan")]
        Tibetan = 1105,
        [Description("Tsonga")]
        Tsonga = 1073,
        [Description("Turkish")]
        Turkish = 1055,
        [Description("Turkmen")]
        Turkmen = 1090,
        [Description("Ukrainian")]
        Ukrainian = 1058,
        [Description("Urdu")]
        Urdu = 1056,
        /// <summary>
        /// Uzbek has script members like Azeri and Serbian: UzbekCyrillic is 2115 and UzbekLatin is
        /// 1091.
        /// </summary>
        [Description("Uzbek (Cyrillic)")]
        UzbekCyrillic = 2115,
        [Description("Uzbek (Latin)")]
        UzbekLatin = 1091,
        [Description("Vietnamese")]
        Vietnamese = 1066,
        [Description("Welsh")]
        Welsh = 1106,
        [Description("Xhosa")]
        Xhosa = 1076,
        [Description("Yiddish")]
        Yiddish = 1085,
        /// <summary>
        /// Zulu is declared last but is not last by value. A new member can go anywhere in
        /// alphabetical order, but it needs an explicit number not already used here. If two
        /// members share a number, ToString and Enum.GetName may return either name.
        /// </summary>
        [Description("Zulu")]
        Zulu = 1077,

    }
}

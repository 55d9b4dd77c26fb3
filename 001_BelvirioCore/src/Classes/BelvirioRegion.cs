/*
 * Assigns each country or territory a fixed integer, written in hexadecimal, and a display name in
 * a DescriptionAttribute, with None as the zero value. Because None is 0, default(BelvirioRegion)
 * and any unset field read as None. None carries no Description, so code that reads the attribute
 * must handle its absence. Members are declared alphabetically by display name while the numbers
 * follow their own sequence, so Enum.GetValues, which sorts by value, lists them in a different
 * order. An int maps back to a member only by number, so editing a value changes the meaning of
 * every existing value that uses it.
 */
using System.ComponentModel;

namespace _BelvirioCore.Classes
{
    // REGION NAMES with their numeric country codes
    // http://msdn.microsoft.com/en-us/library/ee825488%28v=cs.20%29.aspx
    public enum BelvirioRegion
    {
        /// <summary>
        /// None is the only member without a Description, so a description reader that assumes
        /// every member has one will find no attribute here. Enum.IsDefined is true for 0 in this
        /// enum because None names it.
        /// </summary>
        None = 0,
        /// <summary>
        /// Hex literals are ordinary ints: Afghanistan 0x4 is 4, Albania 0x8 is 8 and Algeria 0xc
        /// is 12. Casting to int or formatting with ToString("D") gives the decimal number.
        /// </summary>
        [Description("Afghanistan")]
        Afghanistan = 0x4,
        /// <summary>
        /// The member name landIslands starts with a lowercase letter and differs from its
        /// Description, "Aland Islands". Enum.Parse matches the name, so passing the display text
        /// to it throws unless a description lookup is used instead.
        /// </summary>
        [Description("Aland Islands")]
        landIslands = 0xf8,
        [Description("Albania")]
        Albania = 0x8,
        /// <summary>
        /// The enum has no [Flags] attribute and its values are not single bits, so combining
        /// members with | gives another country or an unnamed value. For example, Afghanistan |
        /// Albania is 4 | 8 = 12, which is Algeria.
        /// </summary>
        [Description("Algeria")]
        Algeria = 0xc,
        [Description("American Samoa")]
        AmericanSamoa = 0x10,
        [Description("Andorra")]
        Andorra = 0x14,
        [Description("Angola")]
        Angola = 0x18,
        /// <summary>
        /// Anguilla is 0x294, that is 2*256 + 9*16 + 4 = 660, far above its alphabetical
        /// neighbours, so a value says nothing about position in this list.
        /// </summary>
        [Description("Anguilla")]
        Anguilla = 0x294,
        /// <summary>
        /// Antarctica (0xa, 10) is declared after Algeria (0xc, 12) and Anguilla. Enum.GetValues
        /// still returns None, Afghanistan, Albania, Antarctica, Algeria in that order, because it
        /// sorts by value.
        /// </summary>
        [Description("Antarctica")]
        Antarctica = 0xa,
        [Description("Antigua and Barbuda")]
        AntiguaandBarbuda = 0x1c,
        [Description("Argentina")]
        Argentina = 0x20,
        [Description("Armenia")]
        Armenia = 0x33,
        [Description("Aruba")]
        Aruba = 0x215,
        [Description("Australia")]
        Australia = 0x24,
        [Description("Austria")]
        Austria = 0x28,
        [Description("Azerbija")]
        Azerbaijan = 0x1f,
        [Description("Bahamas")]
        Bahamas = 0x2c,
        [Description("Bahrain")]
        Bahrain = 0x30,
        [Description("Bangladesh")]
        Bangladesh = 0x32,
        [Description("Barbados")]
        Barbados = 0x34,
        [Description("Belarus")]
        Belarus = 0x70,
        [Description("Belgium")]
        Belgium = 0x38,
        [Description("Belize")]
        Belize = 0x54,
        [Description("Benin")]
        Benin = 0xcc,
        [Description("Bermuda")]
        Bermuda = 0x3c,
        [Description("Bhutan")]
        Bhutan = 0x40,
        [Description("Bolivia (Plurinational State of) ")]
        BoliviaPlurinationalStateof = 0x44,
        [Description("Bonaire, Sint Eustatius and Saba")]
        BonaireSintEustatiusandSaba = 0x217,
        [Description("Bosnia and Herzegovina")]
        BosniaandHerzegovina = 0x46,
        [Description("Botswana")]
        Botswana = 0x48,
        [Description("Bouvet Island")]
        BouvetIsland = 0x4a,
        [Description("Brazil")]
        Brazil = 0x4c,
        [Description("British Indian Ocean Territory")]
        BritishIndianOceanTerritory = 0x56,
        [Description("Brunei Darussalam")]
        BruneiDarussalam = 0x60,
        [Description("Bulgaria")]
        Bulgaria = 0x64,
        [Description("Burkina Faso")]
        BurkinaFaso = 0x356,
        [Description("Burundi")]
        Burundi = 0x6c,
        [Description("Cambodia")]
        Cambodia = 0x74,
        [Description("Cameroon")]
        Cameroon = 0x78,
        [Description("Canada")]
        Canada = 0x7c,
        [Description("Cape Verde")]
        CapeVerde = 0x84,
        [Description("Cayman Islands")]
        CaymanIslands = 0x88,
        [Description("Central African Republic")]
        CentralAfricanRepublic = 0x8c,
        [Description("Chad")]
        Chad = 0x94,
        [Description("Chile")]
        Chile = 0x98,
        [Description("China")]
        China = 0x9c,
        [Description("Christmas Island")]
        ChristmasIsland = 0xa2,
        [Description("Cocos (Keeling) Islands")]
        CocosKeelingIslands = 0xa6,
        [Description("Colombia")]
        Colombia = 0xaa,
        [Description("Comoros")]
        Comoros = 0xae,
        [Description("Congo")]
        Congo = 0xb2,
        [Description("Congo, the Democratic Republic of the")]
        CongoTheDemocraticRepublicofthe = 0xb4,
        [Description("Cook Islands")]
        CookIslands = 0xb8,
        [Description("Costa Rica")]
        CostaRica = 0xbc,
        /// <summary>
        /// Names drop characters that the Description keeps: CtedIvoire here stands for "Côte
        /// d'Ivoire", and Curaao, Runion and SaintBarthlemy below work the same way. Display text
        /// must come from the Description, and text to parse must match the name.
        /// </summary>
        [Description("Côte d'Ivoire")]
        CtedIvoire = 0x180,
        [Description("Croatia")]
        Croatia = 0xbf,
        [Description("Cuba")]
        Cuba = 0xc0,
        [Description("Curaçao")]
        Curaao = 0x213,
        [Description("Cyprus")]
        Cyprus = 0xc4,
        [Description("Czech Republic")]
        CzechRepublic = 0xcb,
        [Description("Denmark")]
        Denmark = 0xd0,
        [Description("Djibouti")]
        Djibouti = 0x106,
        [Description("Dominica")]
        Dominica = 0xd4,
        [Description("Dominican Republic")]
        DominicanRepublic = 0xd6,
        [Description("Ecuador")]
        Ecuador = 0xda,
        [Description("Egypt")]
        Egypt = 0x332,
        [Description("El Salvador")]
        ElSalvador = 0xde,
        [Description("Equatorial Guinea")]
        EquatorialGuinea = 0xe2,
        [Description("Eritrea")]
        Eritrea = 0xe8,
        [Description("Estonia")]
        Estonia = 0xe9,
        [Description("Ethiopia")]
        Ethiopia = 0xe7,
        [Description("Falkland Islands (Malvinas)")]
        FalklandIslandsMalvinas = 0xee,
        [Description("Faroe Islands")]
        FaroeIslands = 0xea,
        [Description("Fiji")]
        Fiji = 0xf2,
        [Description("Finland")]
        Finland = 0xf6,
        [Description("France")]
        France = 0xfa,
        [Description("French Guiana")]
        FrenchGuiana = 0xfe,
        [Description("French Polynesia")]
        FrenchPolynesia = 0x102,
        [Description("French Southern Territories")]
        FrenchSouthernTerritories = 0x104,
        [Description("Gabon")]
        Gabon = 0x10a,
        [Description("Gambia")]
        Gambia = 0x10e,
        [Description("Georgia")]
        Georgia = 0x10c,
        [Description("Germany")]
        Germany = 0x114,
        [Description("Ghana")]
        Ghana = 0x120,
        [Description("Gibraltar")]
        Gibraltar = 0x124,
        [Description("Greece")]
        Greece = 0x12c,
        [Description("Greenland")]
        Greenland = 0x130,
        [Description("Grenada")]
        Grenada = 0x134,
        [Description("Guadeloupe")]
        Guadeloupe = 0x138,
        [Description("Guam")]
        Guam = 0x13c,
        [Description("Guatemala")]
        Guatemala = 0x140,
        [Description("Guernsey")]
        Guernsey = 0x33f,
        [Description("Guinea")]
        Guinea = 0x144,
        [Description("Guinea-Bissau")]
        GuineaBissau = 0x270,
        [Description("Guyana")]
        Guyana = 0x148,
        [Description("Haiti")]
        Haiti = 0x14c,
        [Description("Heard Island and McDonald Islands")]
        HeardIslandandMcDonaldIslands = 0x14e,
        [Description("Holy See (Vatican City State)")]
        HolySeeVaticanCityState = 0x150,
        [Description("Honduras")]
        Honduras = 0x154,
        [Description("Hong Kong (Special Administration Region of China)")]
        HongKong = 0x158,
        [Description("Hungary")]
        Hungary = 0x15c,
        [Description("Iceland")]
        Iceland = 0x160,
        [Description("India")]
        India = 0x164,
        [Description("Indonesia")]
        Indonesia = 0x168,
        [Description("Iran (Islamic Republic of)")]
        IranIslamicRepublicof = 0x16c,
        [Description("Iraq")]
        Iraq = 0x170,
        [Description("Ireland")]
        Ireland = 0x174,
        [Description("Isle of Man")]
        IsleofMan = 0x341,
        [Description("Israel")]
        Israel = 0x178,
        [Description("Italy")]
        Italy = 0x17c,
        [Description("Jamaica")]
        Jamaica = 0x184,
        [Description("Japan")]
        Japan = 0x188,
        [Description("Jersey")]
        Jersey = 0x340,
        [Description("Jordan")]
        Jordan = 0x190,
        [Description("Kazakhstan")]
        Kazakhstan = 0x18e,
        [Description("Kenya")]
        Kenya = 0x194,
        /// <summary>
        /// Kiribati at 0x128 (296) falls numerically between Gibraltar 0x124 (292) and Greece 0x12c
        /// (300), though it is declared among the K entries.
        /// </summary>
        [Description("Kiribati")]
        Kiribati = 0x128,
        [Description("Korea, Democratic People's Republic of")]
        KoreaDemocraticPeoplesRepublicof = 0x198,
        [Description("Korea, Republic of")]
        KoreaRepublicof = 0x19a,
        [Description("Kuwait")]
        Kuwait = 0x19e,
        [Description("Kyrgyzstan")]
        Kyrgyzstan = 0x1a1,
        [Description("Lao People's Democratic Republic")]
        LaoPeoplesDemocraticRepublic = 0x1a2,
        [Description("Latvia")]
        Latvia = 0x1ac,
        [Description("Lebanon")]
        Lebanon = 0x1a6,
        [Description("Lesotho")]
        Lesotho = 0x1aa,
        [Description("Liberia")]
        Liberia = 0x1ae,
        [Description("Libya")]
        Libya = 0x1b2,
        [Description("Liechtenstein")]
        Liechtenstein = 0x1b6,
        [Description("Lithuania")]
        Lithuania = 0x1b8,
        [Description("Luxembourg")]
        Luxembourg = 0x1ba,
        [Description("Macao (Special Administration Region of China)")]
        Macao = 0x1be,
        [Description("Macedonia, the Former Yugoslav Republic of")]
        MacedoniaTheFormerYugoslavRepublicof = 0x327,
        [Description("Madagascar")]
        Madagascar = 0x1c2,
        [Description("Malawi")]
        Malawi = 0x1c6,
        [Description("Malaysia")]
        Malaysia = 0x1ca,
        [Description("Maldives")]
        Maldives = 0x1ce,
        [Description("Mali")]
        Mali = 0x1d2,
        [Description("Malta")]
        Malta = 0x1d6,
        [Description("Marshall Islands")]
        MarshallIslands = 0x248,
        [Description("Martinique")]
        Martinique = 0x1da,
        [Description("Mauritania")]
        Mauritania = 0x1de,
        [Description("Mauritius")]
        Mauritius = 0x1e0,
        /// <summary>
        /// Mayotte is 0xaf (175), one above Comoros at 0xae (174), so members that are neighbours
        /// in GetValues can be far apart in declaration order.
        /// </summary>
        [Description("Mayotte")]
        Mayotte = 0xaf,
        [Description("Mexico")]
        Mexico = 0x1e4,
        [Description("Micronesia, Federated States of")]
        MicronesiaFederatedStatesof = 0x247,
        [Description("Moldova, Republic of")]
        MoldovaRepublicof = 0x1f2,
        [Description("Monaco")]
        Monaco = 0x1ec,
        [Description("Mongolia")]
        Mongolia = 0x1f0,
        [Description("Montenegro")]
        Montenegro = 0x1f3,
        [Description("Montserrat")]
        Montserrat = 0x1f4,
        [Description("Morocco")]
        Morocco = 0x1f8,
        [Description("Mozambique")]
        Mozambique = 0x1fc,
        [Description("Myanmar")]
        Myanmar = 0x68,
        [Description("Namibia")]
        Namibia = 0x204,
        [Description("Nauru")]
        Nauru = 0x208,
        [Description("Nepal")]
        Nepal = 0x20c,
        [Description("Netherlands")]
        Netherlands = 0x210,
        [Description("New Caledonia")]
        NewCaledonia = 0x21c,
        [Description("New Zealand")]
        NewZealand = 0x22a,
        [Description("Nicaragua")]
        Nicaragua = 0x22e,
        [Description("Niger")]
        Niger = 0x232,
        [Description("Nigeria")]
        Nigeria = 0x236,
        [Description("Niue")]
        Niue = 0x23a,
        [Description("Norfolk Island")]
        NorfolkIsland = 0x23e,
        [Description("Northern Mariana Islands")]
        NorthernMarianaIslands = 0x244,
        [Description("Norway")]
        Norway = 0x242,
        [Description("Oman")]
        Oman = 0x200,
        [Description("Pakistan")]
        Pakistan = 0x24a,
        [Description("Palau")]
        Palau = 0x249,
        /// <summary>
        /// The member name PalestineStateof and its Description text are worded differently, so the
        /// name from ToString and the Description label do not match for this entry.
        /// </summary>
        [Description("Palestinian Territory, Occupied")]
        PalestineStateof = 0x113,
        [Description("Panama")]
        Panama = 0x24f,
        [Description("Papua New Guinea")]
        PapuaNewGuinea = 0x256,
        [Description("Paraguay")]
        Paraguay = 0x258,
        [Description("Peru")]
        Peru = 0x25c,
        [Description("Philippines")]
        Philippines = 0x260,
        [Description("Pitcairn")]
        Pitcairn = 0x264,
        [Description("Poland")]
        Poland = 0x268,
        [Description("Portugal")]
        Portugal = 0x26c,
        [Description("Puerto Rico")]
        PuertoRico = 0x276,
        [Description("Qatar")]
        Qatar = 0x27a,
        [Description("Réunion")]
        Runion = 0x27e,
        [Description("Romania")]
        Romania = 0x282,
        [Description("Russian Federation")]
        RussianFederation = 0x283,
        [Description("Rwanda")]
        Rwanda = 0x286,
        [Description("Saint Barthélemy")]
        SaintBarthlemy = 0x28c,
        [Description("Saint Helena, Ascension and Tristan da Cunha")]
        SaintHelenaAscensionandTristandaCunha = 0x28e,
        [Description("Saint Kitts and Nevis")]
        SaintKittsandNevis = 0x293,
        [Description("Saint Lucia")]
        SaintLucia = 0x296,
        [Description("Saint Martin (French part)")]
        SaintMartinFrenchpart = 0x297,
        [Description("Saint Pierre and Miquelon")]
        SaintPierreandMiquelon = 0x29a,
        [Description("Saint Vincent and the Grenadines")]
        SaintVincentandtheGrenadines = 0x29e,
        [Description("Samoa")]
        Samoa = 0x372,
        [Description("San Marino")]
        SanMarino = 0x2a2,
        [Description("Sao Tome and Principe")]
        SaoTomeandPrincipe = 0x2a6,
        [Description("Saudi Arabia")]
        SaudiArabia = 0x2aa,
        [Description("Senegal")]
        Senegal = 0x2ae,
        [Description("Serbia")]
        Serbia = 0x2b0,
        [Description("Seychelles")]
        Seychelles = 0x2b2,
        [Description("Sierra Leone")]
        SierraLeone = 0x2b6,
        [Description("Singapore")]
        Singapore = 0x2be,
        [Description("Sint Maarten (Dutch part)")]
        SintMaartenDutchpart = 0x216,
        [Description("Slovakia")]
        Slovakia = 0x2bf,
        [Description("Slovenia")]
        Slovenia = 0x2c1,
        [Description("Solomon Islands")]
        SolomonIslands = 0x5a,
        [Description("Somalia")]
        Somalia = 0x2c2,
        [Description("South Africa")]
        SouthAfrica = 0x2c6,
        [Description("South Georgia and the South Sandwich Islands")]
        SouthGeorgiaandtheSouthSandwichIslands = 0xef,
        /// <summary>
        /// SouthSudan 0x2d8 (728) is declared before Spain 0x2d4 (724), another place where
        /// declared and numeric order run opposite.
        /// </summary>
        [Description("South Sudan")]
        SouthSudan = 0x2d8,
        [Description("Spain")]
        Spain = 0x2d4,
        [Description("Sri Lanka")]
        SriLanka = 0x90,
        [Description("Sudan")]
        Sudan = 0x2d9,
        [Description("Suriname")]
        Suriname = 0x2e4,
        [Description("Svalbard and Jan Mayen")]
        SvalbardandJanMayen = 0x2e8,
        [Description("Swaziland")]
        Swaziland = 0x2ec,
        [Description("Sweden")]
        Sweden = 0x2f0,
        [Description("Switzerland")]
        Switzerland = 0x2f4,
        [Description("Syrian Arab Republic")]
        SyrianArabRepublic = 0x2f8,
        /// <summary>
        /// TaiwanProvinceofChina is 0x9e (158), two above China at 0x9c (156). HongKong (0x158) and
        /// Macao (0x1be) are separate members with their own numbers.
        /// </summary>
        [Description("Taiwan, Province of China")]
        TaiwanProvinceofChina = 0x9e,
        [Description("Tajikistan")]
        Tajikistan = 0x2fa,
        [Description("Tanzania, United Republic of")]
        TanzaniaUnitedRepublicof = 0x342,
        [Description("Thailand")]
        Thailand = 0x2fc,
        [Description("Timor-Leste")]
        TimorLeste = 0x272,
        [Description("Togo")]
        Togo = 0x300,
        [Description("Tokelau")]
        Tokelau = 0x304,
        [Description("Tonga")]
        Tonga = 0x308,
        [Description("Trinidad and Tobago")]
        TrinidadandTobago = 0x30c,
        [Description("Tunisia")]
        Tunisia = 0x314,
        [Description("Turkey")]
        Turkey = 0x318,
        [Description("Turkmenistan")]
        Turkmenistan = 0x31b,
        [Description("Turks and Caicos Islands")]
        TurksandCaicosIslands = 0x31c,
        [Description("Tuvalu")]
        Tuvalu = 0x31e,
        [Description("Uganda")]
        Uganda = 0x320,
        [Description("Ukraine")]
        Ukraine = 0x324,
        [Description("United Arab Emirates")]
        UnitedArabEmirates = 0x310,
        /// <summary>
        /// UnitedKingdom is 0x33a (826) and UnitedStates below it is 0x348 (840). Converting either
        /// to int gives those decimal numbers, which is what a numeric field receives.
        /// </summary>
        [Description("United Kingdom")]
        UnitedKingdom = 0x33a,
        [Description("United States")]
        UnitedStates = 0x348,
        [Description("United States Minor Outlying Islands")]
        UnitedStatesMinorOutlyingIslands = 0x245,
        [Description("Uruguay")]
        Uruguay = 0x35a,
        [Description("Uzbekistan")]
        Uzbekistan = 0x35c,
        [Description("Vanuatu")]
        Vanuatu = 0x224,
        [Description("Venezuela (Bolivarian Republic of) ")]
        VenezuelaBolivarianRepublicof = 0x35e,
        [Description("Viet Nam")]
        VietNam = 0x2c0,
        [Description("Virgin Islands, British")]
        VirginIslandsBritish = 0x5c,
        [Description("Virgin Islands, U.S.")]
        VirginIslandsUS = 0x352,
        [Description("Wallis and Futuna")]
        WallisandFutuna = 0x36c,
        [Description("Western Sahara")]
        WesternSahara = 0x2dc,
        [Description("Yemen")]
        Yemen = 0x377,
        /// <summary>
        /// Zambia at 0x37e (894) holds the largest value, so it is the last member GetValues
        /// returns, even though Zimbabwe is declared after it.
        /// </summary>
        [Description("Zambia")]
        Zambia = 0x37e,
        /// <summary>
        /// Zimbabwe is 0x2cc (716). A new entry needs a number not already in this list; if members
        /// share a value, ToString and Enum.GetName may return either name.
        /// </summary>
        [Description("Zimbabwe")]
        Zimbabwe = 0x2cc,

    }
}

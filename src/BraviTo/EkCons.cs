/*
 * Declares byte-backed enums for data types, UDF result kinds and float formats, a number-and-name
 * pair, and a static class of UInt16 language constants. None of it holds state or runs logic; the
 * types only name values that other code stores and compares. Each enum numbers its members from 0
 * in declaration order, and the byte backing limits them to 0..255. The language values are const,
 * so C# copies them into each calling assembly at build time, and changing one needs those callers
 * rebuilt.
 */
using System;

namespace BraviTo
{
    /// <summary>
    /// ekdtUnknown is 0, so a defaulted field or array slot of this type reads as unknown rather
    /// than as a real type; ekdtDateTime is 4.
    /// </summary>
    public enum EkDataType : byte { ekdtUnknown, ekdtString, ekdtNumber, ekdtBoolean, ekdtDateTime };
    /// <summary>
    /// udfrNil is 0 and is what default(EkUDFResultType) gives; udfrEkReportVariable, udfrImage and
    /// udfrMemoryStream follow as 1, 2 and 3.
    /// </summary>
    public enum EkUDFResultType : byte { udfrNil, udfrEkReportVariable, udfrImage, udfrMemoryStream };

    /// <summary>
    /// ffGeneral is 0 and so is the value an unset field carries; ffCurrency is 4.
    /// </summary>
    public enum EkFloatFormat : byte { ffGeneral, ffExponent, ffFixed, ffNumber, ffCurrency };

    /// <summary>
    /// Mutable value type: copies are independent, and a default instance has Value 0 and Name
    /// null.
    /// </summary>
    public struct ValuePair
    {
        public int Value;
        public string Name;
    }

    /// <summary>
    /// Variants of one language share the remainder modulo 1024 and differ in the multiple of 1024
    /// above it; wdEnglishUS is 1033 = 1024 + 9, wdEnglishUK 2057 = 2048 + 9 and wdEnglishAUS 3081
    /// = 3072 + 9.
    /// </summary>
    public static class EkLangID
    {
        public const UInt16 wdAfrikaans = 1078;
        public const UInt16 wdAlbanian = 1052;
        /// <summary>
        /// wdArabic is 1024 + 1, and each Arabic country entry keeps remainder 1, e.g.
        /// wdArabicAlgeria 5121 = 5 × 1024 + 1 and wdArabicQatar 16385 = 16 × 1024 + 1.
        /// </summary>
        public const UInt16 wdArabic = 1025;
        public const UInt16 wdArabicAlgeria = 5121;
        public const UInt16 wdArabicBahrain = 15361;
        public const UInt16 wdArabicEgypt = 3073;
        public const UInt16 wdArabicIraq = 2049;
        public const UInt16 wdArabicJordan = 11265;
        public const UInt16 wdArabicKuwait = 13313;
        public const UInt16 wdArabicLebanon = 12289;
        public const UInt16 wdArabicLibya = 4097;
        public const UInt16 wdArabicMorocco = 6145;
        public const UInt16 wdArabicOman = 8193;
        public const UInt16 wdArabicQatar = 16385;
        public const UInt16 wdArabicSyria = 10241;
        public const UInt16 wdArabicTunisia = 7169;
        public const UInt16 wdArabicUAE = 14337;
        public const UInt16 wdArabicYemen = 9217;
        public const UInt16 wdArmenian = 1067;
        public const UInt16 wdAssamese = 1101;
        public const UInt16 wdAzeriCyrillic = 2092;
        public const UInt16 wdAzeriLatin = 1068;
        public const UInt16 wdBasque = 1069;
        public const UInt16 wdBelgianDutch = 2067;
        public const UInt16 wdBelgianFrench = 2060;
        public const UInt16 wdBengali = 1093;
        public const UInt16 wdBrazilianPortuguese = 1046;
        public const UInt16 wdBulgarian = 1026;
        public const UInt16 wdBurmese = 1109;
        public const UInt16 wdByelorussian = 1059;
        public const UInt16 wdCatalan = 1027;
        /// <summary>
        /// The Chinese entries, like wdSimplifiedChinese 2052 and wdTraditionalChinese 1028, all
        /// leave remainder 4, e.g. wdChineseMacao 5124 = 5 × 1024 + 4.
        /// </summary>
        public const UInt16 wdChineseHongKong = 3076;
        public const UInt16 wdChineseMacao = 5124;
        public const UInt16 wdChineseSingapore = 4100;
        public const UInt16 wdCroatian = 1050;
        public const UInt16 wdCzech = 1029;
        public const UInt16 wdDanish = 1030;
        public const UInt16 wdDutch = 1043;
        public const UInt16 wdEnglishAUS = 3081;
        public const UInt16 wdEnglishBelize = 10249;
        public const UInt16 wdEnglishCanadian = 4105;
        public const UInt16 wdEnglishCaribbean = 9225;
        public const UInt16 wdEnglishIreland = 6153;
        public const UInt16 wdEnglishJamaica = 8201;
        public const UInt16 wdEnglishNewZealand = 5129;
        public const UInt16 wdEnglishPhilippines = 13321;
        public const UInt16 wdEnglishSouthAfrica = 7177;
        public const UInt16 wdEnglishTrinidad = 11273;
        public const UInt16 wdEnglishUK = 2057;
        public const UInt16 wdEnglishUS = 1033;
        public const UInt16 wdEnglishZimbabwe = 12297;
        public const UInt16 wdEstonian = 1061;
        public const UInt16 wdFaeroese = 1080;
        public const UInt16 wdFarsi = 1065;
        public const UInt16 wdFinnish = 1035;
        /// <summary>
        /// wdFrench is 1024 + 12; the French country entries, wdBelgianFrench 2060 and
        /// wdSwissFrench 4108 keep the same remainder 12.
        /// </summary>
        public const UInt16 wdFrench = 1036;
        public const UInt16 wdFrenchCameroon = 11276;
        public const UInt16 wdFrenchCanadian = 3084;
        public const UInt16 wdFrenchCotedIvoire = 12300;
        public const UInt16 wdFrenchLuxembourg = 5132;
        public const UInt16 wdFrenchMali = 13324;
        public const UInt16 wdFrenchMonaco = 6156;
        public const UInt16 wdFrenchReunion = 8204;
        public const UInt16 wdFrenchSenegal = 10252;
        public const UInt16 wdFrenchWestIndies = 7180;
        public const UInt16 wdFrenchZaire = 9228;
        public const UInt16 wdFrisianNetherlands = 1122;
        public const UInt16 wdGaelicIreland = 2108;
        public const UInt16 wdGaelicScotland = 1084;
        public const UInt16 wdGalician = 1110;
        public const UInt16 wdGeorgian = 1079;
        /// <summary>
        /// wdGermanAustria 3079, wdGermanLiechtenstein 5127, wdGermanLuxembourg 4103 and
        /// wdSwissGerman 2055 all share wdGerman's remainder 7.
        /// </summary>
        public const UInt16 wdGerman = 1031;
        public const UInt16 wdGermanAustria = 3079;
        public const UInt16 wdGermanLiechtenstein = 5127;
        public const UInt16 wdGermanLuxembourg = 4103;
        public const UInt16 wdGreek = 1032;
        public const UInt16 wdGujarati = 1095;
        public const UInt16 wdHebrew = 1037;
        public const UInt16 wdHindi = 1081;
        public const UInt16 wdHungarian = 1038;
        public const UInt16 wdIcelandic = 1039;
        public const UInt16 wdIndonesian = 1057;
        public const UInt16 wdItalian = 1040;
        public const UInt16 wdJapanese = 1041;
        public const UInt16 wdKannada = 1099;
        public const UInt16 wdKashmiri = 1120;
        public const UInt16 wdKazakh = 1087;
        public const UInt16 wdKhmer = 1107;
        public const UInt16 wdKirghiz = 1088;
        public const UInt16 wdKonkani = 1111;
        public const UInt16 wdKorean = 1042;
        /// <summary>
        /// The only zero constant, so it equals a default-initialised UInt16 and is distinct from
        /// wdNoProofing.
        /// </summary>
        public const UInt16 wdLanguageNone = 0;
        public const UInt16 wdLao = 1108;
        public const UInt16 wdLatvian = 1062;
        public const UInt16 wdLithuanian = 1063;
        public const UInt16 wdMacedonian = 1071;
        public const UInt16 wdMalayalam = 1100;
        public const UInt16 wdMalayBruneiDarussalam = 2110;
        public const UInt16 wdMalaysian = 1086;
        public const UInt16 wdMaltese = 1082;
        public const UInt16 wdManipuri = 1112;
        public const UInt16 wdMarathi = 1102;
        public const UInt16 wdMexicanSpanish = 2058;
        public const UInt16 wdMongolian = 1104;
        public const UInt16 wdNepali = 1121;
        /// <summary>
        /// 1024 is exactly one multiple of 1024 with remainder 0.
        /// </summary>
        public const UInt16 wdNoProofing = 1024;
        public const UInt16 wdNorwegianBokmol = 1044;
        /// <summary>
        /// wdNorwegianNynorsk 2068 is wdNorwegianBokmol 1044 plus 1024; both leave remainder 20.
        /// </summary>
        public const UInt16 wdNorwegianNynorsk = 2068;
        public const UInt16 wdOriya = 1096;
        public const UInt16 wdPolish = 1045;
        public const UInt16 wdPortuguese = 2070;
        public const UInt16 wdPunjabi = 1094;
        public const UInt16 wdRhaetoRomanic = 1047;
        public const UInt16 wdRomanian = 1048;
        public const UInt16 wdRomanianMoldova = 2072;
        public const UInt16 wdRussian = 1049;
        public const UInt16 wdRussianMoldova = 2073;
        public const UInt16 wdSamiLappish = 1083;
        public const UInt16 wdSanskrit = 1103;
        public const UInt16 wdSerbianCyrillic = 3098;
        public const UInt16 wdSerbianLatin = 2074;
        /// <summary>
        /// wdSesotho and wdSutu both equal 1072, so a value of 1072 cannot be mapped back to one
        /// name, and a switch cannot list both as separate case labels.
        /// </summary>
        public const UInt16 wdSesotho = 1072;
        public const UInt16 wdSimplifiedChinese = 2052;
        public const UInt16 wdSindhi = 1113;
        public const UInt16 wdSlovak = 1051;
        public const UInt16 wdSlovenian = 1060;
        public const UInt16 wdSorbian = 1070;
        /// <summary>
        /// All Spanish entries, and wdMexicanSpanish 2058, leave remainder 10; wdSpanishPuertoRico
        /// 20490 = 20 × 1024 + 10 is the largest value in the class, well inside UInt16's 65535.
        /// </summary>
        public const UInt16 wdSpanish = 1034;
        public const UInt16 wdSpanishArgentina = 11274;
        public const UInt16 wdSpanishBolivia = 16394;
        public const UInt16 wdSpanishChile = 13322;
        public const UInt16 wdSpanishColombia = 9226;
        public const UInt16 wdSpanishCostaRica = 5130;
        public const UInt16 wdSpanishDominicanRepublic = 7178;
        public const UInt16 wdSpanishEcuador = 12298;
        public const UInt16 wdSpanishElSalvador = 17418;
        public const UInt16 wdSpanishGuatemala = 4106;
        public const UInt16 wdSpanishHonduras = 18442;
        public const UInt16 wdSpanishModernSort = 3082;
        public const UInt16 wdSpanishNicaragua = 19466;
        public const UInt16 wdSpanishPanama = 6154;
        public const UInt16 wdSpanishParaguay = 15370;
        public const UInt16 wdSpanishPeru = 10250;
        public const UInt16 wdSpanishPuertoRico = 20490;
        public const UInt16 wdSpanishUruguay = 14346;
        public const UInt16 wdSpanishVenezuela = 8202;
        public const UInt16 wdSutu = 1072;
        public const UInt16 wdSwahili = 1089;
        public const UInt16 wdSwedish = 1053;
        public const UInt16 wdSwedishFinland = 2077;
        public const UInt16 wdSwissFrench = 4108;
        public const UInt16 wdSwissGerman = 2055;
        public const UInt16 wdSwissItalian = 2064;
        public const UInt16 wdTajik = 1064;
        public const UInt16 wdTamil = 1097;
        public const UInt16 wdTatar = 1092;
        public const UInt16 wdTelugu = 1098;
        public const UInt16 wdThai = 1054;
        public const UInt16 wdTibetan = 1105;
        public const UInt16 wdTraditionalChinese = 1028;
        public const UInt16 wdTsonga = 1073;
        public const UInt16 wdTswana = 1074;
        public const UInt16 wdTurkish = 1055;
        public const UInt16 wdTurkmen = 1090;
        public const UInt16 wdUkrainian = 1058;
        public const UInt16 wdUrdu = 1056;
        public const UInt16 wdUzbekCyrillic = 2115;
        public const UInt16 wdUzbekLatin = 1091;
        public const UInt16 wdVenda = 1075;
        public const UInt16 wdVietnamese = 1066;
        public const UInt16 wdWelsh = 1106;
        public const UInt16 wdXhosa = 1076;
        public const UInt16 wdZulu = 1077;
    }
}

using System.Collections.Generic;

namespace OP.BusinessLayer.Service.Common
{
    /// <summary>
    /// The code lists the fields of the documentation export are checked against. Values are
    /// compared as loaded: upper-cased, whitespace removed.
    /// </summary>
    public static class PossibleValuesList
    {
        #region Diagnosis and staging

        /// <summary>Case CenterCase.</summary>
        public static readonly List<string> CenterCaseList = new List<string> { "CC", "NCC" };

        /// <summary>Case PrimaryTumour: primary, recurrence, distant metastasis.</summary>
        public static readonly List<string> PrimaryTumourList = new List<string> { "P", "R", "D" };

        /// <summary>Case ICD10: prostate cancer.</summary>
        public static readonly List<string> ICD10List = new List<string> { "C61" };

        /// <summary>Case cT; empty and TX are kept so the risk checks can report them.</summary>
        public static readonly List<string> CTList = new List<string>
        {
            "T1", "T1A", "T1B", "T1C", "T2", "T2A", "T2B", "T2C", "T3", "T3A", "T3B", "T4", "TX", string.Empty
        };

        /// <summary>Case cN.</summary>
        public static readonly List<string> CNList = new List<string> { "N0", "N1", "N+", "NX", string.Empty };

        /// <summary>Case cM.</summary>
        public static readonly List<string> CMList = new List<string> { "M0", "M1", "M1A", "M1B", "M1C", "MX", string.Empty };

        /// <summary>Case pT.</summary>
        public static readonly List<string> PTList = new List<string>
        {
            "T2", "T2A", "T2B", "T2C", "T3", "T3A", "T3B", "T4", "TX", string.Empty
        };

        /// <summary>Case pN.</summary>
        public static readonly List<string> PNList = new List<string> { "N0", "N1", "N+", "NX", string.Empty };

        /// <summary>Case pM.</summary>
        public static readonly List<string> PMList = new List<string> { "M0", "M1", "M1A", "M1B", "M1C", "MX", string.Empty };

        /// <summary>Case cN for which T and PSA are needed by the risk classification.</summary>
        public static readonly List<string> PosValCNPNList1 = new List<string> { "N0" };

        /// <summary>Case cM for which cN, T and PSA are needed by the risk classification.</summary>
        public static readonly List<string> PosValCMPMList1 = new List<string> { "M0" };

        /// <summary>Case cM without proven metastasis (Gleason required, PSA 100 conspicuous).</summary>
        public static readonly List<string> PosValCMPMList2 = new List<string> { "M0", "MX", string.Empty };

        /// <summary>Case preGleason1.</summary>
        public static readonly List<string> PreGleasonScore1List = new List<string> { "1", "2", "3", "4", "5" };

        /// <summary>Case preGleason2.</summary>
        public static readonly List<string> PreGleasonScore2List = new List<string> { "1", "2", "3", "4", "5" };

        /// <summary>Case postGleason1.</summary>
        public static readonly List<string> PostGleasonScore1List = new List<string> { "1", "2", "3", "4", "5" };

        /// <summary>Case postGleason2.</summary>
        public static readonly List<string> PostGleasonScore2List = new List<string> { "1", "2", "3", "4", "5" };

        #endregion

        #region Patient and case information

        /// <summary>Patient Gender.</summary>
        public static readonly List<string> PosValGenderList = new List<string> { "M", "W", "D", "U" };

        /// <summary>Case PatientIntroduced.</summary>
        public static readonly List<string> PatientIntroducedList = new List<string> { "Y", "N", "U" };

        /// <summary>Comorbidity codes, 0 = none.</summary>
        public static readonly List<string> ComorbiditiesList = new List<string>
        {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10"
        };

        #endregion

        #region Surgery and histology

        /// <summary>Case SurgeryType: radical prostatectomy, radical cystectomy.</summary>
        public static readonly List<string> TypeOfSurgeryList = new List<string> { "RPE", "RZE" };

        /// <summary>Case SurgicalMethod: open, laparoscopic, robot-assisted.</summary>
        public static readonly List<string> SurgicalMethodList = new List<string> { "O", "L", "R" };

        /// <summary>Case MarginStatus with a tumour-positive margin.</summary>
        public static readonly List<string> MarginStatusList = new List<string> { "R1", "R2" };

        /// <summary>Case MarginStatus with a tumour-free margin.</summary>
        public static readonly List<string> MarginStatusList2 = new List<string> { "R0" };

        /// <summary>Case MarginStatusFocal: focal, multifocal.</summary>
        public static readonly List<string> MarginStatusFocalList = new List<string> { "F", "MF" };

        #endregion

        #region Radiotherapy and treatment

        /// <summary>Radiotherapy RadiotherapyType: percutaneous, HDR and LDR brachytherapy.</summary>
        public static readonly List<string> RadiotherapyTypeList = new List<string> { "P", "HDR", "LDR" };

        /// <summary>Radiotherapy OngoingRadio and Treatment OngoingTreatment.</summary>
        public static readonly List<string> RadiotherapyOngoingTherapyList = new List<string> { "Y", "N", "U" };

        /// <summary>Radiotherapy OngoingRadio of a finished radiotherapy (dose and fraction known).</summary>
        public static readonly List<string> RadiotherapyOngoingTherapyList2 = new List<string> { "N" };

        /// <summary>Radiotherapy CTCAEGrade of a complication.</summary>
        public static readonly List<string> RadiotherapyCTCAEListWithoutZero = new List<string> { "1", "2", "3", "4", "5" };

        /// <summary>Radiotherapy Domain of a complication: gastrointestinal, genitourinary.</summary>
        public static readonly List<string> ComplicationsDomain = new List<string> { "GI", "GU" };

        /// <summary>Treatment TreatmentIntent: curative, palliative, unknown.</summary>
        public static readonly List<string> TherapyIntentList = new List<string> { "C", "P", "U" };

        /// <summary>Treatment TreatmentType: every type.</summary>
        public static readonly List<string> TreatmentTypeList = new List<string>
        {
            "AS", "WS", "ADT", "CH", "IM", "ST", "OT", "HIFU", "CRYO", "HYPER", "VTP", "IEP", "RFA", "SBRT", "OLT", "OFT"
        };

        /// <summary>Treatment TreatmentType: systemic and other treatments.</summary>
        public static readonly List<string> TreatmentTypeList2_used_also_at_Filters = new List<string> { "ADT", "CH", "IM", "ST", "OT" };

        /// <summary>Treatment TreatmentType: other local therapies.</summary>
        public static readonly List<string> TreatmentTypeList3 = new List<string>
        {
            "HIFU", "CRYO", "HYPER", "VTP", "IEP", "RFA", "SBRT", "OLT", "OFT"
        };

        /// <summary>Treatment TreatmentType: every type but ADT, which has its own Gleason checks.</summary>
        public static readonly List<string> TreatmentTypeList4 = new List<string>
        {
            "AS", "WS", "CH", "IM", "ST", "OT", "HIFU", "CRYO", "HYPER", "VTP", "IEP", "RFA", "SBRT", "OLT", "OFT"
        };

        /// <summary>Treatment TreatmentTime: neoadjuvant, adjuvant, concomitant, definitive, other.</summary>
        public static readonly List<string> TreatmentTimeList = new List<string> { "N", "A", "C", "D", "U" };

        /// <summary>Treatment TreatmentTime other than neoadjuvant.</summary>
        public static readonly List<string> TreatmentTimeList2 = new List<string> { "A", "C", "D", "U" };

        #endregion

        #region Follow-up

        /// <summary>FollowUp LifeStatus.</summary>
        public static readonly List<string> FollowUpLifeStatusList = new List<string> { "A", "D", "DN", "DX" };

        /// <summary>FollowUp LifeStatus of a deceased patient.</summary>
        public static readonly List<string> FollowUpLifeStatusList2 = new List<string> { "D", "DN", "DX" };

        /// <summary>FollowUp LocalRecurrence.</summary>
        public static readonly List<string> FollowUpLocalRecurrenceList = new List<string> { "N", "R", "U" };

        /// <summary>FollowUp BiochemicalRecurrence.</summary>
        public static readonly List<string> FollowUpBiochemicalRecurrenceList = new List<string> { "N", "Y", "U" };

        /// <summary>FollowUp Metastasis.</summary>
        public static readonly List<string> FollowUpMetastasisList = new List<string> { "N", "M", "R", "U" };

        /// <summary>FollowUp SecondaryTumour.</summary>
        public static readonly List<string> FollowUpSecondaryTumourList = new List<string> { "N", "Y", "U" };

        #endregion

        #region Consent and PCO status

        /// <summary>Case Consent given.</summary>
        public static readonly List<string> YesConsentList = new List<string> { "Y" };

        /// <summary>Case Consent refused.</summary>
        public static readonly List<string> NoConsentList = new List<string> { "N" };

        /// <summary>Case Consent given or refused.</summary>
        public static readonly List<string> YesNoConsentList = new List<string> { "Y", "N" };

        /// <summary>Case Consent missing.</summary>
        public static readonly List<string> EmptyConsentList = new List<string> { string.Empty };

        /// <summary>Patient StatusPatient of the PCO export, every status but deactivated (6).</summary>
        public static readonly List<string> PatientStatusList = new List<string> { "1", "2", "3", "4", "5" };

        /// <summary>Patient StatusPatient as PatientStatusList, or empty for a patient not in the PCO export.</summary>
        public static readonly List<string> PatientStatusListWithEmpty = new List<string> { "1", "2", "3", "4", "5", string.Empty };

        #endregion

        #region Country codes

        /// <summary>Patient CountryCode: ISO 3166-1 alpha-2 code and German short name.</summary>
        public static readonly Dictionary<string, string> CountryCodes = new Dictionary<string, string>
        {
            { "AD", "Andorra" }, { "AE", "Vereinigte Arabische Emirate" }, { "AF", "Afghanistan" }, { "AG", "Antigua und Barbuda" },
            { "AI", "Anguilla" }, { "AL", "Albanien" }, { "AM", "Armenien" }, { "AO", "Angola" }, { "AQ", "Antarktis" },
            { "AR", "Argentinien" }, { "AS", "Amerikanisch-Samoa" }, { "AT", "Österreich" }, { "AU", "Australien" },
            { "AW", "Aruba" }, { "AX", "Ålandinseln" }, { "AZ", "Aserbaidschan" },
            { "BA", "Bosnien und Herzegowina" }, { "BB", "Barbados" }, { "BD", "Bangladesch" }, { "BE", "Belgien" },
            { "BF", "Burkina Faso" }, { "BG", "Bulgarien" }, { "BH", "Bahrain" }, { "BI", "Burundi" }, { "BJ", "Benin" },
            { "BL", "Saint-Barthélemy" }, { "BM", "Bermuda" }, { "BN", "Brunei Darussalam" }, { "BO", "Bolivien" },
            { "BQ", "Bonaire, Sint Eustatius und Saba" }, { "BR", "Brasilien" }, { "BS", "Bahamas" }, { "BT", "Bhutan" },
            { "BV", "Bouvetinsel" }, { "BW", "Botsuana" }, { "BY", "Belarus" }, { "BZ", "Belize" },
            { "CA", "Kanada" }, { "CC", "Kokosinseln" }, { "CD", "Kongo, Demokratische Republik" },
            { "CF", "Zentralafrikanische Republik" }, { "CG", "Kongo" }, { "CH", "Schweiz" }, { "CI", "Côte d'Ivoire" },
            { "CK", "Cookinseln" }, { "CL", "Chile" }, { "CM", "Kamerun" }, { "CN", "China" }, { "CO", "Kolumbien" },
            { "CR", "Costa Rica" }, { "CU", "Kuba" }, { "CV", "Cabo Verde" }, { "CW", "Curaçao" }, { "CX", "Weihnachtsinsel" },
            { "CY", "Zypern" }, { "CZ", "Tschechien" },
            { "DE", "Deutschland" }, { "DJ", "Dschibuti" }, { "DK", "Dänemark" }, { "DM", "Dominica" },
            { "DO", "Dominikanische Republik" }, { "DZ", "Algerien" },
            { "EC", "Ecuador" }, { "EE", "Estland" }, { "EG", "Ägypten" }, { "EH", "Westsahara" }, { "ER", "Eritrea" },
            { "ES", "Spanien" }, { "ET", "Äthiopien" },
            { "FI", "Finnland" }, { "FJ", "Fidschi" }, { "FK", "Falklandinseln" }, { "FM", "Mikronesien" }, { "FO", "Färöer" },
            { "FR", "Frankreich" },
            { "GA", "Gabun" }, { "GB", "Vereinigtes Königreich" }, { "GD", "Grenada" }, { "GE", "Georgien" },
            { "GF", "Französisch-Guayana" }, { "GG", "Guernsey" }, { "GH", "Ghana" }, { "GI", "Gibraltar" }, { "GL", "Grönland" },
            { "GM", "Gambia" }, { "GN", "Guinea" }, { "GP", "Guadeloupe" }, { "GQ", "Äquatorialguinea" }, { "GR", "Griechenland" },
            { "GS", "Südgeorgien und die Südlichen Sandwichinseln" }, { "GT", "Guatemala" }, { "GU", "Guam" },
            { "GW", "Guinea-Bissau" }, { "GY", "Guyana" },
            { "HK", "Hongkong" }, { "HM", "Heard und McDonaldinseln" }, { "HN", "Honduras" }, { "HR", "Kroatien" },
            { "HT", "Haiti" }, { "HU", "Ungarn" },
            { "ID", "Indonesien" }, { "IE", "Irland" }, { "IL", "Israel" }, { "IM", "Insel Man" }, { "IN", "Indien" },
            { "IO", "Britisches Territorium im Indischen Ozean" }, { "IQ", "Irak" }, { "IR", "Iran" }, { "IS", "Island" },
            { "IT", "Italien" },
            { "JE", "Jersey" }, { "JM", "Jamaika" }, { "JO", "Jordanien" }, { "JP", "Japan" },
            { "KE", "Kenia" }, { "KG", "Kirgisistan" }, { "KH", "Kambodscha" }, { "KI", "Kiribati" }, { "KM", "Komoren" },
            { "KN", "St. Kitts und Nevis" }, { "KP", "Korea, Demokratische Volksrepublik" }, { "KR", "Korea, Republik" },
            { "KW", "Kuwait" }, { "KY", "Kaimaninseln" }, { "KZ", "Kasachstan" },
            { "LA", "Laos" }, { "LB", "Libanon" }, { "LC", "St. Lucia" }, { "LI", "Liechtenstein" }, { "LK", "Sri Lanka" },
            { "LR", "Liberia" }, { "LS", "Lesotho" }, { "LT", "Litauen" }, { "LU", "Luxemburg" }, { "LV", "Lettland" },
            { "LY", "Libyen" },
            { "MA", "Marokko" }, { "MC", "Monaco" }, { "MD", "Moldau" }, { "ME", "Montenegro" }, { "MF", "Saint-Martin" },
            { "MG", "Madagaskar" }, { "MH", "Marshallinseln" }, { "MK", "Nordmazedonien" }, { "ML", "Mali" }, { "MM", "Myanmar" },
            { "MN", "Mongolei" }, { "MO", "Macau" }, { "MP", "Nördliche Marianen" }, { "MQ", "Martinique" },
            { "MR", "Mauretanien" }, { "MS", "Montserrat" }, { "MT", "Malta" }, { "MU", "Mauritius" }, { "MV", "Malediven" },
            { "MW", "Malawi" }, { "MX", "Mexiko" }, { "MY", "Malaysia" }, { "MZ", "Mosambik" },
            { "NA", "Namibia" }, { "NC", "Neukaledonien" }, { "NE", "Niger" }, { "NF", "Norfolkinsel" }, { "NG", "Nigeria" },
            { "NI", "Nicaragua" }, { "NL", "Niederlande" }, { "NO", "Norwegen" }, { "NP", "Nepal" }, { "NR", "Nauru" },
            { "NU", "Niue" }, { "NZ", "Neuseeland" },
            { "OM", "Oman" },
            { "PA", "Panama" }, { "PE", "Peru" }, { "PF", "Französisch-Polynesien" }, { "PG", "Papua-Neuguinea" },
            { "PH", "Philippinen" }, { "PK", "Pakistan" }, { "PL", "Polen" }, { "PM", "Saint-Pierre und Miquelon" },
            { "PN", "Pitcairninseln" }, { "PR", "Puerto Rico" }, { "PS", "Palästina" }, { "PT", "Portugal" }, { "PW", "Palau" },
            { "PY", "Paraguay" },
            { "QA", "Katar" },
            { "RE", "Réunion" }, { "RO", "Rumänien" }, { "RS", "Serbien" }, { "RU", "Russische Föderation" }, { "RW", "Ruanda" },
            { "SA", "Saudi-Arabien" }, { "SB", "Salomonen" }, { "SC", "Seychellen" }, { "SD", "Sudan" }, { "SE", "Schweden" },
            { "SG", "Singapur" }, { "SH", "St. Helena, Ascension und Tristan da Cunha" }, { "SI", "Slowenien" },
            { "SJ", "Svalbard und Jan Mayen" }, { "SK", "Slowakei" }, { "SL", "Sierra Leone" }, { "SM", "San Marino" },
            { "SN", "Senegal" }, { "SO", "Somalia" }, { "SR", "Suriname" }, { "SS", "Südsudan" },
            { "ST", "São Tomé und Príncipe" }, { "SV", "El Salvador" }, { "SX", "Sint Maarten" }, { "SY", "Syrien" },
            { "SZ", "Eswatini" },
            { "TC", "Turks- und Caicosinseln" }, { "TD", "Tschad" }, { "TF", "Französische Süd- und Antarktisgebiete" },
            { "TG", "Togo" }, { "TH", "Thailand" }, { "TJ", "Tadschikistan" }, { "TK", "Tokelau" }, { "TL", "Timor-Leste" },
            { "TM", "Turkmenistan" }, { "TN", "Tunesien" }, { "TO", "Tonga" }, { "TR", "Türkei" },
            { "TT", "Trinidad und Tobago" }, { "TV", "Tuvalu" }, { "TW", "Taiwan" }, { "TZ", "Tansania" },
            { "UA", "Ukraine" }, { "UG", "Uganda" }, { "UM", "Kleinere Amerikanische Überseeinseln" },
            { "US", "Vereinigte Staaten" }, { "UY", "Uruguay" }, { "UZ", "Usbekistan" },
            { "VA", "Vatikanstadt" }, { "VC", "St. Vincent und die Grenadinen" }, { "VE", "Venezuela" },
            { "VG", "Britische Jungferninseln" }, { "VI", "Amerikanische Jungferninseln" }, { "VN", "Vietnam" },
            { "VU", "Vanuatu" },
            { "WF", "Wallis und Futuna" }, { "WS", "Samoa" },
            { "YE", "Jemen" }, { "YT", "Mayotte" },
            { "ZA", "Südafrika" }, { "ZM", "Sambia" }, { "ZW", "Simbabwe" }
        };

        #endregion
    }
}

/*
 * Shared constants and enums for the business layer: display strings, comparison operators, survey
 * ids, day counts, form names and category codes. Most enums carry Description attributes, and
 * some of that text differs from the member name. Constants and ConstantsPCOSurvey are static
 * classes with no methods. During static initialization, two lists in Constants are filled with
 * the results of EnumUtils.ToDescription for FormNames members. ConstantsPCOSurvey groups its
 * question-number strings into lists by survey part. Const fields are fixed at compile time, while
 * the static string fields depend on the order in which they are declared.
 */
using OP.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace OP.BusinessLayer.ConstantsBL
{
    public static class Constants
    {
        /// <summary>
        /// Members follow the digit order, so SUPERSCRIPT_3 has underlying value 3 and its
        /// Description is "³".
        /// </summary>
        public enum SuperScript
        {
            [Description("⁰")]
            SUPERSCRIPT_0,

            [Description("¹")]
            SUPERSCRIPT_1,

            [Description("²")]
            SUPERSCRIPT_2,

            [Description("³")]
            SUPERSCRIPT_3,

            [Description("⁴")]
            SUPERSCRIPT_4,

            [Description("⁵")]
            SUPERSCRIPT_5,

            [Description("⁶")]
            SUPERSCRIPT_6,

            [Description("⁷")]
            SUPERSCRIPT_7,

            [Description("⁸")]
            SUPERSCRIPT_8,

            [Description("⁹")]
            SUPERSCRIPT_9
        }

        public enum CommandLineParameterSource
        {
            [Description("FromCommandLine")]
            FromCommandLine,
            [Description("AsCOMObject")]
            AsCOMObject
        }
        public const string FOUR_LINES = "----";
        public const string BLANK_LINE = "-";
        public const string UNDERLINE = "_";
        public const string COMMA_AND_SPACE = ", ";
        public const string NichtDefiniert = "n.d.";
        /// <summary>
        /// The superscript digits zero to nine in order, then a superscript closing parenthesis, so
        /// digit d sits at index d; for example, index 5 is "⁵".
        /// </summary>
        public const string SUPERSCRIPT_ALL_NUMBERS = "⁰¹²³⁴⁵⁶⁷⁸⁹⁾";
        public const string Equal = "=";
        public const string GreaterOrEqual = ">=";
        public const string LowerOrEqual = "<=";
        public const string Lower = "<";
        public const string Greater = ">";
        public const string RPEAlone = "0";
        public const string RadiotherapyAlone = "1";
        public const string DFS = "DFS";
        public const string OAS = "OAS";
        /// <summary>
        /// These are static fields, not const, so each initializer reads fields declared above it
        /// and runs in textual order. If SpaceX4 were moved below SpaceX8, SpaceX8 would be built
        /// from two nulls and end up as an empty string. SpaceX12 is 4+8=12 spaces and SpaceX16 is
        /// 8+8=16.
        /// </summary>
        public static string SpaceX4 = "    ";
        public static string SpaceX8 = SpaceX4 + SpaceX4;
        public static string SpaceX12 = SpaceX4 + SpaceX8;
        public static string SpaceX16 = SpaceX8 + SpaceX8;
        public static string NichtImZaehler = "Nicht Im Zaehler";
        public const int Censored = 0;
        public const int Event = 1;
        /// <summary>
        /// Dividing a day count by this value gives months; for example, 365 / 30.4368 ≈ 11.99
        /// months and 730 / 30.4368 ≈ 23.98.
        /// </summary>
        public const double oneMonthInDays = 30.4368;
        public const int ZeroDays = 0;

        /// <summary>
        /// There are four separate constants, all set to 90, so any one pre or post bound can
        /// change without touching the others.
        /// </summary>
        public const int PreMinus = 90;
        public const int PrePlus = 90;
        public const int PostMinus = 90;
        public const int PostPlus = 90;

        /// <summary>
        /// A .NET custom date pattern with two-digit day and month and a four-digit year, separated
        /// by dots; RefferencePCOStartDate formats as "01.07.2016".
        /// </summary>
        public const string DateFormatString = "dd.MM.yyyy";


        public const int PreSurveyId = 1;
        public const int PostSurveyId = 2;
        /// <summary>
        /// TwoYearsInDays is 2 × 365, so neither count includes a leap day.
        /// </summary>
        public const int OneYearInDays = 365;
        public const int TwoYearsInDays = 730;

        public const string Password = "PASSWORD_PLACEHOLDER";

        public const int AnalyseEndOffset = -4;

        /// <summary>
        /// Filled during static initialization from EnumUtils.ToDescription for BasicDataKBForm and
        /// KeyDataForm, not from the member names directly.
        /// </summary>
        public static List<string> DateEditFormList = new List<string>() {
            EnumUtils.ToDescription(Constants.FormNames.BasicDataKBForm),
            EnumUtils.ToDescription(Constants.FormNames.KeyDataForm)
        };

        /// <summary>
        /// Built the same way for four forms; BasicDataCaseForm is among them, and its Description
        /// text ("BasicDataForm") differs from its member name.
        /// </summary>
        public static List<string> SpinEditFormList = new List<string>() {
            EnumUtils.ToDescription(Constants.FormNames.BasicDataCaseForm),
            EnumUtils.ToDescription(Constants.FormNames.QualityOfResultsForm),
            EnumUtils.ToDescription(Constants.FormNames.ICIQIIEFIndicatorYearForm),
            EnumUtils.ToDescription(Constants.FormNames.ICIQIIEFBeforeIndicatorYearForm)
        };

        /// <summary>
        /// Each Description is a short code; NoCategory maps to "NO", not to its member name.
        /// </summary>
        public enum CaseCategory
        {
            [Description("NI")]
            NI,
            [Description("IV")]
            IV,
            [Description("IF")]
            IF,
            [Description("R")]
            R,
            [Description("D")]
            D,
            [Description("NO")]
            NoCategory
        }

        /// <summary>
        /// The letters A to D in the descriptions follow declaration order; NoCategory comes last
        /// and has no letter.
        /// </summary>
        public enum EQCategory
        {
            [Description("A) Dead ")]
            Dead,
            [Description("B) Alive (relaps/recurrence)")]
            AliveRelaps,
            [Description("C) Alive (no relaps/recurrence)")]
            AliveNoRelaps,
            [Description("D) Alive (no relaps/recurrence and no follow up before 31.12. indicator year - 1)")]
            AliveNoRelapsNoFollowUpBefore,
            [Description("NoCategory")]
            NoCategory
        }

        /// <summary>
        /// Each Description is an abbreviation, except RiskCannotBeComputed, whose Description
        /// repeats its name.
        /// </summary>
        public enum Risks
        {
            [Description("LCLR")]
            LocallyLimitedLowRisk,
            [Description("LCMR")]
            LocallyLimitedMediumRisk,
            [Description("LCHR")]
            LocallyLimitedHighRisk,
            [Description("LA")]
            LocallyAdvanced,
            [Description("AN1")]
            AdvancedN1,
            [Description("AM1")]
            AdvancedM1,
            [Description("ND")]
            NonDeterminable,
            [Description("RiskCannotBeComputed")]
            RiskCannotBeComputed
        }

        /// <summary>
        /// Every Description matches its member name except BasicDataCaseForm, which is described
        /// as "BasicDataForm".
        /// </summary>
        public enum FormNames
        {
            [Description("GeneralOverviewForm")]
            GeneralOverviewForm,
            [Description("SurveyForm")]
            SurveyForm,
            [Description("BasicDataForm")]
            BasicDataCaseForm,
            [Description("ConspicuitiesForm")]
            ConspicuitiesForm,
            [Description("PatientForm")]
            PatientForm,
            [Description("InfoForm")]
            InfoForm,
            [Description("AnalysisExportForm")]
            AnalysisExportForm,
            [Description("BasicDataKBForm")]
            BasicDataKBForm,
            [Description("KeyDataForm")]
            KeyDataForm,
            [Description("QualityOfResultsForm")]
            QualityOfResultsForm,
            [Description("PatientSurveyForm")]
            PatientSurveyForm,
            [Description("KaplanMeierForm")]
            KaplanMeierForm,
            [Description("ICIQIIEFIndicatorYearForm")]
            ICIQIIEFIndicatorYearForm,
            [Description("ICIQIIEFBeforeIndicatorYearForm")]
            ICIQIIEFBeforeIndicatorYearForm,
            [Description("PatientInfoXtraUserControl")]
            PatientInfoXtraUserControl,
            [Description("OverviewQuestionnaireForm")]
            OverviewQuestionnaireForm,
            [Description("QuestionnaireForm")]
            QuestionnaireForm,
            [Description("DocumentationDeficienciesForm")]
            DocumentationDeficienciesForm,
            [Description("PatientMonitor1YearForm")]
            PatientMonitor1YearForm,
            [Description("OptionalIndicatorsForm")]
            OptionalIndicatorsForm,
            [Description("ProKontinenzForm")]
            ProKontinenzForm,
            [Description("PCOIndicatorsForm")]
            PCOIndicatorsForm
        }

        /// <summary>
        /// Unlike most enums here, these members have no Description attributes.
        /// </summary>
        public enum ErrorType
        {
            FirstValidation_CaseIncompleteError,
            FirstValidation_NoCenterCaseError,
            FirstValidation_CaseNoCategoryError,
            ConspicuityError,
            DocumentationDeficiencyError
        }

        /// <summary>
        /// A DateTime cannot be const, so this is a static field set to 1 July 2016 when the type
        /// is initialized.
        /// </summary>
        public static DateTime RefferencePCOStartDate = new DateTime(2016, 7, 1);

        public enum IndicatorYear
        {
            [Description("indicator year")]
            indicatorYear,
            [Description("Indicator year + 1")]
            indicatorYearPlusOne,
        }

        /// <summary>
        /// The Description texts spell the words differently from the member names, so matching by
        /// description and matching by name give different strings.
        /// </summary>
        public enum KennzahlCategory
        {
            [Description("BeschraenktAufPrimaerfaelle")]
            BeschranktAufPrimaerfaelle,
            [Description("NichtBeschraenktAufPrimaerfaelle")]
            NichtBeschranktAufPrimaerfaelle,
        }

        /// <summary>
        /// The letter naming each member matches the letter prefix of its Description; NoCategory
        /// is the only unlettered member.
        /// </summary>
        public enum FUResearchCategory
        {
            [Description("A) Dead no event before")]
            A,
            [Description("B) Dead with event prior to death")]
            B,
            [Description("C) Alive (relaps/recurrence)")]
            C,
            [Description("D) Alive (no relaps/recurrence)")]
            D,
            [Description("E) Alive AS/WS")]
            E,
            [Description("F) only life status")]
            F,
            [Description("G) alive, no follow up")]
            G,
            [Description("H) dead, no follow up")]
            H,
            [Description("NoCategory")]
            NoCategory
        }

        /// <summary>
        /// The 26 lowercase letters in order, so index i gives the (i+1)th letter; for example,
        /// Alphabet[2] is 'c'.
        /// </summary>
        public static string Alphabet = "abcdefghijklmnopqrstuvwxyz";

        /// <summary>
        /// The descriptions use underscore forms, and catNotCategorized is shortened to "cat_Not".
        /// </summary>
        public enum KaplanMeierCategory
        {
            [Description("cat_A")]
            catA,
            [Description("cat_B")]
            catB,
            [Description("cat_C")]
            catC,
            [Description("cat_Not")]
            catNotCategorized

        }

    }



    /// <summary>
    /// Status codes, section numbers and question identifiers for the PCO survey.
    /// </summary>
    public static class ConstantsPCOSurvey
    {
        /// <summary>
        /// Values are explicit, 1 to 6, and each Description is the same number as text, so casting
        /// a stored 4 gives Lost with description "4".
        /// </summary>
        public enum PatientStatus
        {
            [Description("1")]
            Generated_inactive = 1,

            [Description("2")]
            Active = 2,

            [Description("3")]
            Dropout = 3,

            [Description("4")]
            Lost = 4,

            [Description("5")]
            Deceased = 5,

            [Description("6")]
            Deactivated = 6
        }

        /// <summary>
        /// Values are explicit and non-contiguous (1, 4, 9), so casting another integer such as 2
        /// gives an unnamed value rather than an error.
        /// </summary>
        public enum SurveySection
        {
            Incontinence = 1,
            Sexuality = 4,
            DiseaseProgression = 9
        }

        //list containing all questions part S1: Questions 1 to 26
        public static List<string> Questions1to26 = new List<string>() {
            Q1,Q2,Q3,Q4A, Q4B, Q4C, Q4D, Q4E, Q5, Q6A, Q6B, Q6C, Q6D, Q6E, Q7, Q8A, Q8B, Q9, Q10, Q11, Q12, Q13A, Q13B, Q13C, Q13D, Q13E
        };
        //list containing  questions part S1: Questions 27
        public static List<string> Question27 = new List<string>() { Q14 };
        //list containing all questions part S2: Questions 28 to 33
        public static List<string> Questions28to33 = new List<string>() { Q15, Q16A, Q16B, Q16C, Q16D, Q16E };

        /// <summary>
        /// These are compile-time constants, so the lists above can reference them even though they
        /// are declared later, unlike the static SpaceX strings. Questions1to26 holds the 26 ids
        /// from "1" to "13E", and Questions28to33 holds "15" and "16A" to "16E".
        /// </summary>
        public const string Q1 = "1";
        public const string Q2 = "2";
        public const string Q3 = "3";
        public const string Q4A = "4A";
        public const string Q4B = "4B";
        public const string Q4C = "4C";
        public const string Q4D = "4D";
        public const string Q4E = "4E";
        public const string Q5 = "5";
        public const string Q6A = "6A";
        public const string Q6B = "6B";
        public const string Q6C = "6C";
        public const string Q6D = "6D";
        public const string Q6E = "6E";
        public const string Q7 = "7";
        public const string Q8A = "8A";
        public const string Q8B = "8B";
        public const string Q9 = "9";
        public const string Q10 = "10";
        public const string Q11 = "11";
        public const string Q12 = "12";
        public const string Q13A = "13A";
        public const string Q13B = "13B";
        public const string Q13C = "13C";
        public const string Q13D = "13D";
        public const string Q13E = "13E";
        public const string Q14 = "14";
        public const string Q15 = "15";
        public const string Q16A = "16A";
        public const string Q16B = "16B";
        public const string Q16C = "16C";
        public const string Q16D = "16D";
        public const string Q16E = "16E";
        public const string Q17 = "17";
        public const string Q18 = "18";
        public const string Q19 = "19";
        public const string Q20 = "20";

    }
}

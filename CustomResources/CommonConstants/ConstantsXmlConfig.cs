/*
 * Holds the string constants used as XML element names for a configuration document. They cover
 * the root and questionnaire-configuration tags, one name per questionnaire stage (pre, post,
 * six-month and years one to ten), a parallel set of ten yearly indicator names, and a few single
 * names. Every member is a const string, so its value is copied into each calling assembly when
 * that assembly is compiled. Changing a value therefore means rebuilding those callers as well.
 */
namespace OP.CustomResources.CommonConstants
{
    /// <summary>
    /// Holds no state or behaviour, so it serves only as a place to look up names.
    /// </summary>
    public class ConstantsXmlConfig
    {
        public const string XmlConfig = "XmlConfig";
        public const string ROOT_XmlTag = "Root";
        public const string EpicQuestionnaireConfig_XmlTag = "EpicQuestionnaireConfig";

        public const string ChoiceFormConfig = "ChoiceFormConfig";

        // Questionnaires 
        //      pre QOL
        public const string PreMinus = "PreMinus";
        public const string PrePlus = "PrePlus";
        //      post 6 months QOL
        public const string PostMinus = "PostMinus";
        public const string PostPlus = "PostPlus";
        public const string Months6 = "Months6";
        //      Yearly Questionnaires
        public const string Year1  = "Year1";
        public const string Year2  = "Year2";
        public const string Year3  = "Year3";
        public const string Year4  = "Year4";
        public const string Year5  = "Year5";
        public const string Year6  = "Year6";
        public const string Year7  = "Year7";
        public const string Year8  = "Year8";
        public const string Year9  = "Year9";
        public const string Year10 = "Year10";


        /// <summary>
        /// These ten names run alongside Year1 to Year10 but spell the year as a word, so unlike
        /// "Year" + 3 giving "Year3", they cannot be built by joining a prefix and a number.
        /// </summary>
        public const string IndicatorYearOne = "IndicatorYearOne";
        public const string IndicatorYearTwo = "IndicatorYearTwo";
        public const string IndicatorYearThree = "IndicatorYearThree";
        public const string IndicatorYearFour = "IndicatorYearFour";
        public const string IndicatorYearFive = "IndicatorYearFive";
        public const string IndicatorYearSix = "IndicatorYearSix";
        public const string IndicatorYearSeven = "IndicatorYearSeven";
        public const string IndicatorYearEight = "IndicatorYearEight";
        public const string IndicatorYearNine = "IndicatorYearNine";
        public const string IndicatorYearTen = "IndicatorYearTen";


        public const string RegNr = "RegNr";
        public const string IndicatorYear = "IndicatorYear";

        public const string EpicQuestionnaireConfigChanged = "EpicQuestionnaireConfigChanged";
        /// <summary>
        /// "Language" is also the value of ConstantsXmlPCO.TAG_LANGUAGE, so both constants name the
        /// same element text.
        /// </summary>
        public const string Language = "Language";
        

    }
}

/*
 * Names the XML elements of the questionnaire configuration. Root holds EpicQuestionnaireConfig,
 * which holds ChoiceFormConfig, which holds one element per setting, as the German comment above
 * the class shows. Apart from XmlConfig and the three container names, every constant has the same
 * name and value as a ConfigDTO property, so keeping that pairing means changing the two lists
 * together.
 */
namespace OP.DataAccesLayer.XmlRelated
{
    /*
     * XML für Konfigurierung der Fragebögen
     * 
     * Hierdurch werden die eingeplanten FBs festgelegt.
     * 
     * Aufbau:
     *  Root > EpicQuestionnaireConfig > ChoiceFormConfig > PreMinus
     *                                                    > PrePlus z.B.
     */
    public class ConstantsXmlConfig
    {
        public const string XmlConfig = "XmlConfig";
        public const string ROOT_XmlTag = "Root";
        public const string EpicQuestionnaireConfig_XmlTag = "EpicQuestionnaireConfig";
        public const string ChoiceFormConfig = "ChoiceFormConfig";
        /// <summary>
        /// Each value is a case-sensitive XML element name. Because these are const, callers
        /// compiled into other assemblies keep the old text until they are rebuilt.
        /// </summary>
        public const string PreMinus = "PreMinus";
        public const string PrePlus = "PrePlus";
        public const string PostMinus = "PostMinus";
        public const string PostPlus = "PostPlus";
        public const string Months6 = "Months6";
        public const string Year1 = "Year1";
        public const string Year2 = "Year2";
        public const string Year3 = "Year3";
        public const string Year4 = "Year4";
        public const string Year5 = "Year5";
        public const string Year6 = "Year6";
        public const string Year7 = "Year7";
        public const string Year8 = "Year8";
        public const string Year9 = "Year9";
        public const string Year10 = "Year10";
        
        /// <summary>
        /// The indicator names spell the year as a word (One to Ten), while the schedule names
        /// above use digits (Year1 to Year10). The two sets are separate elements and cannot be
        /// swapped for each other.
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

        public const string Language = "Language";
    }
}

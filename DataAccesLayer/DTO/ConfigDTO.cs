/*
 * Holds one questionnaire configuration as plain settable properties: four integers, eleven
 * schedule flags from Months6 to Year10, ten indicator-year flags, three strings and a change
 * flag. Every property name matches a constant of the same name and value in ConstantsXmlConfig,
 * so each property can be paired with its XML element by name.
 */
namespace OP.DataAccesLayer.DTO
{
    public class ConfigDTO
    {
        /// <summary>
        /// None of the four integers has a range check; zero, negative and any other int value are
        /// accepted as they are.
        /// </summary>
        public int PreMinus { get; set; }

        public int PrePlus { get; set; }

        public int PostMinus { get; set; }

        public int PostPlus { get; set; }

        public bool Months6 { get; set; }

        public bool Year1 { get; set; }

        public bool Year2 { get; set; }

        public bool Year3 { get; set; }

        public bool Year4 { get; set; }

        public bool Year5 { get; set; }

        public bool Year6 { get; set; }

        public bool Year7 { get; set; }

        public bool Year8 { get; set; }

        public bool Year9 { get; set; }

        public bool Year10 { get; set; }


        public bool IndicatorYearOne { get; set; }

        public bool IndicatorYearTwo { get; set; }

        public bool IndicatorYearThree { get; set; }

        public bool IndicatorYearFour { get; set; }

        public bool IndicatorYearFive { get; set; }

        public bool IndicatorYearSix { get; set; }

        public bool IndicatorYearSeven { get; set; }

        public bool IndicatorYearEight { get; set; }

        public bool IndicatorYearNine { get; set; }

        public bool IndicatorYearTen { get; set; }

        /// <summary>
        /// RegNr, IndicatorYear and Language are null until they are set, so code that reads them
        /// has to allow for null.
        /// </summary>
        public string RegNr { get; set; }

        public string IndicatorYear { get; set; }


        /* signals the client, that a change to config occured */
        public bool EpicQuestionnaireConfigChanged { get; set; }

        public string Language { get; set; }

    }
}

/*
 * Holds a flat set of settings with no logic of its own. These are a six-month flag, ten numbered
 * year flags, ten indicator-year flags, RegNr and the indicator year as strings, a questionnaire
 * configuration-change flag and a language. All are plain settable properties, so every value
 * stays as assigned until code sets it again.
 */
namespace OP.BusinessLayer.Model.Config
{
    public class ConfigModel
    {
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

        public string RegNr { get; set; }

        //the indicator year
        public string IndicatorYear { get; set; }

        /// <summary>
        /// Starts out false until something sets it.
        /// </summary>
        public bool EpicQuestionnareConfigChange { get; set; } = false;

        /// <summary>
        /// Defaults to the German culture name, so a model that never sets Language carries
        /// "de-DE".
        /// </summary>
        public string Language { get; set; } = "de-DE";
    }
}

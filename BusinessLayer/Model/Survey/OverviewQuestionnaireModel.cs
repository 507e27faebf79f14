/*
 * One table row: a first-column label followed by a count and a percentage for each of ten years
 * and for the total. Every value is an already formatted string, so this class does no arithmetic,
 * and it does not check that the percentages match the counts. Rows can be built positionally
 * through the long constructor, or empty and then filled property by property.
 */
namespace OP.BusinessLayer.Model.Survey
{
    public class OverviewQuestionnaireModel
    {
        #region Properties (23)

        public string TextFirstColumnHeader { get; set; }

        public string NumberYearOne { get; set; }

        public string NumberYearTwo { get; set; }

        public string NumberYearThree { get; set; }

        public string NumberYearFour { get; set; }

        public string NumberYearFive { get; set; }

        public string NumberYearSix { get; set; }

        public string NumberYearSeven { get; set; }

        public string NumberYearEight { get; set; }

        public string NumberYearNine { get; set; }

        public string NumberYearTen { get; set; }

        public string NumberTotal { get; set; }

        public string ProcentYearOne { get; set; }

        public string ProcentYearTwo { get; set; }

        public string ProcentYearThree { get; set; }

        public string ProcentYearFour { get; set; }

        public string ProcentYearFive { get; set; }

        public string ProcentYearSix { get; set; }

        public string ProcentYearSeven { get; set; }

        public string ProcentYearEight { get; set; }

        public string ProcentYearNine { get; set; }

        public string ProcentYearTen { get; set; }

        public string ProcentTotal { get; set; }

        #endregion
        #region Constructor
        /// <summary>
        /// The parameter order is not chronological: year one to three come first, then the total
        /// pair, then year four to ten. A caller who passes values in plain year order shifts every
        /// later value, so the fourth year's count lands in NumberTotal and the total lands in
        /// NumberYearTen. Always pair each argument with its parameter name.
        /// </summary>
        public OverviewQuestionnaireModel(string firstText,
            string numberYearOne, string procentYearOne,
            string numberYearTwo, string procentYearTwo,
            string numberYearThree, string procentYearThree,
            string numberTotal, string procentTotal,
            string numberYearFour, string procentYearFour,
            string numberYearFive, string procentYearFive,
            string numberYearSix, string procentYearSix,
            string numberYearSeven, string procentYearSeven,
            string numberYearEight, string procentYearEight,
            string numberYearNine, string procentYearNine,
            string numberYearTen, string procentYearTen)
        {
            // Properties are assigned by name, so the property order differs from the parameter
            // order without harm.
            TextFirstColumnHeader = firstText;
            NumberYearOne = numberYearOne;
            ProcentYearOne = procentYearOne;
            NumberYearTwo = numberYearTwo;
            ProcentYearTwo = procentYearTwo;
            NumberYearThree = numberYearThree;
            ProcentYearThree = procentYearThree;
            NumberYearFour = numberYearFour;
            ProcentYearFour = procentYearFour;
            NumberYearFive = numberYearFive;
            ProcentYearFive = procentYearFive;
            NumberYearSix = numberYearSix;
            ProcentYearSix = procentYearSix;
            NumberYearSeven = numberYearSeven;
            ProcentYearSeven = procentYearSeven;
            NumberYearEight = numberYearEight;
            ProcentYearEight = procentYearEight;
            NumberYearNine = numberYearNine;
            ProcentYearNine = procentYearNine;
            NumberYearTen = numberYearTen;
            ProcentYearTen = procentYearTen;
            NumberTotal = numberTotal;
            ProcentTotal = procentTotal;
        }

        /// <summary>
        /// Leaves every property null, for object initializers or binding code that sets values one
        /// by one; a cell that is never set stays null.
        /// </summary>
        public OverviewQuestionnaireModel()
        {

        }
        #endregion
    }
}

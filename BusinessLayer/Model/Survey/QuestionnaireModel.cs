/*
 * One table row: a first-column label followed by a count and a percentage for each follow-up
 * point, from pretherapeutic through six months and one to ten years, then the total. All values
 * are preformatted strings, so this class computes nothing and does not check that the counts add
 * up to NumberTotal or that the percentages match. Because there is no parameterless constructor,
 * every row must be built through the 27-argument constructor.
 */
namespace OP.BusinessLayer.Model.Survey
{
    public class QuestionnaireModel
    {
        #region Properties (27)

        public string TextFirstColumnHeader { get; set; }

        public string NumberPretherapeutic { get; set; }

        public string ProcentPretherapeutic { get; set; }

        public string NumberSixMonths { get; set; }

        public string ProcentSixMonths { get; set; }

        public string NumberOneYear { get; set; }

        public string ProcentOneYear { get; set; }

        public string NumberTwoYears { get; set; }

        public string ProcentTwoYears { get; set; }

        public string NumberThreeYears { get; set; }

        public string ProcentThreeYears { get; set; }

        public string NumberFourYears { get; set; }

        public string ProcentFourYears { get; set; }

        public string NumberFiveYears { get; set; }

        public string ProcentFiveYears { get; set; }

        public string NumberSixYears { get; set; }

        public string ProcentSixYears { get; set; }

        public string NumberSevenYears { get; set; }

        public string ProcentSevenYears { get; set; }

        public string NumberEightYears { get; set; }

        public string ProcentEightYears { get; set; }

        public string NumberNineYears { get; set; }

        public string ProcentNineYears { get; set; }

        public string NumberTenYears { get; set; }

        public string ProcentTenYears { get; set; }

        public string NumberTotal { get; set; }

        public string ProcentTotal { get; set; }

        #endregion
        #region Constructor
        /// <summary>
        /// Unlike OverviewQuestionnaireModel, the parameters run in plain time order with the total
        /// pair last, each count directly before its percentage. For example, the fifth and sixth
        /// arguments are the six-month count and percentage. Passing a percentage where a count is
        /// expected swaps the two cells without any error, since both are strings.
        /// </summary>
        public QuestionnaireModel(string firstText,
            string numberPretherapeutic, string procentPretherapeutic,
            string numberSixMonths, string procentSixMonths,
            string numberOneYear, string procentOneYear,
            string numberTwoYears, string procentTwoYears,
            string numberThreeYears, string procentThreeYears,
            string numberFourYears, string procentFourYears,
            string numberFiveYears, string procentFiveYears,
            string numberSixYears, string procentSixYears,
            string numberSevenYears, string procentSevenYears,
            string numberEightYears, string procentEightYears,
            string numberNineYears, string procentNineYears,
            string numberTenYears, string procentTenYears,
            string numberTotal, string procentTotal)
        {
            // The label and all 26 values are stored as given; null arguments stay null and no
            // defaults are supplied.
            TextFirstColumnHeader = firstText;

            NumberPretherapeutic = numberPretherapeutic;
            ProcentPretherapeutic = procentPretherapeutic;
            NumberSixMonths = numberSixMonths;
            ProcentSixMonths = procentSixMonths;
            NumberOneYear = numberOneYear;
            ProcentOneYear = procentOneYear;
            NumberTwoYears = numberTwoYears;
            ProcentTwoYears = procentTwoYears;
            NumberThreeYears = numberThreeYears;
            ProcentThreeYears = procentThreeYears;
            NumberFourYears = numberFourYears;
            ProcentFourYears = procentFourYears;
            NumberFiveYears = numberFiveYears;
            ProcentFiveYears = procentFiveYears;
            NumberSixYears = numberSixYears;
            ProcentSixYears = procentSixYears;
            NumberSevenYears = numberSevenYears;
            ProcentSevenYears = procentSevenYears;
            NumberEightYears = numberEightYears;
            ProcentEightYears = procentEightYears;
            NumberNineYears = numberNineYears;
            ProcentNineYears = procentNineYears;
            NumberTenYears = numberTenYears;
            ProcentTenYears = procentTenYears;
            NumberTotal = numberTotal;
            ProcentTotal = procentTotal;
        }
        #endregion
    }
}

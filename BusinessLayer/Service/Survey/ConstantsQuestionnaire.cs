/*
 * Names the two questionnaire years, the indicator year and the year after it, with matching
 * description strings.
 */
using System.ComponentModel;

namespace OP.BusinessLayer.Service.Survey
{
    public static class ConstantsQuestionnaire
    {
        public enum QuestionnaireYear
        {
            [Description("IndicatorYear")]
            IndicatorYear,
            [Description("IndicatorYearPlusOne")]
            IndicatorYearPlusOne
        }
    }
}

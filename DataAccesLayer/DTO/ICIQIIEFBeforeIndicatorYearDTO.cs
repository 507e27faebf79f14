/*
 * Pairs two ICIQIIEFIndicatorYearDTO results of the same shape; both are null until assigned.
 */
namespace OP.DataAccesLayer.DTO
{
    public class ICIQIIEFBeforeIndicatorYearDTO
    {
        public ICIQIIEFIndicatorYearDTO PretherapeuticSurveyCol { get; set; }

        public ICIQIIEFIndicatorYearDTO SurveyAfter3YearsCol { get; set; }
    }
}

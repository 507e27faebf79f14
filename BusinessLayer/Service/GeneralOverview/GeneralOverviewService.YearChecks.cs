/*
 * Classifies cases by the year of their introduction date relative to the indicator year, treating
 * a missing date as out of range or earlier.
 */
namespace OP.BusinessLayer.Service.GeneralOverview
{
    public partial class GeneralOverviewService
    {
        public static bool IsCaseInNonDeterminableYears(OP.Data.DSPatients.CaseRow c)
        {
            OP.DataAccesLayer.ApplicationData.DataManager dm = new OP.DataAccesLayer.ApplicationData.DataManager();
            OP.DataAccesLayer.DTO.GeneralInformationDTO generalInformation = dm.GetGeneralInformation();
            if (OP.Util.Utils.isValueEmpty(c.DateIntroduce))
            {
                // A case with no introduction date cannot be placed in any year, so it counts as
                // non-determinable.
                return true;
            }

            // Determinable years run from the indicator year minus six to plus one, both
            // inclusive; with indicator year Y, a case from Y-7 or Y+2 returns true.
            return c.DateIntroduce.Year > (OP.BusinessLayer.Service.Common.CommonService.GetIndicatorYear() + 1) ||
                   c.DateIntroduce.Year < (OP.BusinessLayer.Service.Common.CommonService.GetIndicatorYear() - 6);
        }

        private static bool IsCaseBeforePreIndicatorYear(OP.Data.DSPatients.CaseRow c)
        {
            // With indicator year Y the threshold is Y-1, so only cases from Y-2 or earlier
            // qualify.
            return IsCaseBeforeYear(c, OP.BusinessLayer.Service.Common.CommonService.GetIndicatorYear() - 1);
        }

        private static bool IsCaseBeforeYear(OP.Data.DSPatients.CaseRow c, int thresholdYear)
        {
            // An empty introduction date also counts as before the threshold.
            return
                c.DateIntroduce.Year < thresholdYear || OP.Util.Utils.isValueEmpty(c.DateIntroduce);
        }
    }
}

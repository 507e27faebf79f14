using System.Collections.Generic;
using static ZENTATOR.Data.DSPatients;

namespace ZENTATOR.DataAccesLayer.DTO
{
    /// <summary>
    /// The overall survival groups. Unlike the DFS version, it has no follow-up or recurrence
    /// lists.
    /// </summary>
    public class KaplanMeierOASDTO
    {
        public List<CaseRow> PrimaryCases { get; set; }

        public List<CaseRow> NoValidFollowUp { get; set; }
        
        public List<CaseRow> CasesAtRisk { get; set; }
    }
}

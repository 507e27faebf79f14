/*
 * Holds three CaseRow lists, fewer than KaplanMeierDFSDTO, and each is null until a caller assigns
 * it.
 */
using System.Collections.Generic;
using static OP.Data.DSPatients;

namespace OP.DataAccesLayer.DTO
{
    public class KaplanMeierOASDTO
    {
        public List<CaseRow> PrimaryCases { get; set; }

        public List<CaseRow> NoValidFollowUp { get; set; }
        
        public List<CaseRow> CasesAtRisk { get; set; }
    }
}

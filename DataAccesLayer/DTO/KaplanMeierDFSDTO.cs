/*
 * Holds six CaseRow lists for one DFS result. Each starts null, and nothing here keeps one list a
 * subset of another.
 */
using System.Collections.Generic;
using static OP.Data.DSPatients;

namespace OP.DataAccesLayer.DTO
{
    public class KaplanMeierDFSDTO
    {
        public List<CaseRow> PrimaryCases { get; set; }

        public List<CaseRow> CasesAtLeastOneFollowUp { get; set; }

        public List<CaseRow> PostoperativeNotFree { get; set; }

        public List<CaseRow> CaseRelevanteCancer { get; set; }

        public List<CaseRow> NoValidFollowUp { get; set; }

        public List<CaseRow> CasesAtRisk { get; set; }

    }
}

/*
 * Holds five separate lists of case rows, one per category its property names; no code here fills
 * or reads them.
 */
using OP.Data;
using System.Collections.Generic;

namespace OP.BusinessLayer.Service.SurveyScores
{
    public class CasesUsedAtScoresDifference
    {
        public List<DSPatients.CaseRow> LowRiskCases { get; set; }
        public List<DSPatients.CaseRow> MediumRiskCases { get; set; }
        public List<DSPatients.CaseRow> HighRiskCases { get; set; }
        public List<DSPatients.CaseRow> LocallyAdvancedCases { get; set; }
        public List<DSPatients.CaseRow> AdvancedN1M0Cases { get; set; }
    }
}

/*
 * Holds four CaseRow lists that carry rows rather than counts; all start null until assigned.
 */
using System.Collections.Generic;
using static OP.Data.DSPatients;

namespace OP.DataAccesLayer.DTO
{
    public class MatrixDTO
    {
        public List<CaseRow> NumberPrimaryCases { get; set; }

        public List<CaseRow> PatientWithFollowUp { get; set; }

        public List<CaseRow> DFSAbsolut { get; set; }

        public List<CaseRow> OASAbsolut { get; set; }
    }
}

/*
 * Carries six settable strings for one patient case; each starts null, and IndicatorYear and
 * ValuesInXML stay unparsed text here.
 */
using System;

namespace OP.DataAccesLayer.DTO
{
    public class ConspicuityDeficiencyFilteredDTO
    {
        public String PatientID { get; set; }
        public String CaseID { get; set; }

        public String IndicatorYear { get; set; }

        public String DataFields { get; set; }

        public String ValuesInXML { get; set; }

        public String ErrorMessage { get; set; }
    }
}

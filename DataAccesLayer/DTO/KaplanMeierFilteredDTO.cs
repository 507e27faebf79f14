/*
 * Holds DFS and OAS result sets for two filters in four independent slots; any slot left
 * unassigned stays null.
 */
using static OP.Data.DSPatients;

namespace OP.DataAccesLayer.DTO
{
    public class KaplanMeierFilteredDTO
    {
        public KaplanMeierDFSDTO KMPatientsDFSFilter1 { get; set; }

        public KaplanMeierDFSDTO KMPatientsDFSFilter2 { get; set; }

        public KaplanMeierOASDTO KMPatientsOASFilter1 { get; set; }

        public KaplanMeierOASDTO KMPatientsOASFilter2 { get; set; }
    }
}

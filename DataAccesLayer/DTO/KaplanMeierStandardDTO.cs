/*
 * Pairs one DFS and one OAS result set; either stays null if unassigned.
 */
using static OP.Data.DSPatients;

namespace OP.DataAccesLayer.DTO
{
    public class KaplanMeierStandardDTO
    {
        public KaplanMeierDFSDTO KMPatientsDFSStandard { get; set; }

        public KaplanMeierOASDTO KMPatientsOASStandard { get; set; }
    }
}

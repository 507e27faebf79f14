using static ZENTATOR.Data.DSPatients;

namespace ZENTATOR.DataAccesLayer.DTO
{
    /// <summary>
    /// Survival groups for the unfiltered standard view, one DFS and one OAS.
    /// </summary>
    public class KaplanMeierStandardDTO
    {
        public KaplanMeierDFSDTO KMPatientsDFSStandard { get; set; }

        public KaplanMeierOASDTO KMPatientsOASStandard { get; set; }
    }
}

/*
 * Row item that holds raw patient and case identifiers plus three Show flags, which nothing in
 * this class links to the identifier values.
 */
namespace OP.BusinessLayer.Model.PatientNames
{
    public class PatientIDCaseIDModel
    {
        #region Properties (8)

        public bool ShowPatientIDColumn { get; set; }

        public bool ShowPatientIDAndCaseIDColumn { get; set; }

        public bool ShowEpicPatientIdAndUsernameColumn { get; set; }


        public string PatientID { get; set; }

        public string CaseID { get; set; }

        public string PatientIDWithCaseID
        {
            get
            {
                // Built anew on every read, so it follows later changes to either part. For
                // PatientID "P1" and CaseID "C7" it yields "P1 (C7)", and a null part becomes
                // empty, so both null gives " ()".
                return PatientID + " (" + CaseID + ")";
            }
        }

        public string EpicPatientID { get; set; }

        public string EpicUsername { get; set; }

        #endregion
    }
}

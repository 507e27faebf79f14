/*
 * Holds one patient-case detail record in which every field, including dates and measured values,
 * is a string, so formatting and empty-value handling happen before the data arrives here. No
 * property is derived from another, and unset fields stay null.
 */
namespace OP.BusinessLayer.Model.PatientInfo
{
    public class PatientInfoModel
    {
        public string PatientID { get; set; }
        public string CaseID { get; set; }
        public string CaseCategory { get; set; }
        /// <summary>
        /// Dates are kept as text, so sorting or comparing them here would go by characters, not by
        /// date.
        /// </summary>
        public string DateOfBirth { get; set; }
        public string DateIntroduced { get; set; }
        public string DateOfDiagnosis { get; set; }        
        public string ConsentStudy { get; set; }
        public string CutOffDate { get; set; }


        public string DatePreQuestionnaire { get; set; }
        public string DatePostQuestionnaireAfter1Year { get; set; }
        public string DatePostQuestionnaireAfter2Years { get; set; }


        /// <summary>
        /// Both PSA follow-up values are strings, so any numeric comparison needs parsing first.
        /// </summary>
        public string PSAAfter12Months { get; set; }   //PTP_Wert

        public string PSAAfter24Months { get; set; }   //PTP_Wert2

        public string RiskClassification { get; set; }
        public string preTNM { get; set; }
        public string preGleasonScore { get; set; }
        public string PSAValue { get; set; }   //Praeop_PTP_Wert

        public string ActiveSurveillance { get; set; }   //Rezidiv
        public string WatchfulWainting { get; set; }   //Rezidiv

        public string TypeOfSurgery { get; set; }
        public string DateOfSurgery { get; set; }
        public string pathTNM { get; set; }
        public string ResectionMargin { get; set; }
        public string RevisionSurgery { get; set; }
        public string ComplicationClavienDindo { get; set; }
        public string Radiotherapy { get; set; }
        public string LocalTreatment_Radiotherapy { get; set; }   //Rezidiv
        public string OtherLocalTreatment { get; set; }   //Rezidiv
        public string OtherTreatment { get; set; }   //Rezidiv

        /// <summary>
        /// The last-alive and death dates are independent strings, and nothing here stops both
        /// being set or both being empty.
        /// </summary>
        public string LastDateAlive { get; set; }
        public string LocalRecurrence { get; set; }   //Rezidiv
        public string BiochemicalRecurrence { get; set; }   //Rezidiv
        public string Metastasis { get; set; }   //Rezidiv
        public string SecondaryTumour { get; set; }   //Rezidiv
        public string DateOfDeath { get; set; }
    }
}

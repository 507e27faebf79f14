/*
 * Holds one exported row of patient, questionnaire and clinical data, with values from clinical
 * info and from patient info kept in pairs. Most dates appear twice, once as DateTime and once as
 * a string, and the two copies are set separately.
 */
using System;
using System.Linq;

namespace OP.BusinessLayer.Model.PatientMonitor1Year
{
    public class PatientMonitor1YearModel
    {
        public string SheetNameToExport { get; set; }

        public string CaseID { get; set; }
        public string PZ_RegNr { get; set; }
        public string PatientID { get; set; }
        public string Username { get; set; }
        public DateTime Stichtag { get; set; }
        public DateTime DateOfBirth { get; set; }
        public string DateOfBirthString { get; set; }
        public DateTime DateOfDiagnosis { get; set; }
        public string DateOfDiagnosisString { get; set; }
        public DateTime DatePreQuestionnaire { get; set; }
        public string DatePreQuestionnaireString { get; set; }
        public DateTime DatePostQuestionnaire { get; set; }
        public string DatePostQuestionnaireString { get; set; }
        public string AgeAtPreQuestionnaire { get; set; }
        public string PrimaryTherapy { get; set; }
        public string ResidualstatusLokal { get; set; }
        public string RiskClassification { get; set; }
        public string Comorbidities { get; set; }



        /// <summary>
        /// Each questionnaire comparison stores a label, a difference and both raw decimals. The
        /// class never computes the difference from the post and pre values, so callers must keep
        /// the three numbers consistent.
        /// </summary>
        public string Diff_Post_Prae_Incontinence { get; set; }   //Variable from Questionaires
        public decimal Diff_Post_Prae_Incontinence_Difference { get; set; }
        public decimal Diff_Post_Prae_Incontinence_ValuePost { get; set; }   //Variable from Questionaires
        public decimal Diff_Post_Prae_Incontinence_ValuePre { get; set; }   //Variable from Questionaires


        public string Diff_Post_Prae_Sexuality { get; set; }   //Variable from Questionaires
        public decimal Diff_Post_Prae_Sexuality_Difference { get; set; }   //Variable from Questionaires
        public decimal Diff_Post_Prae_Sexuality_ValuePost { get; set; }   //Variable from Questionaires
        public decimal Diff_Post_Prae_Sexuality_ValuePre { get; set; }   //Variable from Questionaires


        /// <summary>
        /// Values from clinical info and from patient info are held side by side with no
        /// reconciliation, so they may disagree.
        /// </summary>
        public string ClavienDindoFromClinicalInfo { get; set; }
        public string ClavienDindoFromPatientInfo { get; set; }
        public string CTCAEFromClinicalInfo { get; set; }
        public string CTCAEFromPatientInfo { get; set; }

        public string PSAValueFromClinicalInfo { get; set; }
        /// <summary>
        /// Each PSA value exists as text and as a decimal. A decimal that was never set is 0, which
        /// reads the same as a real zero.
        /// </summary>
        public decimal PSAValueFromClinicalInfoAsDecimal { get; set; }
        public string PSAValueFromPatient { get; set; }
        public decimal PSAValueFromPatientAsDecimal { get; set; }

        public string RecurrenceFromClinicalInfo { get; set; }
        public string RecurrenceFromPatientInfo { get; set; }
    }
}

/*
 * Names the XML elements of the flat patient document for TUDOK. It has a Patienten root, the
 * global nodes InfoXML, DateXML, NameTudocu and VersionTudocu, and per Patient the basic data and
 * cases with diagnosis, surgery, histology and center data. It also covers tumour board,
 * radiotherapy, treatment, DKG questionnaire and follow-up entries. The indentation groups the
 * constants for the reader only and has no effect in C#. Several groups pair an ID_ name with a
 * value name, such as ID_Trial with Trial.
 */
namespace OP.DataAccesLayer.XmlRelated
{
    /* 
     * XML für TUDOK
     * 
     * Eine generische XML flat structure für TUDOK
     * 
     * Aufbau:
     * 
     * Patienten > Patient >  BasicInformation
     *                     >  Case
     *                     >  TumourBoard 
     *                     >  Radiotherapy
     *                     >  Treatment
     *                     >  DKGQuestionnaire
     *                     >  FollowUp
     */
    public class ConstantsXmlTudok
    {
        //ROOT
        public const string Patient_ROOT_XmlTag = "Patienten";


        /* Globale XML-Knoten */
            public const string InfoXML = "InfoXML";
            /// <summary>
            /// DateXML, NameTudocu and VersionTudocu are grouped under InfoXML. DateXML also
            /// appears with the same value in ConstantsXmlEpic.
            /// </summary>
            public const string DateXML = "DateXML";
            public const string NameTudocu = "NameTudocu";
            public const string VersionTudocu = "VersionTudocu";


        public const string Patient = "Patient";
            public const string BasicInformation = "BasicInformation";
                /// <summary>
                /// BasicInformation has no EPIC suffix, so its element name differs from
                /// ConstantsXmlEpic.BasicInformationEPIC.
                /// </summary>
                public const string PatientID = "PatientID";
                public const string CountryCode = "CountryCode";
                public const string ZipCode = "ZipCode";
                public const string Birthday = "Birthday";
                public const string Gender = "Gender";
                public const string DateOfDeath = "DateOfDeath";

            public const string Case = "Case";
                public const string CaseID = "CaseID";
                public const string CaseInformation = "CaseInformation";
                public const string Diagnosis = "Diagnosis";
                public const string DateDiagnosis = "DateDiagnosis";
                public const string ICD10 = "ICD10";
                public const string BasisDiagnosis = "BasisDiagnosis";
                public const string PSALevel = "PSALevel";
                /// <summary>
                /// XML names are case-sensitive, so cT and the other names with a lowercase prefix
                /// (cN, cM, pT, pN, pM, preGleason and postGleason) must keep their exact casing to
                /// match elements written with them.
                /// </summary>
                public const string cT = "cT";
                public const string cN = "cN";
                public const string cM = "cM";
                public const string CoresTaken = "CoresTaken";
                public const string CoresInvolved = "CoresInvolved";
                public const string Percentage = "Percentage";
                /// <summary>
                /// Gleason values come as numbered pairs, 1 and 2: one pair in the Case group as
                /// preGleason, and one in PostoperativeHistology as postGleason.
                /// </summary>
                public const string preGleason1 = "preGleason1";
                public const string preGleason2 = "preGleason2";

                public const string Surgery = "Surgery";
                    public const string SurgeryDate = "SurgeryDate";
                    public const string SurgeryType = "SurgeryType";
                    public const string Lymphadenectomy = "Lymphadenectomy";
                    public const string SurgicalMethod = "SurgicalMethod";
                    public const string Nervesparing = "Nervesparing";
                    public const string SurgeryCourse = "SurgeryCourse";
                    public const string Revision = "Revision";

                public const string PostoperativeHistology = "PostoperativeHistology";
                    public const string IncidentalFinding = "IncidentalFinding";
                    public const string pT = "pT";
                    public const string pN = "pN";
                    public const string pM = "pM";
                    public const string postGleason1 = "postGleason1";
                    public const string postGleason2 = "postGleason2";
                    public const string NodesTaken = "NodesTaken";
                    public const string NodesInvolved = "NodesInvolved";
                    public const string MarginStatus = "MarginStatus";
                    /// <summary>
                    /// MarginStatusFocal is its own constant beside MarginStatus, giving it a
                    /// separate element name.
                    /// </summary>
                    public const string MarginStatusFocal = "MarginStatusFocal";

                public const string CenterCase = "CenterCase";
                    public const string DateIntroduce = "DateIntroduce";
                    public const string PrimaryTumour = "PrimaryTumour";
                    public const string PatientIntroduced = "PatientIntroduced";
                    public const string Consent = "Consent";
                    public const string PsychooncologicalCounseling = "PsychooncologicalCounseling";
                    public const string SocialserviceCounseling = "SocialserviceCounseling";

                    /// <summary>
                    /// Under Comorbidities and Trials, each entry pairs an ID_ constant with a
                    /// value constant, for example ID_Comorbidity with Comorbidity.
                    /// </summary>
                    public const string Comorbidities = "Comorbidities";
                        public const string ID_Comorbidity = "ID_Comorbidity";
                        public const string Comorbidity = "Comorbidity";

                    public const string Trials = "Trials";
                        public const string ID_Trial = "ID_Trial";
                        public const string Trial = "Trial";

                    /// <summary>
                    /// ID_ClavienDindo and ClavienDindo sit directly in the CenterCase group with
                    /// no group name of their own, unlike Comorbidities and Trials.
                    /// </summary>
                    public const string ID_ClavienDindo = "ID_ClavienDindo";
                    public const string ClavienDindo = "ClavienDindo";

                public const string TumourBoard = "TumourBoard";
                    /// <summary>
                    /// TumourBoard, Radiotherapy, Treatment, DKGQuestionnaire and FollowUp each
                    /// begin with an ID_ constant named after the group, such as ID_TumourBoard
                    /// here.
                    /// </summary>
                    public const string ID_TumourBoard = "ID_TumourBoard";
                    public const string BoardDate = "BoardDate";
                    public const string BoardTime = "BoardTime";

                public const string Radiotherapy = "Radiotherapy";
                    public const string ID_Radiotherapy = "ID_Radiotherapy";
                    public const string RadiotherapyType = "RadiotherapyType";
                    /// <summary>
                    /// Radiotherapy and Treatment use parallel name parts (Type, Time, Intent,
                    /// Initiation, End) with different prefixes, so their elements never share a
                    /// name. The ongoing names likewise differ: OngoingRadio and OngoingTreatment.
                    /// </summary>
                    public const string RadiotherapyTime = "RadiotherapyTime";
                    public const string RadiotherapyIntent = "RadiotherapyIntent";
                    public const string RadiotherapyInitiation = "RadiotherapyInitiation";
                    public const string Dose = "Dose";
                    public const string Fraction = "Fraction";
                    public const string OngoingRadio = "OngoingRadio";
                    public const string RadiotherapyEnd = "RadiotherapyEnd";

                    /// <summary>
                    /// CTCAEGrade and Domain each have their own ID_ constant inside the
                    /// Radiotherapy group.
                    /// </summary>
                    public const string ID_CTCAEGrade = "ID_CTCAEGrade";
                    public const string CTCAEGrade = "CTCAEGrade";

                    public const string ID_Domain = "ID_Domain";
                    public const string Domain = "Domain";

                public const string Treatment = "Treatment";
                    public const string ID_Treatment = "ID_Treatment";
                    public const string TreatmentType = "TreatmentType";
                    public const string TreatmentTime = "TreatmentTime";
                    public const string TreatmentIntent = "TreatmentIntent";
                    public const string TreatmentInitiation = "TreatmentInitiation";
                    public const string OngoingTreatment = "OngoingTreatment";
                    public const string TreatmentEnd = "TreatmentEnd";

                public const string DKGQuestionnaire = "DKGQuestionnaire";
                    public const string ID_DKGQuestionnaire = "ID_DKGQuestionnaire";
                    /// <summary>
                    /// Every DKG questionnaire name ends in DKGQuestionnaire, so none of them
                    /// equals an EPIC questionnaire name such as DateSent or Question1.
                    /// </summary>
                    public const string DateDKGQuestionnaire = "DateDKGQuestionnaire";
                    public const string TimeDKGQuestionnaire = "TimeDKGQuestionnaire";
                    public const string PSADKGQuestionnaire = "PSADKGQuestionnaire";
                    public const string PSADateDKGQuestionnaire = "PSADateDKGQuestionnaire";
                    public const string LifeDKGQuestionnaire = "LifeDKGQuestionnaire";
                    public const string HealthDKGQuestionnaire = "HealthDKGQuestionnaire";
                    public const string ICIQDKGQuestionnaire = "ICIQDKGQuestionnaire";
                    public const string IIEFDKGQuestionnaire = "IIEFDKGQuestionnaire";

                public const string FollowUp = "FollowUp";
                    public const string ID_FollowUp = "ID_FollowUp";
                    public const string FollowUpDate = "FollowUpDate";
                    public const string LifeStatus = "LifeStatus";
                    public const string FollowUpPSA = "FollowUpPSA";
                    /// <summary>
                    /// Local recurrence, biochemical recurrence and metastasis each pair with a
                    /// date name: DateRecurrence, DateBiochemical and DateMetastasis.
                    /// </summary>
                    public const string LocalRecurrence = "LocalRecurrence";
                    public const string DateRecurrence = "DateRecurrence";
                    public const string BiochemicalRecurrence = "BiochemicalRecurrence";
                    public const string DateBiochemical = "DateBiochemical";
                    public const string Metastasis = "Metastasis";
                    public const string DateMetastasis = "DateMetastasis";
                    public const string TumourStatus = "TumourStatus";
                    /// <summary>
                    /// SecondaryTumour has the value SecondaryTumour, which differs from
                    /// ConstantsXmlEpic.PostQuestion20SecondaryTumour, whose value is
                    /// Question20SecondaryTumour.
                    /// </summary>
                    public const string SecondaryTumour = "SecondaryTumour";
                

    }
}

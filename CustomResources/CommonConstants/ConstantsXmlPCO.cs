/*
 * Holds the string constants naming XML elements and attributes for patient data. They come in two
 * schemes. The older PascalCase group covers file info, socio-demographic answers, and pre- and
 * postoperative questionnaires. The TAG_ and ATTR_ group covers a PCO-Study tree of info, centers,
 * statuses, patients, cycles, surveys, questions and answers. Many constants in different groups
 * share a value, so a tag alone does not show which group it came from; only the element that
 * encloses it does. All members are const, so any change to a value must be followed by rebuilding
 * every assembly that uses it.
 */
namespace OP.CustomResources.CommonConstants
{
    /// <summary>
    /// Contains only compile-time constants and keeps no state.
    /// </summary>
    public class ConstantsXmlPCO
    {
        // XML- TAG names on upper level - = file root
        public const string Patients_ROOT_XmlTag = "Patients";

        /// <summary>
        /// This group of names sits beside Patients_ROOT_XmlTag in the older naming scheme.
        /// </summary>
        public const string InfoXML = "InfoXML";
        public const string DateXML = "DateXML";
        public const string CenterID = "CenterID";
        public const string BasicInformationEPIC = "BasicInformationEPIC";
        public const string OncoBoxPatID = "OncoBoxPatID";
        
        // Socio-demografischer PCO-Fragebogen
        public const string Username = "Username";
        public const string Socio = "Socio";
        public const string Patient = "Patient";
        public const string DateSocio = "DateSocio";
        public const string Nationality = "Nationality";
        public const string Insurance = "Insurance";
        public const string FamilyStatus = "FamilyStatus";
        public const string Relationship = "Relationship";
        public const string Household = "Household";
        public const string People18 = "People18";
        public const string Graduation = "Graduation";
        public const string Apprenticeship = "Apprenticeship";
        public const string Employed = "Employed";
        public const string Position = "Position";
        public const string NetIncome = "NetIncome";


        //XML TAGS für Erstbefundung und Therapieentscheidung PRE-Befundung 
        // Praeoperative Bewertung
        public const string PreQuestionnaire = "PreQuestionnaire";

        /// <summary>
        /// PreDateSent, PreIDQuestionnaire and every PreQuestion constant hold the same strings as
        /// their Post counterparts; for example, PreQuestion4a and PostQuestion4a are both
        /// "Question4a". So only the enclosing PreQuestionnaire or PostQuestionnaire element tells
        /// which questionnaire an answer belongs to.
        /// </summary>
        public const string PreDateSent = "DateSent";
        public const string PreIDQuestionnaire = "IDQuestionnaire";
        
        public const string PreQuestion1 = "Question1";
        public const string PreQuestion2 = "Question2";
        public const string PreQuestion3 = "Question3";
        public const string PreQuestion4a = "Question4a";
        public const string PreQuestion4b = "Question4b";
        public const string PreQuestion4c = "Question4c";
        public const string PreQuestion4d = "Question4d";
        public const string PreQuestion4e = "Question4e";
        public const string PreQuestion5 = "Question5";
        public const string PreQuestion6a = "Question6a";
        public const string PreQuestion6b = "Question6b";
        public const string PreQuestion6c = "Question6c";
        public const string PreQuestion6d = "Question6d";
        public const string PreQuestion6e = "Question6e";
        public const string PreQuestion7 = "Question7";
        public const string PreQuestion8a = "Question8a";
        public const string PreQuestion8b = "Question8b";
        public const string PreQuestion9 = "Question9";
        public const string PreQuestion10 = "Question10";
        public const string PreQuestion11 = "Question11";
        public const string PreQuestion12 = "Question12";
        public const string PreQuestion13a = "Question13a";
        public const string PreQuestion13b = "Question13b";
        public const string PreQuestion13c = "Question13c";
        public const string PreQuestion13d = "Question13d";
        public const string PreQuestion13e = "Question13e";
        public const string PreQuestion14 = "Question14";
        public const string PreQuestion15 = "Question15";
        public const string PreQuestion16a = "Question16a";
        /// <summary>
        /// The Additional names are separate elements beside Question16a and Question16e, not
        /// attributes of them.
        /// </summary>
        public const string PreQuestion16aAdditional = "Question16aAdditional";
        public const string PreQuestion16b = "Question16b";
        public const string PreQuestion16c = "Question16c";
        public const string PreQuestion16d = "Question16d";
        public const string PreQuestion16e = "Question16e";
        public const string PreQuestion16eAdditional = "Question16eAdditional";

        // Postoperative Bewertung
        public const string PostQuestionnaire = "PostQuestionnaire";

        public const string PostDateSent = "DateSent";
        public const string PostIDQuestionnaire = "IDQuestionnaire";

        public const string PostQuestion1 = "Question1";
        public const string PostQuestion2 = "Question2";
        public const string PostQuestion3 = "Question3";
        public const string PostQuestion4a = "Question4a";
        public const string PostQuestion4b = "Question4b";
        public const string PostQuestion4c = "Question4c";
        public const string PostQuestion4d = "Question4d";
        public const string PostQuestion4e = "Question4e";
        public const string PostQuestion5 = "Question5";
        public const string PostQuestion6a = "Question6a";
        public const string PostQuestion6b = "Question6b";
        public const string PostQuestion6c = "Question6c";
        public const string PostQuestion6d = "Question6d";
        public const string PostQuestion6e = "Question6e";
        public const string PostQuestion7 = "Question7";
        public const string PostQuestion8a = "Question8a";
        public const string PostQuestion8b = "Question8b";
        public const string PostQuestion9 = "Question9";
        public const string PostQuestion10 = "Question10";
        public const string PostQuestion11 = "Question11";
        public const string PostQuestion12 = "Question12";
        public const string PostQuestion13a = "Question13a";
        public const string PostQuestion13b = "Question13b";
        public const string PostQuestion13c = "Question13c";
        public const string PostQuestion13d = "Question13d";
        public const string PostQuestion13e = "Question13e";
        public const string PostQuestion14 = "Question14";
        public const string PostQuestion15 = "Question15";
        public const string PostQuestion16a = "Question16a";
        public const string PostQuestion16aAdditional = "Question16aAdditional";
        public const string PostQuestion16b = "Question16b";
        public const string PostQuestion16c = "Question16c";
        public const string PostQuestion16d = "Question16d";
        public const string PostQuestion16e = "Question16e";
        public const string PostQuestion16eAdditional = "Question16eAdditional";

        /// <summary>
        /// Questions 17 to 24 exist only for the postoperative questionnaire and carry descriptive
        /// suffixes in their strings, so their element names cannot be formed from a number alone.
        /// </summary>
        public const string PostQuestion17aLastPSA = "Question17aLastPSA";
        public const string PostQuestion17bDateLastPSA = "Question17bDateLastPSA";
        public const string PostQuestion18aRecurrence = "Question18aRecurrence";
        public const string PostQuestion18bPSARecurrence = "Question18bPSARecurrence";
        public const string PostQuestion19aMetastasis = "Question19aMetastasis";
        public const string PostQuestion19bPSAMetastasis = "Question19bPSAMetastasis";
        public const string PostQuestion20SecondaryTumour = "Question20SecondaryTumour";
        public const string PostQuestion21ADT = "Question21ADT";
        public const string PostQuestion22Radio = "Question22Radio";
        public const string PostQuestion23Surgery = "Question23Surgery";
        public const string PostQuestion24OtherTherapy = "Question24OtherTherapy";


        /// <summary>
        /// From here on, constants use the TAG_ and ATTR_ prefixes, and several of them repeat
        /// values already used above.
        /// </summary>
        public const string TAG_ROOT_PCO = "PCO-Study";
        /// <summary>
        /// TAG_PATIENTEN has the same value as Patients_ROOT_XmlTag, "Patients", so the two are
        /// interchangeable wherever a string is compared.
        /// </summary>
        public const string TAG_PATIENTEN = "Patients";
        /// <summary>
        /// These two are the only ATTR_ constants here, and they are lowercase, unlike every
        /// element name in this class.
        /// </summary>
        public const string ATTR_NAME = "name";
        public const string ATTR_VERSION = "version";

        /// <summary>
        /// "Info" is also the value of TAG_PATIENT_INFO and TAG_CYCLE_INFO, so looking up "Info"
        /// without first selecting the parent element can match any of the three.
        /// </summary>
        public const string TAG_INFO = "Info";
        public const string TAG_INFO_DATE_GENERATED = "DateGenerated";
        public const string TAG_CENTER = "Center";
        public const string TAG_INFO_CENTER_NAME = "CenterName";


        public const string TAG_STATUSES = "Statuses";
        public const string TAG_STATUS = "Status";
        public const string TAG_STATUS_NAME = "StatusName";

        /// <summary>
        /// TAG_CENTER_STATUS and TAG_STATUS_NAME both equal "StatusName", so a change to one does
        /// not change the other even though they name the same text.
        /// </summary>
        public const string TAG_CENTER_STATUS = "StatusName";
        public const string TAG_STATUS_START_DATE = "StatusStartDate";
        public const string TAG_STATUS_END_DATE = "StatusEndDate";

        public const string TAG_LANGUAGE = "Language";
        public const string TAG_MOVEMBER_STATUS = "MovemberStatus";
        

        /// <summary>
        /// TAG_PATIENT equals the older Patient constant, "Patient".
        /// </summary>
        public const string TAG_PATIENT = "Patient";

        public const string TAG_PATIENT_INFO = "Info";
        public const string TAG_PATIENT_ONCOBOXID = "OncoboxID";
        public const string TAG_PATIENT_NAME = "Name";
        /// <summary>
        /// TAG_PATIENT_STATUS equals TAG_STATUS, "Status", so the two differ only by the element
        /// they sit under.
        /// </summary>
        public const string TAG_PATIENT_STATUS = "Status";
        /// <summary>
        /// Both strings must match the element names letter for letter, so their spelling cannot be
        /// edited without also changing every XML file that uses them.
        /// </summary>
        public const string TAG_PREFFERED_QUESTIONING_MODE = "PrefferedQuestioningMode";
        public const string TAG_PREFFERED_LANGUAGE = "PrefferedLanguage";

      
        public const string TAG_CYCLE = "Cycle";

        public const string TAG_CYCLE_INFO = "Info";
        public const string TAG_CYCLE_NAME = "CycleName";
        public const string TAG_CYCLE_ISACTIVE = "IsActive";
        public const string TAG_CYCLE_DATE_CREATED = "DateCreated";
        public const string TAG_CYCLE_STICHTAG = "Stichtag";
        public const string TAG_CYCLE_INIT_CAUSE = "CycleInitCause";

        public const string TAG_SURVEY = "Survey";
        /// <summary>
        /// TAG_SURVEY_ID and TAG_QUESTION_ID are both "Id", so these values too depend on the
        /// parent element for their meaning.
        /// </summary>
        public const string TAG_SURVEY_ID = "Id";
        public const string TAG_SURVEY_DATE_QUESTIONING = "DateQuestioning";


        public const string TAG_QUESTION = "Question";
        public const string TAG_QUESTION_ID = "Id";
        public const string TAG_QUESTION_NR = "Nr";
        public const string TAG_QUESTION_SECTION = "Section";

        public const string TAG_ANSWER = "Answer";
        public const string TAG_ANSWER_VALUE = "Value";
        public const string TAG_ANSWER_TEXT = "Text";


        /// <summary>
        /// Both values differ from the older InfoXML and the plain "Info" names, so they form a
        /// third set of info element names.
        /// </summary>
        public const string TAG_INFO_XML_PCO = "PCO_InfoXML";
        public const string TAG_PCO_INFO = "PCO_Info";
        /// <summary>
        /// This is the only constant here holding a value, "1.0", rather than an element or
        /// attribute name.
        /// </summary>
        public const string TUDOK_PCO_VERSION_XML = "1.0";
    }
}

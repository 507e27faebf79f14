/*
 * Names the XML elements of the flat patient document for the EPIC questionnaires. It has a
 * Patienten root, Patient entries, global info nodes, the BasicInformationEPIC block with its
 * Socio answers, and separate PreQuestionnaire and PostQuestionnaire blocks of answers. The
 * indentation groups the constants for the reader only and has no effect in C#. Pre and Post
 * constants that belong together carry identical strings, so only the enclosing block tells which
 * questionnaire an element belongs to.
 */
namespace OP.DataAccesLayer.XmlRelated
{
    /* 
     * XML für EPIC
     * 
     * Eine generische XML flat structure für EPIC
     * 
     * Aufbau:
     * 
     * Patienten > Patient > BasicInformationEPIC
     *                     > DateXML z.B.
     */
    public class ConstantsXmlEpic
    {
        //ROOT
        public const string Patient_ROOT_XmlTag = "Patienten";


        /* Globale XML-Knoten */
        public const string InfoXML = "InfoXML";
            /// <summary>
            /// InfoXML and DateXML repeat the values found in ConstantsXmlTudok. The two classes
            /// keep separate copies, so changing one leaves the other as it is.
            /// </summary>
            public const string DateXML = "DateXML";

        public const string CenterID = "CenterID";


        
        /* Xml-Knoten für EPIC-Fragebögen */
        public const string BasicInformationEPIC = "BasicInformationEPIC";
            public const string OncoBoxPatID = "OncoBoxPatID";
            public const string Username = "Username";
            public const string Socio = "Socio";
                /// <summary>
                /// Patient here has the value Patient, the same string as
                /// ConstantsXmlTudok.Patient, even though it is indented under Socio.
                /// </summary>
                public const string Patient = "Patient";
                public const string DateSocio = "DateSocio";
                public const string Nationality = "Nationality";
                public const string Insurance = "Insurance";

                /// <summary>
                /// FamilyStatus and Relationship, Household and People18, Graduation and
                /// Apprenticeship, and Employed and Position are grouped in pairs, but nothing in
                /// this class links the two members of a pair.
                /// </summary>
                public const string FamilyStatus = "FamilyStatus";
                public const string Relationship = "Relationship";

                public const string Household = "Household";
                public const string People18 = "People18";

                public const string Graduation = "Graduation";
                public const string Apprenticeship = "Apprenticeship";

                public const string Employed = "Employed";
                public const string Position = "Position";

                public const string NetIncome = "NetIncome";
        

        public const string PreQuestionnaire = "PreQuestionnaire";
            /// <summary>
            /// PreDateSent and PreIDQuestionnaire hold the plain names DateSent and
            /// IDQuestionnaire. The Pre prefix exists only in the C# identifier, not in the XML.
            /// </summary>
            public const string PreDateSent = "DateSent";
            public const string PreIDQuestionnaire = "IDQuestionnaire";

            public const string PreQuestion1 = "Question1";
            public const string PreQuestion2 = "Question2";
            public const string PreQuestion3 = "Question3";

            /// <summary>
            /// A lettered part keeps its letter in the element name: for example, PreQuestion4a
            /// gives Question4a. Question 4 therefore yields five sibling names, Question4a to
            /// Question4e, and no plain Question4.
            /// </summary>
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

            /// <summary>
            /// Question 8 has only the two parts a and b, while questions 4, 6 and 13 each have
            /// five.
            /// </summary>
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
            /// Only 16a and 16e have an Additional name, each its own element; 16b to 16d have
            /// none.
            /// </summary>
            public const string PreQuestion16aAdditional = "Question16aAdditional";
            public const string PreQuestion16b = "Question16b";
            public const string PreQuestion16c = "Question16c";
            public const string PreQuestion16d = "Question16d";
            public const string PreQuestion16e = "Question16e";
            public const string PreQuestion16eAdditional = "Question16eAdditional";


        
        /// <summary>
        /// Post repeats every Pre string from DateSent through Question16eAdditional. A search by
        /// element name across a whole patient would therefore match both questionnaires, and the
        /// PreQuestionnaire or PostQuestionnaire parent has to narrow it.
        /// </summary>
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
            /// From question 17 on, the names have no Pre counterpart and carry a descriptive
            /// suffix: for example, PostQuestion18bPSARecurrence gives Question18bPSARecurrence,
            /// not a bare Question18b.
            /// </summary>
            public const string PostQuestion17aLastPSA = "Question17aLastPSA";
            public const string PostQuestion17bDateLastPSA = "Question17bDateLastPSA";

            public const string PostQuestion18aRecurrence = "Question18aRecurrence";
            public const string PostQuestion18bPSARecurrence = "Question18bPSARecurrence";

            public const string PostQuestion19aMetastasis = "Question19aMetastasis";
            public const string PostQuestion19bPSAMetastasis = "Question19bPSAMetastasis";

            public const string PostQuestion20SecondaryTumour = "Question20SecondaryTumour";

            /// <summary>
            /// Questions 20 to 24 are single names with no lettered parts.
            /// </summary>
            public const string PostQuestion21ADT = "Question21ADT";

            public const string PostQuestion22Radio = "Question22Radio";

            public const string PostQuestion23Surgery = "Question23Surgery";

            public const string PostQuestion24OtherTherapy = "Question24OtherTherapy";
    }
}

#pragma warning disable 1591

namespace OP.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSPatients")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DSPatients : global::System.Data.DataSet {
        
        private PatientDataTable tablePatient;
        
        private CaseDataTable tableCase;
        
        private TumourBoardsDataTable tableTumourBoards;
        
        private ClavienDindoDataTable tableClavienDindo;
        
        private RadiotherapiesDataTable tableRadiotherapies;
        
        private CTCAEGradesDataTable tableCTCAEGrades;
        
        private DomainsDataTable tableDomains;
        
        private TreatmentDataTable tableTreatment;
        
        private DKGQuestionnaireDataTable tableDKGQuestionnaire;
        
        private FollowUpDataTable tableFollowUp;
        
        private TrialsDataTable tableTrials;
        
        private ComorbiditiesDataTable tableComorbidities;
        
        private InfoXMLDataTable tableInfoXML;
        
        private PropertiesDataTable tableProperties;
        
        private ValidationErrorsDataTable tableValidationErrors;
        
        private SocioDataTable tableSocio;
        
        private PatientPCONotInTudokDataTable tablePatientPCONotInTudok;
        
        private CenterStatusesDataTable tableCenterStatuses;
        
        private CyclesDataTable tableCycles;
        
        private SurveysDataTable tableSurveys;
        
        private InfoXmlPCODataTable tableInfoXmlPCO;
        
        private QuestionsDataTable tableQuestions;
        
        private AnswersDataTable tableAnswers;
        
        private SectionScoresDataTable tableSectionScores;
        
        private SectionScoresDifferenceDataTable tableSectionScoresDifference;
        
        private ResearchDataTable tableResearch;
        
        private PatientMonitor1YearDataTable tablePatientMonitor1Year;
        
        private InfoXmlProKontinenzDataTable tableInfoXmlProKontinenz;
        
        private PatientProKontinenzNotInTudokDataTable tablePatientProKontinenzNotInTudok;
        
        private global::System.Data.DataRelation relationPatient_Case;
        
        private global::System.Data.DataRelation relationCase_TumourBoard;

        private global::System.Data.DataRelation relationCase_ClavienDindo;
        
        private global::System.Data.DataRelation relationCase_Radiotherapy;
        
        private global::System.Data.DataRelation relationRadiotherapies_CTCAEGrade;
        
        private global::System.Data.DataRelation relationRadiotherapies_Domains;
        
        private global::System.Data.DataRelation relationCase_Treatment;
        
        private global::System.Data.DataRelation relationCase_DKGQuestionnaire;
        
        private global::System.Data.DataRelation relationCase_FollowUp;
        
        private global::System.Data.DataRelation relationCase_Trials;
        
        private global::System.Data.DataRelation relationCase_Comorbidities;
        
        private global::System.Data.DataRelation relationFK_Case_Properties;
        
        private global::System.Data.DataRelation relationFK_Case_ValidationErrors;
        
        private global::System.Data.DataRelation relationFK_Patient_SocioQuest;
        
        private global::System.Data.DataRelation relationFK_Patient_Cycles;
        
        private global::System.Data.DataRelation relationFK_Cycles_Surveys;
        
        private global::System.Data.DataRelation relationFK_Surveys_Questions;
        
        private global::System.Data.DataRelation relationFK_Questions_Answers;
        
        private global::System.Data.DataRelation relationFK_Surveys_Scores;
        
        private global::System.Data.DataRelation relationCase_Research;
        
        private global::System.Data.DataRelation relationCase_PatientMonitor1Year;

        public PatientDataTable Patient {
            get {
                return this.tablePatient;
            }
        }
        
        public CaseDataTable Case {
            get {
                return this.tableCase;
            }
        }
        
        public TumourBoardsDataTable TumourBoards {
            get {
                return this.tableTumourBoards;
            }
        }
        
        public ClavienDindoDataTable ClavienDindo {
            get {
                return this.tableClavienDindo;
            }
        }
        
        public RadiotherapiesDataTable Radiotherapies {
            get {
                return this.tableRadiotherapies;
            }
        }
        
        public CTCAEGradesDataTable CTCAEGrades {
            get {
                return this.tableCTCAEGrades;
            }
        }
        
        public DomainsDataTable Domains {
            get {
                return this.tableDomains;
            }
        }
        
        public TreatmentDataTable Treatment {
            get {
                return this.tableTreatment;
            }
        }
        
        public DKGQuestionnaireDataTable DKGQuestionnaire {
            get {
                return this.tableDKGQuestionnaire;
            }
        }
        
        public FollowUpDataTable FollowUp {
            get {
                return this.tableFollowUp;
            }
        }
        
        public TrialsDataTable Trials {
            get {
                return this.tableTrials;
            }
        }
        
        public ComorbiditiesDataTable Comorbidities {
            get {
                return this.tableComorbidities;
            }
        }
        
        public InfoXMLDataTable InfoXML {
            get {
                return this.tableInfoXML;
            }
        }
        
        public PropertiesDataTable Properties {
            get {
                return this.tableProperties;
            }
        }
        
        public ValidationErrorsDataTable ValidationErrors {
            get {
                return this.tableValidationErrors;
            }
        }
        
        public SocioDataTable Socio {
            get {
                return this.tableSocio;
            }
        }
        
        public PatientPCONotInTudokDataTable PatientPCONotInTudok {
            get {
                return this.tablePatientPCONotInTudok;
            }
        }
        
        public CenterStatusesDataTable CenterStatuses {
            get {
                return this.tableCenterStatuses;
            }
        }
        
        public CyclesDataTable Cycles {
            get {
                return this.tableCycles;
            }
        }
        
        public SurveysDataTable Surveys {
            get {
                return this.tableSurveys;
            }
        }
        
        public InfoXmlPCODataTable InfoXmlPCO {
            get {
                return this.tableInfoXmlPCO;
            }
        }
        
        public QuestionsDataTable Questions {
            get {
                return this.tableQuestions;
            }
        }
        
        public AnswersDataTable Answers {
            get {
                return this.tableAnswers;
            }
        }
        
        public SectionScoresDataTable SectionScores {
            get {
                return this.tableSectionScores;
            }
        }
        
        public SectionScoresDifferenceDataTable SectionScoresDifference {
            get {
                return this.tableSectionScoresDifference;
            }
        }
        
        public ResearchDataTable Research {
            get {
                return this.tableResearch;
            }
        }
        
        public PatientMonitor1YearDataTable PatientMonitor1Year {
            get {
                return this.tablePatientMonitor1Year;
            }
        }
        
        public InfoXmlProKontinenzDataTable InfoXmlProKontinenz {
            get {
                return this.tableInfoXmlProKontinenz;
            }
        }
        
        public PatientProKontinenzNotInTudokDataTable PatientProKontinenzNotInTudok {
            get {
                return this.tablePatientProKontinenzNotInTudok;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Patient"] != null)) {
                    base.Tables.Add(new PatientDataTable(ds.Tables["Patient"]));
                }
                if ((ds.Tables["Case"] != null)) {
                    base.Tables.Add(new CaseDataTable(ds.Tables["Case"]));
                }
                if ((ds.Tables["TumourBoards"] != null)) {
                    base.Tables.Add(new TumourBoardsDataTable(ds.Tables["TumourBoards"]));
                }
                if ((ds.Tables["ClavienDindo"] != null)) {
                    base.Tables.Add(new ClavienDindoDataTable(ds.Tables["ClavienDindo"]));
                }
                if ((ds.Tables["Radiotherapies"] != null)) {
                    base.Tables.Add(new RadiotherapiesDataTable(ds.Tables["Radiotherapies"]));
                }
                if ((ds.Tables["CTCAEGrades"] != null)) {
                    base.Tables.Add(new CTCAEGradesDataTable(ds.Tables["CTCAEGrades"]));
                }
                if ((ds.Tables["Domains"] != null)) {
                    base.Tables.Add(new DomainsDataTable(ds.Tables["Domains"]));
                }
                if ((ds.Tables["Treatment"] != null)) {
                    base.Tables.Add(new TreatmentDataTable(ds.Tables["Treatment"]));
                }
                if ((ds.Tables["DKGQuestionnaire"] != null)) {
                    base.Tables.Add(new DKGQuestionnaireDataTable(ds.Tables["DKGQuestionnaire"]));
                }
                if ((ds.Tables["FollowUp"] != null)) {
                    base.Tables.Add(new FollowUpDataTable(ds.Tables["FollowUp"]));
                }
                if ((ds.Tables["Trials"] != null)) {
                    base.Tables.Add(new TrialsDataTable(ds.Tables["Trials"]));
                }
                if ((ds.Tables["Comorbidities"] != null)) {
                    base.Tables.Add(new ComorbiditiesDataTable(ds.Tables["Comorbidities"]));
                }
                if ((ds.Tables["InfoXML"] != null)) {
                    base.Tables.Add(new InfoXMLDataTable(ds.Tables["InfoXML"]));
                }
                if ((ds.Tables["Properties"] != null)) {
                    base.Tables.Add(new PropertiesDataTable(ds.Tables["Properties"]));
                }
                if ((ds.Tables["ValidationErrors"] != null)) {
                    base.Tables.Add(new ValidationErrorsDataTable(ds.Tables["ValidationErrors"]));
                }
                if ((ds.Tables["Socio"] != null)) {
                    base.Tables.Add(new SocioDataTable(ds.Tables["Socio"]));
                }
                if ((ds.Tables["PatientPCONotInTudok"] != null)) {
                    base.Tables.Add(new PatientPCONotInTudokDataTable(ds.Tables["PatientPCONotInTudok"]));
                }
                if ((ds.Tables["CenterStatuses"] != null)) {
                    base.Tables.Add(new CenterStatusesDataTable(ds.Tables["CenterStatuses"]));
                }
                if ((ds.Tables["Cycles"] != null)) {
                    base.Tables.Add(new CyclesDataTable(ds.Tables["Cycles"]));
                }
                if ((ds.Tables["Surveys"] != null)) {
                    base.Tables.Add(new SurveysDataTable(ds.Tables["Surveys"]));
                }
                if ((ds.Tables["InfoXmlPCO"] != null)) {
                    base.Tables.Add(new InfoXmlPCODataTable(ds.Tables["InfoXmlPCO"]));
                }
                if ((ds.Tables["Questions"] != null)) {
                    base.Tables.Add(new QuestionsDataTable(ds.Tables["Questions"]));
                }
                if ((ds.Tables["Answers"] != null)) {
                    base.Tables.Add(new AnswersDataTable(ds.Tables["Answers"]));
                }
                if ((ds.Tables["SectionScores"] != null)) {
                    base.Tables.Add(new SectionScoresDataTable(ds.Tables["SectionScores"]));
                }
                if ((ds.Tables["SectionScoresDifference"] != null)) {
                    base.Tables.Add(new SectionScoresDifferenceDataTable(ds.Tables["SectionScoresDifference"]));
                }
                if ((ds.Tables["Research"] != null)) {
                    base.Tables.Add(new ResearchDataTable(ds.Tables["Research"]));
                }
                if ((ds.Tables["PatientMonitor1Year"] != null)) {
                    base.Tables.Add(new PatientMonitor1YearDataTable(ds.Tables["PatientMonitor1Year"]));
                }
                if ((ds.Tables["InfoXmlProKontinenz"] != null)) {
                    base.Tables.Add(new InfoXmlProKontinenzDataTable(ds.Tables["InfoXmlProKontinenz"]));
                }
                if ((ds.Tables["PatientProKontinenzNotInTudok"] != null)) {
                    base.Tables.Add(new PatientProKontinenzNotInTudokDataTable(ds.Tables["PatientProKontinenzNotInTudok"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tablePatient = ((PatientDataTable)(base.Tables["Patient"]));
            if ((initTable == true)) {
                if ((this.tablePatient != null)) {
                    this.tablePatient.InitVars();
                }
            }
            this.tableCase = ((CaseDataTable)(base.Tables["Case"]));
            if ((initTable == true)) {
                if ((this.tableCase != null)) {
                    this.tableCase.InitVars();
                }
            }
            this.tableTumourBoards = ((TumourBoardsDataTable)(base.Tables["TumourBoards"]));
            if ((initTable == true)) {
                if ((this.tableTumourBoards != null)) {
                    this.tableTumourBoards.InitVars();
                }
            }
            this.tableClavienDindo = ((ClavienDindoDataTable)(base.Tables["ClavienDindo"]));
            if ((initTable == true)) {
                if ((this.tableClavienDindo != null)) {
                    this.tableClavienDindo.InitVars();
                }
            }
            this.tableRadiotherapies = ((RadiotherapiesDataTable)(base.Tables["Radiotherapies"]));
            if ((initTable == true)) {
                if ((this.tableRadiotherapies != null)) {
                    this.tableRadiotherapies.InitVars();
                }
            }
            this.tableCTCAEGrades = ((CTCAEGradesDataTable)(base.Tables["CTCAEGrades"]));
            if ((initTable == true)) {
                if ((this.tableCTCAEGrades != null)) {
                    this.tableCTCAEGrades.InitVars();
                }
            }
            this.tableDomains = ((DomainsDataTable)(base.Tables["Domains"]));
            if ((initTable == true)) {
                if ((this.tableDomains != null)) {
                    this.tableDomains.InitVars();
                }
            }
            this.tableTreatment = ((TreatmentDataTable)(base.Tables["Treatment"]));
            if ((initTable == true)) {
                if ((this.tableTreatment != null)) {
                    this.tableTreatment.InitVars();
                }
            }
            this.tableDKGQuestionnaire = ((DKGQuestionnaireDataTable)(base.Tables["DKGQuestionnaire"]));
            if ((initTable == true)) {
                if ((this.tableDKGQuestionnaire != null)) {
                    this.tableDKGQuestionnaire.InitVars();
                }
            }
            this.tableFollowUp = ((FollowUpDataTable)(base.Tables["FollowUp"]));
            if ((initTable == true)) {
                if ((this.tableFollowUp != null)) {
                    this.tableFollowUp.InitVars();
                }
            }
            this.tableTrials = ((TrialsDataTable)(base.Tables["Trials"]));
            if ((initTable == true)) {
                if ((this.tableTrials != null)) {
                    this.tableTrials.InitVars();
                }
            }
            this.tableComorbidities = ((ComorbiditiesDataTable)(base.Tables["Comorbidities"]));
            if ((initTable == true)) {
                if ((this.tableComorbidities != null)) {
                    this.tableComorbidities.InitVars();
                }
            }
            this.tableInfoXML = ((InfoXMLDataTable)(base.Tables["InfoXML"]));
            if ((initTable == true)) {
                if ((this.tableInfoXML != null)) {
                    this.tableInfoXML.InitVars();
                }
            }
            this.tableProperties = ((PropertiesDataTable)(base.Tables["Properties"]));
            if ((initTable == true)) {
                if ((this.tableProperties != null)) {
                    this.tableProperties.InitVars();
                }
            }
            this.tableValidationErrors = ((ValidationErrorsDataTable)(base.Tables["ValidationErrors"]));
            if ((initTable == true)) {
                if ((this.tableValidationErrors != null)) {
                    this.tableValidationErrors.InitVars();
                }
            }
            this.tableSocio = ((SocioDataTable)(base.Tables["Socio"]));
            if ((initTable == true)) {
                if ((this.tableSocio != null)) {
                    this.tableSocio.InitVars();
                }
            }
            this.tablePatientPCONotInTudok = ((PatientPCONotInTudokDataTable)(base.Tables["PatientPCONotInTudok"]));
            if ((initTable == true)) {
                if ((this.tablePatientPCONotInTudok != null)) {
                    this.tablePatientPCONotInTudok.InitVars();
                }
            }
            this.tableCenterStatuses = ((CenterStatusesDataTable)(base.Tables["CenterStatuses"]));
            if ((initTable == true)) {
                if ((this.tableCenterStatuses != null)) {
                    this.tableCenterStatuses.InitVars();
                }
            }
            this.tableCycles = ((CyclesDataTable)(base.Tables["Cycles"]));
            if ((initTable == true)) {
                if ((this.tableCycles != null)) {
                    this.tableCycles.InitVars();
                }
            }
            this.tableSurveys = ((SurveysDataTable)(base.Tables["Surveys"]));
            if ((initTable == true)) {
                if ((this.tableSurveys != null)) {
                    this.tableSurveys.InitVars();
                }
            }
            this.tableInfoXmlPCO = ((InfoXmlPCODataTable)(base.Tables["InfoXmlPCO"]));
            if ((initTable == true)) {
                if ((this.tableInfoXmlPCO != null)) {
                    this.tableInfoXmlPCO.InitVars();
                }
            }
            this.tableQuestions = ((QuestionsDataTable)(base.Tables["Questions"]));
            if ((initTable == true)) {
                if ((this.tableQuestions != null)) {
                    this.tableQuestions.InitVars();
                }
            }
            this.tableAnswers = ((AnswersDataTable)(base.Tables["Answers"]));
            if ((initTable == true)) {
                if ((this.tableAnswers != null)) {
                    this.tableAnswers.InitVars();
                }
            }
            this.tableSectionScores = ((SectionScoresDataTable)(base.Tables["SectionScores"]));
            if ((initTable == true)) {
                if ((this.tableSectionScores != null)) {
                    this.tableSectionScores.InitVars();
                }
            }
            this.tableSectionScoresDifference = ((SectionScoresDifferenceDataTable)(base.Tables["SectionScoresDifference"]));
            if ((initTable == true)) {
                if ((this.tableSectionScoresDifference != null)) {
                    this.tableSectionScoresDifference.InitVars();
                }
            }
            this.tableResearch = ((ResearchDataTable)(base.Tables["Research"]));
            if ((initTable == true)) {
                if ((this.tableResearch != null)) {
                    this.tableResearch.InitVars();
                }
            }
            this.tablePatientMonitor1Year = ((PatientMonitor1YearDataTable)(base.Tables["PatientMonitor1Year"]));
            if ((initTable == true)) {
                if ((this.tablePatientMonitor1Year != null)) {
                    this.tablePatientMonitor1Year.InitVars();
                }
            }
            this.tableInfoXmlProKontinenz = ((InfoXmlProKontinenzDataTable)(base.Tables["InfoXmlProKontinenz"]));
            if ((initTable == true)) {
                if ((this.tableInfoXmlProKontinenz != null)) {
                    this.tableInfoXmlProKontinenz.InitVars();
                }
            }
            this.tablePatientProKontinenzNotInTudok = ((PatientProKontinenzNotInTudokDataTable)(base.Tables["PatientProKontinenzNotInTudok"]));
            if ((initTable == true)) {
                if ((this.tablePatientProKontinenzNotInTudok != null)) {
                    this.tablePatientProKontinenzNotInTudok.InitVars();
                }
            }
            this.relationPatient_Case = this.Relations["Patient_Case"];
            this.relationCase_TumourBoard = this.Relations["Case_TumourBoard"];
            this.relationCase_ClavienDindo = this.Relations["Case_ClavienDindo"];
            this.relationCase_Radiotherapy = this.Relations["Case_Radiotherapy"];
            this.relationRadiotherapies_CTCAEGrade = this.Relations["Radiotherapies_CTCAEGrade"];
            this.relationRadiotherapies_Domains = this.Relations["Radiotherapies_Domains"];
            this.relationCase_Treatment = this.Relations["Case_Treatment"];
            this.relationCase_DKGQuestionnaire = this.Relations["Case_DKGQuestionnaire"];
            this.relationCase_FollowUp = this.Relations["Case_FollowUp"];
            this.relationCase_Trials = this.Relations["Case_Trials"];
            this.relationCase_Comorbidities = this.Relations["Case_Comorbidities"];
            this.relationFK_Case_Properties = this.Relations["FK_Case_Properties"];
            this.relationFK_Case_ValidationErrors = this.Relations["FK_Case_ValidationErrors"];
            this.relationFK_Patient_SocioQuest = this.Relations["FK_Patient_SocioQuest"];
            this.relationFK_Patient_Cycles = this.Relations["FK_Patient_Cycles"];
            this.relationFK_Cycles_Surveys = this.Relations["FK_Cycles_Surveys"];
            this.relationFK_Surveys_Questions = this.Relations["FK_Surveys_Questions"];
            this.relationFK_Questions_Answers = this.Relations["FK_Questions_Answers"];
            this.relationFK_Surveys_Scores = this.Relations["FK_Surveys_Scores"];
            this.relationCase_Research = this.Relations["Case_Research"];
            this.relationCase_PatientMonitor1Year = this.Relations["Case_PatientMonitor1Year"];
        }
    }
}

#pragma warning restore 1591

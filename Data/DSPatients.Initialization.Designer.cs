#pragma warning disable 1591

namespace OP.Data {
    
    
    public partial class DSPatients : global::System.Data.DataSet {
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        public DSPatients() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        public override global::System.Data.DataSet Clone() {
            DSPatients cln = ((DSPatients)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        private void InitClass() {
            this.DataSetName = "DSPatients";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSPatients.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablePatient = new PatientDataTable();
            base.Tables.Add(this.tablePatient);
            this.tableCase = new CaseDataTable();
            base.Tables.Add(this.tableCase);
            this.tableTumourBoards = new TumourBoardsDataTable();
            base.Tables.Add(this.tableTumourBoards);
            this.tableClavienDindo = new ClavienDindoDataTable();
            base.Tables.Add(this.tableClavienDindo);
            this.tableRadiotherapies = new RadiotherapiesDataTable();
            base.Tables.Add(this.tableRadiotherapies);
            this.tableCTCAEGrades = new CTCAEGradesDataTable();
            base.Tables.Add(this.tableCTCAEGrades);
            this.tableDomains = new DomainsDataTable();
            base.Tables.Add(this.tableDomains);
            this.tableTreatment = new TreatmentDataTable();
            base.Tables.Add(this.tableTreatment);
            this.tableDKGQuestionnaire = new DKGQuestionnaireDataTable();
            base.Tables.Add(this.tableDKGQuestionnaire);
            this.tableFollowUp = new FollowUpDataTable();
            base.Tables.Add(this.tableFollowUp);
            this.tableTrials = new TrialsDataTable();
            base.Tables.Add(this.tableTrials);
            this.tableComorbidities = new ComorbiditiesDataTable();
            base.Tables.Add(this.tableComorbidities);
            this.tableInfoXML = new InfoXMLDataTable();
            base.Tables.Add(this.tableInfoXML);
            this.tableProperties = new PropertiesDataTable();
            base.Tables.Add(this.tableProperties);
            this.tableValidationErrors = new ValidationErrorsDataTable();
            base.Tables.Add(this.tableValidationErrors);
            this.tableSocio = new SocioDataTable();
            base.Tables.Add(this.tableSocio);
            this.tablePatientPCONotInTudok = new PatientPCONotInTudokDataTable();
            base.Tables.Add(this.tablePatientPCONotInTudok);
            this.tableCenterStatuses = new CenterStatusesDataTable();
            base.Tables.Add(this.tableCenterStatuses);
            this.tableCycles = new CyclesDataTable();
            base.Tables.Add(this.tableCycles);
            this.tableSurveys = new SurveysDataTable();
            base.Tables.Add(this.tableSurveys);
            this.tableInfoXmlPCO = new InfoXmlPCODataTable();
            base.Tables.Add(this.tableInfoXmlPCO);
            this.tableQuestions = new QuestionsDataTable();
            base.Tables.Add(this.tableQuestions);
            this.tableAnswers = new AnswersDataTable();
            base.Tables.Add(this.tableAnswers);
            this.tableSectionScores = new SectionScoresDataTable();
            base.Tables.Add(this.tableSectionScores);
            this.tableSectionScoresDifference = new SectionScoresDifferenceDataTable();
            base.Tables.Add(this.tableSectionScoresDifference);
            this.tableResearch = new ResearchDataTable();
            base.Tables.Add(this.tableResearch);
            this.tablePatientMonitor1Year = new PatientMonitor1YearDataTable();
            base.Tables.Add(this.tablePatientMonitor1Year);
            this.tableInfoXmlProKontinenz = new InfoXmlProKontinenzDataTable();
            base.Tables.Add(this.tableInfoXmlProKontinenz);
            this.tablePatientProKontinenzNotInTudok = new PatientProKontinenzNotInTudokDataTable();
            base.Tables.Add(this.tablePatientProKontinenzNotInTudok);
            this.tablePreQuestionnaire = new PreQuestionnaireDataTable();
            base.Tables.Add(this.tablePreQuestionnaire);
            this.tablePostQuestionnaire = new PostQuestionnaireDataTable();
            base.Tables.Add(this.tablePostQuestionnaire);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Case_Properties", new global::System.Data.DataColumn[] {
                        this.tableCase.ID_CaseColumn}, new global::System.Data.DataColumn[] {
                        this.tableProperties.Case_IDColumn});
            this.tableProperties.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Case_ValidationErrors", new global::System.Data.DataColumn[] {
                        this.tableCase.ID_CaseColumn}, new global::System.Data.DataColumn[] {
                        this.tableValidationErrors.Case_IDColumn});
            this.tableValidationErrors.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Patient_SocioQuest", new global::System.Data.DataColumn[] {
                        this.tablePatient.ID_PatientColumn}, new global::System.Data.DataColumn[] {
                        this.tableSocio.Patient_IDColumn});
            this.tableSocio.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Patient_Cycles", new global::System.Data.DataColumn[] {
                        this.tablePatient.ID_PatientColumn}, new global::System.Data.DataColumn[] {
                        this.tableCycles.Patient_IDColumn});
            this.tableCycles.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Cycles_Surveys", new global::System.Data.DataColumn[] {
                        this.tableCycles.ID_CycleColumn}, new global::System.Data.DataColumn[] {
                        this.tableSurveys.Cycle_IDColumn});
            this.tableSurveys.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Surveys_Questions", new global::System.Data.DataColumn[] {
                        this.tableSurveys.ID_SurveyColumn}, new global::System.Data.DataColumn[] {
                        this.tableQuestions.Survey_IDColumn});
            this.tableQuestions.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Questions_Answers", new global::System.Data.DataColumn[] {
                        this.tableQuestions.ID_QuestionColumn}, new global::System.Data.DataColumn[] {
                        this.tableAnswers.Question_IDColumn});
            this.tableAnswers.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Surveys_Scores", new global::System.Data.DataColumn[] {
                        this.tableSurveys.ID_SurveyColumn}, new global::System.Data.DataColumn[] {
                        this.tableSectionScores.Survey_IDColumn});
            this.tableSectionScores.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationPatient_Case = new global::System.Data.DataRelation("Patient_Case", new global::System.Data.DataColumn[] {
                        this.tablePatient.ID_PatientColumn}, new global::System.Data.DataColumn[] {
                        this.tableCase.Patient_IDColumn}, false);
            this.Relations.Add(this.relationPatient_Case);
            this.relationCase_TumourBoard = new global::System.Data.DataRelation("Case_TumourBoard", new global::System.Data.DataColumn[] {
                        this.tableCase.ID_CaseColumn}, new global::System.Data.DataColumn[] {
                        this.tableTumourBoards.Case_IDColumn}, false);
            this.Relations.Add(this.relationCase_TumourBoard);
            this.relationCase_ClavienDindo = new global::System.Data.DataRelation("Case_ClavienDindo", new global::System.Data.DataColumn[] {
                        this.tableCase.ID_CaseColumn}, new global::System.Data.DataColumn[] {
                        this.tableClavienDindo.Case_IDColumn}, false);
            this.Relations.Add(this.relationCase_ClavienDindo);
            this.relationCase_Radiotherapy = new global::System.Data.DataRelation("Case_Radiotherapy", new global::System.Data.DataColumn[] {
                        this.tableCase.ID_CaseColumn}, new global::System.Data.DataColumn[] {
                        this.tableRadiotherapies.Case_IDColumn}, false);
            this.Relations.Add(this.relationCase_Radiotherapy);
            this.relationRadiotherapies_CTCAEGrade = new global::System.Data.DataRelation("Radiotherapies_CTCAEGrade", new global::System.Data.DataColumn[] {
                        this.tableRadiotherapies.ID_RadiotherapyColumn}, new global::System.Data.DataColumn[] {
                        this.tableCTCAEGrades.Radiotherapy_IDColumn}, false);
            this.Relations.Add(this.relationRadiotherapies_CTCAEGrade);
            this.relationRadiotherapies_Domains = new global::System.Data.DataRelation("Radiotherapies_Domains", new global::System.Data.DataColumn[] {
                        this.tableRadiotherapies.ID_RadiotherapyColumn}, new global::System.Data.DataColumn[] {
                        this.tableDomains.Radiotherapy_IDColumn}, false);
            this.Relations.Add(this.relationRadiotherapies_Domains);
            this.relationCase_Treatment = new global::System.Data.DataRelation("Case_Treatment", new global::System.Data.DataColumn[] {
                        this.tableCase.ID_CaseColumn}, new global::System.Data.DataColumn[] {
                        this.tableTreatment.Case_IDColumn}, false);
            this.Relations.Add(this.relationCase_Treatment);
            this.relationCase_DKGQuestionnaire = new global::System.Data.DataRelation("Case_DKGQuestionnaire", new global::System.Data.DataColumn[] {
                        this.tableCase.ID_CaseColumn}, new global::System.Data.DataColumn[] {
                        this.tableDKGQuestionnaire.Case_IDColumn}, false);
            this.Relations.Add(this.relationCase_DKGQuestionnaire);
            this.relationCase_FollowUp = new global::System.Data.DataRelation("Case_FollowUp", new global::System.Data.DataColumn[] {
                        this.tableCase.ID_CaseColumn}, new global::System.Data.DataColumn[] {
                        this.tableFollowUp.Case_IDColumn}, false);
            this.Relations.Add(this.relationCase_FollowUp);
            this.relationCase_Trials = new global::System.Data.DataRelation("Case_Trials", new global::System.Data.DataColumn[] {
                        this.tableCase.ID_CaseColumn}, new global::System.Data.DataColumn[] {
                        this.tableTrials.Case_IDColumn}, false);
            this.Relations.Add(this.relationCase_Trials);
            this.relationCase_Comorbidities = new global::System.Data.DataRelation("Case_Comorbidities", new global::System.Data.DataColumn[] {
                        this.tableCase.ID_CaseColumn}, new global::System.Data.DataColumn[] {
                        this.tableComorbidities.Case_IDColumn}, false);
            this.Relations.Add(this.relationCase_Comorbidities);
            this.relationFK_Case_Properties = new global::System.Data.DataRelation("FK_Case_Properties", new global::System.Data.DataColumn[] {
                        this.tableCase.ID_CaseColumn}, new global::System.Data.DataColumn[] {
                        this.tableProperties.Case_IDColumn}, false);
            this.Relations.Add(this.relationFK_Case_Properties);
            this.relationFK_Case_ValidationErrors = new global::System.Data.DataRelation("FK_Case_ValidationErrors", new global::System.Data.DataColumn[] {
                        this.tableCase.ID_CaseColumn}, new global::System.Data.DataColumn[] {
                        this.tableValidationErrors.Case_IDColumn}, false);
            this.Relations.Add(this.relationFK_Case_ValidationErrors);
            this.relationFK_Patient_SocioQuest = new global::System.Data.DataRelation("FK_Patient_SocioQuest", new global::System.Data.DataColumn[] {
                        this.tablePatient.ID_PatientColumn}, new global::System.Data.DataColumn[] {
                        this.tableSocio.Patient_IDColumn}, false);
            this.Relations.Add(this.relationFK_Patient_SocioQuest);
            this.relationFK_Patient_Cycles = new global::System.Data.DataRelation("FK_Patient_Cycles", new global::System.Data.DataColumn[] {
                        this.tablePatient.ID_PatientColumn}, new global::System.Data.DataColumn[] {
                        this.tableCycles.Patient_IDColumn}, false);
            this.Relations.Add(this.relationFK_Patient_Cycles);
            this.relationFK_Cycles_Surveys = new global::System.Data.DataRelation("FK_Cycles_Surveys", new global::System.Data.DataColumn[] {
                        this.tableCycles.ID_CycleColumn}, new global::System.Data.DataColumn[] {
                        this.tableSurveys.Cycle_IDColumn}, false);
            this.Relations.Add(this.relationFK_Cycles_Surveys);
            this.relationFK_Surveys_Questions = new global::System.Data.DataRelation("FK_Surveys_Questions", new global::System.Data.DataColumn[] {
                        this.tableSurveys.ID_SurveyColumn}, new global::System.Data.DataColumn[] {
                        this.tableQuestions.Survey_IDColumn}, false);
            this.Relations.Add(this.relationFK_Surveys_Questions);
            this.relationFK_Questions_Answers = new global::System.Data.DataRelation("FK_Questions_Answers", new global::System.Data.DataColumn[] {
                        this.tableQuestions.ID_QuestionColumn}, new global::System.Data.DataColumn[] {
                        this.tableAnswers.Question_IDColumn}, false);
            this.Relations.Add(this.relationFK_Questions_Answers);
            this.relationFK_Surveys_Scores = new global::System.Data.DataRelation("FK_Surveys_Scores", new global::System.Data.DataColumn[] {
                        this.tableSurveys.ID_SurveyColumn}, new global::System.Data.DataColumn[] {
                        this.tableSectionScores.Survey_IDColumn}, false);
            this.Relations.Add(this.relationFK_Surveys_Scores);
            this.relationCase_Research = new global::System.Data.DataRelation("Case_Research", new global::System.Data.DataColumn[] {
                        this.tableCase.ID_CaseColumn}, new global::System.Data.DataColumn[] {
                        this.tableResearch.Case_IDColumn}, false);
            this.Relations.Add(this.relationCase_Research);
            this.relationCase_PatientMonitor1Year = new global::System.Data.DataRelation("Case_PatientMonitor1Year", new global::System.Data.DataColumn[] {
                        this.tableCase.ID_CaseColumn}, new global::System.Data.DataColumn[] {
                        this.tablePatientMonitor1Year.Case_IDColumn}, false);
            this.Relations.Add(this.relationCase_PatientMonitor1Year);
            this.relationPatient_PreQuestionnaire = new global::System.Data.DataRelation("Patient_PreQuestionnaire", new global::System.Data.DataColumn[] {
                        this.tablePatient.ID_PatientColumn}, new global::System.Data.DataColumn[] {
                        this.tablePreQuestionnaire.Patient_IDColumn}, false);
            this.Relations.Add(this.relationPatient_PreQuestionnaire);
            this.relationPatient_PostQuestionnaire = new global::System.Data.DataRelation("Patient_PostQuestionnaire", new global::System.Data.DataColumn[] {
                        this.tablePatient.ID_PatientColumn}, new global::System.Data.DataColumn[] {
                        this.tablePostQuestionnaire.Patient_IDColumn}, false);
            this.Relations.Add(this.relationPatient_PostQuestionnaire);
        }
        
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        private PreQuestionnaireDataTable tablePreQuestionnaire;
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PreQuestionnaireDataTable PreQuestionnaire {
            get {
                return this.tablePreQuestionnaire;
            }
        }
        
        private PostQuestionnaireDataTable tablePostQuestionnaire;
        
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PostQuestionnaireDataTable PostQuestionnaire {
            get {
                return this.tablePostQuestionnaire;
            }
        }
        
        private global::System.Data.DataRelation relationPatient_PreQuestionnaire;
        
        private global::System.Data.DataRelation relationPatient_PostQuestionnaire;
        
        public delegate void PatientRowChangeEventHandler(object sender, PatientRowChangeEvent e);
        
        public delegate void CaseRowChangeEventHandler(object sender, CaseRowChangeEvent e);
        
        public delegate void TumourBoardsRowChangeEventHandler(object sender, TumourBoardsRowChangeEvent e);
        
        public delegate void ClavienDindoRowChangeEventHandler(object sender, ClavienDindoRowChangeEvent e);
        
        public delegate void RadiotherapiesRowChangeEventHandler(object sender, RadiotherapiesRowChangeEvent e);
        
        public delegate void CTCAEGradesRowChangeEventHandler(object sender, CTCAEGradesRowChangeEvent e);
        
        public delegate void DomainsRowChangeEventHandler(object sender, DomainsRowChangeEvent e);
        
        public delegate void TreatmentRowChangeEventHandler(object sender, TreatmentRowChangeEvent e);
        
        public delegate void DKGQuestionnaireRowChangeEventHandler(object sender, DKGQuestionnaireRowChangeEvent e);
        
        public delegate void FollowUpRowChangeEventHandler(object sender, FollowUpRowChangeEvent e);
        
        public delegate void TrialsRowChangeEventHandler(object sender, TrialsRowChangeEvent e);
        
        public delegate void ComorbiditiesRowChangeEventHandler(object sender, ComorbiditiesRowChangeEvent e);
        
        public delegate void InfoXMLRowChangeEventHandler(object sender, InfoXMLRowChangeEvent e);
        
        public delegate void PropertiesRowChangeEventHandler(object sender, PropertiesRowChangeEvent e);
        
        public delegate void ValidationErrorsRowChangeEventHandler(object sender, ValidationErrorsRowChangeEvent e);
        
        public delegate void SocioRowChangeEventHandler(object sender, SocioRowChangeEvent e);
        
        public delegate void PatientPCONotInTudokRowChangeEventHandler(object sender, PatientPCONotInTudokRowChangeEvent e);
        
        public delegate void CenterStatusesRowChangeEventHandler(object sender, CenterStatusesRowChangeEvent e);
        
        public delegate void CyclesRowChangeEventHandler(object sender, CyclesRowChangeEvent e);
        
        public delegate void SurveysRowChangeEventHandler(object sender, SurveysRowChangeEvent e);
        
        public delegate void InfoXmlPCORowChangeEventHandler(object sender, InfoXmlPCORowChangeEvent e);
        
        public delegate void QuestionsRowChangeEventHandler(object sender, QuestionsRowChangeEvent e);
        
        public delegate void AnswersRowChangeEventHandler(object sender, AnswersRowChangeEvent e);
        
        public delegate void SectionScoresRowChangeEventHandler(object sender, SectionScoresRowChangeEvent e);
        
        public delegate void SectionScoresDifferenceRowChangeEventHandler(object sender, SectionScoresDifferenceRowChangeEvent e);
        
        public delegate void ResearchRowChangeEventHandler(object sender, ResearchRowChangeEvent e);
        
        public delegate void PatientMonitor1YearRowChangeEventHandler(object sender, PatientMonitor1YearRowChangeEvent e);
        
        public delegate void InfoXmlProKontinenzRowChangeEventHandler(object sender, InfoXmlProKontinenzRowChangeEvent e);
        
        public delegate void PatientProKontinenzNotInTudokRowChangeEventHandler(object sender, PatientProKontinenzNotInTudokRowChangeEvent e);
        
        public delegate void PreQuestionnaireRowChangeEventHandler(object sender, PreQuestionnaireRowChangeEvent e);
        
        public delegate void PostQuestionnaireRowChangeEventHandler(object sender, PostQuestionnaireRowChangeEvent e);
        
    }
}

#pragma warning restore 1591

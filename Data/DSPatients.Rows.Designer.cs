#pragma warning disable 1591

namespace OP.Data {
    
    
    public partial class DSPatients : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class PatientRow : global::System.Data.DataRow {
            
            private PatientDataTable tablePatient;
            
            internal PatientRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePatient = ((PatientDataTable)(this.Table));
            }
            
            public int ID_Patient {
                get {
                    return ((int)(this[this.tablePatient.ID_PatientColumn]));
                }
                set {
                    this[this.tablePatient.ID_PatientColumn] = value;
                }
            }
            
            public string PatientID {
                get {
                    try {
                        return ((string)(this[this.tablePatient.PatientIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PatientID\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.PatientIDColumn] = value;
                }
            }
            
            public string CountryCode {
                get {
                    try {
                        return ((string)(this[this.tablePatient.CountryCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountryCode\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.CountryCodeColumn] = value;
                }
            }
            
            public string ZipCode {
                get {
                    try {
                        return ((string)(this[this.tablePatient.ZipCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZipCode\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.ZipCodeColumn] = value;
                }
            }
            
            public global::System.DateTime Birthday {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePatient.BirthdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Birthday\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.BirthdayColumn] = value;
                }
            }
            
            public string Gender {
                get {
                    try {
                        return ((string)(this[this.tablePatient.GenderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Gender\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.GenderColumn] = value;
                }
            }
            
            public global::System.DateTime DateOfDeath {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePatient.DateOfDeathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateOfDeath\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.DateOfDeathColumn] = value;
                }
            }
            
            public string OncoBoxPatIDFromPCO {
                get {
                    try {
                        return ((string)(this[this.tablePatient.OncoBoxPatIDFromPCOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OncoBoxPatIDFromPCO\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.OncoBoxPatIDFromPCOColumn] = value;
                }
            }
            
            public string UsernamePCO {
                get {
                    try {
                        return ((string)(this[this.tablePatient.UsernamePCOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UsernamePCO\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.UsernamePCOColumn] = value;
                }
            }
            
            public string StatusPatient {
                get {
                    try {
                        return ((string)(this[this.tablePatient.StatusPatientColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusPatient\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.StatusPatientColumn] = value;
                }
            }
            
            public string StatusName {
                get {
                    try {
                        return ((string)(this[this.tablePatient.StatusNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusName\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.StatusNameColumn] = value;
                }
            }
            
            public bool IsPCOPatient {
                get {
                    try {
                        return ((bool)(this[this.tablePatient.IsPCOPatientColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsPCOPatient\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.IsPCOPatientColumn] = value;
                }
            }
            
            public int PrefferedQuestioningModeID {
                get {
                    try {
                        return ((int)(this[this.tablePatient.PrefferedQuestioningModeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrefferedQuestioningModeID\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.PrefferedQuestioningModeIDColumn] = value;
                }
            }
            
            public string PrefferedQuestioningModeName {
                get {
                    try {
                        return ((string)(this[this.tablePatient.PrefferedQuestioningModeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrefferedQuestioningModeName\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.PrefferedQuestioningModeNameColumn] = value;
                }
            }
            
            public int PrefferedLanguageID {
                get {
                    try {
                        return ((int)(this[this.tablePatient.PrefferedLanguageIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrefferedLanguageID\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.PrefferedLanguageIDColumn] = value;
                }
            }
            
            public string PrefferedLanguageName {
                get {
                    try {
                        return ((string)(this[this.tablePatient.PrefferedLanguageNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrefferedLanguageName\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.PrefferedLanguageNameColumn] = value;
                }
            }
            
            public bool IsProKontinenzPatient {
                get {
                    try {
                        return ((bool)(this[this.tablePatient.IsProKontinenzPatientColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsProKontinenzPatient\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.IsProKontinenzPatientColumn] = value;
                }
            }
            
            public string OncoBoxIDProKontinenz {
                get {
                    try {
                        return ((string)(this[this.tablePatient.OncoBoxIDProKontinenzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OncoBoxIDProKontinenz\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.OncoBoxIDProKontinenzColumn] = value;
                }
            }
            
            public string UsernameProKontinenz {
                get {
                    try {
                        return ((string)(this[this.tablePatient.UsernameProKontinenzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UsernameProKontinenz\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.UsernameProKontinenzColumn] = value;
                }
            }
            
            public string StatusPatientProKontinenz {
                get {
                    try {
                        return ((string)(this[this.tablePatient.StatusPatientProKontinenzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusPatientProKontinenz\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.StatusPatientProKontinenzColumn] = value;
                }
            }
            
            public string StatusNameProKontinenz {
                get {
                    try {
                        return ((string)(this[this.tablePatient.StatusNameProKontinenzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusNameProKontinenz\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.StatusNameProKontinenzColumn] = value;
                }
            }
            
            public bool ConsentProKontinenz {
                get {
                    try {
                        return ((bool)(this[this.tablePatient.ConsentProKontinenzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConsentProKontinenz\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.ConsentProKontinenzColumn] = value;
                }
            }
            
            public bool StudyPatientProKontinenz {
                get {
                    try {
                        return ((bool)(this[this.tablePatient.StudyPatientProKontinenzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StudyPatientProKontinenz\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.StudyPatientProKontinenzColumn] = value;
                }
            }
            
            public bool RandomisationProKontinenz {
                get {
                    try {
                        return ((bool)(this[this.tablePatient.RandomisationProKontinenzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RandomisationProKontinenz\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.RandomisationProKontinenzColumn] = value;
                }
            }
            
            public bool T0ProKontinenz {
                get {
                    try {
                        return ((bool)(this[this.tablePatient.T0ProKontinenzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T0ProKontinenz\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.T0ProKontinenzColumn] = value;
                }
            }
            
            public bool T1ProKontinenz {
                get {
                    try {
                        return ((bool)(this[this.tablePatient.T1ProKontinenzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T1ProKontinenz\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.T1ProKontinenzColumn] = value;
                }
            }
            
            public bool T2ProKontinenz {
                get {
                    try {
                        return ((bool)(this[this.tablePatient.T2ProKontinenzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'T2ProKontinenz\' in table \'Patient\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatient.T2ProKontinenzColumn] = value;
                }
            }
            
            public bool IsPatientIDNull() {
                return this.IsNull(this.tablePatient.PatientIDColumn);
            }
            
            public void SetPatientIDNull() {
                this[this.tablePatient.PatientIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCountryCodeNull() {
                return this.IsNull(this.tablePatient.CountryCodeColumn);
            }
            
            public void SetCountryCodeNull() {
                this[this.tablePatient.CountryCodeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsZipCodeNull() {
                return this.IsNull(this.tablePatient.ZipCodeColumn);
            }
            
            public void SetZipCodeNull() {
                this[this.tablePatient.ZipCodeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBirthdayNull() {
                return this.IsNull(this.tablePatient.BirthdayColumn);
            }
            
            public void SetBirthdayNull() {
                this[this.tablePatient.BirthdayColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGenderNull() {
                return this.IsNull(this.tablePatient.GenderColumn);
            }
            
            public void SetGenderNull() {
                this[this.tablePatient.GenderColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDateOfDeathNull() {
                return this.IsNull(this.tablePatient.DateOfDeathColumn);
            }
            
            public void SetDateOfDeathNull() {
                this[this.tablePatient.DateOfDeathColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOncoBoxPatIDFromPCONull() {
                return this.IsNull(this.tablePatient.OncoBoxPatIDFromPCOColumn);
            }
            
            public void SetOncoBoxPatIDFromPCONull() {
                this[this.tablePatient.OncoBoxPatIDFromPCOColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUsernamePCONull() {
                return this.IsNull(this.tablePatient.UsernamePCOColumn);
            }
            
            public void SetUsernamePCONull() {
                this[this.tablePatient.UsernamePCOColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusPatientNull() {
                return this.IsNull(this.tablePatient.StatusPatientColumn);
            }
            
            public void SetStatusPatientNull() {
                this[this.tablePatient.StatusPatientColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusNameNull() {
                return this.IsNull(this.tablePatient.StatusNameColumn);
            }
            
            public void SetStatusNameNull() {
                this[this.tablePatient.StatusNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIsPCOPatientNull() {
                return this.IsNull(this.tablePatient.IsPCOPatientColumn);
            }
            
            public void SetIsPCOPatientNull() {
                this[this.tablePatient.IsPCOPatientColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPrefferedQuestioningModeIDNull() {
                return this.IsNull(this.tablePatient.PrefferedQuestioningModeIDColumn);
            }
            
            public void SetPrefferedQuestioningModeIDNull() {
                this[this.tablePatient.PrefferedQuestioningModeIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPrefferedQuestioningModeNameNull() {
                return this.IsNull(this.tablePatient.PrefferedQuestioningModeNameColumn);
            }
            
            public void SetPrefferedQuestioningModeNameNull() {
                this[this.tablePatient.PrefferedQuestioningModeNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPrefferedLanguageIDNull() {
                return this.IsNull(this.tablePatient.PrefferedLanguageIDColumn);
            }
            
            public void SetPrefferedLanguageIDNull() {
                this[this.tablePatient.PrefferedLanguageIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPrefferedLanguageNameNull() {
                return this.IsNull(this.tablePatient.PrefferedLanguageNameColumn);
            }
            
            public void SetPrefferedLanguageNameNull() {
                this[this.tablePatient.PrefferedLanguageNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIsProKontinenzPatientNull() {
                return this.IsNull(this.tablePatient.IsProKontinenzPatientColumn);
            }
            
            public void SetIsProKontinenzPatientNull() {
                this[this.tablePatient.IsProKontinenzPatientColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOncoBoxIDProKontinenzNull() {
                return this.IsNull(this.tablePatient.OncoBoxIDProKontinenzColumn);
            }
            
            public void SetOncoBoxIDProKontinenzNull() {
                this[this.tablePatient.OncoBoxIDProKontinenzColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUsernameProKontinenzNull() {
                return this.IsNull(this.tablePatient.UsernameProKontinenzColumn);
            }
            
            public void SetUsernameProKontinenzNull() {
                this[this.tablePatient.UsernameProKontinenzColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusPatientProKontinenzNull() {
                return this.IsNull(this.tablePatient.StatusPatientProKontinenzColumn);
            }
            
            public void SetStatusPatientProKontinenzNull() {
                this[this.tablePatient.StatusPatientProKontinenzColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusNameProKontinenzNull() {
                return this.IsNull(this.tablePatient.StatusNameProKontinenzColumn);
            }
            
            public void SetStatusNameProKontinenzNull() {
                this[this.tablePatient.StatusNameProKontinenzColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsConsentProKontinenzNull() {
                return this.IsNull(this.tablePatient.ConsentProKontinenzColumn);
            }
            
            public void SetConsentProKontinenzNull() {
                this[this.tablePatient.ConsentProKontinenzColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStudyPatientProKontinenzNull() {
                return this.IsNull(this.tablePatient.StudyPatientProKontinenzColumn);
            }
            
            public void SetStudyPatientProKontinenzNull() {
                this[this.tablePatient.StudyPatientProKontinenzColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRandomisationProKontinenzNull() {
                return this.IsNull(this.tablePatient.RandomisationProKontinenzColumn);
            }
            
            public void SetRandomisationProKontinenzNull() {
                this[this.tablePatient.RandomisationProKontinenzColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsT0ProKontinenzNull() {
                return this.IsNull(this.tablePatient.T0ProKontinenzColumn);
            }
            
            public void SetT0ProKontinenzNull() {
                this[this.tablePatient.T0ProKontinenzColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsT1ProKontinenzNull() {
                return this.IsNull(this.tablePatient.T1ProKontinenzColumn);
            }
            
            public void SetT1ProKontinenzNull() {
                this[this.tablePatient.T1ProKontinenzColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsT2ProKontinenzNull() {
                return this.IsNull(this.tablePatient.T2ProKontinenzColumn);
            }
            
            public void SetT2ProKontinenzNull() {
                this[this.tablePatient.T2ProKontinenzColumn] = global::System.Convert.DBNull;
            }
            
            public CaseRow[] GetCaseRows() {
                if ((this.Table.ChildRelations["Patient_Case"] == null)) {
                    return new CaseRow[0];
                }
                else {
                    return ((CaseRow[])(base.GetChildRows(this.Table.ChildRelations["Patient_Case"])));
                }
            }
            
            public SocioRow[] GetSocioRows() {
                if ((this.Table.ChildRelations["FK_Patient_SocioQuest"] == null)) {
                    return new SocioRow[0];
                }
                else {
                    return ((SocioRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Patient_SocioQuest"])));
                }
            }
            
            public CyclesRow[] GetCyclesRows() {
                if ((this.Table.ChildRelations["FK_Patient_Cycles"] == null)) {
                    return new CyclesRow[0];
                }
                else {
                    return ((CyclesRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Patient_Cycles"])));
                }
            }
            
            public PreQuestionnaireRow[] GetPreQuestionnaireRows() {
                if ((this.Table.ChildRelations["Patient_PreQuestionnaire"] == null)) {
                    return new PreQuestionnaireRow[0];
                }
                else {
                    return ((PreQuestionnaireRow[])(base.GetChildRows(this.Table.ChildRelations["Patient_PreQuestionnaire"])));
                }
            }
            
            public PostQuestionnaireRow[] GetPostQuestionnaireRows() {
                if ((this.Table.ChildRelations["Patient_PostQuestionnaire"] == null)) {
                    return new PostQuestionnaireRow[0];
                }
                else {
                    return ((PostQuestionnaireRow[])(base.GetChildRows(this.Table.ChildRelations["Patient_PostQuestionnaire"])));
                }
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class PatientRowChangeEvent : global::System.EventArgs {
            
            private PatientRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientRowChangeEvent(PatientRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class CaseRow : global::System.Data.DataRow {
            
            private CaseDataTable tableCase;
            
            internal CaseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCase = ((CaseDataTable)(this.Table));
            }
            
            public int ID_Case {
                get {
                    return ((int)(this[this.tableCase.ID_CaseColumn]));
                }
                set {
                    this[this.tableCase.ID_CaseColumn] = value;
                }
            }
            
            public int Patient_ID {
                get {
                    try {
                        return ((int)(this[this.tableCase.Patient_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Patient_ID\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.Patient_IDColumn] = value;
                }
            }
            
            public string CaseID {
                get {
                    try {
                        return ((string)(this[this.tableCase.CaseIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CaseID\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.CaseIDColumn] = value;
                }
            }
            
            public global::System.DateTime DateDiagnosis {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCase.DateDiagnosisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateDiagnosis\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.DateDiagnosisColumn] = value;
                }
            }
            
            public string ICD10 {
                get {
                    try {
                        return ((string)(this[this.tableCase.ICD10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ICD10\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.ICD10Column] = value;
                }
            }
            
            public string BasisDiagnosis {
                get {
                    try {
                        return ((string)(this[this.tableCase.BasisDiagnosisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BasisDiagnosis\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.BasisDiagnosisColumn] = value;
                }
            }
            
            public string PSALevel {
                get {
                    try {
                        return ((string)(this[this.tableCase.PSALevelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PSALevel\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.PSALevelColumn] = value;
                }
            }
            
            public string cT {
                get {
                    try {
                        return ((string)(this[this.tableCase.cTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cT\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.cTColumn] = value;
                }
            }
            
            public string cN {
                get {
                    try {
                        return ((string)(this[this.tableCase.cNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cN\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.cNColumn] = value;
                }
            }
            
            public string cM {
                get {
                    try {
                        return ((string)(this[this.tableCase.cMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cM\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.cMColumn] = value;
                }
            }
            
            public int CoresTaken {
                get {
                    try {
                        return ((int)(this[this.tableCase.CoresTakenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CoresTaken\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.CoresTakenColumn] = value;
                }
            }
            
            public int CoresInvolved {
                get {
                    try {
                        return ((int)(this[this.tableCase.CoresInvolvedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CoresInvolved\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.CoresInvolvedColumn] = value;
                }
            }
            
            public string PercentageOriginal {
                get {
                    try {
                        return ((string)(this[this.tableCase.PercentageOriginalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageOriginal\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.PercentageOriginalColumn] = value;
                }
            }
            
            public bool IsPercentageFractional {
                get {
                    try {
                        return ((bool)(this[this.tableCase.IsPercentageFractionalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsPercentageFractional\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.IsPercentageFractionalColumn] = value;
                }
            }
            
            public string PercentageComputed {
                get {
                    try {
                        return ((string)(this[this.tableCase.PercentageComputedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentageComputed\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.PercentageComputedColumn] = value;
                }
            }
            
            public string preGleason1 {
                get {
                    try {
                        return ((string)(this[this.tableCase.preGleason1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'preGleason1\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.preGleason1Column] = value;
                }
            }
            
            public string preGleason2 {
                get {
                    try {
                        return ((string)(this[this.tableCase.preGleason2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'preGleason2\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.preGleason2Column] = value;
                }
            }
            
            public global::System.DateTime SurgeryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCase.SurgeryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SurgeryDate\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.SurgeryDateColumn] = value;
                }
            }
            
            public string SurgeryType {
                get {
                    try {
                        return ((string)(this[this.tableCase.SurgeryTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SurgeryType\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.SurgeryTypeColumn] = value;
                }
            }
            
            public string Lymphadenectomy {
                get {
                    try {
                        return ((string)(this[this.tableCase.LymphadenectomyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lymphadenectomy\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.LymphadenectomyColumn] = value;
                }
            }
            
            public string SurgicalMethod {
                get {
                    try {
                        return ((string)(this[this.tableCase.SurgicalMethodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SurgicalMethod\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.SurgicalMethodColumn] = value;
                }
            }
            
            public string Nervesparing {
                get {
                    try {
                        return ((string)(this[this.tableCase.NervesparingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nervesparing\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.NervesparingColumn] = value;
                }
            }
            
            public string Surgeon1 {
                get {
                    try {
                        return ((string)(this[this.tableCase.Surgeon1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Surgeon1\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.Surgeon1Column] = value;
                }
            }
            
            public string Surgeon2 {
                get {
                    try {
                        return ((string)(this[this.tableCase.Surgeon2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Surgeon2\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.Surgeon2Column] = value;
                }
            }
            
            public string Revision {
                get {
                    try {
                        return ((string)(this[this.tableCase.RevisionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Revision\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.RevisionColumn] = value;
                }
            }
            
            public string IncidentalFinding {
                get {
                    try {
                        return ((string)(this[this.tableCase.IncidentalFindingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncidentalFinding\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.IncidentalFindingColumn] = value;
                }
            }
            
            public string pT {
                get {
                    try {
                        return ((string)(this[this.tableCase.pTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'pT\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.pTColumn] = value;
                }
            }
            
            public string pN {
                get {
                    try {
                        return ((string)(this[this.tableCase.pNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'pN\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.pNColumn] = value;
                }
            }
            
            public string pM {
                get {
                    try {
                        return ((string)(this[this.tableCase.pMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'pM\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.pMColumn] = value;
                }
            }
            
            public string postGleason1 {
                get {
                    try {
                        return ((string)(this[this.tableCase.postGleason1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'postGleason1\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.postGleason1Column] = value;
                }
            }
            
            public string postGleason2 {
                get {
                    try {
                        return ((string)(this[this.tableCase.postGleason2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'postGleason2\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.postGleason2Column] = value;
                }
            }
            
            public int NodesTaken {
                get {
                    try {
                        return ((int)(this[this.tableCase.NodesTakenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NodesTaken\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.NodesTakenColumn] = value;
                }
            }
            
            public int NodesInvolved {
                get {
                    try {
                        return ((int)(this[this.tableCase.NodesInvolvedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NodesInvolved\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.NodesInvolvedColumn] = value;
                }
            }
            
            public string MarginStatus {
                get {
                    try {
                        return ((string)(this[this.tableCase.MarginStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarginStatus\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.MarginStatusColumn] = value;
                }
            }
            
            public string MarginStatusFocal {
                get {
                    try {
                        return ((string)(this[this.tableCase.MarginStatusFocalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MarginStatusFocal\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.MarginStatusFocalColumn] = value;
                }
            }
            
            public string CenterCase {
                get {
                    try {
                        return ((string)(this[this.tableCase.CenterCaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CenterCase\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.CenterCaseColumn] = value;
                }
            }
            
            public global::System.DateTime DateIntroduce {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCase.DateIntroduceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateIntroduce\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.DateIntroduceColumn] = value;
                }
            }
            
            public string PrimaryTumour {
                get {
                    try {
                        return ((string)(this[this.tableCase.PrimaryTumourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrimaryTumour\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.PrimaryTumourColumn] = value;
                }
            }
            
            public string PatientIntroduced {
                get {
                    try {
                        return ((string)(this[this.tableCase.PatientIntroducedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PatientIntroduced\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.PatientIntroducedColumn] = value;
                }
            }
            
            public string Consent {
                get {
                    try {
                        return ((string)(this[this.tableCase.ConsentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Consent\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.ConsentColumn] = value;
                }
            }
            
            public string PsychooncologicalCounseling {
                get {
                    try {
                        return ((string)(this[this.tableCase.PsychooncologicalCounselingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PsychooncologicalCounseling\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.PsychooncologicalCounselingColumn] = value;
                }
            }
            
            public string SocialserviceCounseling {
                get {
                    try {
                        return ((string)(this[this.tableCase.SocialserviceCounselingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SocialserviceCounseling\' in table \'Case\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCase.SocialserviceCounselingColumn] = value;
                }
            }
            
            public PatientRow PatientRow {
                get {
                    return ((PatientRow)(this.GetParentRow(this.Table.ParentRelations["Patient_Case"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Patient_Case"]);
                }
            }
            
            public bool IsPatient_IDNull() {
                return this.IsNull(this.tableCase.Patient_IDColumn);
            }
            
            public void SetPatient_IDNull() {
                this[this.tableCase.Patient_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCaseIDNull() {
                return this.IsNull(this.tableCase.CaseIDColumn);
            }
            
            public void SetCaseIDNull() {
                this[this.tableCase.CaseIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDateDiagnosisNull() {
                return this.IsNull(this.tableCase.DateDiagnosisColumn);
            }
            
            public void SetDateDiagnosisNull() {
                this[this.tableCase.DateDiagnosisColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsICD10Null() {
                return this.IsNull(this.tableCase.ICD10Column);
            }
            
            public void SetICD10Null() {
                this[this.tableCase.ICD10Column] = global::System.Convert.DBNull;
            }
            
            public bool IsBasisDiagnosisNull() {
                return this.IsNull(this.tableCase.BasisDiagnosisColumn);
            }
            
            public void SetBasisDiagnosisNull() {
                this[this.tableCase.BasisDiagnosisColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPSALevelNull() {
                return this.IsNull(this.tableCase.PSALevelColumn);
            }
            
            public void SetPSALevelNull() {
                this[this.tableCase.PSALevelColumn] = global::System.Convert.DBNull;
            }
            
            public bool IscTNull() {
                return this.IsNull(this.tableCase.cTColumn);
            }
            
            public void SetcTNull() {
                this[this.tableCase.cTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IscNNull() {
                return this.IsNull(this.tableCase.cNColumn);
            }
            
            public void SetcNNull() {
                this[this.tableCase.cNColumn] = global::System.Convert.DBNull;
            }
            
            public bool IscMNull() {
                return this.IsNull(this.tableCase.cMColumn);
            }
            
            public void SetcMNull() {
                this[this.tableCase.cMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCoresTakenNull() {
                return this.IsNull(this.tableCase.CoresTakenColumn);
            }
            
            public void SetCoresTakenNull() {
                this[this.tableCase.CoresTakenColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCoresInvolvedNull() {
                return this.IsNull(this.tableCase.CoresInvolvedColumn);
            }
            
            public void SetCoresInvolvedNull() {
                this[this.tableCase.CoresInvolvedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPercentageOriginalNull() {
                return this.IsNull(this.tableCase.PercentageOriginalColumn);
            }
            
            public void SetPercentageOriginalNull() {
                this[this.tableCase.PercentageOriginalColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIsPercentageFractionalNull() {
                return this.IsNull(this.tableCase.IsPercentageFractionalColumn);
            }
            
            public void SetIsPercentageFractionalNull() {
                this[this.tableCase.IsPercentageFractionalColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPercentageComputedNull() {
                return this.IsNull(this.tableCase.PercentageComputedColumn);
            }
            
            public void SetPercentageComputedNull() {
                this[this.tableCase.PercentageComputedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IspreGleason1Null() {
                return this.IsNull(this.tableCase.preGleason1Column);
            }
            
            public void SetpreGleason1Null() {
                this[this.tableCase.preGleason1Column] = global::System.Convert.DBNull;
            }
            
            public bool IspreGleason2Null() {
                return this.IsNull(this.tableCase.preGleason2Column);
            }
            
            public void SetpreGleason2Null() {
                this[this.tableCase.preGleason2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsSurgeryDateNull() {
                return this.IsNull(this.tableCase.SurgeryDateColumn);
            }
            
            public void SetSurgeryDateNull() {
                this[this.tableCase.SurgeryDateColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSurgeryTypeNull() {
                return this.IsNull(this.tableCase.SurgeryTypeColumn);
            }
            
            public void SetSurgeryTypeNull() {
                this[this.tableCase.SurgeryTypeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLymphadenectomyNull() {
                return this.IsNull(this.tableCase.LymphadenectomyColumn);
            }
            
            public void SetLymphadenectomyNull() {
                this[this.tableCase.LymphadenectomyColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSurgicalMethodNull() {
                return this.IsNull(this.tableCase.SurgicalMethodColumn);
            }
            
            public void SetSurgicalMethodNull() {
                this[this.tableCase.SurgicalMethodColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNervesparingNull() {
                return this.IsNull(this.tableCase.NervesparingColumn);
            }
            
            public void SetNervesparingNull() {
                this[this.tableCase.NervesparingColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSurgeon1Null() {
                return this.IsNull(this.tableCase.Surgeon1Column);
            }
            
            public void SetSurgeon1Null() {
                this[this.tableCase.Surgeon1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsSurgeon2Null() {
                return this.IsNull(this.tableCase.Surgeon2Column);
            }
            
            public void SetSurgeon2Null() {
                this[this.tableCase.Surgeon2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsRevisionNull() {
                return this.IsNull(this.tableCase.RevisionColumn);
            }
            
            public void SetRevisionNull() {
                this[this.tableCase.RevisionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIncidentalFindingNull() {
                return this.IsNull(this.tableCase.IncidentalFindingColumn);
            }
            
            public void SetIncidentalFindingNull() {
                this[this.tableCase.IncidentalFindingColumn] = global::System.Convert.DBNull;
            }
            
            public bool IspTNull() {
                return this.IsNull(this.tableCase.pTColumn);
            }
            
            public void SetpTNull() {
                this[this.tableCase.pTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IspNNull() {
                return this.IsNull(this.tableCase.pNColumn);
            }
            
            public void SetpNNull() {
                this[this.tableCase.pNColumn] = global::System.Convert.DBNull;
            }
            
            public bool IspMNull() {
                return this.IsNull(this.tableCase.pMColumn);
            }
            
            public void SetpMNull() {
                this[this.tableCase.pMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IspostGleason1Null() {
                return this.IsNull(this.tableCase.postGleason1Column);
            }
            
            public void SetpostGleason1Null() {
                this[this.tableCase.postGleason1Column] = global::System.Convert.DBNull;
            }
            
            public bool IspostGleason2Null() {
                return this.IsNull(this.tableCase.postGleason2Column);
            }
            
            public void SetpostGleason2Null() {
                this[this.tableCase.postGleason2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsNodesTakenNull() {
                return this.IsNull(this.tableCase.NodesTakenColumn);
            }
            
            public void SetNodesTakenNull() {
                this[this.tableCase.NodesTakenColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNodesInvolvedNull() {
                return this.IsNull(this.tableCase.NodesInvolvedColumn);
            }
            
            public void SetNodesInvolvedNull() {
                this[this.tableCase.NodesInvolvedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMarginStatusNull() {
                return this.IsNull(this.tableCase.MarginStatusColumn);
            }
            
            public void SetMarginStatusNull() {
                this[this.tableCase.MarginStatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMarginStatusFocalNull() {
                return this.IsNull(this.tableCase.MarginStatusFocalColumn);
            }
            
            public void SetMarginStatusFocalNull() {
                this[this.tableCase.MarginStatusFocalColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCenterCaseNull() {
                return this.IsNull(this.tableCase.CenterCaseColumn);
            }
            
            public void SetCenterCaseNull() {
                this[this.tableCase.CenterCaseColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDateIntroduceNull() {
                return this.IsNull(this.tableCase.DateIntroduceColumn);
            }
            
            public void SetDateIntroduceNull() {
                this[this.tableCase.DateIntroduceColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPrimaryTumourNull() {
                return this.IsNull(this.tableCase.PrimaryTumourColumn);
            }
            
            public void SetPrimaryTumourNull() {
                this[this.tableCase.PrimaryTumourColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPatientIntroducedNull() {
                return this.IsNull(this.tableCase.PatientIntroducedColumn);
            }
            
            public void SetPatientIntroducedNull() {
                this[this.tableCase.PatientIntroducedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsConsentNull() {
                return this.IsNull(this.tableCase.ConsentColumn);
            }
            
            public void SetConsentNull() {
                this[this.tableCase.ConsentColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPsychooncologicalCounselingNull() {
                return this.IsNull(this.tableCase.PsychooncologicalCounselingColumn);
            }
            
            public void SetPsychooncologicalCounselingNull() {
                this[this.tableCase.PsychooncologicalCounselingColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSocialserviceCounselingNull() {
                return this.IsNull(this.tableCase.SocialserviceCounselingColumn);
            }
            
            public void SetSocialserviceCounselingNull() {
                this[this.tableCase.SocialserviceCounselingColumn] = global::System.Convert.DBNull;
            }
            
            public TumourBoardsRow[] GetTumourBoardsRows() {
                if ((this.Table.ChildRelations["Case_TumourBoard"] == null)) {
                    return new TumourBoardsRow[0];
                }
                else {
                    return ((TumourBoardsRow[])(base.GetChildRows(this.Table.ChildRelations["Case_TumourBoard"])));
                }
            }
            
            public ClavienDindoRow[] GetClavienDindoRows() {
                if ((this.Table.ChildRelations["Case_ClavienDindo"] == null)) {
                    return new ClavienDindoRow[0];
                }
                else {
                    return ((ClavienDindoRow[])(base.GetChildRows(this.Table.ChildRelations["Case_ClavienDindo"])));
                }
            }
            
            public RadiotherapiesRow[] GetRadiotherapiesRows() {
                if ((this.Table.ChildRelations["Case_Radiotherapy"] == null)) {
                    return new RadiotherapiesRow[0];
                }
                else {
                    return ((RadiotherapiesRow[])(base.GetChildRows(this.Table.ChildRelations["Case_Radiotherapy"])));
                }
            }
            
            public TreatmentRow[] GetTreatmentRows() {
                if ((this.Table.ChildRelations["Case_Treatment"] == null)) {
                    return new TreatmentRow[0];
                }
                else {
                    return ((TreatmentRow[])(base.GetChildRows(this.Table.ChildRelations["Case_Treatment"])));
                }
            }
            
            public DKGQuestionnaireRow[] GetDKGQuestionnaireRows() {
                if ((this.Table.ChildRelations["Case_DKGQuestionnaire"] == null)) {
                    return new DKGQuestionnaireRow[0];
                }
                else {
                    return ((DKGQuestionnaireRow[])(base.GetChildRows(this.Table.ChildRelations["Case_DKGQuestionnaire"])));
                }
            }
            
            public FollowUpRow[] GetFollowUpRows() {
                if ((this.Table.ChildRelations["Case_FollowUp"] == null)) {
                    return new FollowUpRow[0];
                }
                else {
                    return ((FollowUpRow[])(base.GetChildRows(this.Table.ChildRelations["Case_FollowUp"])));
                }
            }
            
            public TrialsRow[] GetTrialsRows() {
                if ((this.Table.ChildRelations["Case_Trials"] == null)) {
                    return new TrialsRow[0];
                }
                else {
                    return ((TrialsRow[])(base.GetChildRows(this.Table.ChildRelations["Case_Trials"])));
                }
            }
            
            public ComorbiditiesRow[] GetComorbiditiesRows() {
                if ((this.Table.ChildRelations["Case_Comorbidities"] == null)) {
                    return new ComorbiditiesRow[0];
                }
                else {
                    return ((ComorbiditiesRow[])(base.GetChildRows(this.Table.ChildRelations["Case_Comorbidities"])));
                }
            }
            
            public PropertiesRow[] GetPropertiesRows() {
                if ((this.Table.ChildRelations["FK_Case_Properties"] == null)) {
                    return new PropertiesRow[0];
                }
                else {
                    return ((PropertiesRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Case_Properties"])));
                }
            }
            
            public ValidationErrorsRow[] GetValidationErrorsRows() {
                if ((this.Table.ChildRelations["FK_Case_ValidationErrors"] == null)) {
                    return new ValidationErrorsRow[0];
                }
                else {
                    return ((ValidationErrorsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Case_ValidationErrors"])));
                }
            }
            
            public ResearchRow[] GetResearchRows() {
                if ((this.Table.ChildRelations["Case_Research"] == null)) {
                    return new ResearchRow[0];
                }
                else {
                    return ((ResearchRow[])(base.GetChildRows(this.Table.ChildRelations["Case_Research"])));
                }
            }
            
            public PatientMonitor1YearRow[] GetPatientMonitor1YearRows() {
                if ((this.Table.ChildRelations["Case_PatientMonitor1Year"] == null)) {
                    return new PatientMonitor1YearRow[0];
                }
                else {
                    return ((PatientMonitor1YearRow[])(base.GetChildRows(this.Table.ChildRelations["Case_PatientMonitor1Year"])));
                }
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class CaseRowChangeEvent : global::System.EventArgs {
            
            private CaseRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRowChangeEvent(CaseRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CaseRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class TumourBoardsRow : global::System.Data.DataRow {
            
            private TumourBoardsDataTable tableTumourBoards;
            
            internal TumourBoardsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTumourBoards = ((TumourBoardsDataTable)(this.Table));
            }
            
            public int ID_TumourBoard {
                get {
                    return ((int)(this[this.tableTumourBoards.ID_TumourBoardColumn]));
                }
                set {
                    this[this.tableTumourBoards.ID_TumourBoardColumn] = value;
                }
            }
            
            public int Case_ID {
                get {
                    try {
                        return ((int)(this[this.tableTumourBoards.Case_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Case_ID\' in table \'TumourBoards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTumourBoards.Case_IDColumn] = value;
                }
            }
            
            public global::System.DateTime BoardDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTumourBoards.BoardDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardDate\' in table \'TumourBoards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTumourBoards.BoardDateColumn] = value;
                }
            }
            
            public string BoardTime {
                get {
                    try {
                        return ((string)(this[this.tableTumourBoards.BoardTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BoardTime\' in table \'TumourBoards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTumourBoards.BoardTimeColumn] = value;
                }
            }
            
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_TumourBoard"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_TumourBoard"]);
                }
            }
            
            public bool IsCase_IDNull() {
                return this.IsNull(this.tableTumourBoards.Case_IDColumn);
            }
            
            public void SetCase_IDNull() {
                this[this.tableTumourBoards.Case_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBoardDateNull() {
                return this.IsNull(this.tableTumourBoards.BoardDateColumn);
            }
            
            public void SetBoardDateNull() {
                this[this.tableTumourBoards.BoardDateColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBoardTimeNull() {
                return this.IsNull(this.tableTumourBoards.BoardTimeColumn);
            }
            
            public void SetBoardTimeNull() {
                this[this.tableTumourBoards.BoardTimeColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class TumourBoardsRowChangeEvent : global::System.EventArgs {
            
            private TumourBoardsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TumourBoardsRowChangeEvent(TumourBoardsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TumourBoardsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class ClavienDindoRow : global::System.Data.DataRow {
            
            private ClavienDindoDataTable tableClavienDindo;
            
            internal ClavienDindoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableClavienDindo = ((ClavienDindoDataTable)(this.Table));
            }
            
            public int ID_ClavienDindo {
                get {
                    return ((int)(this[this.tableClavienDindo.ID_ClavienDindoColumn]));
                }
                set {
                    this[this.tableClavienDindo.ID_ClavienDindoColumn] = value;
                }
            }
            
            public int Case_ID {
                get {
                    try {
                        return ((int)(this[this.tableClavienDindo.Case_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Case_ID\' in table \'ClavienDindo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClavienDindo.Case_IDColumn] = value;
                }
            }
            
            public string ClavienDindo {
                get {
                    try {
                        return ((string)(this[this.tableClavienDindo.ClavienDindoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClavienDindo\' in table \'ClavienDindo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClavienDindo.ClavienDindoColumn] = value;
                }
            }
            
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_ClavienDindo"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_ClavienDindo"]);
                }
            }
            
            public bool IsCase_IDNull() {
                return this.IsNull(this.tableClavienDindo.Case_IDColumn);
            }
            
            public void SetCase_IDNull() {
                this[this.tableClavienDindo.Case_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsClavienDindoNull() {
                return this.IsNull(this.tableClavienDindo.ClavienDindoColumn);
            }
            
            public void SetClavienDindoNull() {
                this[this.tableClavienDindo.ClavienDindoColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class ClavienDindoRowChangeEvent : global::System.EventArgs {
            
            private ClavienDindoRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClavienDindoRowChangeEvent(ClavienDindoRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClavienDindoRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class RadiotherapiesRow : global::System.Data.DataRow {
            
            private RadiotherapiesDataTable tableRadiotherapies;
            
            internal RadiotherapiesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRadiotherapies = ((RadiotherapiesDataTable)(this.Table));
            }
            
            public int ID_Radiotherapy {
                get {
                    return ((int)(this[this.tableRadiotherapies.ID_RadiotherapyColumn]));
                }
                set {
                    this[this.tableRadiotherapies.ID_RadiotherapyColumn] = value;
                }
            }
            
            public int Case_ID {
                get {
                    try {
                        return ((int)(this[this.tableRadiotherapies.Case_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Case_ID\' in table \'Radiotherapies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRadiotherapies.Case_IDColumn] = value;
                }
            }
            
            public string RadiotherapyType {
                get {
                    try {
                        return ((string)(this[this.tableRadiotherapies.RadiotherapyTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RadiotherapyType\' in table \'Radiotherapies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRadiotherapies.RadiotherapyTypeColumn] = value;
                }
            }
            
            public string RadiotherapyTime {
                get {
                    try {
                        return ((string)(this[this.tableRadiotherapies.RadiotherapyTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RadiotherapyTime\' in table \'Radiotherapies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRadiotherapies.RadiotherapyTimeColumn] = value;
                }
            }
            
            public string RadiotherapyIntent {
                get {
                    try {
                        return ((string)(this[this.tableRadiotherapies.RadiotherapyIntentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RadiotherapyIntent\' in table \'Radiotherapies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRadiotherapies.RadiotherapyIntentColumn] = value;
                }
            }
            
            public global::System.DateTime RadiotherapyInitiation {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRadiotherapies.RadiotherapyInitiationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RadiotherapyInitiation\' in table \'Radiotherapies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRadiotherapies.RadiotherapyInitiationColumn] = value;
                }
            }
            
            public string Dose {
                get {
                    try {
                        return ((string)(this[this.tableRadiotherapies.DoseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dose\' in table \'Radiotherapies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRadiotherapies.DoseColumn] = value;
                }
            }
            
            public string Fraction {
                get {
                    try {
                        return ((string)(this[this.tableRadiotherapies.FractionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fraction\' in table \'Radiotherapies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRadiotherapies.FractionColumn] = value;
                }
            }
            
            public string OngoingRadio {
                get {
                    try {
                        return ((string)(this[this.tableRadiotherapies.OngoingRadioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OngoingRadio\' in table \'Radiotherapies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRadiotherapies.OngoingRadioColumn] = value;
                }
            }
            
            public global::System.DateTime RadiotherapyEnd {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRadiotherapies.RadiotherapyEndColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RadiotherapyEnd\' in table \'Radiotherapies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRadiotherapies.RadiotherapyEndColumn] = value;
                }
            }
            
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_Radiotherapy"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_Radiotherapy"]);
                }
            }
            
            public bool IsCase_IDNull() {
                return this.IsNull(this.tableRadiotherapies.Case_IDColumn);
            }
            
            public void SetCase_IDNull() {
                this[this.tableRadiotherapies.Case_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRadiotherapyTypeNull() {
                return this.IsNull(this.tableRadiotherapies.RadiotherapyTypeColumn);
            }
            
            public void SetRadiotherapyTypeNull() {
                this[this.tableRadiotherapies.RadiotherapyTypeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRadiotherapyTimeNull() {
                return this.IsNull(this.tableRadiotherapies.RadiotherapyTimeColumn);
            }
            
            public void SetRadiotherapyTimeNull() {
                this[this.tableRadiotherapies.RadiotherapyTimeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRadiotherapyIntentNull() {
                return this.IsNull(this.tableRadiotherapies.RadiotherapyIntentColumn);
            }
            
            public void SetRadiotherapyIntentNull() {
                this[this.tableRadiotherapies.RadiotherapyIntentColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRadiotherapyInitiationNull() {
                return this.IsNull(this.tableRadiotherapies.RadiotherapyInitiationColumn);
            }
            
            public void SetRadiotherapyInitiationNull() {
                this[this.tableRadiotherapies.RadiotherapyInitiationColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDoseNull() {
                return this.IsNull(this.tableRadiotherapies.DoseColumn);
            }
            
            public void SetDoseNull() {
                this[this.tableRadiotherapies.DoseColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFractionNull() {
                return this.IsNull(this.tableRadiotherapies.FractionColumn);
            }
            
            public void SetFractionNull() {
                this[this.tableRadiotherapies.FractionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOngoingRadioNull() {
                return this.IsNull(this.tableRadiotherapies.OngoingRadioColumn);
            }
            
            public void SetOngoingRadioNull() {
                this[this.tableRadiotherapies.OngoingRadioColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRadiotherapyEndNull() {
                return this.IsNull(this.tableRadiotherapies.RadiotherapyEndColumn);
            }
            
            public void SetRadiotherapyEndNull() {
                this[this.tableRadiotherapies.RadiotherapyEndColumn] = global::System.Convert.DBNull;
            }
            
            public CTCAEGradesRow[] GetCTCAEGradesRows() {
                if ((this.Table.ChildRelations["Radiotherapies_CTCAEGrade"] == null)) {
                    return new CTCAEGradesRow[0];
                }
                else {
                    return ((CTCAEGradesRow[])(base.GetChildRows(this.Table.ChildRelations["Radiotherapies_CTCAEGrade"])));
                }
            }
            
            public DomainsRow[] GetDomainsRows() {
                if ((this.Table.ChildRelations["Radiotherapies_Domains"] == null)) {
                    return new DomainsRow[0];
                }
                else {
                    return ((DomainsRow[])(base.GetChildRows(this.Table.ChildRelations["Radiotherapies_Domains"])));
                }
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class RadiotherapiesRowChangeEvent : global::System.EventArgs {
            
            private RadiotherapiesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RadiotherapiesRowChangeEvent(RadiotherapiesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RadiotherapiesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class CTCAEGradesRow : global::System.Data.DataRow {
            
            private CTCAEGradesDataTable tableCTCAEGrades;
            
            internal CTCAEGradesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCTCAEGrades = ((CTCAEGradesDataTable)(this.Table));
            }
            
            public int ID_CTCAEGrade {
                get {
                    return ((int)(this[this.tableCTCAEGrades.ID_CTCAEGradeColumn]));
                }
                set {
                    this[this.tableCTCAEGrades.ID_CTCAEGradeColumn] = value;
                }
            }
            
            public int Radiotherapy_ID {
                get {
                    try {
                        return ((int)(this[this.tableCTCAEGrades.Radiotherapy_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Radiotherapy_ID\' in table \'CTCAEGrades\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCTCAEGrades.Radiotherapy_IDColumn] = value;
                }
            }
            
            public string CTCAEGrade {
                get {
                    try {
                        return ((string)(this[this.tableCTCAEGrades.CTCAEGradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CTCAEGrade\' in table \'CTCAEGrades\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCTCAEGrades.CTCAEGradeColumn] = value;
                }
            }
            
            public RadiotherapiesRow RadiotherapiesRow {
                get {
                    return ((RadiotherapiesRow)(this.GetParentRow(this.Table.ParentRelations["Radiotherapies_CTCAEGrade"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Radiotherapies_CTCAEGrade"]);
                }
            }
            
            public bool IsRadiotherapy_IDNull() {
                return this.IsNull(this.tableCTCAEGrades.Radiotherapy_IDColumn);
            }
            
            public void SetRadiotherapy_IDNull() {
                this[this.tableCTCAEGrades.Radiotherapy_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCTCAEGradeNull() {
                return this.IsNull(this.tableCTCAEGrades.CTCAEGradeColumn);
            }
            
            public void SetCTCAEGradeNull() {
                this[this.tableCTCAEGrades.CTCAEGradeColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class CTCAEGradesRowChangeEvent : global::System.EventArgs {
            
            private CTCAEGradesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CTCAEGradesRowChangeEvent(CTCAEGradesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CTCAEGradesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class DomainsRow : global::System.Data.DataRow {
            
            private DomainsDataTable tableDomains;
            
            internal DomainsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDomains = ((DomainsDataTable)(this.Table));
            }
            
            public int ID_Domain {
                get {
                    return ((int)(this[this.tableDomains.ID_DomainColumn]));
                }
                set {
                    this[this.tableDomains.ID_DomainColumn] = value;
                }
            }
            
            public int Radiotherapy_ID {
                get {
                    try {
                        return ((int)(this[this.tableDomains.Radiotherapy_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Radiotherapy_ID\' in table \'Domains\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDomains.Radiotherapy_IDColumn] = value;
                }
            }
            
            public string Domain {
                get {
                    try {
                        return ((string)(this[this.tableDomains.DomainColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Domain\' in table \'Domains\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDomains.DomainColumn] = value;
                }
            }
            
            public RadiotherapiesRow RadiotherapiesRow {
                get {
                    return ((RadiotherapiesRow)(this.GetParentRow(this.Table.ParentRelations["Radiotherapies_Domains"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Radiotherapies_Domains"]);
                }
            }
            
            public bool IsRadiotherapy_IDNull() {
                return this.IsNull(this.tableDomains.Radiotherapy_IDColumn);
            }
            
            public void SetRadiotherapy_IDNull() {
                this[this.tableDomains.Radiotherapy_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDomainNull() {
                return this.IsNull(this.tableDomains.DomainColumn);
            }
            
            public void SetDomainNull() {
                this[this.tableDomains.DomainColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class DomainsRowChangeEvent : global::System.EventArgs {
            
            private DomainsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DomainsRowChangeEvent(DomainsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DomainsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class TreatmentRow : global::System.Data.DataRow {
            
            private TreatmentDataTable tableTreatment;
            
            internal TreatmentRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTreatment = ((TreatmentDataTable)(this.Table));
            }
            
            public int ID_Treatment {
                get {
                    return ((int)(this[this.tableTreatment.ID_TreatmentColumn]));
                }
                set {
                    this[this.tableTreatment.ID_TreatmentColumn] = value;
                }
            }
            
            public int Case_ID {
                get {
                    try {
                        return ((int)(this[this.tableTreatment.Case_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Case_ID\' in table \'Treatment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTreatment.Case_IDColumn] = value;
                }
            }
            
            public string TreatmentType {
                get {
                    try {
                        return ((string)(this[this.tableTreatment.TreatmentTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentType\' in table \'Treatment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTreatment.TreatmentTypeColumn] = value;
                }
            }
            
            public string TreatmentTime {
                get {
                    try {
                        return ((string)(this[this.tableTreatment.TreatmentTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentTime\' in table \'Treatment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTreatment.TreatmentTimeColumn] = value;
                }
            }
            
            public string TreatmentIntent {
                get {
                    try {
                        return ((string)(this[this.tableTreatment.TreatmentIntentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentIntent\' in table \'Treatment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTreatment.TreatmentIntentColumn] = value;
                }
            }
            
            public global::System.DateTime TreatmentInitiation {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTreatment.TreatmentInitiationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentInitiation\' in table \'Treatment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTreatment.TreatmentInitiationColumn] = value;
                }
            }
            
            public string OngoingTreatment {
                get {
                    try {
                        return ((string)(this[this.tableTreatment.OngoingTreatmentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OngoingTreatment\' in table \'Treatment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTreatment.OngoingTreatmentColumn] = value;
                }
            }
            
            public global::System.DateTime TreatmentEnd {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTreatment.TreatmentEndColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentEnd\' in table \'Treatment\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTreatment.TreatmentEndColumn] = value;
                }
            }
            
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_Treatment"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_Treatment"]);
                }
            }
            
            public bool IsCase_IDNull() {
                return this.IsNull(this.tableTreatment.Case_IDColumn);
            }
            
            public void SetCase_IDNull() {
                this[this.tableTreatment.Case_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentTypeNull() {
                return this.IsNull(this.tableTreatment.TreatmentTypeColumn);
            }
            
            public void SetTreatmentTypeNull() {
                this[this.tableTreatment.TreatmentTypeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentTimeNull() {
                return this.IsNull(this.tableTreatment.TreatmentTimeColumn);
            }
            
            public void SetTreatmentTimeNull() {
                this[this.tableTreatment.TreatmentTimeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentIntentNull() {
                return this.IsNull(this.tableTreatment.TreatmentIntentColumn);
            }
            
            public void SetTreatmentIntentNull() {
                this[this.tableTreatment.TreatmentIntentColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentInitiationNull() {
                return this.IsNull(this.tableTreatment.TreatmentInitiationColumn);
            }
            
            public void SetTreatmentInitiationNull() {
                this[this.tableTreatment.TreatmentInitiationColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOngoingTreatmentNull() {
                return this.IsNull(this.tableTreatment.OngoingTreatmentColumn);
            }
            
            public void SetOngoingTreatmentNull() {
                this[this.tableTreatment.OngoingTreatmentColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentEndNull() {
                return this.IsNull(this.tableTreatment.TreatmentEndColumn);
            }
            
            public void SetTreatmentEndNull() {
                this[this.tableTreatment.TreatmentEndColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class TreatmentRowChangeEvent : global::System.EventArgs {
            
            private TreatmentRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TreatmentRowChangeEvent(TreatmentRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TreatmentRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class DKGQuestionnaireRow : global::System.Data.DataRow {
            
            private DKGQuestionnaireDataTable tableDKGQuestionnaire;
            
            internal DKGQuestionnaireRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDKGQuestionnaire = ((DKGQuestionnaireDataTable)(this.Table));
            }
            
            public int ID_DKGQuestionnaire {
                get {
                    return ((int)(this[this.tableDKGQuestionnaire.ID_DKGQuestionnaireColumn]));
                }
                set {
                    this[this.tableDKGQuestionnaire.ID_DKGQuestionnaireColumn] = value;
                }
            }
            
            public int Case_ID {
                get {
                    try {
                        return ((int)(this[this.tableDKGQuestionnaire.Case_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Case_ID\' in table \'DKGQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDKGQuestionnaire.Case_IDColumn] = value;
                }
            }
            
            public global::System.DateTime DateDKGQuestionnaire {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableDKGQuestionnaire.DateDKGQuestionnaireColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateDKGQuestionnaire\' in table \'DKGQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDKGQuestionnaire.DateDKGQuestionnaireColumn] = value;
                }
            }
            
            public string TimeDKGQuestionnaire {
                get {
                    try {
                        return ((string)(this[this.tableDKGQuestionnaire.TimeDKGQuestionnaireColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TimeDKGQuestionnaire\' in table \'DKGQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDKGQuestionnaire.TimeDKGQuestionnaireColumn] = value;
                }
            }
            
            public string PSADKGQuestionnaire {
                get {
                    try {
                        return ((string)(this[this.tableDKGQuestionnaire.PSADKGQuestionnaireColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PSADKGQuestionnaire\' in table \'DKGQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDKGQuestionnaire.PSADKGQuestionnaireColumn] = value;
                }
            }
            
            public global::System.DateTime PSADateDKGQuestionnaire {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableDKGQuestionnaire.PSADateDKGQuestionnaireColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PSADateDKGQuestionnaire\' in table \'DKGQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDKGQuestionnaire.PSADateDKGQuestionnaireColumn] = value;
                }
            }
            
            public int LifeDKGQuestionnaire {
                get {
                    try {
                        return ((int)(this[this.tableDKGQuestionnaire.LifeDKGQuestionnaireColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LifeDKGQuestionnaire\' in table \'DKGQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDKGQuestionnaire.LifeDKGQuestionnaireColumn] = value;
                }
            }
            
            public int HealthDKGQuestionnaire {
                get {
                    try {
                        return ((int)(this[this.tableDKGQuestionnaire.HealthDKGQuestionnaireColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HealthDKGQuestionnaire\' in table \'DKGQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDKGQuestionnaire.HealthDKGQuestionnaireColumn] = value;
                }
            }
            
            public int ICIQDKGQuestionnaire {
                get {
                    try {
                        return ((int)(this[this.tableDKGQuestionnaire.ICIQDKGQuestionnaireColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ICIQDKGQuestionnaire\' in table \'DKGQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDKGQuestionnaire.ICIQDKGQuestionnaireColumn] = value;
                }
            }
            
            public int IIEFDKGQuestionnaire {
                get {
                    try {
                        return ((int)(this[this.tableDKGQuestionnaire.IIEFDKGQuestionnaireColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IIEFDKGQuestionnaire\' in table \'DKGQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDKGQuestionnaire.IIEFDKGQuestionnaireColumn] = value;
                }
            }
            
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_DKGQuestionnaire"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_DKGQuestionnaire"]);
                }
            }
            
            public bool IsCase_IDNull() {
                return this.IsNull(this.tableDKGQuestionnaire.Case_IDColumn);
            }
            
            public void SetCase_IDNull() {
                this[this.tableDKGQuestionnaire.Case_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDateDKGQuestionnaireNull() {
                return this.IsNull(this.tableDKGQuestionnaire.DateDKGQuestionnaireColumn);
            }
            
            public void SetDateDKGQuestionnaireNull() {
                this[this.tableDKGQuestionnaire.DateDKGQuestionnaireColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTimeDKGQuestionnaireNull() {
                return this.IsNull(this.tableDKGQuestionnaire.TimeDKGQuestionnaireColumn);
            }
            
            public void SetTimeDKGQuestionnaireNull() {
                this[this.tableDKGQuestionnaire.TimeDKGQuestionnaireColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPSADKGQuestionnaireNull() {
                return this.IsNull(this.tableDKGQuestionnaire.PSADKGQuestionnaireColumn);
            }
            
            public void SetPSADKGQuestionnaireNull() {
                this[this.tableDKGQuestionnaire.PSADKGQuestionnaireColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPSADateDKGQuestionnaireNull() {
                return this.IsNull(this.tableDKGQuestionnaire.PSADateDKGQuestionnaireColumn);
            }
            
            public void SetPSADateDKGQuestionnaireNull() {
                this[this.tableDKGQuestionnaire.PSADateDKGQuestionnaireColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLifeDKGQuestionnaireNull() {
                return this.IsNull(this.tableDKGQuestionnaire.LifeDKGQuestionnaireColumn);
            }
            
            public void SetLifeDKGQuestionnaireNull() {
                this[this.tableDKGQuestionnaire.LifeDKGQuestionnaireColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHealthDKGQuestionnaireNull() {
                return this.IsNull(this.tableDKGQuestionnaire.HealthDKGQuestionnaireColumn);
            }
            
            public void SetHealthDKGQuestionnaireNull() {
                this[this.tableDKGQuestionnaire.HealthDKGQuestionnaireColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsICIQDKGQuestionnaireNull() {
                return this.IsNull(this.tableDKGQuestionnaire.ICIQDKGQuestionnaireColumn);
            }
            
            public void SetICIQDKGQuestionnaireNull() {
                this[this.tableDKGQuestionnaire.ICIQDKGQuestionnaireColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIIEFDKGQuestionnaireNull() {
                return this.IsNull(this.tableDKGQuestionnaire.IIEFDKGQuestionnaireColumn);
            }
            
            public void SetIIEFDKGQuestionnaireNull() {
                this[this.tableDKGQuestionnaire.IIEFDKGQuestionnaireColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class DKGQuestionnaireRowChangeEvent : global::System.EventArgs {
            
            private DKGQuestionnaireRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DKGQuestionnaireRowChangeEvent(DKGQuestionnaireRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DKGQuestionnaireRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class FollowUpRow : global::System.Data.DataRow {
            
            private FollowUpDataTable tableFollowUp;
            
            internal FollowUpRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFollowUp = ((FollowUpDataTable)(this.Table));
            }
            
            public int ID_FollowUp {
                get {
                    return ((int)(this[this.tableFollowUp.ID_FollowUpColumn]));
                }
                set {
                    this[this.tableFollowUp.ID_FollowUpColumn] = value;
                }
            }
            
            public int Case_ID {
                get {
                    try {
                        return ((int)(this[this.tableFollowUp.Case_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Case_ID\' in table \'FollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFollowUp.Case_IDColumn] = value;
                }
            }
            
            public global::System.DateTime FollowUpDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFollowUp.FollowUpDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FollowUpDate\' in table \'FollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFollowUp.FollowUpDateColumn] = value;
                }
            }
            
            public string LifeStatus {
                get {
                    try {
                        return ((string)(this[this.tableFollowUp.LifeStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LifeStatus\' in table \'FollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFollowUp.LifeStatusColumn] = value;
                }
            }
            
            public string FollowUpPSA {
                get {
                    try {
                        return ((string)(this[this.tableFollowUp.FollowUpPSAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FollowUpPSA\' in table \'FollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFollowUp.FollowUpPSAColumn] = value;
                }
            }
            
            public string LocalRecurrence {
                get {
                    try {
                        return ((string)(this[this.tableFollowUp.LocalRecurrenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocalRecurrence\' in table \'FollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFollowUp.LocalRecurrenceColumn] = value;
                }
            }
            
            public global::System.DateTime DateRecurrence {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFollowUp.DateRecurrenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateRecurrence\' in table \'FollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFollowUp.DateRecurrenceColumn] = value;
                }
            }
            
            public string BiochemicalRecurrence {
                get {
                    try {
                        return ((string)(this[this.tableFollowUp.BiochemicalRecurrenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BiochemicalRecurrence\' in table \'FollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFollowUp.BiochemicalRecurrenceColumn] = value;
                }
            }
            
            public global::System.DateTime DateBiochemical {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFollowUp.DateBiochemicalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateBiochemical\' in table \'FollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFollowUp.DateBiochemicalColumn] = value;
                }
            }
            
            public string Metastasis {
                get {
                    try {
                        return ((string)(this[this.tableFollowUp.MetastasisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Metastasis\' in table \'FollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFollowUp.MetastasisColumn] = value;
                }
            }
            
            public global::System.DateTime DateMetastasis {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableFollowUp.DateMetastasisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateMetastasis\' in table \'FollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFollowUp.DateMetastasisColumn] = value;
                }
            }
            
            public string TumorStatus {
                get {
                    try {
                        return ((string)(this[this.tableFollowUp.TumorStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TumorStatus\' in table \'FollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFollowUp.TumorStatusColumn] = value;
                }
            }
            
            public string SecondaryTumor {
                get {
                    try {
                        return ((string)(this[this.tableFollowUp.SecondaryTumorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SecondaryTumor\' in table \'FollowUp\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFollowUp.SecondaryTumorColumn] = value;
                }
            }
            
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_FollowUp"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_FollowUp"]);
                }
            }
            
            public bool IsCase_IDNull() {
                return this.IsNull(this.tableFollowUp.Case_IDColumn);
            }
            
            public void SetCase_IDNull() {
                this[this.tableFollowUp.Case_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFollowUpDateNull() {
                return this.IsNull(this.tableFollowUp.FollowUpDateColumn);
            }
            
            public void SetFollowUpDateNull() {
                this[this.tableFollowUp.FollowUpDateColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLifeStatusNull() {
                return this.IsNull(this.tableFollowUp.LifeStatusColumn);
            }
            
            public void SetLifeStatusNull() {
                this[this.tableFollowUp.LifeStatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFollowUpPSANull() {
                return this.IsNull(this.tableFollowUp.FollowUpPSAColumn);
            }
            
            public void SetFollowUpPSANull() {
                this[this.tableFollowUp.FollowUpPSAColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLocalRecurrenceNull() {
                return this.IsNull(this.tableFollowUp.LocalRecurrenceColumn);
            }
            
            public void SetLocalRecurrenceNull() {
                this[this.tableFollowUp.LocalRecurrenceColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDateRecurrenceNull() {
                return this.IsNull(this.tableFollowUp.DateRecurrenceColumn);
            }
            
            public void SetDateRecurrenceNull() {
                this[this.tableFollowUp.DateRecurrenceColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBiochemicalRecurrenceNull() {
                return this.IsNull(this.tableFollowUp.BiochemicalRecurrenceColumn);
            }
            
            public void SetBiochemicalRecurrenceNull() {
                this[this.tableFollowUp.BiochemicalRecurrenceColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDateBiochemicalNull() {
                return this.IsNull(this.tableFollowUp.DateBiochemicalColumn);
            }
            
            public void SetDateBiochemicalNull() {
                this[this.tableFollowUp.DateBiochemicalColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMetastasisNull() {
                return this.IsNull(this.tableFollowUp.MetastasisColumn);
            }
            
            public void SetMetastasisNull() {
                this[this.tableFollowUp.MetastasisColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDateMetastasisNull() {
                return this.IsNull(this.tableFollowUp.DateMetastasisColumn);
            }
            
            public void SetDateMetastasisNull() {
                this[this.tableFollowUp.DateMetastasisColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTumorStatusNull() {
                return this.IsNull(this.tableFollowUp.TumorStatusColumn);
            }
            
            public void SetTumorStatusNull() {
                this[this.tableFollowUp.TumorStatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSecondaryTumorNull() {
                return this.IsNull(this.tableFollowUp.SecondaryTumorColumn);
            }
            
            public void SetSecondaryTumorNull() {
                this[this.tableFollowUp.SecondaryTumorColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class FollowUpRowChangeEvent : global::System.EventArgs {
            
            private FollowUpRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FollowUpRowChangeEvent(FollowUpRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FollowUpRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class TrialsRow : global::System.Data.DataRow {
            
            private TrialsDataTable tableTrials;
            
            internal TrialsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTrials = ((TrialsDataTable)(this.Table));
            }
            
            public int ID_Trial {
                get {
                    return ((int)(this[this.tableTrials.ID_TrialColumn]));
                }
                set {
                    this[this.tableTrials.ID_TrialColumn] = value;
                }
            }
            
            public int Case_ID {
                get {
                    try {
                        return ((int)(this[this.tableTrials.Case_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Case_ID\' in table \'Trials\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrials.Case_IDColumn] = value;
                }
            }
            
            public global::System.DateTime Trial {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableTrials.TrialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Trial\' in table \'Trials\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTrials.TrialColumn] = value;
                }
            }
            
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_Trials"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_Trials"]);
                }
            }
            
            public bool IsCase_IDNull() {
                return this.IsNull(this.tableTrials.Case_IDColumn);
            }
            
            public void SetCase_IDNull() {
                this[this.tableTrials.Case_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTrialNull() {
                return this.IsNull(this.tableTrials.TrialColumn);
            }
            
            public void SetTrialNull() {
                this[this.tableTrials.TrialColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class TrialsRowChangeEvent : global::System.EventArgs {
            
            private TrialsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TrialsRowChangeEvent(TrialsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TrialsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class ComorbiditiesRow : global::System.Data.DataRow {
            
            private ComorbiditiesDataTable tableComorbidities;
            
            internal ComorbiditiesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableComorbidities = ((ComorbiditiesDataTable)(this.Table));
            }
            
            public int ID_Comorbidity {
                get {
                    return ((int)(this[this.tableComorbidities.ID_ComorbidityColumn]));
                }
                set {
                    this[this.tableComorbidities.ID_ComorbidityColumn] = value;
                }
            }
            
            public int Case_ID {
                get {
                    try {
                        return ((int)(this[this.tableComorbidities.Case_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Case_ID\' in table \'Comorbidities\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableComorbidities.Case_IDColumn] = value;
                }
            }
            
            public string Comorbidity {
                get {
                    try {
                        return ((string)(this[this.tableComorbidities.ComorbidityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comorbidity\' in table \'Comorbidities\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableComorbidities.ComorbidityColumn] = value;
                }
            }
            
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_Comorbidities"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_Comorbidities"]);
                }
            }
            
            public bool IsCase_IDNull() {
                return this.IsNull(this.tableComorbidities.Case_IDColumn);
            }
            
            public void SetCase_IDNull() {
                this[this.tableComorbidities.Case_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsComorbidityNull() {
                return this.IsNull(this.tableComorbidities.ComorbidityColumn);
            }
            
            public void SetComorbidityNull() {
                this[this.tableComorbidities.ComorbidityColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class ComorbiditiesRowChangeEvent : global::System.EventArgs {
            
            private ComorbiditiesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ComorbiditiesRowChangeEvent(ComorbiditiesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ComorbiditiesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class InfoXMLRow : global::System.Data.DataRow {
            
            private InfoXMLDataTable tableInfoXML;
            
            internal InfoXMLRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInfoXML = ((InfoXMLDataTable)(this.Table));
            }
            
            public int ID_InfoXML {
                get {
                    return ((int)(this[this.tableInfoXML.ID_InfoXMLColumn]));
                }
                set {
                    this[this.tableInfoXML.ID_InfoXMLColumn] = value;
                }
            }
            
            public global::System.DateTime DateXML {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableInfoXML.DateXMLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateXML\' in table \'InfoXML\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInfoXML.DateXMLColumn] = value;
                }
            }
            
            public string NameTudocu {
                get {
                    try {
                        return ((string)(this[this.tableInfoXML.NameTudocuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NameTudocu\' in table \'InfoXML\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInfoXML.NameTudocuColumn] = value;
                }
            }
            
            public string VersionTudocu {
                get {
                    try {
                        return ((string)(this[this.tableInfoXML.VersionTudocuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VersionTudocu\' in table \'InfoXML\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInfoXML.VersionTudocuColumn] = value;
                }
            }
            
            public bool IsDateXMLNull() {
                return this.IsNull(this.tableInfoXML.DateXMLColumn);
            }
            
            public void SetDateXMLNull() {
                this[this.tableInfoXML.DateXMLColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNameTudocuNull() {
                return this.IsNull(this.tableInfoXML.NameTudocuColumn);
            }
            
            public void SetNameTudocuNull() {
                this[this.tableInfoXML.NameTudocuColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsVersionTudocuNull() {
                return this.IsNull(this.tableInfoXML.VersionTudocuColumn);
            }
            
            public void SetVersionTudocuNull() {
                this[this.tableInfoXML.VersionTudocuColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class InfoXMLRowChangeEvent : global::System.EventArgs {
            
            private InfoXMLRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InfoXMLRowChangeEvent(InfoXMLRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InfoXMLRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class PropertiesRow : global::System.Data.DataRow {
            
            private PropertiesDataTable tableProperties;
            
            internal PropertiesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableProperties = ((PropertiesDataTable)(this.Table));
            }
            
            public int ID_Properties {
                get {
                    return ((int)(this[this.tableProperties.ID_PropertiesColumn]));
                }
                set {
                    this[this.tableProperties.ID_PropertiesColumn] = value;
                }
            }
            
            public int Case_ID {
                get {
                    try {
                        return ((int)(this[this.tableProperties.Case_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Case_ID\' in table \'Properties\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperties.Case_IDColumn] = value;
                }
            }
            
            public bool IsCaseBadAtFirstValidation {
                get {
                    try {
                        return ((bool)(this[this.tableProperties.IsCaseBadAtFirstValidationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsCaseBadAtFirstValidation\' in table \'Properties\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperties.IsCaseBadAtFirstValidationColumn] = value;
                }
            }
            
            public bool IsCaseBadConspicuity {
                get {
                    try {
                        return ((bool)(this[this.tableProperties.IsCaseBadConspicuityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsCaseBadConspicuity\' in table \'Properties\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperties.IsCaseBadConspicuityColumn] = value;
                }
            }
            
            public bool IsCaseBadDocumentationDeficiency {
                get {
                    try {
                        return ((bool)(this[this.tableProperties.IsCaseBadDocumentationDeficiencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsCaseBadDocumentationDeficiency\' in table \'Properties\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperties.IsCaseBadDocumentationDeficiencyColumn] = value;
                }
            }
            
            public string CaseCategory {
                get {
                    try {
                        return ((string)(this[this.tableProperties.CaseCategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CaseCategory\' in table \'Properties\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperties.CaseCategoryColumn] = value;
                }
            }
            
            public string RiskClassification {
                get {
                    try {
                        return ((string)(this[this.tableProperties.RiskClassificationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RiskClassification\' in table \'Properties\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperties.RiskClassificationColumn] = value;
                }
            }
            
            public string EQCategory {
                get {
                    try {
                        return ((string)(this[this.tableProperties.EQCategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EQCategory\' in table \'Properties\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperties.EQCategoryColumn] = value;
                }
            }
            
            public bool IsPosttherapeuticFreeOfTumour {
                get {
                    try {
                        return ((bool)(this[this.tableProperties.IsPosttherapeuticFreeOfTumourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsPosttherapeuticFreeOfTumour\' in table \'Properties\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperties.IsPosttherapeuticFreeOfTumourColumn] = value;
                }
            }
            
            public global::System.DateTime Stichtag {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableProperties.StichtagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Stichtag\' in table \'Properties\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableProperties.StichtagColumn] = value;
                }
            }
            
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["FK_Case_Properties"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Case_Properties"]);
                }
            }
            
            public bool IsCase_IDNull() {
                return this.IsNull(this.tableProperties.Case_IDColumn);
            }
            
            public void SetCase_IDNull() {
                this[this.tableProperties.Case_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIsCaseBadAtFirstValidationNull() {
                return this.IsNull(this.tableProperties.IsCaseBadAtFirstValidationColumn);
            }
            
            public void SetIsCaseBadAtFirstValidationNull() {
                this[this.tableProperties.IsCaseBadAtFirstValidationColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIsCaseBadConspicuityNull() {
                return this.IsNull(this.tableProperties.IsCaseBadConspicuityColumn);
            }
            
            public void SetIsCaseBadConspicuityNull() {
                this[this.tableProperties.IsCaseBadConspicuityColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIsCaseBadDocumentationDeficiencyNull() {
                return this.IsNull(this.tableProperties.IsCaseBadDocumentationDeficiencyColumn);
            }
            
            public void SetIsCaseBadDocumentationDeficiencyNull() {
                this[this.tableProperties.IsCaseBadDocumentationDeficiencyColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCaseCategoryNull() {
                return this.IsNull(this.tableProperties.CaseCategoryColumn);
            }
            
            public void SetCaseCategoryNull() {
                this[this.tableProperties.CaseCategoryColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRiskClassificationNull() {
                return this.IsNull(this.tableProperties.RiskClassificationColumn);
            }
            
            public void SetRiskClassificationNull() {
                this[this.tableProperties.RiskClassificationColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEQCategoryNull() {
                return this.IsNull(this.tableProperties.EQCategoryColumn);
            }
            
            public void SetEQCategoryNull() {
                this[this.tableProperties.EQCategoryColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIsPosttherapeuticFreeOfTumourNull() {
                return this.IsNull(this.tableProperties.IsPosttherapeuticFreeOfTumourColumn);
            }
            
            public void SetIsPosttherapeuticFreeOfTumourNull() {
                this[this.tableProperties.IsPosttherapeuticFreeOfTumourColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStichtagNull() {
                return this.IsNull(this.tableProperties.StichtagColumn);
            }
            
            public void SetStichtagNull() {
                this[this.tableProperties.StichtagColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class PropertiesRowChangeEvent : global::System.EventArgs {
            
            private PropertiesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PropertiesRowChangeEvent(PropertiesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PropertiesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class ValidationErrorsRow : global::System.Data.DataRow {
            
            private ValidationErrorsDataTable tableValidationErrors;
            
            internal ValidationErrorsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableValidationErrors = ((ValidationErrorsDataTable)(this.Table));
            }
            
            public int ID_ValidationError {
                get {
                    return ((int)(this[this.tableValidationErrors.ID_ValidationErrorColumn]));
                }
                set {
                    this[this.tableValidationErrors.ID_ValidationErrorColumn] = value;
                }
            }
            
            public int Case_ID {
                get {
                    try {
                        return ((int)(this[this.tableValidationErrors.Case_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Case_ID\' in table \'ValidationErrors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidationErrors.Case_IDColumn] = value;
                }
            }
            
            public string PatientID {
                get {
                    try {
                        return ((string)(this[this.tableValidationErrors.PatientIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PatientID\' in table \'ValidationErrors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidationErrors.PatientIDColumn] = value;
                }
            }
            
            public string CaseID {
                get {
                    try {
                        return ((string)(this[this.tableValidationErrors.CaseIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CaseID\' in table \'ValidationErrors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidationErrors.CaseIDColumn] = value;
                }
            }
            
            public string IndicatorYear {
                get {
                    try {
                        return ((string)(this[this.tableValidationErrors.IndicatorYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndicatorYear\' in table \'ValidationErrors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidationErrors.IndicatorYearColumn] = value;
                }
            }
            
            public string DataFields {
                get {
                    try {
                        return ((string)(this[this.tableValidationErrors.DataFieldsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataFields\' in table \'ValidationErrors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidationErrors.DataFieldsColumn] = value;
                }
            }
            
            public string ValuesInXML {
                get {
                    try {
                        return ((string)(this[this.tableValidationErrors.ValuesInXMLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ValuesInXML\' in table \'ValidationErrors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidationErrors.ValuesInXMLColumn] = value;
                }
            }
            
            public string ErrorMessage {
                get {
                    try {
                        return ((string)(this[this.tableValidationErrors.ErrorMessageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ErrorMessage\' in table \'ValidationErrors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidationErrors.ErrorMessageColumn] = value;
                }
            }
            
            public string ErrorType {
                get {
                    try {
                        return ((string)(this[this.tableValidationErrors.ErrorTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ErrorType\' in table \'ValidationErrors\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableValidationErrors.ErrorTypeColumn] = value;
                }
            }
            
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["FK_Case_ValidationErrors"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Case_ValidationErrors"]);
                }
            }
            
            public bool IsCase_IDNull() {
                return this.IsNull(this.tableValidationErrors.Case_IDColumn);
            }
            
            public void SetCase_IDNull() {
                this[this.tableValidationErrors.Case_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPatientIDNull() {
                return this.IsNull(this.tableValidationErrors.PatientIDColumn);
            }
            
            public void SetPatientIDNull() {
                this[this.tableValidationErrors.PatientIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCaseIDNull() {
                return this.IsNull(this.tableValidationErrors.CaseIDColumn);
            }
            
            public void SetCaseIDNull() {
                this[this.tableValidationErrors.CaseIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIndicatorYearNull() {
                return this.IsNull(this.tableValidationErrors.IndicatorYearColumn);
            }
            
            public void SetIndicatorYearNull() {
                this[this.tableValidationErrors.IndicatorYearColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDataFieldsNull() {
                return this.IsNull(this.tableValidationErrors.DataFieldsColumn);
            }
            
            public void SetDataFieldsNull() {
                this[this.tableValidationErrors.DataFieldsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsValuesInXMLNull() {
                return this.IsNull(this.tableValidationErrors.ValuesInXMLColumn);
            }
            
            public void SetValuesInXMLNull() {
                this[this.tableValidationErrors.ValuesInXMLColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsErrorMessageNull() {
                return this.IsNull(this.tableValidationErrors.ErrorMessageColumn);
            }
            
            public void SetErrorMessageNull() {
                this[this.tableValidationErrors.ErrorMessageColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsErrorTypeNull() {
                return this.IsNull(this.tableValidationErrors.ErrorTypeColumn);
            }
            
            public void SetErrorTypeNull() {
                this[this.tableValidationErrors.ErrorTypeColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class ValidationErrorsRowChangeEvent : global::System.EventArgs {
            
            private ValidationErrorsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ValidationErrorsRowChangeEvent(ValidationErrorsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ValidationErrorsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class SocioRow : global::System.Data.DataRow {
            
            private SocioDataTable tableSocio;
            
            internal SocioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSocio = ((SocioDataTable)(this.Table));
            }
            
            public int ID_Socio {
                get {
                    return ((int)(this[this.tableSocio.ID_SocioColumn]));
                }
                set {
                    this[this.tableSocio.ID_SocioColumn] = value;
                }
            }
            
            public int Patient_ID {
                get {
                    try {
                        return ((int)(this[this.tableSocio.Patient_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Patient_ID\' in table \'Socio\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSocio.Patient_IDColumn] = value;
                }
            }
            
            public PatientRow PatientRow {
                get {
                    return ((PatientRow)(this.GetParentRow(this.Table.ParentRelations["FK_Patient_SocioQuest"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Patient_SocioQuest"]);
                }
            }
            
            public bool IsPatient_IDNull() {
                return this.IsNull(this.tableSocio.Patient_IDColumn);
            }
            
            public void SetPatient_IDNull() {
                this[this.tableSocio.Patient_IDColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class SocioRowChangeEvent : global::System.EventArgs {
            
            private SocioRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SocioRowChangeEvent(SocioRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SocioRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class PatientPCONotInTudokRow : global::System.Data.DataRow {
            
            private PatientPCONotInTudokDataTable tablePatientPCONotInTudok;
            
            internal PatientPCONotInTudokRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePatientPCONotInTudok = ((PatientPCONotInTudokDataTable)(this.Table));
            }
            
            public int ID_PatientPCONotInTudok {
                get {
                    return ((int)(this[this.tablePatientPCONotInTudok.ID_PatientPCONotInTudokColumn]));
                }
                set {
                    this[this.tablePatientPCONotInTudok.ID_PatientPCONotInTudokColumn] = value;
                }
            }
            
            public string PatIDFromPCO {
                get {
                    try {
                        return ((string)(this[this.tablePatientPCONotInTudok.PatIDFromPCOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PatIDFromPCO\' in table \'PatientPCONotInTudok\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientPCONotInTudok.PatIDFromPCOColumn] = value;
                }
            }
            
            public string UsernamePCO {
                get {
                    try {
                        return ((string)(this[this.tablePatientPCONotInTudok.UsernamePCOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UsernamePCO\' in table \'PatientPCONotInTudok\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientPCONotInTudok.UsernamePCOColumn] = value;
                }
            }
            
            public bool IsPatIDFromPCONull() {
                return this.IsNull(this.tablePatientPCONotInTudok.PatIDFromPCOColumn);
            }
            
            public void SetPatIDFromPCONull() {
                this[this.tablePatientPCONotInTudok.PatIDFromPCOColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUsernamePCONull() {
                return this.IsNull(this.tablePatientPCONotInTudok.UsernamePCOColumn);
            }
            
            public void SetUsernamePCONull() {
                this[this.tablePatientPCONotInTudok.UsernamePCOColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class PatientPCONotInTudokRowChangeEvent : global::System.EventArgs {
            
            private PatientPCONotInTudokRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientPCONotInTudokRowChangeEvent(PatientPCONotInTudokRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientPCONotInTudokRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class CenterStatusesRow : global::System.Data.DataRow {
            
            private CenterStatusesDataTable tableCenterStatuses;
            
            internal CenterStatusesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCenterStatuses = ((CenterStatusesDataTable)(this.Table));
            }
            
            public int ID_CenterStatus {
                get {
                    return ((int)(this[this.tableCenterStatuses.ID_CenterStatusColumn]));
                }
                set {
                    this[this.tableCenterStatuses.ID_CenterStatusColumn] = value;
                }
            }
            
            public string StatusName {
                get {
                    try {
                        return ((string)(this[this.tableCenterStatuses.StatusNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusName\' in table \'CenterStatuses\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCenterStatuses.StatusNameColumn] = value;
                }
            }
            
            public int StatusID {
                get {
                    try {
                        return ((int)(this[this.tableCenterStatuses.StatusIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusID\' in table \'CenterStatuses\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCenterStatuses.StatusIDColumn] = value;
                }
            }
            
            public global::System.DateTime StatusStartDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCenterStatuses.StatusStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusStartDate\' in table \'CenterStatuses\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCenterStatuses.StatusStartDateColumn] = value;
                }
            }
            
            public global::System.DateTime StatusEndDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCenterStatuses.StatusEndDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusEndDate\' in table \'CenterStatuses\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCenterStatuses.StatusEndDateColumn] = value;
                }
            }
            
            public bool IsStatusNameNull() {
                return this.IsNull(this.tableCenterStatuses.StatusNameColumn);
            }
            
            public void SetStatusNameNull() {
                this[this.tableCenterStatuses.StatusNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusIDNull() {
                return this.IsNull(this.tableCenterStatuses.StatusIDColumn);
            }
            
            public void SetStatusIDNull() {
                this[this.tableCenterStatuses.StatusIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusStartDateNull() {
                return this.IsNull(this.tableCenterStatuses.StatusStartDateColumn);
            }
            
            public void SetStatusStartDateNull() {
                this[this.tableCenterStatuses.StatusStartDateColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusEndDateNull() {
                return this.IsNull(this.tableCenterStatuses.StatusEndDateColumn);
            }
            
            public void SetStatusEndDateNull() {
                this[this.tableCenterStatuses.StatusEndDateColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class CenterStatusesRowChangeEvent : global::System.EventArgs {
            
            private CenterStatusesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CenterStatusesRowChangeEvent(CenterStatusesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CenterStatusesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class CyclesRow : global::System.Data.DataRow {
            
            private CyclesDataTable tableCycles;
            
            internal CyclesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCycles = ((CyclesDataTable)(this.Table));
            }
            
            public int ID_Cycle {
                get {
                    return ((int)(this[this.tableCycles.ID_CycleColumn]));
                }
                set {
                    this[this.tableCycles.ID_CycleColumn] = value;
                }
            }
            
            public int Patient_ID {
                get {
                    try {
                        return ((int)(this[this.tableCycles.Patient_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Patient_ID\' in table \'Cycles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCycles.Patient_IDColumn] = value;
                }
            }
            
            public string CycleName {
                get {
                    try {
                        return ((string)(this[this.tableCycles.CycleNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CycleName\' in table \'Cycles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCycles.CycleNameColumn] = value;
                }
            }
            
            public int CycleID {
                get {
                    try {
                        return ((int)(this[this.tableCycles.CycleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CycleID\' in table \'Cycles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCycles.CycleIDColumn] = value;
                }
            }
            
            public bool IsActive {
                get {
                    try {
                        return ((bool)(this[this.tableCycles.IsActiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsActive\' in table \'Cycles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCycles.IsActiveColumn] = value;
                }
            }
            
            public global::System.DateTime DateCreated {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCycles.DateCreatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateCreated\' in table \'Cycles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCycles.DateCreatedColumn] = value;
                }
            }
            
            public global::System.DateTime Stichtag {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCycles.StichtagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Stichtag\' in table \'Cycles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCycles.StichtagColumn] = value;
                }
            }
            
            public int CycleInitCauseID {
                get {
                    try {
                        return ((int)(this[this.tableCycles.CycleInitCauseIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CycleInitCauseID\' in table \'Cycles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCycles.CycleInitCauseIDColumn] = value;
                }
            }
            
            public string CycleInitCauseName {
                get {
                    try {
                        return ((string)(this[this.tableCycles.CycleInitCauseNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CycleInitCauseName\' in table \'Cycles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCycles.CycleInitCauseNameColumn] = value;
                }
            }
            
            public PatientRow PatientRow {
                get {
                    return ((PatientRow)(this.GetParentRow(this.Table.ParentRelations["FK_Patient_Cycles"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Patient_Cycles"]);
                }
            }
            
            public bool IsPatient_IDNull() {
                return this.IsNull(this.tableCycles.Patient_IDColumn);
            }
            
            public void SetPatient_IDNull() {
                this[this.tableCycles.Patient_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCycleNameNull() {
                return this.IsNull(this.tableCycles.CycleNameColumn);
            }
            
            public void SetCycleNameNull() {
                this[this.tableCycles.CycleNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCycleIDNull() {
                return this.IsNull(this.tableCycles.CycleIDColumn);
            }
            
            public void SetCycleIDNull() {
                this[this.tableCycles.CycleIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIsActiveNull() {
                return this.IsNull(this.tableCycles.IsActiveColumn);
            }
            
            public void SetIsActiveNull() {
                this[this.tableCycles.IsActiveColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDateCreatedNull() {
                return this.IsNull(this.tableCycles.DateCreatedColumn);
            }
            
            public void SetDateCreatedNull() {
                this[this.tableCycles.DateCreatedColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStichtagNull() {
                return this.IsNull(this.tableCycles.StichtagColumn);
            }
            
            public void SetStichtagNull() {
                this[this.tableCycles.StichtagColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCycleInitCauseIDNull() {
                return this.IsNull(this.tableCycles.CycleInitCauseIDColumn);
            }
            
            public void SetCycleInitCauseIDNull() {
                this[this.tableCycles.CycleInitCauseIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCycleInitCauseNameNull() {
                return this.IsNull(this.tableCycles.CycleInitCauseNameColumn);
            }
            
            public void SetCycleInitCauseNameNull() {
                this[this.tableCycles.CycleInitCauseNameColumn] = global::System.Convert.DBNull;
            }
            
            public SurveysRow[] GetSurveysRows() {
                if ((this.Table.ChildRelations["FK_Cycles_Surveys"] == null)) {
                    return new SurveysRow[0];
                }
                else {
                    return ((SurveysRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Cycles_Surveys"])));
                }
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class CyclesRowChangeEvent : global::System.EventArgs {
            
            private CyclesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CyclesRowChangeEvent(CyclesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CyclesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class SurveysRow : global::System.Data.DataRow {
            
            private SurveysDataTable tableSurveys;
            
            internal SurveysRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSurveys = ((SurveysDataTable)(this.Table));
            }
            
            public int ID_Survey {
                get {
                    return ((int)(this[this.tableSurveys.ID_SurveyColumn]));
                }
                set {
                    this[this.tableSurveys.ID_SurveyColumn] = value;
                }
            }
            
            public int Cycle_ID {
                get {
                    try {
                        return ((int)(this[this.tableSurveys.Cycle_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cycle_ID\' in table \'Surveys\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSurveys.Cycle_IDColumn] = value;
                }
            }
            
            public int SurveyID {
                get {
                    try {
                        return ((int)(this[this.tableSurveys.SurveyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SurveyID\' in table \'Surveys\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSurveys.SurveyIDColumn] = value;
                }
            }
            
            public string SurveyName {
                get {
                    try {
                        return ((string)(this[this.tableSurveys.SurveyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SurveyName\' in table \'Surveys\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSurveys.SurveyNameColumn] = value;
                }
            }
            
            public int CyclePhase {
                get {
                    try {
                        return ((int)(this[this.tableSurveys.CyclePhaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CyclePhase\' in table \'Surveys\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSurveys.CyclePhaseColumn] = value;
                }
            }
            
            public int SourceID {
                get {
                    try {
                        return ((int)(this[this.tableSurveys.SourceIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SourceID\' in table \'Surveys\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSurveys.SourceIDColumn] = value;
                }
            }
            
            public string SourceName {
                get {
                    try {
                        return ((string)(this[this.tableSurveys.SourceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SourceName\' in table \'Surveys\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSurveys.SourceNameColumn] = value;
                }
            }
            
            public global::System.DateTime DateQuestioning {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSurveys.DateQuestioningColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateQuestioning\' in table \'Surveys\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSurveys.DateQuestioningColumn] = value;
                }
            }
            
            public int SurveyLanguageID {
                get {
                    try {
                        return ((int)(this[this.tableSurveys.SurveyLanguageIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SurveyLanguageID\' in table \'Surveys\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSurveys.SurveyLanguageIDColumn] = value;
                }
            }
            
            public string SurveyLanguageName {
                get {
                    try {
                        return ((string)(this[this.tableSurveys.SurveyLanguageNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SurveyLanguageName\' in table \'Surveys\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSurveys.SurveyLanguageNameColumn] = value;
                }
            }
            
            public CyclesRow CyclesRow {
                get {
                    return ((CyclesRow)(this.GetParentRow(this.Table.ParentRelations["FK_Cycles_Surveys"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Cycles_Surveys"]);
                }
            }
            
            public bool IsCycle_IDNull() {
                return this.IsNull(this.tableSurveys.Cycle_IDColumn);
            }
            
            public void SetCycle_IDNull() {
                this[this.tableSurveys.Cycle_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSurveyIDNull() {
                return this.IsNull(this.tableSurveys.SurveyIDColumn);
            }
            
            public void SetSurveyIDNull() {
                this[this.tableSurveys.SurveyIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSurveyNameNull() {
                return this.IsNull(this.tableSurveys.SurveyNameColumn);
            }
            
            public void SetSurveyNameNull() {
                this[this.tableSurveys.SurveyNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCyclePhaseNull() {
                return this.IsNull(this.tableSurveys.CyclePhaseColumn);
            }
            
            public void SetCyclePhaseNull() {
                this[this.tableSurveys.CyclePhaseColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSourceIDNull() {
                return this.IsNull(this.tableSurveys.SourceIDColumn);
            }
            
            public void SetSourceIDNull() {
                this[this.tableSurveys.SourceIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSourceNameNull() {
                return this.IsNull(this.tableSurveys.SourceNameColumn);
            }
            
            public void SetSourceNameNull() {
                this[this.tableSurveys.SourceNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDateQuestioningNull() {
                return this.IsNull(this.tableSurveys.DateQuestioningColumn);
            }
            
            public void SetDateQuestioningNull() {
                this[this.tableSurveys.DateQuestioningColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSurveyLanguageIDNull() {
                return this.IsNull(this.tableSurveys.SurveyLanguageIDColumn);
            }
            
            public void SetSurveyLanguageIDNull() {
                this[this.tableSurveys.SurveyLanguageIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSurveyLanguageNameNull() {
                return this.IsNull(this.tableSurveys.SurveyLanguageNameColumn);
            }
            
            public void SetSurveyLanguageNameNull() {
                this[this.tableSurveys.SurveyLanguageNameColumn] = global::System.Convert.DBNull;
            }
            
            public QuestionsRow[] GetQuestionsRows() {
                if ((this.Table.ChildRelations["FK_Surveys_Questions"] == null)) {
                    return new QuestionsRow[0];
                }
                else {
                    return ((QuestionsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Surveys_Questions"])));
                }
            }
            
            public SectionScoresRow[] GetSectionScoresRows() {
                if ((this.Table.ChildRelations["FK_Surveys_Scores"] == null)) {
                    return new SectionScoresRow[0];
                }
                else {
                    return ((SectionScoresRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Surveys_Scores"])));
                }
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class SurveysRowChangeEvent : global::System.EventArgs {
            
            private SurveysRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SurveysRowChangeEvent(SurveysRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SurveysRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class InfoXmlPCORow : global::System.Data.DataRow {
            
            private InfoXmlPCODataTable tableInfoXmlPCO;
            
            internal InfoXmlPCORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInfoXmlPCO = ((InfoXmlPCODataTable)(this.Table));
            }
            
            public int ID_InfoXmlPCO {
                get {
                    return ((int)(this[this.tableInfoXmlPCO.ID_InfoXmlPCOColumn]));
                }
                set {
                    this[this.tableInfoXmlPCO.ID_InfoXmlPCOColumn] = value;
                }
            }
            
            public global::System.DateTime DateXML {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableInfoXmlPCO.DateXMLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateXML\' in table \'InfoXmlPCO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInfoXmlPCO.DateXMLColumn] = value;
                }
            }
            
            public string CenterName {
                get {
                    try {
                        return ((string)(this[this.tableInfoXmlPCO.CenterNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CenterName\' in table \'InfoXmlPCO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInfoXmlPCO.CenterNameColumn] = value;
                }
            }
            
            public string LanguageName {
                get {
                    try {
                        return ((string)(this[this.tableInfoXmlPCO.LanguageNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LanguageName\' in table \'InfoXmlPCO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInfoXmlPCO.LanguageNameColumn] = value;
                }
            }
            
            public int LanguageID {
                get {
                    try {
                        return ((int)(this[this.tableInfoXmlPCO.LanguageIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LanguageID\' in table \'InfoXmlPCO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInfoXmlPCO.LanguageIDColumn] = value;
                }
            }
            
            public string MovemberStatusName {
                get {
                    try {
                        return ((string)(this[this.tableInfoXmlPCO.MovemberStatusNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MovemberStatusName\' in table \'InfoXmlPCO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInfoXmlPCO.MovemberStatusNameColumn] = value;
                }
            }
            
            public int MovemberStatusID {
                get {
                    try {
                        return ((int)(this[this.tableInfoXmlPCO.MovemberStatusIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MovemberStatusID\' in table \'InfoXmlPCO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInfoXmlPCO.MovemberStatusIDColumn] = value;
                }
            }
            
            public bool IsDateXMLNull() {
                return this.IsNull(this.tableInfoXmlPCO.DateXMLColumn);
            }
            
            public void SetDateXMLNull() {
                this[this.tableInfoXmlPCO.DateXMLColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCenterNameNull() {
                return this.IsNull(this.tableInfoXmlPCO.CenterNameColumn);
            }
            
            public void SetCenterNameNull() {
                this[this.tableInfoXmlPCO.CenterNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLanguageNameNull() {
                return this.IsNull(this.tableInfoXmlPCO.LanguageNameColumn);
            }
            
            public void SetLanguageNameNull() {
                this[this.tableInfoXmlPCO.LanguageNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLanguageIDNull() {
                return this.IsNull(this.tableInfoXmlPCO.LanguageIDColumn);
            }
            
            public void SetLanguageIDNull() {
                this[this.tableInfoXmlPCO.LanguageIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMovemberStatusNameNull() {
                return this.IsNull(this.tableInfoXmlPCO.MovemberStatusNameColumn);
            }
            
            public void SetMovemberStatusNameNull() {
                this[this.tableInfoXmlPCO.MovemberStatusNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMovemberStatusIDNull() {
                return this.IsNull(this.tableInfoXmlPCO.MovemberStatusIDColumn);
            }
            
            public void SetMovemberStatusIDNull() {
                this[this.tableInfoXmlPCO.MovemberStatusIDColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class InfoXmlPCORowChangeEvent : global::System.EventArgs {
            
            private InfoXmlPCORow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InfoXmlPCORowChangeEvent(InfoXmlPCORow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InfoXmlPCORow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class QuestionsRow : global::System.Data.DataRow {
            
            private QuestionsDataTable tableQuestions;
            
            internal QuestionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableQuestions = ((QuestionsDataTable)(this.Table));
            }
            
            public int ID_Question {
                get {
                    return ((int)(this[this.tableQuestions.ID_QuestionColumn]));
                }
                set {
                    this[this.tableQuestions.ID_QuestionColumn] = value;
                }
            }
            
            public int Survey_ID {
                get {
                    try {
                        return ((int)(this[this.tableQuestions.Survey_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Survey_ID\' in table \'Questions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuestions.Survey_IDColumn] = value;
                }
            }
            
            public string SectionName {
                get {
                    try {
                        return ((string)(this[this.tableQuestions.SectionNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SectionName\' in table \'Questions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuestions.SectionNameColumn] = value;
                }
            }
            
            public int SectionID {
                get {
                    try {
                        return ((int)(this[this.tableQuestions.SectionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SectionID\' in table \'Questions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuestions.SectionIDColumn] = value;
                }
            }
            
            public string QuestionID {
                get {
                    try {
                        return ((string)(this[this.tableQuestions.QuestionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QuestionID\' in table \'Questions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuestions.QuestionIDColumn] = value;
                }
            }
            
            public SurveysRow SurveysRow {
                get {
                    return ((SurveysRow)(this.GetParentRow(this.Table.ParentRelations["FK_Surveys_Questions"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Surveys_Questions"]);
                }
            }
            
            public bool IsSurvey_IDNull() {
                return this.IsNull(this.tableQuestions.Survey_IDColumn);
            }
            
            public void SetSurvey_IDNull() {
                this[this.tableQuestions.Survey_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSectionNameNull() {
                return this.IsNull(this.tableQuestions.SectionNameColumn);
            }
            
            public void SetSectionNameNull() {
                this[this.tableQuestions.SectionNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSectionIDNull() {
                return this.IsNull(this.tableQuestions.SectionIDColumn);
            }
            
            public void SetSectionIDNull() {
                this[this.tableQuestions.SectionIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestionIDNull() {
                return this.IsNull(this.tableQuestions.QuestionIDColumn);
            }
            
            public void SetQuestionIDNull() {
                this[this.tableQuestions.QuestionIDColumn] = global::System.Convert.DBNull;
            }
            
            public AnswersRow[] GetAnswersRows() {
                if ((this.Table.ChildRelations["FK_Questions_Answers"] == null)) {
                    return new AnswersRow[0];
                }
                else {
                    return ((AnswersRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Questions_Answers"])));
                }
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class QuestionsRowChangeEvent : global::System.EventArgs {
            
            private QuestionsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionsRowChangeEvent(QuestionsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public QuestionsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class AnswersRow : global::System.Data.DataRow {
            
            private AnswersDataTable tableAnswers;
            
            internal AnswersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAnswers = ((AnswersDataTable)(this.Table));
            }
            
            public int ID_Answer {
                get {
                    return ((int)(this[this.tableAnswers.ID_AnswerColumn]));
                }
                set {
                    this[this.tableAnswers.ID_AnswerColumn] = value;
                }
            }
            
            public int Question_ID {
                get {
                    try {
                        return ((int)(this[this.tableAnswers.Question_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question_ID\' in table \'Answers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAnswers.Question_IDColumn] = value;
                }
            }
            
            public int AnswerValue {
                get {
                    try {
                        return ((int)(this[this.tableAnswers.AnswerValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnswerValue\' in table \'Answers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAnswers.AnswerValueColumn] = value;
                }
            }
            
            public string AnswerText {
                get {
                    try {
                        return ((string)(this[this.tableAnswers.AnswerTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AnswerText\' in table \'Answers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAnswers.AnswerTextColumn] = value;
                }
            }
            
            public QuestionsRow QuestionsRow {
                get {
                    return ((QuestionsRow)(this.GetParentRow(this.Table.ParentRelations["FK_Questions_Answers"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Questions_Answers"]);
                }
            }
            
            public bool IsQuestion_IDNull() {
                return this.IsNull(this.tableAnswers.Question_IDColumn);
            }
            
            public void SetQuestion_IDNull() {
                this[this.tableAnswers.Question_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAnswerValueNull() {
                return this.IsNull(this.tableAnswers.AnswerValueColumn);
            }
            
            public void SetAnswerValueNull() {
                this[this.tableAnswers.AnswerValueColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAnswerTextNull() {
                return this.IsNull(this.tableAnswers.AnswerTextColumn);
            }
            
            public void SetAnswerTextNull() {
                this[this.tableAnswers.AnswerTextColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class AnswersRowChangeEvent : global::System.EventArgs {
            
            private AnswersRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnswersRowChangeEvent(AnswersRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AnswersRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class SectionScoresRow : global::System.Data.DataRow {
            
            private SectionScoresDataTable tableSectionScores;
            
            internal SectionScoresRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSectionScores = ((SectionScoresDataTable)(this.Table));
            }
            
            public int ID_SectionScore {
                get {
                    return ((int)(this[this.tableSectionScores.ID_SectionScoreColumn]));
                }
                set {
                    this[this.tableSectionScores.ID_SectionScoreColumn] = value;
                }
            }
            
            public int Survey_ID {
                get {
                    try {
                        return ((int)(this[this.tableSectionScores.Survey_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Survey_ID\' in table \'SectionScores\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionScores.Survey_IDColumn] = value;
                }
            }
            
            public string PatientID {
                get {
                    try {
                        return ((string)(this[this.tableSectionScores.PatientIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PatientID\' in table \'SectionScores\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionScores.PatientIDColumn] = value;
                }
            }
            
            public int Age {
                get {
                    try {
                        return ((int)(this[this.tableSectionScores.AgeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Age\' in table \'SectionScores\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionScores.AgeColumn] = value;
                }
            }
            
            public int SurveyID {
                get {
                    try {
                        return ((int)(this[this.tableSectionScores.SurveyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SurveyID\' in table \'SectionScores\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionScores.SurveyIDColumn] = value;
                }
            }
            
            public string SectionName {
                get {
                    try {
                        return ((string)(this[this.tableSectionScores.SectionNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SectionName\' in table \'SectionScores\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionScores.SectionNameColumn] = value;
                }
            }
            
            public int SectionID {
                get {
                    try {
                        return ((int)(this[this.tableSectionScores.SectionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SectionID\' in table \'SectionScores\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionScores.SectionIDColumn] = value;
                }
            }
            
            public decimal Score {
                get {
                    try {
                        return ((decimal)(this[this.tableSectionScores.ScoreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Score\' in table \'SectionScores\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionScores.ScoreColumn] = value;
                }
            }
            
            public bool IsScoreValid {
                get {
                    try {
                        return ((bool)(this[this.tableSectionScores.IsScoreValidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsScoreValid\' in table \'SectionScores\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionScores.IsScoreValidColumn] = value;
                }
            }
            
            public string CompID {
                get {
                    try {
                        return ((string)(this[this.tableSectionScores.CompIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CompID\' in table \'SectionScores\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionScores.CompIDColumn] = value;
                }
            }
            
            public string Points {
                get {
                    try {
                        return ((string)(this[this.tableSectionScores.PointsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Points\' in table \'SectionScores\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionScores.PointsColumn] = value;
                }
            }
            
            public SurveysRow SurveysRow {
                get {
                    return ((SurveysRow)(this.GetParentRow(this.Table.ParentRelations["FK_Surveys_Scores"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Surveys_Scores"]);
                }
            }
            
            public bool IsSurvey_IDNull() {
                return this.IsNull(this.tableSectionScores.Survey_IDColumn);
            }
            
            public void SetSurvey_IDNull() {
                this[this.tableSectionScores.Survey_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPatientIDNull() {
                return this.IsNull(this.tableSectionScores.PatientIDColumn);
            }
            
            public void SetPatientIDNull() {
                this[this.tableSectionScores.PatientIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAgeNull() {
                return this.IsNull(this.tableSectionScores.AgeColumn);
            }
            
            public void SetAgeNull() {
                this[this.tableSectionScores.AgeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSurveyIDNull() {
                return this.IsNull(this.tableSectionScores.SurveyIDColumn);
            }
            
            public void SetSurveyIDNull() {
                this[this.tableSectionScores.SurveyIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSectionNameNull() {
                return this.IsNull(this.tableSectionScores.SectionNameColumn);
            }
            
            public void SetSectionNameNull() {
                this[this.tableSectionScores.SectionNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSectionIDNull() {
                return this.IsNull(this.tableSectionScores.SectionIDColumn);
            }
            
            public void SetSectionIDNull() {
                this[this.tableSectionScores.SectionIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsScoreNull() {
                return this.IsNull(this.tableSectionScores.ScoreColumn);
            }
            
            public void SetScoreNull() {
                this[this.tableSectionScores.ScoreColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIsScoreValidNull() {
                return this.IsNull(this.tableSectionScores.IsScoreValidColumn);
            }
            
            public void SetIsScoreValidNull() {
                this[this.tableSectionScores.IsScoreValidColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCompIDNull() {
                return this.IsNull(this.tableSectionScores.CompIDColumn);
            }
            
            public void SetCompIDNull() {
                this[this.tableSectionScores.CompIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPointsNull() {
                return this.IsNull(this.tableSectionScores.PointsColumn);
            }
            
            public void SetPointsNull() {
                this[this.tableSectionScores.PointsColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class SectionScoresRowChangeEvent : global::System.EventArgs {
            
            private SectionScoresRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SectionScoresRowChangeEvent(SectionScoresRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SectionScoresRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class SectionScoresDifferenceRow : global::System.Data.DataRow {
            
            private SectionScoresDifferenceDataTable tableSectionScoresDifference;
            
            internal SectionScoresDifferenceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSectionScoresDifference = ((SectionScoresDifferenceDataTable)(this.Table));
            }
            
            public int ID_SectionScoresDifference {
                get {
                    return ((int)(this[this.tableSectionScoresDifference.ID_SectionScoresDifferenceColumn]));
                }
                set {
                    this[this.tableSectionScoresDifference.ID_SectionScoresDifferenceColumn] = value;
                }
            }
            
            public string PatientID {
                get {
                    try {
                        return ((string)(this[this.tableSectionScoresDifference.PatientIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PatientID\' in table \'SectionScoresDifference\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionScoresDifference.PatientIDColumn] = value;
                }
            }
            
            public int Age {
                get {
                    try {
                        return ((int)(this[this.tableSectionScoresDifference.AgeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Age\' in table \'SectionScoresDifference\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionScoresDifference.AgeColumn] = value;
                }
            }
            
            public int SectionID {
                get {
                    try {
                        return ((int)(this[this.tableSectionScoresDifference.SectionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SectionID\' in table \'SectionScoresDifference\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionScoresDifference.SectionIDColumn] = value;
                }
            }
            
            public decimal ScoreDifference {
                get {
                    try {
                        return ((decimal)(this[this.tableSectionScoresDifference.ScoreDifferenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScoreDifference\' in table \'SectionScoresDifference\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSectionScoresDifference.ScoreDifferenceColumn] = value;
                }
            }
            
            public bool IsPatientIDNull() {
                return this.IsNull(this.tableSectionScoresDifference.PatientIDColumn);
            }
            
            public void SetPatientIDNull() {
                this[this.tableSectionScoresDifference.PatientIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAgeNull() {
                return this.IsNull(this.tableSectionScoresDifference.AgeColumn);
            }
            
            public void SetAgeNull() {
                this[this.tableSectionScoresDifference.AgeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSectionIDNull() {
                return this.IsNull(this.tableSectionScoresDifference.SectionIDColumn);
            }
            
            public void SetSectionIDNull() {
                this[this.tableSectionScoresDifference.SectionIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsScoreDifferenceNull() {
                return this.IsNull(this.tableSectionScoresDifference.ScoreDifferenceColumn);
            }
            
            public void SetScoreDifferenceNull() {
                this[this.tableSectionScoresDifference.ScoreDifferenceColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class SectionScoresDifferenceRowChangeEvent : global::System.EventArgs {
            
            private SectionScoresDifferenceRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SectionScoresDifferenceRowChangeEvent(SectionScoresDifferenceRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SectionScoresDifferenceRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class ResearchRow : global::System.Data.DataRow {
            
            private ResearchDataTable tableResearch;
            
            internal ResearchRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableResearch = ((ResearchDataTable)(this.Table));
            }
            
            public int ID_Research {
                get {
                    return ((int)(this[this.tableResearch.ID_ResearchColumn]));
                }
                set {
                    this[this.tableResearch.ID_ResearchColumn] = value;
                }
            }
            
            public int Case_ID {
                get {
                    try {
                        return ((int)(this[this.tableResearch.Case_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Case_ID\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.Case_IDColumn] = value;
                }
            }
            
            public string CategoryFUResearch {
                get {
                    try {
                        return ((string)(this[this.tableResearch.CategoryFUResearchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CategoryFUResearch\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.CategoryFUResearchColumn] = value;
                }
            }
            
            public string PROMStatusXML {
                get {
                    try {
                        return ((string)(this[this.tableResearch.PROMStatusXMLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PROMStatusXML\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.PROMStatusXMLColumn] = value;
                }
            }
            
            public int Age {
                get {
                    try {
                        return ((int)(this[this.tableResearch.AgeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Age\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.AgeColumn] = value;
                }
            }
            
            public int ComorbiditiesNumber {
                get {
                    try {
                        return ((int)(this[this.tableResearch.ComorbiditiesNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ComorbiditiesNumber\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.ComorbiditiesNumberColumn] = value;
                }
            }
            
            public string PCaAntecedents {
                get {
                    try {
                        return ((string)(this[this.tableResearch.PCaAntecedentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PCaAntecedents\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.PCaAntecedentsColumn] = value;
                }
            }
            
            public string Category {
                get {
                    try {
                        return ((string)(this[this.tableResearch.CategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Category\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.CategoryColumn] = value;
                }
            }
            
            public string CaseCategory {
                get {
                    try {
                        return ((string)(this[this.tableResearch.CaseCategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CaseCategory\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.CaseCategoryColumn] = value;
                }
            }
            
            public string NumberCases {
                get {
                    try {
                        return ((string)(this[this.tableResearch.NumberCasesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberCases\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.NumberCasesColumn] = value;
                }
            }
            
            public string FirstCase {
                get {
                    try {
                        return ((string)(this[this.tableResearch.FirstCaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstCase\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.FirstCaseColumn] = value;
                }
            }
            
            public string LastCase {
                get {
                    try {
                        return ((string)(this[this.tableResearch.LastCaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastCase\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.LastCaseColumn] = value;
                }
            }
            
            public string DocuDeficits {
                get {
                    try {
                        return ((string)(this[this.tableResearch.DocuDeficitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocuDeficits\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.DocuDeficitsColumn] = value;
                }
            }
            
            public string DocuConspicuities {
                get {
                    try {
                        return ((string)(this[this.tableResearch.DocuConspicuitiesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DocuConspicuities\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.DocuConspicuitiesColumn] = value;
                }
            }
            
            public string LeadingT {
                get {
                    try {
                        return ((string)(this[this.tableResearch.LeadingTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LeadingT\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.LeadingTColumn] = value;
                }
            }
            
            public string LeadingN {
                get {
                    try {
                        return ((string)(this[this.tableResearch.LeadingNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LeadingN\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.LeadingNColumn] = value;
                }
            }
            
            public string LeadingM {
                get {
                    try {
                        return ((string)(this[this.tableResearch.LeadingMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LeadingM\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.LeadingMColumn] = value;
                }
            }
            
            public string RiskClassification {
                get {
                    try {
                        return ((string)(this[this.tableResearch.RiskClassificationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RiskClassification\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.RiskClassificationColumn] = value;
                }
            }
            
            public string LeadingTherapy {
                get {
                    try {
                        return ((string)(this[this.tableResearch.LeadingTherapyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LeadingTherapy\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.LeadingTherapyColumn] = value;
                }
            }
            
            public string TherapyType {
                get {
                    try {
                        return ((string)(this[this.tableResearch.TherapyTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TherapyType\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TherapyTypeColumn] = value;
                }
            }
            
            public string TherapyDetail {
                get {
                    try {
                        return ((string)(this[this.tableResearch.TherapyDetailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TherapyDetail\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TherapyDetailColumn] = value;
                }
            }
            
            public string ASpreQuestion {
                get {
                    try {
                        return ((string)(this[this.tableResearch.ASpreQuestionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ASpreQuestion\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.ASpreQuestionColumn] = value;
                }
            }
            
            public string WSpreQuestion {
                get {
                    try {
                        return ((string)(this[this.tableResearch.WSpreQuestionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WSpreQuestion\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.WSpreQuestionColumn] = value;
                }
            }
            
            public string OtherpreQuestion {
                get {
                    try {
                        return ((string)(this[this.tableResearch.OtherpreQuestionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OtherpreQuestion\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.OtherpreQuestionColumn] = value;
                }
            }
            
            public string OTpreQuestion {
                get {
                    try {
                        return ((string)(this[this.tableResearch.OTpreQuestionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OTpreQuestion\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.OTpreQuestionColumn] = value;
                }
            }
            
            public string ADTpreQuestion {
                get {
                    try {
                        return ((string)(this[this.tableResearch.ADTpreQuestionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ADTpreQuestion\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.ADTpreQuestionColumn] = value;
                }
            }
            
            public global::System.DateTime LeadingTherapyBegin {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.LeadingTherapyBeginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LeadingTherapyBegin\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.LeadingTherapyBeginColumn] = value;
                }
            }
            
            public global::System.DateTime CutOffDateOncoBox {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.CutOffDateOncoBoxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CutOffDateOncoBox\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.CutOffDateOncoBoxColumn] = value;
                }
            }
            
            public string TumourFreePost {
                get {
                    try {
                        return ((string)(this[this.tableResearch.TumourFreePostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TumourFreePost\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TumourFreePostColumn] = value;
                }
            }
            
            public string AS {
                get {
                    try {
                        return ((string)(this[this.tableResearch.ASColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AS\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.ASColumn] = value;
                }
            }
            
            public string WS {
                get {
                    try {
                        return ((string)(this[this.tableResearch.WSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WS\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.WSColumn] = value;
                }
            }
            
            public global::System.DateTime EbrtNeoInitiationFirst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.EbrtNeoInitiationFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EbrtNeoInitiationFirst\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.EbrtNeoInitiationFirstColumn] = value;
                }
            }
            
            public int EbrtNeoCount {
                get {
                    try {
                        return ((int)(this[this.tableResearch.EbrtNeoCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EbrtNeoCount\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.EbrtNeoCountColumn] = value;
                }
            }
            
            public global::System.DateTime EbrtAdjInitiationFirst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.EbrtAdjInitiationFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EbrtAdjInitiationFirst\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.EbrtAdjInitiationFirstColumn] = value;
                }
            }
            
            public int EbrtAdjCount {
                get {
                    try {
                        return ((int)(this[this.tableResearch.EbrtAdjCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EbrtAdjCount\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.EbrtAdjCountColumn] = value;
                }
            }
            
            public global::System.DateTime EbrtDefInitiationFirst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.EbrtDefInitiationFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EbrtDefInitiationFirst\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.EbrtDefInitiationFirstColumn] = value;
                }
            }
            
            public int EbrtDefCount {
                get {
                    try {
                        return ((int)(this[this.tableResearch.EbrtDefCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EbrtDefCount\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.EbrtDefCountColumn] = value;
                }
            }
            
            public global::System.DateTime HdrInitiationFirst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.HdrInitiationFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HdrInitiationFirst\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.HdrInitiationFirstColumn] = value;
                }
            }
            
            public global::System.DateTime LdrInitiationFirst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.LdrInitiationFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LdrInitiationFirst\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.LdrInitiationFirstColumn] = value;
                }
            }
            
            public global::System.DateTime TreatmentCheNeoInitiationFirst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.TreatmentCheNeoInitiationFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentCheNeoInitiationFirst\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentCheNeoInitiationFirstColumn] = value;
                }
            }
            
            public int TreatmentCheNeoCount {
                get {
                    try {
                        return ((int)(this[this.tableResearch.TreatmentCheNeoCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentCheNeoCount\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentCheNeoCountColumn] = value;
                }
            }
            
            public global::System.DateTime TreatmentCheAdjInitiationFirst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.TreatmentCheAdjInitiationFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentCheAdjInitiationFirst\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentCheAdjInitiationFirstColumn] = value;
                }
            }
            
            public int TreatmentCheAdjCount {
                get {
                    try {
                        return ((int)(this[this.tableResearch.TreatmentCheAdjCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentCheAdjCount\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentCheAdjCountColumn] = value;
                }
            }
            
            public global::System.DateTime TreatmentCheDefInitiationFirst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.TreatmentCheDefInitiationFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentCheDefInitiationFirst\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentCheDefInitiationFirstColumn] = value;
                }
            }
            
            public int TreatmentCheDefCount {
                get {
                    try {
                        return ((int)(this[this.tableResearch.TreatmentCheDefCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentCheDefCount\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentCheDefCountColumn] = value;
                }
            }
            
            public global::System.DateTime TreatmentAdtNeoInitiationFirst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.TreatmentAdtNeoInitiationFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentAdtNeoInitiationFirst\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentAdtNeoInitiationFirstColumn] = value;
                }
            }
            
            public int TreatmentAdtNeoCount {
                get {
                    try {
                        return ((int)(this[this.tableResearch.TreatmentAdtNeoCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentAdtNeoCount\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentAdtNeoCountColumn] = value;
                }
            }
            
            public global::System.DateTime TreatmentAdtAdjInitiationFirst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.TreatmentAdtAdjInitiationFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentAdtAdjInitiationFirst\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentAdtAdjInitiationFirstColumn] = value;
                }
            }
            
            public int TreatmentAdtAdjCount {
                get {
                    try {
                        return ((int)(this[this.tableResearch.TreatmentAdtAdjCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentAdtAdjCount\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentAdtAdjCountColumn] = value;
                }
            }
            
            public global::System.DateTime TreatmentAdtDefInitiationFirst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.TreatmentAdtDefInitiationFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentAdtDefInitiationFirst\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentAdtDefInitiationFirstColumn] = value;
                }
            }
            
            public int TreatmentAdtDefCount {
                get {
                    try {
                        return ((int)(this[this.tableResearch.TreatmentAdtDefCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentAdtDefCount\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentAdtDefCountColumn] = value;
                }
            }
            
            public global::System.DateTime TreatmentAdtCInitiationFirst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.TreatmentAdtCInitiationFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentAdtCInitiationFirst\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentAdtCInitiationFirstColumn] = value;
                }
            }
            
            public int TreatmentAdtCCount {
                get {
                    try {
                        return ((int)(this[this.tableResearch.TreatmentAdtCCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentAdtCCount\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentAdtCCountColumn] = value;
                }
            }
            
            public global::System.DateTime TreatmentAdtUInitiationFirst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.TreatmentAdtUInitiationFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentAdtUInitiationFirst\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentAdtUInitiationFirstColumn] = value;
                }
            }
            
            public int TreatmentAdtUCount {
                get {
                    try {
                        return ((int)(this[this.tableResearch.TreatmentAdtUCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentAdtUCount\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentAdtUCountColumn] = value;
                }
            }
            
            public global::System.DateTime TreatmentImInitiationFirst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.TreatmentImInitiationFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentImInitiationFirst\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentImInitiationFirstColumn] = value;
                }
            }
            
            public int TreatmentImCount {
                get {
                    try {
                        return ((int)(this[this.tableResearch.TreatmentImCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentImCount\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentImCountColumn] = value;
                }
            }
            
            public global::System.DateTime TreatmentOltInitiationFirst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.TreatmentOltInitiationFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentOltInitiationFirst\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentOltInitiationFirstColumn] = value;
                }
            }
            
            public int TreatmentOltCount {
                get {
                    try {
                        return ((int)(this[this.tableResearch.TreatmentOltCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentOltCount\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentOltCountColumn] = value;
                }
            }
            
            public global::System.DateTime TreatmentStInitiationFirst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.TreatmentStInitiationFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentStInitiationFirst\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentStInitiationFirstColumn] = value;
                }
            }
            
            public int TreatmentStCount {
                get {
                    try {
                        return ((int)(this[this.tableResearch.TreatmentStCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentStCount\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentStCountColumn] = value;
                }
            }
            
            public global::System.DateTime TreatmentHifuInitiationFirst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.TreatmentHifuInitiationFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentHifuInitiationFirst\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentHifuInitiationFirstColumn] = value;
                }
            }
            
            public int TreatmentHifuCount {
                get {
                    try {
                        return ((int)(this[this.tableResearch.TreatmentHifuCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentHifuCount\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentHifuCountColumn] = value;
                }
            }
            
            public global::System.DateTime TreatmentCryoInitiationFirst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.TreatmentCryoInitiationFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentCryoInitiationFirst\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentCryoInitiationFirstColumn] = value;
                }
            }
            
            public int TreatmentCryoCount {
                get {
                    try {
                        return ((int)(this[this.tableResearch.TreatmentCryoCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentCryoCount\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentCryoCountColumn] = value;
                }
            }
            
            public global::System.DateTime TreatmentHyperInitiationFirst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.TreatmentHyperInitiationFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentHyperInitiationFirst\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentHyperInitiationFirstColumn] = value;
                }
            }
            
            public int TreatmentHyperCount {
                get {
                    try {
                        return ((int)(this[this.tableResearch.TreatmentHyperCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentHyperCount\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentHyperCountColumn] = value;
                }
            }
            
            public global::System.DateTime TreatmentOtInitiationFirst {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.TreatmentOtInitiationFirstColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentOtInitiationFirst\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentOtInitiationFirstColumn] = value;
                }
            }
            
            public int TreatmentOtCount {
                get {
                    try {
                        return ((int)(this[this.tableResearch.TreatmentOtCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TreatmentOtCount\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.TreatmentOtCountColumn] = value;
                }
            }
            
            public global::System.DateTime LastDateAlive {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.LastDateAliveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastDateAlive\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.LastDateAliveColumn] = value;
                }
            }
            
            public string FollowUpType {
                get {
                    try {
                        return ((string)(this[this.tableResearch.FollowUpTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FollowUpType\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.FollowUpTypeColumn] = value;
                }
            }
            
            public string FollowUpYears {
                get {
                    try {
                        return ((string)(this[this.tableResearch.FollowUpYearsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FollowUpYears\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.FollowUpYearsColumn] = value;
                }
            }
            
            public string NumberFollowUp {
                get {
                    try {
                        return ((string)(this[this.tableResearch.NumberFollowUpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberFollowUp\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.NumberFollowUpColumn] = value;
                }
            }
            
            public global::System.DateTime LastFUTumourStatus {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.LastFUTumourStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastFUTumourStatus\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.LastFUTumourStatusColumn] = value;
                }
            }
            
            public string SourceLastFUTumourStatus {
                get {
                    try {
                        return ((string)(this[this.tableResearch.SourceLastFUTumourStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SourceLastFUTumourStatus\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.SourceLastFUTumourStatusColumn] = value;
                }
            }
            
            public string Lifestatus {
                get {
                    try {
                        return ((string)(this[this.tableResearch.LifestatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lifestatus\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.LifestatusColumn] = value;
                }
            }
            
            public string EventBeforeDeath {
                get {
                    try {
                        return ((string)(this[this.tableResearch.EventBeforeDeathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EventBeforeDeath\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.EventBeforeDeathColumn] = value;
                }
            }
            
            public string LocalRecurrence {
                get {
                    try {
                        return ((string)(this[this.tableResearch.LocalRecurrenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocalRecurrence\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.LocalRecurrenceColumn] = value;
                }
            }
            
            public global::System.DateTime FirstLocalRecurrence {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.FirstLocalRecurrenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstLocalRecurrence\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.FirstLocalRecurrenceColumn] = value;
                }
            }
            
            public string BiochemicalRecurrence {
                get {
                    try {
                        return ((string)(this[this.tableResearch.BiochemicalRecurrenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BiochemicalRecurrence\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.BiochemicalRecurrenceColumn] = value;
                }
            }
            
            public global::System.DateTime FirstBiochemicalRecurrence {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.FirstBiochemicalRecurrenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstBiochemicalRecurrence\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.FirstBiochemicalRecurrenceColumn] = value;
                }
            }
            
            public string DistantMetastasis {
                get {
                    try {
                        return ((string)(this[this.tableResearch.DistantMetastasisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DistantMetastasis\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.DistantMetastasisColumn] = value;
                }
            }
            
            public global::System.DateTime FirstDistantMetastasis {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.FirstDistantMetastasisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstDistantMetastasis\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.FirstDistantMetastasisColumn] = value;
                }
            }
            
            public string SecondMalignancy {
                get {
                    try {
                        return ((string)(this[this.tableResearch.SecondMalignancyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SecondMalignancy\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.SecondMalignancyColumn] = value;
                }
            }
            
            public global::System.DateTime FirstSecondMalignancy {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableResearch.FirstSecondMalignancyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstSecondMalignancy\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.FirstSecondMalignancyColumn] = value;
                }
            }
            
            public string LastTumourStatus {
                get {
                    try {
                        return ((string)(this[this.tableResearch.LastTumourStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastTumourStatus\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.LastTumourStatusColumn] = value;
                }
            }
            
            public string PROMQuestionnaire {
                get {
                    try {
                        return ((string)(this[this.tableResearch.PROMQuestionnaireColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PROMQuestionnaire\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.PROMQuestionnaireColumn] = value;
                }
            }
            
            public string StatusFUPROM {
                get {
                    try {
                        return ((string)(this[this.tableResearch.StatusFUPROMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusFUPROM\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.StatusFUPROMColumn] = value;
                }
            }
            
            public string PROMCycleName {
                get {
                    try {
                        return ((string)(this[this.tableResearch.PROMCycleNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PROMCycleName\' in table \'Research\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableResearch.PROMCycleNameColumn] = value;
                }
            }
            
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_Research"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_Research"]);
                }
            }
            
            public bool IsCase_IDNull() {
                return this.IsNull(this.tableResearch.Case_IDColumn);
            }
            
            public void SetCase_IDNull() {
                this[this.tableResearch.Case_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCategoryFUResearchNull() {
                return this.IsNull(this.tableResearch.CategoryFUResearchColumn);
            }
            
            public void SetCategoryFUResearchNull() {
                this[this.tableResearch.CategoryFUResearchColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPROMStatusXMLNull() {
                return this.IsNull(this.tableResearch.PROMStatusXMLColumn);
            }
            
            public void SetPROMStatusXMLNull() {
                this[this.tableResearch.PROMStatusXMLColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAgeNull() {
                return this.IsNull(this.tableResearch.AgeColumn);
            }
            
            public void SetAgeNull() {
                this[this.tableResearch.AgeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsComorbiditiesNumberNull() {
                return this.IsNull(this.tableResearch.ComorbiditiesNumberColumn);
            }
            
            public void SetComorbiditiesNumberNull() {
                this[this.tableResearch.ComorbiditiesNumberColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPCaAntecedentsNull() {
                return this.IsNull(this.tableResearch.PCaAntecedentsColumn);
            }
            
            public void SetPCaAntecedentsNull() {
                this[this.tableResearch.PCaAntecedentsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCategoryNull() {
                return this.IsNull(this.tableResearch.CategoryColumn);
            }
            
            public void SetCategoryNull() {
                this[this.tableResearch.CategoryColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCaseCategoryNull() {
                return this.IsNull(this.tableResearch.CaseCategoryColumn);
            }
            
            public void SetCaseCategoryNull() {
                this[this.tableResearch.CaseCategoryColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNumberCasesNull() {
                return this.IsNull(this.tableResearch.NumberCasesColumn);
            }
            
            public void SetNumberCasesNull() {
                this[this.tableResearch.NumberCasesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFirstCaseNull() {
                return this.IsNull(this.tableResearch.FirstCaseColumn);
            }
            
            public void SetFirstCaseNull() {
                this[this.tableResearch.FirstCaseColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLastCaseNull() {
                return this.IsNull(this.tableResearch.LastCaseColumn);
            }
            
            public void SetLastCaseNull() {
                this[this.tableResearch.LastCaseColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDocuDeficitsNull() {
                return this.IsNull(this.tableResearch.DocuDeficitsColumn);
            }
            
            public void SetDocuDeficitsNull() {
                this[this.tableResearch.DocuDeficitsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDocuConspicuitiesNull() {
                return this.IsNull(this.tableResearch.DocuConspicuitiesColumn);
            }
            
            public void SetDocuConspicuitiesNull() {
                this[this.tableResearch.DocuConspicuitiesColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLeadingTNull() {
                return this.IsNull(this.tableResearch.LeadingTColumn);
            }
            
            public void SetLeadingTNull() {
                this[this.tableResearch.LeadingTColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLeadingNNull() {
                return this.IsNull(this.tableResearch.LeadingNColumn);
            }
            
            public void SetLeadingNNull() {
                this[this.tableResearch.LeadingNColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLeadingMNull() {
                return this.IsNull(this.tableResearch.LeadingMColumn);
            }
            
            public void SetLeadingMNull() {
                this[this.tableResearch.LeadingMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRiskClassificationNull() {
                return this.IsNull(this.tableResearch.RiskClassificationColumn);
            }
            
            public void SetRiskClassificationNull() {
                this[this.tableResearch.RiskClassificationColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLeadingTherapyNull() {
                return this.IsNull(this.tableResearch.LeadingTherapyColumn);
            }
            
            public void SetLeadingTherapyNull() {
                this[this.tableResearch.LeadingTherapyColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTherapyTypeNull() {
                return this.IsNull(this.tableResearch.TherapyTypeColumn);
            }
            
            public void SetTherapyTypeNull() {
                this[this.tableResearch.TherapyTypeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTherapyDetailNull() {
                return this.IsNull(this.tableResearch.TherapyDetailColumn);
            }
            
            public void SetTherapyDetailNull() {
                this[this.tableResearch.TherapyDetailColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsASpreQuestionNull() {
                return this.IsNull(this.tableResearch.ASpreQuestionColumn);
            }
            
            public void SetASpreQuestionNull() {
                this[this.tableResearch.ASpreQuestionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWSpreQuestionNull() {
                return this.IsNull(this.tableResearch.WSpreQuestionColumn);
            }
            
            public void SetWSpreQuestionNull() {
                this[this.tableResearch.WSpreQuestionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOtherpreQuestionNull() {
                return this.IsNull(this.tableResearch.OtherpreQuestionColumn);
            }
            
            public void SetOtherpreQuestionNull() {
                this[this.tableResearch.OtherpreQuestionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOTpreQuestionNull() {
                return this.IsNull(this.tableResearch.OTpreQuestionColumn);
            }
            
            public void SetOTpreQuestionNull() {
                this[this.tableResearch.OTpreQuestionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsADTpreQuestionNull() {
                return this.IsNull(this.tableResearch.ADTpreQuestionColumn);
            }
            
            public void SetADTpreQuestionNull() {
                this[this.tableResearch.ADTpreQuestionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLeadingTherapyBeginNull() {
                return this.IsNull(this.tableResearch.LeadingTherapyBeginColumn);
            }
            
            public void SetLeadingTherapyBeginNull() {
                this[this.tableResearch.LeadingTherapyBeginColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCutOffDateOncoBoxNull() {
                return this.IsNull(this.tableResearch.CutOffDateOncoBoxColumn);
            }
            
            public void SetCutOffDateOncoBoxNull() {
                this[this.tableResearch.CutOffDateOncoBoxColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTumourFreePostNull() {
                return this.IsNull(this.tableResearch.TumourFreePostColumn);
            }
            
            public void SetTumourFreePostNull() {
                this[this.tableResearch.TumourFreePostColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsASNull() {
                return this.IsNull(this.tableResearch.ASColumn);
            }
            
            public void SetASNull() {
                this[this.tableResearch.ASColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsWSNull() {
                return this.IsNull(this.tableResearch.WSColumn);
            }
            
            public void SetWSNull() {
                this[this.tableResearch.WSColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEbrtNeoInitiationFirstNull() {
                return this.IsNull(this.tableResearch.EbrtNeoInitiationFirstColumn);
            }
            
            public void SetEbrtNeoInitiationFirstNull() {
                this[this.tableResearch.EbrtNeoInitiationFirstColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEbrtNeoCountNull() {
                return this.IsNull(this.tableResearch.EbrtNeoCountColumn);
            }
            
            public void SetEbrtNeoCountNull() {
                this[this.tableResearch.EbrtNeoCountColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEbrtAdjInitiationFirstNull() {
                return this.IsNull(this.tableResearch.EbrtAdjInitiationFirstColumn);
            }
            
            public void SetEbrtAdjInitiationFirstNull() {
                this[this.tableResearch.EbrtAdjInitiationFirstColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEbrtAdjCountNull() {
                return this.IsNull(this.tableResearch.EbrtAdjCountColumn);
            }
            
            public void SetEbrtAdjCountNull() {
                this[this.tableResearch.EbrtAdjCountColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEbrtDefInitiationFirstNull() {
                return this.IsNull(this.tableResearch.EbrtDefInitiationFirstColumn);
            }
            
            public void SetEbrtDefInitiationFirstNull() {
                this[this.tableResearch.EbrtDefInitiationFirstColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEbrtDefCountNull() {
                return this.IsNull(this.tableResearch.EbrtDefCountColumn);
            }
            
            public void SetEbrtDefCountNull() {
                this[this.tableResearch.EbrtDefCountColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsHdrInitiationFirstNull() {
                return this.IsNull(this.tableResearch.HdrInitiationFirstColumn);
            }
            
            public void SetHdrInitiationFirstNull() {
                this[this.tableResearch.HdrInitiationFirstColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLdrInitiationFirstNull() {
                return this.IsNull(this.tableResearch.LdrInitiationFirstColumn);
            }
            
            public void SetLdrInitiationFirstNull() {
                this[this.tableResearch.LdrInitiationFirstColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentCheNeoInitiationFirstNull() {
                return this.IsNull(this.tableResearch.TreatmentCheNeoInitiationFirstColumn);
            }
            
            public void SetTreatmentCheNeoInitiationFirstNull() {
                this[this.tableResearch.TreatmentCheNeoInitiationFirstColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentCheNeoCountNull() {
                return this.IsNull(this.tableResearch.TreatmentCheNeoCountColumn);
            }
            
            public void SetTreatmentCheNeoCountNull() {
                this[this.tableResearch.TreatmentCheNeoCountColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentCheAdjInitiationFirstNull() {
                return this.IsNull(this.tableResearch.TreatmentCheAdjInitiationFirstColumn);
            }
            
            public void SetTreatmentCheAdjInitiationFirstNull() {
                this[this.tableResearch.TreatmentCheAdjInitiationFirstColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentCheAdjCountNull() {
                return this.IsNull(this.tableResearch.TreatmentCheAdjCountColumn);
            }
            
            public void SetTreatmentCheAdjCountNull() {
                this[this.tableResearch.TreatmentCheAdjCountColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentCheDefInitiationFirstNull() {
                return this.IsNull(this.tableResearch.TreatmentCheDefInitiationFirstColumn);
            }
            
            public void SetTreatmentCheDefInitiationFirstNull() {
                this[this.tableResearch.TreatmentCheDefInitiationFirstColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentCheDefCountNull() {
                return this.IsNull(this.tableResearch.TreatmentCheDefCountColumn);
            }
            
            public void SetTreatmentCheDefCountNull() {
                this[this.tableResearch.TreatmentCheDefCountColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentAdtNeoInitiationFirstNull() {
                return this.IsNull(this.tableResearch.TreatmentAdtNeoInitiationFirstColumn);
            }
            
            public void SetTreatmentAdtNeoInitiationFirstNull() {
                this[this.tableResearch.TreatmentAdtNeoInitiationFirstColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentAdtNeoCountNull() {
                return this.IsNull(this.tableResearch.TreatmentAdtNeoCountColumn);
            }
            
            public void SetTreatmentAdtNeoCountNull() {
                this[this.tableResearch.TreatmentAdtNeoCountColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentAdtAdjInitiationFirstNull() {
                return this.IsNull(this.tableResearch.TreatmentAdtAdjInitiationFirstColumn);
            }
            
            public void SetTreatmentAdtAdjInitiationFirstNull() {
                this[this.tableResearch.TreatmentAdtAdjInitiationFirstColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentAdtAdjCountNull() {
                return this.IsNull(this.tableResearch.TreatmentAdtAdjCountColumn);
            }
            
            public void SetTreatmentAdtAdjCountNull() {
                this[this.tableResearch.TreatmentAdtAdjCountColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentAdtDefInitiationFirstNull() {
                return this.IsNull(this.tableResearch.TreatmentAdtDefInitiationFirstColumn);
            }
            
            public void SetTreatmentAdtDefInitiationFirstNull() {
                this[this.tableResearch.TreatmentAdtDefInitiationFirstColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentAdtDefCountNull() {
                return this.IsNull(this.tableResearch.TreatmentAdtDefCountColumn);
            }
            
            public void SetTreatmentAdtDefCountNull() {
                this[this.tableResearch.TreatmentAdtDefCountColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentAdtCInitiationFirstNull() {
                return this.IsNull(this.tableResearch.TreatmentAdtCInitiationFirstColumn);
            }
            
            public void SetTreatmentAdtCInitiationFirstNull() {
                this[this.tableResearch.TreatmentAdtCInitiationFirstColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentAdtCCountNull() {
                return this.IsNull(this.tableResearch.TreatmentAdtCCountColumn);
            }
            
            public void SetTreatmentAdtCCountNull() {
                this[this.tableResearch.TreatmentAdtCCountColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentAdtUInitiationFirstNull() {
                return this.IsNull(this.tableResearch.TreatmentAdtUInitiationFirstColumn);
            }
            
            public void SetTreatmentAdtUInitiationFirstNull() {
                this[this.tableResearch.TreatmentAdtUInitiationFirstColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentAdtUCountNull() {
                return this.IsNull(this.tableResearch.TreatmentAdtUCountColumn);
            }
            
            public void SetTreatmentAdtUCountNull() {
                this[this.tableResearch.TreatmentAdtUCountColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentImInitiationFirstNull() {
                return this.IsNull(this.tableResearch.TreatmentImInitiationFirstColumn);
            }
            
            public void SetTreatmentImInitiationFirstNull() {
                this[this.tableResearch.TreatmentImInitiationFirstColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentImCountNull() {
                return this.IsNull(this.tableResearch.TreatmentImCountColumn);
            }
            
            public void SetTreatmentImCountNull() {
                this[this.tableResearch.TreatmentImCountColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentOltInitiationFirstNull() {
                return this.IsNull(this.tableResearch.TreatmentOltInitiationFirstColumn);
            }
            
            public void SetTreatmentOltInitiationFirstNull() {
                this[this.tableResearch.TreatmentOltInitiationFirstColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentOltCountNull() {
                return this.IsNull(this.tableResearch.TreatmentOltCountColumn);
            }
            
            public void SetTreatmentOltCountNull() {
                this[this.tableResearch.TreatmentOltCountColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentStInitiationFirstNull() {
                return this.IsNull(this.tableResearch.TreatmentStInitiationFirstColumn);
            }
            
            public void SetTreatmentStInitiationFirstNull() {
                this[this.tableResearch.TreatmentStInitiationFirstColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentStCountNull() {
                return this.IsNull(this.tableResearch.TreatmentStCountColumn);
            }
            
            public void SetTreatmentStCountNull() {
                this[this.tableResearch.TreatmentStCountColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentHifuInitiationFirstNull() {
                return this.IsNull(this.tableResearch.TreatmentHifuInitiationFirstColumn);
            }
            
            public void SetTreatmentHifuInitiationFirstNull() {
                this[this.tableResearch.TreatmentHifuInitiationFirstColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentHifuCountNull() {
                return this.IsNull(this.tableResearch.TreatmentHifuCountColumn);
            }
            
            public void SetTreatmentHifuCountNull() {
                this[this.tableResearch.TreatmentHifuCountColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentCryoInitiationFirstNull() {
                return this.IsNull(this.tableResearch.TreatmentCryoInitiationFirstColumn);
            }
            
            public void SetTreatmentCryoInitiationFirstNull() {
                this[this.tableResearch.TreatmentCryoInitiationFirstColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentCryoCountNull() {
                return this.IsNull(this.tableResearch.TreatmentCryoCountColumn);
            }
            
            public void SetTreatmentCryoCountNull() {
                this[this.tableResearch.TreatmentCryoCountColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentHyperInitiationFirstNull() {
                return this.IsNull(this.tableResearch.TreatmentHyperInitiationFirstColumn);
            }
            
            public void SetTreatmentHyperInitiationFirstNull() {
                this[this.tableResearch.TreatmentHyperInitiationFirstColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentHyperCountNull() {
                return this.IsNull(this.tableResearch.TreatmentHyperCountColumn);
            }
            
            public void SetTreatmentHyperCountNull() {
                this[this.tableResearch.TreatmentHyperCountColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentOtInitiationFirstNull() {
                return this.IsNull(this.tableResearch.TreatmentOtInitiationFirstColumn);
            }
            
            public void SetTreatmentOtInitiationFirstNull() {
                this[this.tableResearch.TreatmentOtInitiationFirstColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTreatmentOtCountNull() {
                return this.IsNull(this.tableResearch.TreatmentOtCountColumn);
            }
            
            public void SetTreatmentOtCountNull() {
                this[this.tableResearch.TreatmentOtCountColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLastDateAliveNull() {
                return this.IsNull(this.tableResearch.LastDateAliveColumn);
            }
            
            public void SetLastDateAliveNull() {
                this[this.tableResearch.LastDateAliveColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFollowUpTypeNull() {
                return this.IsNull(this.tableResearch.FollowUpTypeColumn);
            }
            
            public void SetFollowUpTypeNull() {
                this[this.tableResearch.FollowUpTypeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFollowUpYearsNull() {
                return this.IsNull(this.tableResearch.FollowUpYearsColumn);
            }
            
            public void SetFollowUpYearsNull() {
                this[this.tableResearch.FollowUpYearsColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsNumberFollowUpNull() {
                return this.IsNull(this.tableResearch.NumberFollowUpColumn);
            }
            
            public void SetNumberFollowUpNull() {
                this[this.tableResearch.NumberFollowUpColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLastFUTumourStatusNull() {
                return this.IsNull(this.tableResearch.LastFUTumourStatusColumn);
            }
            
            public void SetLastFUTumourStatusNull() {
                this[this.tableResearch.LastFUTumourStatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSourceLastFUTumourStatusNull() {
                return this.IsNull(this.tableResearch.SourceLastFUTumourStatusColumn);
            }
            
            public void SetSourceLastFUTumourStatusNull() {
                this[this.tableResearch.SourceLastFUTumourStatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLifestatusNull() {
                return this.IsNull(this.tableResearch.LifestatusColumn);
            }
            
            public void SetLifestatusNull() {
                this[this.tableResearch.LifestatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsEventBeforeDeathNull() {
                return this.IsNull(this.tableResearch.EventBeforeDeathColumn);
            }
            
            public void SetEventBeforeDeathNull() {
                this[this.tableResearch.EventBeforeDeathColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLocalRecurrenceNull() {
                return this.IsNull(this.tableResearch.LocalRecurrenceColumn);
            }
            
            public void SetLocalRecurrenceNull() {
                this[this.tableResearch.LocalRecurrenceColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFirstLocalRecurrenceNull() {
                return this.IsNull(this.tableResearch.FirstLocalRecurrenceColumn);
            }
            
            public void SetFirstLocalRecurrenceNull() {
                this[this.tableResearch.FirstLocalRecurrenceColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBiochemicalRecurrenceNull() {
                return this.IsNull(this.tableResearch.BiochemicalRecurrenceColumn);
            }
            
            public void SetBiochemicalRecurrenceNull() {
                this[this.tableResearch.BiochemicalRecurrenceColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFirstBiochemicalRecurrenceNull() {
                return this.IsNull(this.tableResearch.FirstBiochemicalRecurrenceColumn);
            }
            
            public void SetFirstBiochemicalRecurrenceNull() {
                this[this.tableResearch.FirstBiochemicalRecurrenceColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDistantMetastasisNull() {
                return this.IsNull(this.tableResearch.DistantMetastasisColumn);
            }
            
            public void SetDistantMetastasisNull() {
                this[this.tableResearch.DistantMetastasisColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFirstDistantMetastasisNull() {
                return this.IsNull(this.tableResearch.FirstDistantMetastasisColumn);
            }
            
            public void SetFirstDistantMetastasisNull() {
                this[this.tableResearch.FirstDistantMetastasisColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSecondMalignancyNull() {
                return this.IsNull(this.tableResearch.SecondMalignancyColumn);
            }
            
            public void SetSecondMalignancyNull() {
                this[this.tableResearch.SecondMalignancyColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFirstSecondMalignancyNull() {
                return this.IsNull(this.tableResearch.FirstSecondMalignancyColumn);
            }
            
            public void SetFirstSecondMalignancyNull() {
                this[this.tableResearch.FirstSecondMalignancyColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsLastTumourStatusNull() {
                return this.IsNull(this.tableResearch.LastTumourStatusColumn);
            }
            
            public void SetLastTumourStatusNull() {
                this[this.tableResearch.LastTumourStatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPROMQuestionnaireNull() {
                return this.IsNull(this.tableResearch.PROMQuestionnaireColumn);
            }
            
            public void SetPROMQuestionnaireNull() {
                this[this.tableResearch.PROMQuestionnaireColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusFUPROMNull() {
                return this.IsNull(this.tableResearch.StatusFUPROMColumn);
            }
            
            public void SetStatusFUPROMNull() {
                this[this.tableResearch.StatusFUPROMColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPROMCycleNameNull() {
                return this.IsNull(this.tableResearch.PROMCycleNameColumn);
            }
            
            public void SetPROMCycleNameNull() {
                this[this.tableResearch.PROMCycleNameColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class ResearchRowChangeEvent : global::System.EventArgs {
            
            private ResearchRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResearchRowChangeEvent(ResearchRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ResearchRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class PatientMonitor1YearRow : global::System.Data.DataRow {
            
            private PatientMonitor1YearDataTable tablePatientMonitor1Year;
            
            internal PatientMonitor1YearRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePatientMonitor1Year = ((PatientMonitor1YearDataTable)(this.Table));
            }
            
            public int ID_PatientMonitor1Year {
                get {
                    return ((int)(this[this.tablePatientMonitor1Year.ID_PatientMonitor1YearColumn]));
                }
                set {
                    this[this.tablePatientMonitor1Year.ID_PatientMonitor1YearColumn] = value;
                }
            }
            
            public int Case_ID {
                get {
                    try {
                        return ((int)(this[this.tablePatientMonitor1Year.Case_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Case_ID\' in table \'PatientMonitor1Year\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientMonitor1Year.Case_IDColumn] = value;
                }
            }
            
            public string CaseID {
                get {
                    try {
                        return ((string)(this[this.tablePatientMonitor1Year.CaseIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CaseID\' in table \'PatientMonitor1Year\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientMonitor1Year.CaseIDColumn] = value;
                }
            }
            
            public global::System.DateTime Stichtag {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePatientMonitor1Year.StichtagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Stichtag\' in table \'PatientMonitor1Year\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientMonitor1Year.StichtagColumn] = value;
                }
            }
            
            public global::System.DateTime DatePostQuestionnaire {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePatientMonitor1Year.DatePostQuestionnaireColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DatePostQuestionnaire\' in table \'PatientMonitor1Year\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientMonitor1Year.DatePostQuestionnaireColumn] = value;
                }
            }
            
            public CaseRow CaseRow {
                get {
                    return ((CaseRow)(this.GetParentRow(this.Table.ParentRelations["Case_PatientMonitor1Year"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Case_PatientMonitor1Year"]);
                }
            }
            
            public bool IsCase_IDNull() {
                return this.IsNull(this.tablePatientMonitor1Year.Case_IDColumn);
            }
            
            public void SetCase_IDNull() {
                this[this.tablePatientMonitor1Year.Case_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCaseIDNull() {
                return this.IsNull(this.tablePatientMonitor1Year.CaseIDColumn);
            }
            
            public void SetCaseIDNull() {
                this[this.tablePatientMonitor1Year.CaseIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStichtagNull() {
                return this.IsNull(this.tablePatientMonitor1Year.StichtagColumn);
            }
            
            public void SetStichtagNull() {
                this[this.tablePatientMonitor1Year.StichtagColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDatePostQuestionnaireNull() {
                return this.IsNull(this.tablePatientMonitor1Year.DatePostQuestionnaireColumn);
            }
            
            public void SetDatePostQuestionnaireNull() {
                this[this.tablePatientMonitor1Year.DatePostQuestionnaireColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class PatientMonitor1YearRowChangeEvent : global::System.EventArgs {
            
            private PatientMonitor1YearRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientMonitor1YearRowChangeEvent(PatientMonitor1YearRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientMonitor1YearRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class InfoXmlProKontinenzRow : global::System.Data.DataRow {
            
            private InfoXmlProKontinenzDataTable tableInfoXmlProKontinenz;
            
            internal InfoXmlProKontinenzRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableInfoXmlProKontinenz = ((InfoXmlProKontinenzDataTable)(this.Table));
            }
            
            public int ID_InfoXmlProKontinenz {
                get {
                    return ((int)(this[this.tableInfoXmlProKontinenz.ID_InfoXmlProKontinenzColumn]));
                }
                set {
                    this[this.tableInfoXmlProKontinenz.ID_InfoXmlProKontinenzColumn] = value;
                }
            }
            
            public global::System.DateTime DateXML {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableInfoXmlProKontinenz.DateXMLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateXML\' in table \'InfoXmlProKontinenz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInfoXmlProKontinenz.DateXMLColumn] = value;
                }
            }
            
            public string CenterName {
                get {
                    try {
                        return ((string)(this[this.tableInfoXmlProKontinenz.CenterNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CenterName\' in table \'InfoXmlProKontinenz\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInfoXmlProKontinenz.CenterNameColumn] = value;
                }
            }
            
            public bool IsDateXMLNull() {
                return this.IsNull(this.tableInfoXmlProKontinenz.DateXMLColumn);
            }
            
            public void SetDateXMLNull() {
                this[this.tableInfoXmlProKontinenz.DateXMLColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCenterNameNull() {
                return this.IsNull(this.tableInfoXmlProKontinenz.CenterNameColumn);
            }
            
            public void SetCenterNameNull() {
                this[this.tableInfoXmlProKontinenz.CenterNameColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class InfoXmlProKontinenzRowChangeEvent : global::System.EventArgs {
            
            private InfoXmlProKontinenzRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InfoXmlProKontinenzRowChangeEvent(InfoXmlProKontinenzRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InfoXmlProKontinenzRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class PatientProKontinenzNotInTudokRow : global::System.Data.DataRow {
            
            private PatientProKontinenzNotInTudokDataTable tablePatientProKontinenzNotInTudok;
            
            internal PatientProKontinenzNotInTudokRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePatientProKontinenzNotInTudok = ((PatientProKontinenzNotInTudokDataTable)(this.Table));
            }
            
            public int ID_PatientProKontinenzNotInTudok {
                get {
                    return ((int)(this[this.tablePatientProKontinenzNotInTudok.ID_PatientProKontinenzNotInTudokColumn]));
                }
                set {
                    this[this.tablePatientProKontinenzNotInTudok.ID_PatientProKontinenzNotInTudokColumn] = value;
                }
            }
            
            public string PatIDFromProKontinenz {
                get {
                    try {
                        return ((string)(this[this.tablePatientProKontinenzNotInTudok.PatIDFromProKontinenzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PatIDFromProKontinenz\' in table \'PatientProKontinenzNotInTudok\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientProKontinenzNotInTudok.PatIDFromProKontinenzColumn] = value;
                }
            }
            
            public string UsernameProKontinenz {
                get {
                    try {
                        return ((string)(this[this.tablePatientProKontinenzNotInTudok.UsernameProKontinenzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UsernameProKontinenz\' in table \'PatientProKontinenzNotInTudok\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientProKontinenzNotInTudok.UsernameProKontinenzColumn] = value;
                }
            }
            
            public bool IsPatIDFromProKontinenzNull() {
                return this.IsNull(this.tablePatientProKontinenzNotInTudok.PatIDFromProKontinenzColumn);
            }
            
            public void SetPatIDFromProKontinenzNull() {
                this[this.tablePatientProKontinenzNotInTudok.PatIDFromProKontinenzColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsUsernameProKontinenzNull() {
                return this.IsNull(this.tablePatientProKontinenzNotInTudok.UsernameProKontinenzColumn);
            }
            
            public void SetUsernameProKontinenzNull() {
                this[this.tablePatientProKontinenzNotInTudok.UsernameProKontinenzColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class PatientProKontinenzNotInTudokRowChangeEvent : global::System.EventArgs {
            
            private PatientProKontinenzNotInTudokRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientProKontinenzNotInTudokRowChangeEvent(PatientProKontinenzNotInTudokRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientProKontinenzNotInTudokRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class PreQuestionnaireRow : global::System.Data.DataRow {
            
            private PreQuestionnaireDataTable tablePreQuestionnaire;
            
            internal PreQuestionnaireRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePreQuestionnaire = ((PreQuestionnaireDataTable)(this.Table));
            }
            
            public int ID_PreQuestionnaire {
                get {
                    return ((int)(this[this.tablePreQuestionnaire.ID_PreQuestionnaireColumn]));
                }
                set {
                    this[this.tablePreQuestionnaire.ID_PreQuestionnaireColumn] = value;
                }
            }
            
            public int Patient_ID {
                get {
                    try {
                        return ((int)(this[this.tablePreQuestionnaire.Patient_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Patient_ID\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Patient_IDColumn] = value;
                }
            }
            
            public global::System.DateTime DateQuestionnaire {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePreQuestionnaire.DateQuestionnaireColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateQuestionnaire\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.DateQuestionnaireColumn] = value;
                }
            }
            
            public string Question1 {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question1\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question1Column] = value;
                }
            }
            
            public string Question2 {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question2\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question2Column] = value;
                }
            }
            
            public string Question3 {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question3\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question3Column] = value;
                }
            }
            
            public string Question4a {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question4aColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question4a\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question4aColumn] = value;
                }
            }
            
            public string Question4b {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question4bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question4b\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question4bColumn] = value;
                }
            }
            
            public string Question4c {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question4cColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question4c\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question4cColumn] = value;
                }
            }
            
            public string Question4d {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question4dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question4d\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question4dColumn] = value;
                }
            }
            
            public string Question4e {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question4eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question4e\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question4eColumn] = value;
                }
            }
            
            public string Question5 {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question5\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question5Column] = value;
                }
            }
            
            public string Question6a {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question6aColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question6a\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question6aColumn] = value;
                }
            }
            
            public string Question6b {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question6bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question6b\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question6bColumn] = value;
                }
            }
            
            public string Question6c {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question6cColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question6c\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question6cColumn] = value;
                }
            }
            
            public string Question6d {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question6dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question6d\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question6dColumn] = value;
                }
            }
            
            public string Question6e {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question6eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question6e\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question6eColumn] = value;
                }
            }
            
            public string Question7 {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question7\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question7Column] = value;
                }
            }
            
            public string Question8a {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question8aColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question8a\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question8aColumn] = value;
                }
            }
            
            public string Question8b {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question8bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question8b\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question8bColumn] = value;
                }
            }
            
            public string Question9 {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question9\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question9Column] = value;
                }
            }
            
            public string Question10 {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question10\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question10Column] = value;
                }
            }
            
            public string Question11 {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question11\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question11Column] = value;
                }
            }
            
            public string Question12 {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question12\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question12Column] = value;
                }
            }
            
            public string Question13a {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question13aColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question13a\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question13aColumn] = value;
                }
            }
            
            public string Question13b {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question13bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question13b\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question13bColumn] = value;
                }
            }
            
            public string Question13c {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question13cColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question13c\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question13cColumn] = value;
                }
            }
            
            public string Question13d {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question13dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question13d\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question13dColumn] = value;
                }
            }
            
            public string Question13e {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question13eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question13e\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question13eColumn] = value;
                }
            }
            
            public string Question14 {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question14\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question14Column] = value;
                }
            }
            
            public string Question15 {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question15\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question15Column] = value;
                }
            }
            
            public string Question16a {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question16aColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question16a\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question16aColumn] = value;
                }
            }
            
            public string Question16b {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question16bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question16b\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question16bColumn] = value;
                }
            }
            
            public string Question16c {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question16cColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question16c\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question16cColumn] = value;
                }
            }
            
            public string Question16d {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question16dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question16d\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question16dColumn] = value;
                }
            }
            
            public string Question16e {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question16eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question16e\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question16eColumn] = value;
                }
            }
            
            public string Question16eAdditional {
                get {
                    try {
                        return ((string)(this[this.tablePreQuestionnaire.Question16eAdditionalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question16eAdditional\' in table \'PreQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePreQuestionnaire.Question16eAdditionalColumn] = value;
                }
            }
            
            public PatientRow PatientRow {
                get {
                    return ((PatientRow)(this.GetParentRow(this.Table.ParentRelations["Patient_PreQuestionnaire"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Patient_PreQuestionnaire"]);
                }
            }
            
            public bool IsPatient_IDNull() {
                return this.IsNull(this.tablePreQuestionnaire.Patient_IDColumn);
            }
            
            public void SetPatient_IDNull() {
                this[this.tablePreQuestionnaire.Patient_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDateQuestionnaireNull() {
                return this.IsNull(this.tablePreQuestionnaire.DateQuestionnaireColumn);
            }
            
            public void SetDateQuestionnaireNull() {
                this[this.tablePreQuestionnaire.DateQuestionnaireColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion1Null() {
                return this.IsNull(this.tablePreQuestionnaire.Question1Column);
            }
            
            public void SetQuestion1Null() {
                this[this.tablePreQuestionnaire.Question1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion2Null() {
                return this.IsNull(this.tablePreQuestionnaire.Question2Column);
            }
            
            public void SetQuestion2Null() {
                this[this.tablePreQuestionnaire.Question2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion3Null() {
                return this.IsNull(this.tablePreQuestionnaire.Question3Column);
            }
            
            public void SetQuestion3Null() {
                this[this.tablePreQuestionnaire.Question3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion4aNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question4aColumn);
            }
            
            public void SetQuestion4aNull() {
                this[this.tablePreQuestionnaire.Question4aColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion4bNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question4bColumn);
            }
            
            public void SetQuestion4bNull() {
                this[this.tablePreQuestionnaire.Question4bColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion4cNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question4cColumn);
            }
            
            public void SetQuestion4cNull() {
                this[this.tablePreQuestionnaire.Question4cColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion4dNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question4dColumn);
            }
            
            public void SetQuestion4dNull() {
                this[this.tablePreQuestionnaire.Question4dColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion4eNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question4eColumn);
            }
            
            public void SetQuestion4eNull() {
                this[this.tablePreQuestionnaire.Question4eColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion5Null() {
                return this.IsNull(this.tablePreQuestionnaire.Question5Column);
            }
            
            public void SetQuestion5Null() {
                this[this.tablePreQuestionnaire.Question5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion6aNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question6aColumn);
            }
            
            public void SetQuestion6aNull() {
                this[this.tablePreQuestionnaire.Question6aColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion6bNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question6bColumn);
            }
            
            public void SetQuestion6bNull() {
                this[this.tablePreQuestionnaire.Question6bColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion6cNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question6cColumn);
            }
            
            public void SetQuestion6cNull() {
                this[this.tablePreQuestionnaire.Question6cColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion6dNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question6dColumn);
            }
            
            public void SetQuestion6dNull() {
                this[this.tablePreQuestionnaire.Question6dColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion6eNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question6eColumn);
            }
            
            public void SetQuestion6eNull() {
                this[this.tablePreQuestionnaire.Question6eColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion7Null() {
                return this.IsNull(this.tablePreQuestionnaire.Question7Column);
            }
            
            public void SetQuestion7Null() {
                this[this.tablePreQuestionnaire.Question7Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion8aNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question8aColumn);
            }
            
            public void SetQuestion8aNull() {
                this[this.tablePreQuestionnaire.Question8aColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion8bNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question8bColumn);
            }
            
            public void SetQuestion8bNull() {
                this[this.tablePreQuestionnaire.Question8bColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion9Null() {
                return this.IsNull(this.tablePreQuestionnaire.Question9Column);
            }
            
            public void SetQuestion9Null() {
                this[this.tablePreQuestionnaire.Question9Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion10Null() {
                return this.IsNull(this.tablePreQuestionnaire.Question10Column);
            }
            
            public void SetQuestion10Null() {
                this[this.tablePreQuestionnaire.Question10Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion11Null() {
                return this.IsNull(this.tablePreQuestionnaire.Question11Column);
            }
            
            public void SetQuestion11Null() {
                this[this.tablePreQuestionnaire.Question11Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion12Null() {
                return this.IsNull(this.tablePreQuestionnaire.Question12Column);
            }
            
            public void SetQuestion12Null() {
                this[this.tablePreQuestionnaire.Question12Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion13aNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question13aColumn);
            }
            
            public void SetQuestion13aNull() {
                this[this.tablePreQuestionnaire.Question13aColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion13bNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question13bColumn);
            }
            
            public void SetQuestion13bNull() {
                this[this.tablePreQuestionnaire.Question13bColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion13cNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question13cColumn);
            }
            
            public void SetQuestion13cNull() {
                this[this.tablePreQuestionnaire.Question13cColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion13dNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question13dColumn);
            }
            
            public void SetQuestion13dNull() {
                this[this.tablePreQuestionnaire.Question13dColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion13eNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question13eColumn);
            }
            
            public void SetQuestion13eNull() {
                this[this.tablePreQuestionnaire.Question13eColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion14Null() {
                return this.IsNull(this.tablePreQuestionnaire.Question14Column);
            }
            
            public void SetQuestion14Null() {
                this[this.tablePreQuestionnaire.Question14Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion15Null() {
                return this.IsNull(this.tablePreQuestionnaire.Question15Column);
            }
            
            public void SetQuestion15Null() {
                this[this.tablePreQuestionnaire.Question15Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion16aNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question16aColumn);
            }
            
            public void SetQuestion16aNull() {
                this[this.tablePreQuestionnaire.Question16aColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion16bNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question16bColumn);
            }
            
            public void SetQuestion16bNull() {
                this[this.tablePreQuestionnaire.Question16bColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion16cNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question16cColumn);
            }
            
            public void SetQuestion16cNull() {
                this[this.tablePreQuestionnaire.Question16cColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion16dNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question16dColumn);
            }
            
            public void SetQuestion16dNull() {
                this[this.tablePreQuestionnaire.Question16dColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion16eNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question16eColumn);
            }
            
            public void SetQuestion16eNull() {
                this[this.tablePreQuestionnaire.Question16eColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion16eAdditionalNull() {
                return this.IsNull(this.tablePreQuestionnaire.Question16eAdditionalColumn);
            }
            
            public void SetQuestion16eAdditionalNull() {
                this[this.tablePreQuestionnaire.Question16eAdditionalColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class PreQuestionnaireRowChangeEvent : global::System.EventArgs {
            
            private PreQuestionnaireRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PreQuestionnaireRowChangeEvent(PreQuestionnaireRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PreQuestionnaireRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class PostQuestionnaireRow : global::System.Data.DataRow {
            
            private PostQuestionnaireDataTable tablePostQuestionnaire;
            
            internal PostQuestionnaireRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePostQuestionnaire = ((PostQuestionnaireDataTable)(this.Table));
            }
            
            public int ID_PostQuestionnaire {
                get {
                    return ((int)(this[this.tablePostQuestionnaire.ID_PostQuestionnaireColumn]));
                }
                set {
                    this[this.tablePostQuestionnaire.ID_PostQuestionnaireColumn] = value;
                }
            }
            
            public int Patient_ID {
                get {
                    try {
                        return ((int)(this[this.tablePostQuestionnaire.Patient_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Patient_ID\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Patient_IDColumn] = value;
                }
            }
            
            public global::System.DateTime DateQuestionnaire {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePostQuestionnaire.DateQuestionnaireColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DateQuestionnaire\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.DateQuestionnaireColumn] = value;
                }
            }
            
            public string Question1 {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question1\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question1Column] = value;
                }
            }
            
            public string Question2 {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question2\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question2Column] = value;
                }
            }
            
            public string Question3 {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question3\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question3Column] = value;
                }
            }
            
            public string Question4a {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question4aColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question4a\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question4aColumn] = value;
                }
            }
            
            public string Question4b {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question4bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question4b\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question4bColumn] = value;
                }
            }
            
            public string Question4c {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question4cColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question4c\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question4cColumn] = value;
                }
            }
            
            public string Question4d {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question4dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question4d\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question4dColumn] = value;
                }
            }
            
            public string Question4e {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question4eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question4e\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question4eColumn] = value;
                }
            }
            
            public string Question5 {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question5\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question5Column] = value;
                }
            }
            
            public string Question6a {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question6aColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question6a\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question6aColumn] = value;
                }
            }
            
            public string Question6b {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question6bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question6b\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question6bColumn] = value;
                }
            }
            
            public string Question6c {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question6cColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question6c\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question6cColumn] = value;
                }
            }
            
            public string Question6d {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question6dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question6d\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question6dColumn] = value;
                }
            }
            
            public string Question6e {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question6eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question6e\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question6eColumn] = value;
                }
            }
            
            public string Question7 {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question7\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question7Column] = value;
                }
            }
            
            public string Question8a {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question8aColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question8a\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question8aColumn] = value;
                }
            }
            
            public string Question8b {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question8bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question8b\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question8bColumn] = value;
                }
            }
            
            public string Question9 {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question9\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question9Column] = value;
                }
            }
            
            public string Question10 {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question10\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question10Column] = value;
                }
            }
            
            public string Question11 {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question11\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question11Column] = value;
                }
            }
            
            public string Question12 {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question12\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question12Column] = value;
                }
            }
            
            public string Question13a {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question13aColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question13a\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question13aColumn] = value;
                }
            }
            
            public string Question13b {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question13bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question13b\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question13bColumn] = value;
                }
            }
            
            public string Question13c {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question13cColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question13c\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question13cColumn] = value;
                }
            }
            
            public string Question13d {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question13dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question13d\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question13dColumn] = value;
                }
            }
            
            public string Question13e {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question13eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question13e\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question13eColumn] = value;
                }
            }
            
            public string Question14 {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question14\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question14Column] = value;
                }
            }
            
            public string Question15 {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question15\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question15Column] = value;
                }
            }
            
            public string Question16a {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question16aColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question16a\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question16aColumn] = value;
                }
            }
            
            public string Question16b {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question16bColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question16b\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question16bColumn] = value;
                }
            }
            
            public string Question16c {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question16cColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question16c\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question16cColumn] = value;
                }
            }
            
            public string Question16d {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question16dColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question16d\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question16dColumn] = value;
                }
            }
            
            public string Question16e {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question16eColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question16e\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question16eColumn] = value;
                }
            }
            
            public string Question16eAdditional {
                get {
                    try {
                        return ((string)(this[this.tablePostQuestionnaire.Question16eAdditionalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question16eAdditional\' in table \'PostQuestionnaire\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePostQuestionnaire.Question16eAdditionalColumn] = value;
                }
            }
            
            public PatientRow PatientRow {
                get {
                    return ((PatientRow)(this.GetParentRow(this.Table.ParentRelations["Patient_PostQuestionnaire"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Patient_PostQuestionnaire"]);
                }
            }
            
            public bool IsPatient_IDNull() {
                return this.IsNull(this.tablePostQuestionnaire.Patient_IDColumn);
            }
            
            public void SetPatient_IDNull() {
                this[this.tablePostQuestionnaire.Patient_IDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDateQuestionnaireNull() {
                return this.IsNull(this.tablePostQuestionnaire.DateQuestionnaireColumn);
            }
            
            public void SetDateQuestionnaireNull() {
                this[this.tablePostQuestionnaire.DateQuestionnaireColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion1Null() {
                return this.IsNull(this.tablePostQuestionnaire.Question1Column);
            }
            
            public void SetQuestion1Null() {
                this[this.tablePostQuestionnaire.Question1Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion2Null() {
                return this.IsNull(this.tablePostQuestionnaire.Question2Column);
            }
            
            public void SetQuestion2Null() {
                this[this.tablePostQuestionnaire.Question2Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion3Null() {
                return this.IsNull(this.tablePostQuestionnaire.Question3Column);
            }
            
            public void SetQuestion3Null() {
                this[this.tablePostQuestionnaire.Question3Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion4aNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question4aColumn);
            }
            
            public void SetQuestion4aNull() {
                this[this.tablePostQuestionnaire.Question4aColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion4bNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question4bColumn);
            }
            
            public void SetQuestion4bNull() {
                this[this.tablePostQuestionnaire.Question4bColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion4cNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question4cColumn);
            }
            
            public void SetQuestion4cNull() {
                this[this.tablePostQuestionnaire.Question4cColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion4dNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question4dColumn);
            }
            
            public void SetQuestion4dNull() {
                this[this.tablePostQuestionnaire.Question4dColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion4eNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question4eColumn);
            }
            
            public void SetQuestion4eNull() {
                this[this.tablePostQuestionnaire.Question4eColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion5Null() {
                return this.IsNull(this.tablePostQuestionnaire.Question5Column);
            }
            
            public void SetQuestion5Null() {
                this[this.tablePostQuestionnaire.Question5Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion6aNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question6aColumn);
            }
            
            public void SetQuestion6aNull() {
                this[this.tablePostQuestionnaire.Question6aColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion6bNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question6bColumn);
            }
            
            public void SetQuestion6bNull() {
                this[this.tablePostQuestionnaire.Question6bColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion6cNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question6cColumn);
            }
            
            public void SetQuestion6cNull() {
                this[this.tablePostQuestionnaire.Question6cColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion6dNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question6dColumn);
            }
            
            public void SetQuestion6dNull() {
                this[this.tablePostQuestionnaire.Question6dColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion6eNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question6eColumn);
            }
            
            public void SetQuestion6eNull() {
                this[this.tablePostQuestionnaire.Question6eColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion7Null() {
                return this.IsNull(this.tablePostQuestionnaire.Question7Column);
            }
            
            public void SetQuestion7Null() {
                this[this.tablePostQuestionnaire.Question7Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion8aNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question8aColumn);
            }
            
            public void SetQuestion8aNull() {
                this[this.tablePostQuestionnaire.Question8aColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion8bNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question8bColumn);
            }
            
            public void SetQuestion8bNull() {
                this[this.tablePostQuestionnaire.Question8bColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion9Null() {
                return this.IsNull(this.tablePostQuestionnaire.Question9Column);
            }
            
            public void SetQuestion9Null() {
                this[this.tablePostQuestionnaire.Question9Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion10Null() {
                return this.IsNull(this.tablePostQuestionnaire.Question10Column);
            }
            
            public void SetQuestion10Null() {
                this[this.tablePostQuestionnaire.Question10Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion11Null() {
                return this.IsNull(this.tablePostQuestionnaire.Question11Column);
            }
            
            public void SetQuestion11Null() {
                this[this.tablePostQuestionnaire.Question11Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion12Null() {
                return this.IsNull(this.tablePostQuestionnaire.Question12Column);
            }
            
            public void SetQuestion12Null() {
                this[this.tablePostQuestionnaire.Question12Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion13aNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question13aColumn);
            }
            
            public void SetQuestion13aNull() {
                this[this.tablePostQuestionnaire.Question13aColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion13bNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question13bColumn);
            }
            
            public void SetQuestion13bNull() {
                this[this.tablePostQuestionnaire.Question13bColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion13cNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question13cColumn);
            }
            
            public void SetQuestion13cNull() {
                this[this.tablePostQuestionnaire.Question13cColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion13dNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question13dColumn);
            }
            
            public void SetQuestion13dNull() {
                this[this.tablePostQuestionnaire.Question13dColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion13eNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question13eColumn);
            }
            
            public void SetQuestion13eNull() {
                this[this.tablePostQuestionnaire.Question13eColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion14Null() {
                return this.IsNull(this.tablePostQuestionnaire.Question14Column);
            }
            
            public void SetQuestion14Null() {
                this[this.tablePostQuestionnaire.Question14Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion15Null() {
                return this.IsNull(this.tablePostQuestionnaire.Question15Column);
            }
            
            public void SetQuestion15Null() {
                this[this.tablePostQuestionnaire.Question15Column] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion16aNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question16aColumn);
            }
            
            public void SetQuestion16aNull() {
                this[this.tablePostQuestionnaire.Question16aColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion16bNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question16bColumn);
            }
            
            public void SetQuestion16bNull() {
                this[this.tablePostQuestionnaire.Question16bColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion16cNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question16cColumn);
            }
            
            public void SetQuestion16cNull() {
                this[this.tablePostQuestionnaire.Question16cColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion16dNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question16dColumn);
            }
            
            public void SetQuestion16dNull() {
                this[this.tablePostQuestionnaire.Question16dColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion16eNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question16eColumn);
            }
            
            public void SetQuestion16eNull() {
                this[this.tablePostQuestionnaire.Question16eColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsQuestion16eAdditionalNull() {
                return this.IsNull(this.tablePostQuestionnaire.Question16eAdditionalColumn);
            }
            
            public void SetQuestion16eAdditionalNull() {
                this[this.tablePostQuestionnaire.Question16eAdditionalColumn] = global::System.Convert.DBNull;
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public class PostQuestionnaireRowChangeEvent : global::System.EventArgs {
            
            private PostQuestionnaireRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PostQuestionnaireRowChangeEvent(PostQuestionnaireRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PostQuestionnaireRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
            }
}

#pragma warning restore 1591

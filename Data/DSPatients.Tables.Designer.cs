#pragma warning disable 1591

namespace OP.Data {
    
    
    public partial class DSPatients : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class PatientDataTable : global::System.Data.TypedTableBase<PatientRow> {
            
            private global::System.Data.DataColumn columnID_Patient;
            
            private global::System.Data.DataColumn columnPatientID;
            
            private global::System.Data.DataColumn columnCountryCode;
            
            private global::System.Data.DataColumn columnZipCode;
            
            private global::System.Data.DataColumn columnBirthday;
            
            private global::System.Data.DataColumn columnGender;
            
            private global::System.Data.DataColumn columnDateOfDeath;
            
            private global::System.Data.DataColumn columnOncoBoxPatIDFromPCO;
            
            private global::System.Data.DataColumn columnUsernamePCO;
            
            private global::System.Data.DataColumn columnStatusPatient;
            
            private global::System.Data.DataColumn columnStatusName;
            
            private global::System.Data.DataColumn columnIsPCOPatient;
            
            private global::System.Data.DataColumn columnPrefferedQuestioningModeID;
            
            private global::System.Data.DataColumn columnPrefferedQuestioningModeName;
            
            private global::System.Data.DataColumn columnPrefferedLanguageID;
            
            private global::System.Data.DataColumn columnPrefferedLanguageName;
            
            private global::System.Data.DataColumn columnIsProKontinenzPatient;
            
            private global::System.Data.DataColumn columnOncoBoxIDProKontinenz;
            
            private global::System.Data.DataColumn columnUsernameProKontinenz;
            
            private global::System.Data.DataColumn columnStatusPatientProKontinenz;
            
            private global::System.Data.DataColumn columnStatusNameProKontinenz;
            
            private global::System.Data.DataColumn columnConsentProKontinenz;
            
            private global::System.Data.DataColumn columnStudyPatientProKontinenz;
            
            private global::System.Data.DataColumn columnRandomisationProKontinenz;
            
            private global::System.Data.DataColumn columnT0ProKontinenz;
            
            private global::System.Data.DataColumn columnT1ProKontinenz;
            
            private global::System.Data.DataColumn columnT2ProKontinenz;
            
            public PatientDataTable() {
                this.TableName = "Patient";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal PatientDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected PatientDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_PatientColumn {
                get {
                    return this.columnID_Patient;
                }
            }
            
            public global::System.Data.DataColumn PatientIDColumn {
                get {
                    return this.columnPatientID;
                }
            }
            
            public global::System.Data.DataColumn CountryCodeColumn {
                get {
                    return this.columnCountryCode;
                }
            }
            
            public global::System.Data.DataColumn ZipCodeColumn {
                get {
                    return this.columnZipCode;
                }
            }
            
            public global::System.Data.DataColumn BirthdayColumn {
                get {
                    return this.columnBirthday;
                }
            }
            
            public global::System.Data.DataColumn GenderColumn {
                get {
                    return this.columnGender;
                }
            }
            
            public global::System.Data.DataColumn DateOfDeathColumn {
                get {
                    return this.columnDateOfDeath;
                }
            }
            
            public global::System.Data.DataColumn OncoBoxPatIDFromPCOColumn {
                get {
                    return this.columnOncoBoxPatIDFromPCO;
                }
            }
            
            public global::System.Data.DataColumn UsernamePCOColumn {
                get {
                    return this.columnUsernamePCO;
                }
            }
            
            public global::System.Data.DataColumn StatusPatientColumn {
                get {
                    return this.columnStatusPatient;
                }
            }
            
            public global::System.Data.DataColumn StatusNameColumn {
                get {
                    return this.columnStatusName;
                }
            }
            
            public global::System.Data.DataColumn IsPCOPatientColumn {
                get {
                    return this.columnIsPCOPatient;
                }
            }
            
            public global::System.Data.DataColumn PrefferedQuestioningModeIDColumn {
                get {
                    return this.columnPrefferedQuestioningModeID;
                }
            }
            
            public global::System.Data.DataColumn PrefferedQuestioningModeNameColumn {
                get {
                    return this.columnPrefferedQuestioningModeName;
                }
            }
            
            public global::System.Data.DataColumn PrefferedLanguageIDColumn {
                get {
                    return this.columnPrefferedLanguageID;
                }
            }
            
            public global::System.Data.DataColumn PrefferedLanguageNameColumn {
                get {
                    return this.columnPrefferedLanguageName;
                }
            }
            
            public global::System.Data.DataColumn IsProKontinenzPatientColumn {
                get {
                    return this.columnIsProKontinenzPatient;
                }
            }
            
            public global::System.Data.DataColumn OncoBoxIDProKontinenzColumn {
                get {
                    return this.columnOncoBoxIDProKontinenz;
                }
            }
            
            public global::System.Data.DataColumn UsernameProKontinenzColumn {
                get {
                    return this.columnUsernameProKontinenz;
                }
            }
            
            public global::System.Data.DataColumn StatusPatientProKontinenzColumn {
                get {
                    return this.columnStatusPatientProKontinenz;
                }
            }
            
            public global::System.Data.DataColumn StatusNameProKontinenzColumn {
                get {
                    return this.columnStatusNameProKontinenz;
                }
            }
            
            public global::System.Data.DataColumn ConsentProKontinenzColumn {
                get {
                    return this.columnConsentProKontinenz;
                }
            }
            
            public global::System.Data.DataColumn StudyPatientProKontinenzColumn {
                get {
                    return this.columnStudyPatientProKontinenz;
                }
            }
            
            public global::System.Data.DataColumn RandomisationProKontinenzColumn {
                get {
                    return this.columnRandomisationProKontinenz;
                }
            }
            
            public global::System.Data.DataColumn T0ProKontinenzColumn {
                get {
                    return this.columnT0ProKontinenz;
                }
            }
            
            public global::System.Data.DataColumn T1ProKontinenzColumn {
                get {
                    return this.columnT1ProKontinenz;
                }
            }
            
            public global::System.Data.DataColumn T2ProKontinenzColumn {
                get {
                    return this.columnT2ProKontinenz;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public PatientRow this[int index] {
                get {
                    return ((PatientRow)(this.Rows[index]));
                }
            }
            
            public event PatientRowChangeEventHandler PatientRowChanging;
            
            public event PatientRowChangeEventHandler PatientRowChanged;
            
            public event PatientRowChangeEventHandler PatientRowDeleting;
            
            public event PatientRowChangeEventHandler PatientRowDeleted;
            
            public void AddPatientRow(PatientRow row) {
                this.Rows.Add(row);
            }
            
            public PatientRow AddPatientRow(string PatientID, string CountryCode, string ZipCode, global::System.DateTime Birthday, string Gender, global::System.DateTime DateOfDeath, string OncoBoxPatIDFromPCO, string UsernamePCO, string StatusPatient, string StatusName, bool IsPCOPatient, int PrefferedQuestioningModeID, string PrefferedQuestioningModeName, int PrefferedLanguageID, string PrefferedLanguageName, bool IsProKontinenzPatient, string OncoBoxIDProKontinenz, string UsernameProKontinenz, string StatusPatientProKontinenz, string StatusNameProKontinenz, bool ConsentProKontinenz, bool StudyPatientProKontinenz, bool RandomisationProKontinenz, bool T0ProKontinenz, bool T1ProKontinenz, bool T2ProKontinenz) {
                PatientRow rowPatientRow = ((PatientRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        PatientID, 
                        CountryCode, 
                        ZipCode, 
                        Birthday, 
                        Gender, 
                        DateOfDeath, 
                        OncoBoxPatIDFromPCO, 
                        UsernamePCO, 
                        StatusPatient, 
                        StatusName, 
                        IsPCOPatient, 
                        PrefferedQuestioningModeID, 
                        PrefferedQuestioningModeName, 
                        PrefferedLanguageID, 
                        PrefferedLanguageName, 
                        IsProKontinenzPatient, 
                        OncoBoxIDProKontinenz, 
                        UsernameProKontinenz, 
                        StatusPatientProKontinenz, 
                        StatusNameProKontinenz, 
                        ConsentProKontinenz, 
                        StudyPatientProKontinenz, 
                        RandomisationProKontinenz, 
                        T0ProKontinenz, 
                        T1ProKontinenz, 
                        T2ProKontinenz};
                rowPatientRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPatientRow);
                return rowPatientRow;
            }
            
            public PatientRow FindByID_Patient(int ID_Patient) {
                return ((PatientRow)(this.Rows.Find(new object[] {
                            ID_Patient})));
            }
            
            public override global::System.Data.DataTable Clone() {
                PatientDataTable cln = ((PatientDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new PatientDataTable();
            }
            
            internal void InitVars() {
                this.columnID_Patient = base.Columns["ID_Patient"];
                this.columnPatientID = base.Columns["PatientID"];
                this.columnCountryCode = base.Columns["CountryCode"];
                this.columnZipCode = base.Columns["ZipCode"];
                this.columnBirthday = base.Columns["Birthday"];
                this.columnGender = base.Columns["Gender"];
                this.columnDateOfDeath = base.Columns["DateOfDeath"];
                this.columnOncoBoxPatIDFromPCO = base.Columns["OncoBoxPatIDFromPCO"];
                this.columnUsernamePCO = base.Columns["UsernamePCO"];
                this.columnStatusPatient = base.Columns["StatusPatient"];
                this.columnStatusName = base.Columns["StatusName"];
                this.columnIsPCOPatient = base.Columns["IsPCOPatient"];
                this.columnPrefferedQuestioningModeID = base.Columns["PrefferedQuestioningModeID"];
                this.columnPrefferedQuestioningModeName = base.Columns["PrefferedQuestioningModeName"];
                this.columnPrefferedLanguageID = base.Columns["PrefferedLanguageID"];
                this.columnPrefferedLanguageName = base.Columns["PrefferedLanguageName"];
                this.columnIsProKontinenzPatient = base.Columns["IsProKontinenzPatient"];
                this.columnOncoBoxIDProKontinenz = base.Columns["OncoBoxIDProKontinenz"];
                this.columnUsernameProKontinenz = base.Columns["UsernameProKontinenz"];
                this.columnStatusPatientProKontinenz = base.Columns["StatusPatientProKontinenz"];
                this.columnStatusNameProKontinenz = base.Columns["StatusNameProKontinenz"];
                this.columnConsentProKontinenz = base.Columns["ConsentProKontinenz"];
                this.columnStudyPatientProKontinenz = base.Columns["StudyPatientProKontinenz"];
                this.columnRandomisationProKontinenz = base.Columns["RandomisationProKontinenz"];
                this.columnT0ProKontinenz = base.Columns["T0ProKontinenz"];
                this.columnT1ProKontinenz = base.Columns["T1ProKontinenz"];
                this.columnT2ProKontinenz = base.Columns["T2ProKontinenz"];
            }
            
            private void InitClass() {
                this.columnID_Patient = new global::System.Data.DataColumn("ID_Patient", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Patient);
                this.columnPatientID = new global::System.Data.DataColumn("PatientID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientID);
                this.columnCountryCode = new global::System.Data.DataColumn("CountryCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCountryCode);
                this.columnZipCode = new global::System.Data.DataColumn("ZipCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZipCode);
                this.columnBirthday = new global::System.Data.DataColumn("Birthday", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBirthday);
                this.columnGender = new global::System.Data.DataColumn("Gender", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGender);
                this.columnDateOfDeath = new global::System.Data.DataColumn("DateOfDeath", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateOfDeath);
                this.columnOncoBoxPatIDFromPCO = new global::System.Data.DataColumn("OncoBoxPatIDFromPCO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOncoBoxPatIDFromPCO);
                this.columnUsernamePCO = new global::System.Data.DataColumn("UsernamePCO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsernamePCO);
                this.columnStatusPatient = new global::System.Data.DataColumn("StatusPatient", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusPatient);
                this.columnStatusName = new global::System.Data.DataColumn("StatusName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusName);
                this.columnIsPCOPatient = new global::System.Data.DataColumn("IsPCOPatient", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPCOPatient);
                this.columnPrefferedQuestioningModeID = new global::System.Data.DataColumn("PrefferedQuestioningModeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefferedQuestioningModeID);
                this.columnPrefferedQuestioningModeName = new global::System.Data.DataColumn("PrefferedQuestioningModeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefferedQuestioningModeName);
                this.columnPrefferedLanguageID = new global::System.Data.DataColumn("PrefferedLanguageID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefferedLanguageID);
                this.columnPrefferedLanguageName = new global::System.Data.DataColumn("PrefferedLanguageName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefferedLanguageName);
                this.columnIsProKontinenzPatient = new global::System.Data.DataColumn("IsProKontinenzPatient", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsProKontinenzPatient);
                this.columnOncoBoxIDProKontinenz = new global::System.Data.DataColumn("OncoBoxIDProKontinenz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOncoBoxIDProKontinenz);
                this.columnUsernameProKontinenz = new global::System.Data.DataColumn("UsernameProKontinenz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsernameProKontinenz);
                this.columnStatusPatientProKontinenz = new global::System.Data.DataColumn("StatusPatientProKontinenz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusPatientProKontinenz);
                this.columnStatusNameProKontinenz = new global::System.Data.DataColumn("StatusNameProKontinenz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusNameProKontinenz);
                this.columnConsentProKontinenz = new global::System.Data.DataColumn("ConsentProKontinenz", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsentProKontinenz);
                this.columnStudyPatientProKontinenz = new global::System.Data.DataColumn("StudyPatientProKontinenz", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyPatientProKontinenz);
                this.columnRandomisationProKontinenz = new global::System.Data.DataColumn("RandomisationProKontinenz", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRandomisationProKontinenz);
                this.columnT0ProKontinenz = new global::System.Data.DataColumn("T0ProKontinenz", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT0ProKontinenz);
                this.columnT1ProKontinenz = new global::System.Data.DataColumn("T1ProKontinenz", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT1ProKontinenz);
                this.columnT2ProKontinenz = new global::System.Data.DataColumn("T2ProKontinenz", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnT2ProKontinenz);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_Patient}, true));
                this.columnID_Patient.AutoIncrement = true;
                this.columnID_Patient.AutoIncrementSeed = -1;
                this.columnID_Patient.AutoIncrementStep = -1;
                this.columnID_Patient.AllowDBNull = false;
                this.columnID_Patient.Unique = true;
            }
            
            public PatientRow NewPatientRow() {
                return ((PatientRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PatientRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PatientRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PatientRowChanged != null)) {
                    this.PatientRowChanged(this, new PatientRowChangeEvent(((PatientRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PatientRowChanging != null)) {
                    this.PatientRowChanging(this, new PatientRowChangeEvent(((PatientRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PatientRowDeleted != null)) {
                    this.PatientRowDeleted(this, new PatientRowChangeEvent(((PatientRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PatientRowDeleting != null)) {
                    this.PatientRowDeleting(this, new PatientRowChangeEvent(((PatientRow)(e.Row)), e.Action));
                }
            }
            
            public void RemovePatientRow(PatientRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class CaseDataTable : global::System.Data.TypedTableBase<CaseRow> {
            
            private global::System.Data.DataColumn columnID_Case;
            
            private global::System.Data.DataColumn columnPatient_ID;
            
            private global::System.Data.DataColumn columnCaseID;
            
            private global::System.Data.DataColumn columnDateDiagnosis;
            
            private global::System.Data.DataColumn columnICD10;
            
            private global::System.Data.DataColumn columnBasisDiagnosis;
            
            private global::System.Data.DataColumn columnPSALevel;
            
            private global::System.Data.DataColumn columncT;
            
            private global::System.Data.DataColumn columncN;
            
            private global::System.Data.DataColumn columncM;
            
            private global::System.Data.DataColumn columnCoresTaken;
            
            private global::System.Data.DataColumn columnCoresInvolved;
            
            private global::System.Data.DataColumn columnPercentageOriginal;
            
            private global::System.Data.DataColumn columnIsPercentageFractional;
            
            private global::System.Data.DataColumn columnPercentageComputed;
            
            private global::System.Data.DataColumn columnpreGleason1;
            
            private global::System.Data.DataColumn columnpreGleason2;
            
            private global::System.Data.DataColumn columnSurgeryDate;
            
            private global::System.Data.DataColumn columnSurgeryType;
            
            private global::System.Data.DataColumn columnLymphadenectomy;
            
            private global::System.Data.DataColumn columnSurgicalMethod;
            
            private global::System.Data.DataColumn columnNervesparing;
            
            private global::System.Data.DataColumn columnSurgeon1;
            
            private global::System.Data.DataColumn columnSurgeon2;
            
            private global::System.Data.DataColumn columnRevision;
            
            private global::System.Data.DataColumn columnIncidentalFinding;
            
            private global::System.Data.DataColumn columnpT;
            
            private global::System.Data.DataColumn columnpN;
            
            private global::System.Data.DataColumn columnpM;
            
            private global::System.Data.DataColumn columnpostGleason1;
            
            private global::System.Data.DataColumn columnpostGleason2;
            
            private global::System.Data.DataColumn columnNodesTaken;
            
            private global::System.Data.DataColumn columnNodesInvolved;
            
            private global::System.Data.DataColumn columnMarginStatus;
            
            private global::System.Data.DataColumn columnMarginStatusFocal;
            
            private global::System.Data.DataColumn columnCenterCase;
            
            private global::System.Data.DataColumn columnDateIntroduce;
            
            private global::System.Data.DataColumn columnPrimaryTumour;
            
            private global::System.Data.DataColumn columnPatientIntroduced;
            
            private global::System.Data.DataColumn columnConsent;
            
            private global::System.Data.DataColumn columnPsychooncologicalCounseling;
            
            private global::System.Data.DataColumn columnSocialserviceCounseling;
            
            public CaseDataTable() {
                this.TableName = "Case";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal CaseDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected CaseDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_CaseColumn {
                get {
                    return this.columnID_Case;
                }
            }
            
            public global::System.Data.DataColumn Patient_IDColumn {
                get {
                    return this.columnPatient_ID;
                }
            }
            
            public global::System.Data.DataColumn CaseIDColumn {
                get {
                    return this.columnCaseID;
                }
            }
            
            public global::System.Data.DataColumn DateDiagnosisColumn {
                get {
                    return this.columnDateDiagnosis;
                }
            }
            
            public global::System.Data.DataColumn ICD10Column {
                get {
                    return this.columnICD10;
                }
            }
            
            public global::System.Data.DataColumn BasisDiagnosisColumn {
                get {
                    return this.columnBasisDiagnosis;
                }
            }
            
            public global::System.Data.DataColumn PSALevelColumn {
                get {
                    return this.columnPSALevel;
                }
            }
            
            public global::System.Data.DataColumn cTColumn {
                get {
                    return this.columncT;
                }
            }
            
            public global::System.Data.DataColumn cNColumn {
                get {
                    return this.columncN;
                }
            }
            
            public global::System.Data.DataColumn cMColumn {
                get {
                    return this.columncM;
                }
            }
            
            public global::System.Data.DataColumn CoresTakenColumn {
                get {
                    return this.columnCoresTaken;
                }
            }
            
            public global::System.Data.DataColumn CoresInvolvedColumn {
                get {
                    return this.columnCoresInvolved;
                }
            }
            
            public global::System.Data.DataColumn PercentageOriginalColumn {
                get {
                    return this.columnPercentageOriginal;
                }
            }
            
            public global::System.Data.DataColumn IsPercentageFractionalColumn {
                get {
                    return this.columnIsPercentageFractional;
                }
            }
            
            public global::System.Data.DataColumn PercentageComputedColumn {
                get {
                    return this.columnPercentageComputed;
                }
            }
            
            public global::System.Data.DataColumn preGleason1Column {
                get {
                    return this.columnpreGleason1;
                }
            }
            
            public global::System.Data.DataColumn preGleason2Column {
                get {
                    return this.columnpreGleason2;
                }
            }
            
            public global::System.Data.DataColumn SurgeryDateColumn {
                get {
                    return this.columnSurgeryDate;
                }
            }
            
            public global::System.Data.DataColumn SurgeryTypeColumn {
                get {
                    return this.columnSurgeryType;
                }
            }
            
            public global::System.Data.DataColumn LymphadenectomyColumn {
                get {
                    return this.columnLymphadenectomy;
                }
            }
            
            public global::System.Data.DataColumn SurgicalMethodColumn {
                get {
                    return this.columnSurgicalMethod;
                }
            }
            
            public global::System.Data.DataColumn NervesparingColumn {
                get {
                    return this.columnNervesparing;
                }
            }
            
            public global::System.Data.DataColumn Surgeon1Column {
                get {
                    return this.columnSurgeon1;
                }
            }
            
            public global::System.Data.DataColumn Surgeon2Column {
                get {
                    return this.columnSurgeon2;
                }
            }
            
            public global::System.Data.DataColumn RevisionColumn {
                get {
                    return this.columnRevision;
                }
            }
            
            public global::System.Data.DataColumn IncidentalFindingColumn {
                get {
                    return this.columnIncidentalFinding;
                }
            }
            
            public global::System.Data.DataColumn pTColumn {
                get {
                    return this.columnpT;
                }
            }
            
            public global::System.Data.DataColumn pNColumn {
                get {
                    return this.columnpN;
                }
            }
            
            public global::System.Data.DataColumn pMColumn {
                get {
                    return this.columnpM;
                }
            }
            
            public global::System.Data.DataColumn postGleason1Column {
                get {
                    return this.columnpostGleason1;
                }
            }
            
            public global::System.Data.DataColumn postGleason2Column {
                get {
                    return this.columnpostGleason2;
                }
            }
            
            public global::System.Data.DataColumn NodesTakenColumn {
                get {
                    return this.columnNodesTaken;
                }
            }
            
            public global::System.Data.DataColumn NodesInvolvedColumn {
                get {
                    return this.columnNodesInvolved;
                }
            }
            
            public global::System.Data.DataColumn MarginStatusColumn {
                get {
                    return this.columnMarginStatus;
                }
            }
            
            public global::System.Data.DataColumn MarginStatusFocalColumn {
                get {
                    return this.columnMarginStatusFocal;
                }
            }
            
            public global::System.Data.DataColumn CenterCaseColumn {
                get {
                    return this.columnCenterCase;
                }
            }
            
            public global::System.Data.DataColumn DateIntroduceColumn {
                get {
                    return this.columnDateIntroduce;
                }
            }
            
            public global::System.Data.DataColumn PrimaryTumourColumn {
                get {
                    return this.columnPrimaryTumour;
                }
            }
            
            public global::System.Data.DataColumn PatientIntroducedColumn {
                get {
                    return this.columnPatientIntroduced;
                }
            }
            
            public global::System.Data.DataColumn ConsentColumn {
                get {
                    return this.columnConsent;
                }
            }
            
            public global::System.Data.DataColumn PsychooncologicalCounselingColumn {
                get {
                    return this.columnPsychooncologicalCounseling;
                }
            }
            
            public global::System.Data.DataColumn SocialserviceCounselingColumn {
                get {
                    return this.columnSocialserviceCounseling;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public CaseRow this[int index] {
                get {
                    return ((CaseRow)(this.Rows[index]));
                }
            }
            
            public event CaseRowChangeEventHandler CaseRowChanging;
            
            public event CaseRowChangeEventHandler CaseRowChanged;
            
            public event CaseRowChangeEventHandler CaseRowDeleting;
            
            public event CaseRowChangeEventHandler CaseRowDeleted;
            
            public void AddCaseRow(CaseRow row) {
                this.Rows.Add(row);
            }
            
            public CaseRow AddCaseRow(PatientRow parentPatientRowByPatient_Case, string CaseID, global::System.DateTime DateDiagnosis, string ICD10, string BasisDiagnosis, string PSALevel, string cT, string cN, string cM, int CoresTaken, int CoresInvolved, string PercentageOriginal, bool IsPercentageFractional, string PercentageComputed, string preGleason1, string preGleason2, global::System.DateTime SurgeryDate, string SurgeryType, string Lymphadenectomy, string SurgicalMethod, string Nervesparing, string Surgeon1, string Surgeon2, string Revision, string IncidentalFinding, string pT, string pN, string pM, string postGleason1, string postGleason2, int NodesTaken, int NodesInvolved, string MarginStatus, string MarginStatusFocal, string CenterCase, global::System.DateTime DateIntroduce, string PrimaryTumour, string PatientIntroduced, string Consent, string PsychooncologicalCounseling, string SocialserviceCounseling) {
                CaseRow rowCaseRow = ((CaseRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        CaseID, 
                        DateDiagnosis, 
                        ICD10, 
                        BasisDiagnosis, 
                        PSALevel, 
                        cT, 
                        cN, 
                        cM, 
                        CoresTaken, 
                        CoresInvolved, 
                        PercentageOriginal, 
                        IsPercentageFractional, 
                        PercentageComputed, 
                        preGleason1, 
                        preGleason2, 
                        SurgeryDate, 
                        SurgeryType, 
                        Lymphadenectomy, 
                        SurgicalMethod, 
                        Nervesparing, 
                        Surgeon1, 
                        Surgeon2, 
                        Revision, 
                        IncidentalFinding, 
                        pT, 
                        pN, 
                        pM, 
                        postGleason1, 
                        postGleason2, 
                        NodesTaken, 
                        NodesInvolved, 
                        MarginStatus, 
                        MarginStatusFocal, 
                        CenterCase, 
                        DateIntroduce, 
                        PrimaryTumour, 
                        PatientIntroduced, 
                        Consent, 
                        PsychooncologicalCounseling, 
                        SocialserviceCounseling};
                if ((parentPatientRowByPatient_Case != null)) {
                    columnValuesArray[1] = parentPatientRowByPatient_Case[0];
                }
                rowCaseRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCaseRow);
                return rowCaseRow;
            }
            
            public CaseRow FindByID_Case(int ID_Case) {
                return ((CaseRow)(this.Rows.Find(new object[] {
                            ID_Case})));
            }
            
            public override global::System.Data.DataTable Clone() {
                CaseDataTable cln = ((CaseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new CaseDataTable();
            }
            
            internal void InitVars() {
                this.columnID_Case = base.Columns["ID_Case"];
                this.columnPatient_ID = base.Columns["Patient_ID"];
                this.columnCaseID = base.Columns["CaseID"];
                this.columnDateDiagnosis = base.Columns["DateDiagnosis"];
                this.columnICD10 = base.Columns["ICD10"];
                this.columnBasisDiagnosis = base.Columns["BasisDiagnosis"];
                this.columnPSALevel = base.Columns["PSALevel"];
                this.columncT = base.Columns["cT"];
                this.columncN = base.Columns["cN"];
                this.columncM = base.Columns["cM"];
                this.columnCoresTaken = base.Columns["CoresTaken"];
                this.columnCoresInvolved = base.Columns["CoresInvolved"];
                this.columnPercentageOriginal = base.Columns["PercentageOriginal"];
                this.columnIsPercentageFractional = base.Columns["IsPercentageFractional"];
                this.columnPercentageComputed = base.Columns["PercentageComputed"];
                this.columnpreGleason1 = base.Columns["preGleason1"];
                this.columnpreGleason2 = base.Columns["preGleason2"];
                this.columnSurgeryDate = base.Columns["SurgeryDate"];
                this.columnSurgeryType = base.Columns["SurgeryType"];
                this.columnLymphadenectomy = base.Columns["Lymphadenectomy"];
                this.columnSurgicalMethod = base.Columns["SurgicalMethod"];
                this.columnNervesparing = base.Columns["Nervesparing"];
                this.columnSurgeon1 = base.Columns["Surgeon1"];
                this.columnSurgeon2 = base.Columns["Surgeon2"];
                this.columnRevision = base.Columns["Revision"];
                this.columnIncidentalFinding = base.Columns["IncidentalFinding"];
                this.columnpT = base.Columns["pT"];
                this.columnpN = base.Columns["pN"];
                this.columnpM = base.Columns["pM"];
                this.columnpostGleason1 = base.Columns["postGleason1"];
                this.columnpostGleason2 = base.Columns["postGleason2"];
                this.columnNodesTaken = base.Columns["NodesTaken"];
                this.columnNodesInvolved = base.Columns["NodesInvolved"];
                this.columnMarginStatus = base.Columns["MarginStatus"];
                this.columnMarginStatusFocal = base.Columns["MarginStatusFocal"];
                this.columnCenterCase = base.Columns["CenterCase"];
                this.columnDateIntroduce = base.Columns["DateIntroduce"];
                this.columnPrimaryTumour = base.Columns["PrimaryTumour"];
                this.columnPatientIntroduced = base.Columns["PatientIntroduced"];
                this.columnConsent = base.Columns["Consent"];
                this.columnPsychooncologicalCounseling = base.Columns["PsychooncologicalCounseling"];
                this.columnSocialserviceCounseling = base.Columns["SocialserviceCounseling"];
            }
            
            private void InitClass() {
                this.columnID_Case = new global::System.Data.DataColumn("ID_Case", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Case);
                this.columnPatient_ID = new global::System.Data.DataColumn("Patient_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatient_ID);
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnDateDiagnosis = new global::System.Data.DataColumn("DateDiagnosis", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateDiagnosis);
                this.columnICD10 = new global::System.Data.DataColumn("ICD10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnICD10);
                this.columnBasisDiagnosis = new global::System.Data.DataColumn("BasisDiagnosis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBasisDiagnosis);
                this.columnPSALevel = new global::System.Data.DataColumn("PSALevel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPSALevel);
                this.columncT = new global::System.Data.DataColumn("cT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncT);
                this.columncN = new global::System.Data.DataColumn("cN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncN);
                this.columncM = new global::System.Data.DataColumn("cM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncM);
                this.columnCoresTaken = new global::System.Data.DataColumn("CoresTaken", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCoresTaken);
                this.columnCoresInvolved = new global::System.Data.DataColumn("CoresInvolved", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCoresInvolved);
                this.columnPercentageOriginal = new global::System.Data.DataColumn("PercentageOriginal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageOriginal);
                this.columnIsPercentageFractional = new global::System.Data.DataColumn("IsPercentageFractional", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPercentageFractional);
                this.columnPercentageComputed = new global::System.Data.DataColumn("PercentageComputed", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentageComputed);
                this.columnpreGleason1 = new global::System.Data.DataColumn("preGleason1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpreGleason1);
                this.columnpreGleason2 = new global::System.Data.DataColumn("preGleason2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpreGleason2);
                this.columnSurgeryDate = new global::System.Data.DataColumn("SurgeryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurgeryDate);
                this.columnSurgeryType = new global::System.Data.DataColumn("SurgeryType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurgeryType);
                this.columnLymphadenectomy = new global::System.Data.DataColumn("Lymphadenectomy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLymphadenectomy);
                this.columnSurgicalMethod = new global::System.Data.DataColumn("SurgicalMethod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurgicalMethod);
                this.columnNervesparing = new global::System.Data.DataColumn("Nervesparing", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNervesparing);
                this.columnSurgeon1 = new global::System.Data.DataColumn("Surgeon1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurgeon1);
                this.columnSurgeon2 = new global::System.Data.DataColumn("Surgeon2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurgeon2);
                this.columnRevision = new global::System.Data.DataColumn("Revision", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRevision);
                this.columnIncidentalFinding = new global::System.Data.DataColumn("IncidentalFinding", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncidentalFinding);
                this.columnpT = new global::System.Data.DataColumn("pT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpT);
                this.columnpN = new global::System.Data.DataColumn("pN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpN);
                this.columnpM = new global::System.Data.DataColumn("pM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpM);
                this.columnpostGleason1 = new global::System.Data.DataColumn("postGleason1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpostGleason1);
                this.columnpostGleason2 = new global::System.Data.DataColumn("postGleason2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpostGleason2);
                this.columnNodesTaken = new global::System.Data.DataColumn("NodesTaken", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodesTaken);
                this.columnNodesInvolved = new global::System.Data.DataColumn("NodesInvolved", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodesInvolved);
                this.columnMarginStatus = new global::System.Data.DataColumn("MarginStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarginStatus);
                this.columnMarginStatusFocal = new global::System.Data.DataColumn("MarginStatusFocal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarginStatusFocal);
                this.columnCenterCase = new global::System.Data.DataColumn("CenterCase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCenterCase);
                this.columnDateIntroduce = new global::System.Data.DataColumn("DateIntroduce", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateIntroduce);
                this.columnPrimaryTumour = new global::System.Data.DataColumn("PrimaryTumour", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryTumour);
                this.columnPatientIntroduced = new global::System.Data.DataColumn("PatientIntroduced", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientIntroduced);
                this.columnConsent = new global::System.Data.DataColumn("Consent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsent);
                this.columnPsychooncologicalCounseling = new global::System.Data.DataColumn("PsychooncologicalCounseling", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPsychooncologicalCounseling);
                this.columnSocialserviceCounseling = new global::System.Data.DataColumn("SocialserviceCounseling", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSocialserviceCounseling);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_Case}, true));
                this.columnID_Case.AutoIncrement = true;
                this.columnID_Case.AutoIncrementSeed = -1;
                this.columnID_Case.AutoIncrementStep = -1;
                this.columnID_Case.AllowDBNull = false;
                this.columnID_Case.Unique = true;
            }
            
            public CaseRow NewCaseRow() {
                return ((CaseRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CaseRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CaseRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CaseRowChanged != null)) {
                    this.CaseRowChanged(this, new CaseRowChangeEvent(((CaseRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CaseRowChanging != null)) {
                    this.CaseRowChanging(this, new CaseRowChangeEvent(((CaseRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CaseRowDeleted != null)) {
                    this.CaseRowDeleted(this, new CaseRowChangeEvent(((CaseRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CaseRowDeleting != null)) {
                    this.CaseRowDeleting(this, new CaseRowChangeEvent(((CaseRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveCaseRow(CaseRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class TumourBoardsDataTable : global::System.Data.TypedTableBase<TumourBoardsRow> {
            
            private global::System.Data.DataColumn columnID_TumourBoard;
            
            private global::System.Data.DataColumn columnCase_ID;
            
            private global::System.Data.DataColumn columnBoardDate;
            
            private global::System.Data.DataColumn columnBoardTime;
            
            public TumourBoardsDataTable() {
                this.TableName = "TumourBoards";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal TumourBoardsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected TumourBoardsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_TumourBoardColumn {
                get {
                    return this.columnID_TumourBoard;
                }
            }
            
            public global::System.Data.DataColumn Case_IDColumn {
                get {
                    return this.columnCase_ID;
                }
            }
            
            public global::System.Data.DataColumn BoardDateColumn {
                get {
                    return this.columnBoardDate;
                }
            }
            
            public global::System.Data.DataColumn BoardTimeColumn {
                get {
                    return this.columnBoardTime;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public TumourBoardsRow this[int index] {
                get {
                    return ((TumourBoardsRow)(this.Rows[index]));
                }
            }
            
            public event TumourBoardsRowChangeEventHandler TumourBoardsRowChanging;
            
            public event TumourBoardsRowChangeEventHandler TumourBoardsRowChanged;
            
            public event TumourBoardsRowChangeEventHandler TumourBoardsRowDeleting;
            
            public event TumourBoardsRowChangeEventHandler TumourBoardsRowDeleted;
            
            public void AddTumourBoardsRow(TumourBoardsRow row) {
                this.Rows.Add(row);
            }
            
            public TumourBoardsRow AddTumourBoardsRow(CaseRow parentCaseRowByCase_TumourBoard, global::System.DateTime BoardDate, string BoardTime) {
                TumourBoardsRow rowTumourBoardsRow = ((TumourBoardsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        BoardDate, 
                        BoardTime};
                if ((parentCaseRowByCase_TumourBoard != null)) {
                    columnValuesArray[1] = parentCaseRowByCase_TumourBoard[0];
                }
                rowTumourBoardsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTumourBoardsRow);
                return rowTumourBoardsRow;
            }
            
            public TumourBoardsRow FindByID_TumourBoard(int ID_TumourBoard) {
                return ((TumourBoardsRow)(this.Rows.Find(new object[] {
                            ID_TumourBoard})));
            }
            
            public override global::System.Data.DataTable Clone() {
                TumourBoardsDataTable cln = ((TumourBoardsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new TumourBoardsDataTable();
            }
            
            internal void InitVars() {
                this.columnID_TumourBoard = base.Columns["ID_TumourBoard"];
                this.columnCase_ID = base.Columns["Case_ID"];
                this.columnBoardDate = base.Columns["BoardDate"];
                this.columnBoardTime = base.Columns["BoardTime"];
            }
            
            private void InitClass() {
                this.columnID_TumourBoard = new global::System.Data.DataColumn("ID_TumourBoard", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_TumourBoard);
                this.columnCase_ID = new global::System.Data.DataColumn("Case_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCase_ID);
                this.columnBoardDate = new global::System.Data.DataColumn("BoardDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardDate);
                this.columnBoardTime = new global::System.Data.DataColumn("BoardTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBoardTime);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_TumourBoard}, true));
                this.columnID_TumourBoard.AutoIncrement = true;
                this.columnID_TumourBoard.AutoIncrementSeed = -1;
                this.columnID_TumourBoard.AutoIncrementStep = -1;
                this.columnID_TumourBoard.AllowDBNull = false;
                this.columnID_TumourBoard.Unique = true;
            }
            
            public TumourBoardsRow NewTumourBoardsRow() {
                return ((TumourBoardsRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TumourBoardsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TumourBoardsRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TumourBoardsRowChanged != null)) {
                    this.TumourBoardsRowChanged(this, new TumourBoardsRowChangeEvent(((TumourBoardsRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TumourBoardsRowChanging != null)) {
                    this.TumourBoardsRowChanging(this, new TumourBoardsRowChangeEvent(((TumourBoardsRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TumourBoardsRowDeleted != null)) {
                    this.TumourBoardsRowDeleted(this, new TumourBoardsRowChangeEvent(((TumourBoardsRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TumourBoardsRowDeleting != null)) {
                    this.TumourBoardsRowDeleting(this, new TumourBoardsRowChangeEvent(((TumourBoardsRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveTumourBoardsRow(TumourBoardsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class ClavienDindoDataTable : global::System.Data.TypedTableBase<ClavienDindoRow> {
            
            private global::System.Data.DataColumn columnID_ClavienDindo;
            
            private global::System.Data.DataColumn columnCase_ID;
            
            private global::System.Data.DataColumn columnClavienDindo;
            
            public ClavienDindoDataTable() {
                this.TableName = "ClavienDindo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal ClavienDindoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected ClavienDindoDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_ClavienDindoColumn {
                get {
                    return this.columnID_ClavienDindo;
                }
            }
            
            public global::System.Data.DataColumn Case_IDColumn {
                get {
                    return this.columnCase_ID;
                }
            }
            
            public global::System.Data.DataColumn ClavienDindoColumn {
                get {
                    return this.columnClavienDindo;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public ClavienDindoRow this[int index] {
                get {
                    return ((ClavienDindoRow)(this.Rows[index]));
                }
            }
            
            public event ClavienDindoRowChangeEventHandler ClavienDindoRowChanging;
            
            public event ClavienDindoRowChangeEventHandler ClavienDindoRowChanged;
            
            public event ClavienDindoRowChangeEventHandler ClavienDindoRowDeleting;
            
            public event ClavienDindoRowChangeEventHandler ClavienDindoRowDeleted;
            
            public void AddClavienDindoRow(ClavienDindoRow row) {
                this.Rows.Add(row);
            }
            
            public ClavienDindoRow AddClavienDindoRow(CaseRow parentCaseRowByCase_ClavienDindo, string ClavienDindo) {
                ClavienDindoRow rowClavienDindoRow = ((ClavienDindoRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        ClavienDindo};
                if ((parentCaseRowByCase_ClavienDindo != null)) {
                    columnValuesArray[1] = parentCaseRowByCase_ClavienDindo[0];
                }
                rowClavienDindoRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowClavienDindoRow);
                return rowClavienDindoRow;
            }
            
            public ClavienDindoRow FindByID_ClavienDindo(int ID_ClavienDindo) {
                return ((ClavienDindoRow)(this.Rows.Find(new object[] {
                            ID_ClavienDindo})));
            }
            
            public override global::System.Data.DataTable Clone() {
                ClavienDindoDataTable cln = ((ClavienDindoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ClavienDindoDataTable();
            }
            
            internal void InitVars() {
                this.columnID_ClavienDindo = base.Columns["ID_ClavienDindo"];
                this.columnCase_ID = base.Columns["Case_ID"];
                this.columnClavienDindo = base.Columns["ClavienDindo"];
            }
            
            private void InitClass() {
                this.columnID_ClavienDindo = new global::System.Data.DataColumn("ID_ClavienDindo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_ClavienDindo);
                this.columnCase_ID = new global::System.Data.DataColumn("Case_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCase_ID);
                this.columnClavienDindo = new global::System.Data.DataColumn("ClavienDindo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClavienDindo);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_ClavienDindo}, true));
                this.columnID_ClavienDindo.AutoIncrement = true;
                this.columnID_ClavienDindo.AutoIncrementSeed = -1;
                this.columnID_ClavienDindo.AutoIncrementStep = -1;
                this.columnID_ClavienDindo.AllowDBNull = false;
                this.columnID_ClavienDindo.Unique = true;
            }
            
            public ClavienDindoRow NewClavienDindoRow() {
                return ((ClavienDindoRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClavienDindoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ClavienDindoRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ClavienDindoRowChanged != null)) {
                    this.ClavienDindoRowChanged(this, new ClavienDindoRowChangeEvent(((ClavienDindoRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ClavienDindoRowChanging != null)) {
                    this.ClavienDindoRowChanging(this, new ClavienDindoRowChangeEvent(((ClavienDindoRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ClavienDindoRowDeleted != null)) {
                    this.ClavienDindoRowDeleted(this, new ClavienDindoRowChangeEvent(((ClavienDindoRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ClavienDindoRowDeleting != null)) {
                    this.ClavienDindoRowDeleting(this, new ClavienDindoRowChangeEvent(((ClavienDindoRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveClavienDindoRow(ClavienDindoRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class RadiotherapiesDataTable : global::System.Data.TypedTableBase<RadiotherapiesRow> {
            
            private global::System.Data.DataColumn columnID_Radiotherapy;
            
            private global::System.Data.DataColumn columnCase_ID;
            
            private global::System.Data.DataColumn columnRadiotherapyType;
            
            private global::System.Data.DataColumn columnRadiotherapyTime;
            
            private global::System.Data.DataColumn columnRadiotherapyIntent;
            
            private global::System.Data.DataColumn columnRadiotherapyInitiation;
            
            private global::System.Data.DataColumn columnDose;
            
            private global::System.Data.DataColumn columnFraction;
            
            private global::System.Data.DataColumn columnOngoingRadio;
            
            private global::System.Data.DataColumn columnRadiotherapyEnd;
            
            public RadiotherapiesDataTable() {
                this.TableName = "Radiotherapies";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal RadiotherapiesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected RadiotherapiesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_RadiotherapyColumn {
                get {
                    return this.columnID_Radiotherapy;
                }
            }
            
            public global::System.Data.DataColumn Case_IDColumn {
                get {
                    return this.columnCase_ID;
                }
            }
            
            public global::System.Data.DataColumn RadiotherapyTypeColumn {
                get {
                    return this.columnRadiotherapyType;
                }
            }
            
            public global::System.Data.DataColumn RadiotherapyTimeColumn {
                get {
                    return this.columnRadiotherapyTime;
                }
            }
            
            public global::System.Data.DataColumn RadiotherapyIntentColumn {
                get {
                    return this.columnRadiotherapyIntent;
                }
            }
            
            public global::System.Data.DataColumn RadiotherapyInitiationColumn {
                get {
                    return this.columnRadiotherapyInitiation;
                }
            }
            
            public global::System.Data.DataColumn DoseColumn {
                get {
                    return this.columnDose;
                }
            }
            
            public global::System.Data.DataColumn FractionColumn {
                get {
                    return this.columnFraction;
                }
            }
            
            public global::System.Data.DataColumn OngoingRadioColumn {
                get {
                    return this.columnOngoingRadio;
                }
            }
            
            public global::System.Data.DataColumn RadiotherapyEndColumn {
                get {
                    return this.columnRadiotherapyEnd;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public RadiotherapiesRow this[int index] {
                get {
                    return ((RadiotherapiesRow)(this.Rows[index]));
                }
            }
            
            public event RadiotherapiesRowChangeEventHandler RadiotherapiesRowChanging;
            
            public event RadiotherapiesRowChangeEventHandler RadiotherapiesRowChanged;
            
            public event RadiotherapiesRowChangeEventHandler RadiotherapiesRowDeleting;
            
            public event RadiotherapiesRowChangeEventHandler RadiotherapiesRowDeleted;
            
            public void AddRadiotherapiesRow(RadiotherapiesRow row) {
                this.Rows.Add(row);
            }
            
            public RadiotherapiesRow AddRadiotherapiesRow(CaseRow parentCaseRowByCase_Radiotherapy, string RadiotherapyType, string RadiotherapyTime, string RadiotherapyIntent, global::System.DateTime RadiotherapyInitiation, string Dose, string Fraction, string OngoingRadio, global::System.DateTime RadiotherapyEnd) {
                RadiotherapiesRow rowRadiotherapiesRow = ((RadiotherapiesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        RadiotherapyType, 
                        RadiotherapyTime, 
                        RadiotherapyIntent, 
                        RadiotherapyInitiation, 
                        Dose, 
                        Fraction, 
                        OngoingRadio, 
                        RadiotherapyEnd};
                if ((parentCaseRowByCase_Radiotherapy != null)) {
                    columnValuesArray[1] = parentCaseRowByCase_Radiotherapy[0];
                }
                rowRadiotherapiesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRadiotherapiesRow);
                return rowRadiotherapiesRow;
            }
            
            public RadiotherapiesRow FindByID_Radiotherapy(int ID_Radiotherapy) {
                return ((RadiotherapiesRow)(this.Rows.Find(new object[] {
                            ID_Radiotherapy})));
            }
            
            public override global::System.Data.DataTable Clone() {
                RadiotherapiesDataTable cln = ((RadiotherapiesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new RadiotherapiesDataTable();
            }
            
            internal void InitVars() {
                this.columnID_Radiotherapy = base.Columns["ID_Radiotherapy"];
                this.columnCase_ID = base.Columns["Case_ID"];
                this.columnRadiotherapyType = base.Columns["RadiotherapyType"];
                this.columnRadiotherapyTime = base.Columns["RadiotherapyTime"];
                this.columnRadiotherapyIntent = base.Columns["RadiotherapyIntent"];
                this.columnRadiotherapyInitiation = base.Columns["RadiotherapyInitiation"];
                this.columnDose = base.Columns["Dose"];
                this.columnFraction = base.Columns["Fraction"];
                this.columnOngoingRadio = base.Columns["OngoingRadio"];
                this.columnRadiotherapyEnd = base.Columns["RadiotherapyEnd"];
            }
            
            private void InitClass() {
                this.columnID_Radiotherapy = new global::System.Data.DataColumn("ID_Radiotherapy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Radiotherapy);
                this.columnCase_ID = new global::System.Data.DataColumn("Case_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCase_ID);
                this.columnRadiotherapyType = new global::System.Data.DataColumn("RadiotherapyType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadiotherapyType);
                this.columnRadiotherapyTime = new global::System.Data.DataColumn("RadiotherapyTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadiotherapyTime);
                this.columnRadiotherapyIntent = new global::System.Data.DataColumn("RadiotherapyIntent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadiotherapyIntent);
                this.columnRadiotherapyInitiation = new global::System.Data.DataColumn("RadiotherapyInitiation", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadiotherapyInitiation);
                this.columnDose = new global::System.Data.DataColumn("Dose", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDose);
                this.columnFraction = new global::System.Data.DataColumn("Fraction", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFraction);
                this.columnOngoingRadio = new global::System.Data.DataColumn("OngoingRadio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOngoingRadio);
                this.columnRadiotherapyEnd = new global::System.Data.DataColumn("RadiotherapyEnd", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadiotherapyEnd);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_Radiotherapy}, true));
                this.columnID_Radiotherapy.AutoIncrement = true;
                this.columnID_Radiotherapy.AutoIncrementSeed = -1;
                this.columnID_Radiotherapy.AutoIncrementStep = -1;
                this.columnID_Radiotherapy.AllowDBNull = false;
                this.columnID_Radiotherapy.Unique = true;
            }
            
            public RadiotherapiesRow NewRadiotherapiesRow() {
                return ((RadiotherapiesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RadiotherapiesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RadiotherapiesRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RadiotherapiesRowChanged != null)) {
                    this.RadiotherapiesRowChanged(this, new RadiotherapiesRowChangeEvent(((RadiotherapiesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RadiotherapiesRowChanging != null)) {
                    this.RadiotherapiesRowChanging(this, new RadiotherapiesRowChangeEvent(((RadiotherapiesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RadiotherapiesRowDeleted != null)) {
                    this.RadiotherapiesRowDeleted(this, new RadiotherapiesRowChangeEvent(((RadiotherapiesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RadiotherapiesRowDeleting != null)) {
                    this.RadiotherapiesRowDeleting(this, new RadiotherapiesRowChangeEvent(((RadiotherapiesRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveRadiotherapiesRow(RadiotherapiesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class CTCAEGradesDataTable : global::System.Data.TypedTableBase<CTCAEGradesRow> {
            
            private global::System.Data.DataColumn columnID_CTCAEGrade;
            
            private global::System.Data.DataColumn columnRadiotherapy_ID;
            
            private global::System.Data.DataColumn columnCTCAEGrade;
            
            public CTCAEGradesDataTable() {
                this.TableName = "CTCAEGrades";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal CTCAEGradesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected CTCAEGradesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_CTCAEGradeColumn {
                get {
                    return this.columnID_CTCAEGrade;
                }
            }
            
            public global::System.Data.DataColumn Radiotherapy_IDColumn {
                get {
                    return this.columnRadiotherapy_ID;
                }
            }
            
            public global::System.Data.DataColumn CTCAEGradeColumn {
                get {
                    return this.columnCTCAEGrade;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public CTCAEGradesRow this[int index] {
                get {
                    return ((CTCAEGradesRow)(this.Rows[index]));
                }
            }
            
            public event CTCAEGradesRowChangeEventHandler CTCAEGradesRowChanging;
            
            public event CTCAEGradesRowChangeEventHandler CTCAEGradesRowChanged;
            
            public event CTCAEGradesRowChangeEventHandler CTCAEGradesRowDeleting;
            
            public event CTCAEGradesRowChangeEventHandler CTCAEGradesRowDeleted;
            
            public void AddCTCAEGradesRow(CTCAEGradesRow row) {
                this.Rows.Add(row);
            }
            
            public CTCAEGradesRow AddCTCAEGradesRow(RadiotherapiesRow parentRadiotherapiesRowByRadiotherapies_CTCAEGrade, string CTCAEGrade) {
                CTCAEGradesRow rowCTCAEGradesRow = ((CTCAEGradesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        CTCAEGrade};
                if ((parentRadiotherapiesRowByRadiotherapies_CTCAEGrade != null)) {
                    columnValuesArray[1] = parentRadiotherapiesRowByRadiotherapies_CTCAEGrade[0];
                }
                rowCTCAEGradesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCTCAEGradesRow);
                return rowCTCAEGradesRow;
            }
            
            public CTCAEGradesRow FindByID_CTCAEGrade(int ID_CTCAEGrade) {
                return ((CTCAEGradesRow)(this.Rows.Find(new object[] {
                            ID_CTCAEGrade})));
            }
            
            public override global::System.Data.DataTable Clone() {
                CTCAEGradesDataTable cln = ((CTCAEGradesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new CTCAEGradesDataTable();
            }
            
            internal void InitVars() {
                this.columnID_CTCAEGrade = base.Columns["ID_CTCAEGrade"];
                this.columnRadiotherapy_ID = base.Columns["Radiotherapy_ID"];
                this.columnCTCAEGrade = base.Columns["CTCAEGrade"];
            }
            
            private void InitClass() {
                this.columnID_CTCAEGrade = new global::System.Data.DataColumn("ID_CTCAEGrade", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_CTCAEGrade);
                this.columnRadiotherapy_ID = new global::System.Data.DataColumn("Radiotherapy_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadiotherapy_ID);
                this.columnCTCAEGrade = new global::System.Data.DataColumn("CTCAEGrade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCTCAEGrade);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_CTCAEGrade}, true));
                this.columnID_CTCAEGrade.AutoIncrement = true;
                this.columnID_CTCAEGrade.AutoIncrementSeed = -1;
                this.columnID_CTCAEGrade.AutoIncrementStep = -1;
                this.columnID_CTCAEGrade.AllowDBNull = false;
                this.columnID_CTCAEGrade.Unique = true;
            }
            
            public CTCAEGradesRow NewCTCAEGradesRow() {
                return ((CTCAEGradesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CTCAEGradesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CTCAEGradesRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CTCAEGradesRowChanged != null)) {
                    this.CTCAEGradesRowChanged(this, new CTCAEGradesRowChangeEvent(((CTCAEGradesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CTCAEGradesRowChanging != null)) {
                    this.CTCAEGradesRowChanging(this, new CTCAEGradesRowChangeEvent(((CTCAEGradesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CTCAEGradesRowDeleted != null)) {
                    this.CTCAEGradesRowDeleted(this, new CTCAEGradesRowChangeEvent(((CTCAEGradesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CTCAEGradesRowDeleting != null)) {
                    this.CTCAEGradesRowDeleting(this, new CTCAEGradesRowChangeEvent(((CTCAEGradesRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveCTCAEGradesRow(CTCAEGradesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class DomainsDataTable : global::System.Data.TypedTableBase<DomainsRow> {
            
            private global::System.Data.DataColumn columnID_Domain;
            
            private global::System.Data.DataColumn columnRadiotherapy_ID;
            
            private global::System.Data.DataColumn columnDomain;
            
            public DomainsDataTable() {
                this.TableName = "Domains";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal DomainsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected DomainsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_DomainColumn {
                get {
                    return this.columnID_Domain;
                }
            }
            
            public global::System.Data.DataColumn Radiotherapy_IDColumn {
                get {
                    return this.columnRadiotherapy_ID;
                }
            }
            
            public global::System.Data.DataColumn DomainColumn {
                get {
                    return this.columnDomain;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public DomainsRow this[int index] {
                get {
                    return ((DomainsRow)(this.Rows[index]));
                }
            }
            
            public event DomainsRowChangeEventHandler DomainsRowChanging;
            
            public event DomainsRowChangeEventHandler DomainsRowChanged;
            
            public event DomainsRowChangeEventHandler DomainsRowDeleting;
            
            public event DomainsRowChangeEventHandler DomainsRowDeleted;
            
            public void AddDomainsRow(DomainsRow row) {
                this.Rows.Add(row);
            }
            
            public DomainsRow AddDomainsRow(RadiotherapiesRow parentRadiotherapiesRowByRadiotherapies_Domains, string Domain) {
                DomainsRow rowDomainsRow = ((DomainsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        Domain};
                if ((parentRadiotherapiesRowByRadiotherapies_Domains != null)) {
                    columnValuesArray[1] = parentRadiotherapiesRowByRadiotherapies_Domains[0];
                }
                rowDomainsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDomainsRow);
                return rowDomainsRow;
            }
            
            public DomainsRow FindByID_Domain(int ID_Domain) {
                return ((DomainsRow)(this.Rows.Find(new object[] {
                            ID_Domain})));
            }
            
            public override global::System.Data.DataTable Clone() {
                DomainsDataTable cln = ((DomainsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DomainsDataTable();
            }
            
            internal void InitVars() {
                this.columnID_Domain = base.Columns["ID_Domain"];
                this.columnRadiotherapy_ID = base.Columns["Radiotherapy_ID"];
                this.columnDomain = base.Columns["Domain"];
            }
            
            private void InitClass() {
                this.columnID_Domain = new global::System.Data.DataColumn("ID_Domain", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Domain);
                this.columnRadiotherapy_ID = new global::System.Data.DataColumn("Radiotherapy_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRadiotherapy_ID);
                this.columnDomain = new global::System.Data.DataColumn("Domain", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDomain);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_Domain}, true));
                this.columnID_Domain.AutoIncrement = true;
                this.columnID_Domain.AutoIncrementSeed = -1;
                this.columnID_Domain.AutoIncrementStep = -1;
                this.columnID_Domain.AllowDBNull = false;
                this.columnID_Domain.Unique = true;
            }
            
            public DomainsRow NewDomainsRow() {
                return ((DomainsRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DomainsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DomainsRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DomainsRowChanged != null)) {
                    this.DomainsRowChanged(this, new DomainsRowChangeEvent(((DomainsRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DomainsRowChanging != null)) {
                    this.DomainsRowChanging(this, new DomainsRowChangeEvent(((DomainsRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DomainsRowDeleted != null)) {
                    this.DomainsRowDeleted(this, new DomainsRowChangeEvent(((DomainsRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DomainsRowDeleting != null)) {
                    this.DomainsRowDeleting(this, new DomainsRowChangeEvent(((DomainsRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveDomainsRow(DomainsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class TreatmentDataTable : global::System.Data.TypedTableBase<TreatmentRow> {
            
            private global::System.Data.DataColumn columnID_Treatment;
            
            private global::System.Data.DataColumn columnCase_ID;
            
            private global::System.Data.DataColumn columnTreatmentType;
            
            private global::System.Data.DataColumn columnTreatmentTime;
            
            private global::System.Data.DataColumn columnTreatmentIntent;
            
            private global::System.Data.DataColumn columnTreatmentInitiation;
            
            private global::System.Data.DataColumn columnOngoingTreatment;
            
            private global::System.Data.DataColumn columnTreatmentEnd;
            
            public TreatmentDataTable() {
                this.TableName = "Treatment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal TreatmentDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected TreatmentDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_TreatmentColumn {
                get {
                    return this.columnID_Treatment;
                }
            }
            
            public global::System.Data.DataColumn Case_IDColumn {
                get {
                    return this.columnCase_ID;
                }
            }
            
            public global::System.Data.DataColumn TreatmentTypeColumn {
                get {
                    return this.columnTreatmentType;
                }
            }
            
            public global::System.Data.DataColumn TreatmentTimeColumn {
                get {
                    return this.columnTreatmentTime;
                }
            }
            
            public global::System.Data.DataColumn TreatmentIntentColumn {
                get {
                    return this.columnTreatmentIntent;
                }
            }
            
            public global::System.Data.DataColumn TreatmentInitiationColumn {
                get {
                    return this.columnTreatmentInitiation;
                }
            }
            
            public global::System.Data.DataColumn OngoingTreatmentColumn {
                get {
                    return this.columnOngoingTreatment;
                }
            }
            
            public global::System.Data.DataColumn TreatmentEndColumn {
                get {
                    return this.columnTreatmentEnd;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public TreatmentRow this[int index] {
                get {
                    return ((TreatmentRow)(this.Rows[index]));
                }
            }
            
            public event TreatmentRowChangeEventHandler TreatmentRowChanging;
            
            public event TreatmentRowChangeEventHandler TreatmentRowChanged;
            
            public event TreatmentRowChangeEventHandler TreatmentRowDeleting;
            
            public event TreatmentRowChangeEventHandler TreatmentRowDeleted;
            
            public void AddTreatmentRow(TreatmentRow row) {
                this.Rows.Add(row);
            }
            
            public TreatmentRow AddTreatmentRow(CaseRow parentCaseRowByCase_Treatment, string TreatmentType, string TreatmentTime, string TreatmentIntent, global::System.DateTime TreatmentInitiation, string OngoingTreatment, global::System.DateTime TreatmentEnd) {
                TreatmentRow rowTreatmentRow = ((TreatmentRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        TreatmentType, 
                        TreatmentTime, 
                        TreatmentIntent, 
                        TreatmentInitiation, 
                        OngoingTreatment, 
                        TreatmentEnd};
                if ((parentCaseRowByCase_Treatment != null)) {
                    columnValuesArray[1] = parentCaseRowByCase_Treatment[0];
                }
                rowTreatmentRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTreatmentRow);
                return rowTreatmentRow;
            }
            
            public TreatmentRow FindByID_Treatment(int ID_Treatment) {
                return ((TreatmentRow)(this.Rows.Find(new object[] {
                            ID_Treatment})));
            }
            
            public override global::System.Data.DataTable Clone() {
                TreatmentDataTable cln = ((TreatmentDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new TreatmentDataTable();
            }
            
            internal void InitVars() {
                this.columnID_Treatment = base.Columns["ID_Treatment"];
                this.columnCase_ID = base.Columns["Case_ID"];
                this.columnTreatmentType = base.Columns["TreatmentType"];
                this.columnTreatmentTime = base.Columns["TreatmentTime"];
                this.columnTreatmentIntent = base.Columns["TreatmentIntent"];
                this.columnTreatmentInitiation = base.Columns["TreatmentInitiation"];
                this.columnOngoingTreatment = base.Columns["OngoingTreatment"];
                this.columnTreatmentEnd = base.Columns["TreatmentEnd"];
            }
            
            private void InitClass() {
                this.columnID_Treatment = new global::System.Data.DataColumn("ID_Treatment", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Treatment);
                this.columnCase_ID = new global::System.Data.DataColumn("Case_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCase_ID);
                this.columnTreatmentType = new global::System.Data.DataColumn("TreatmentType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentType);
                this.columnTreatmentTime = new global::System.Data.DataColumn("TreatmentTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentTime);
                this.columnTreatmentIntent = new global::System.Data.DataColumn("TreatmentIntent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentIntent);
                this.columnTreatmentInitiation = new global::System.Data.DataColumn("TreatmentInitiation", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentInitiation);
                this.columnOngoingTreatment = new global::System.Data.DataColumn("OngoingTreatment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOngoingTreatment);
                this.columnTreatmentEnd = new global::System.Data.DataColumn("TreatmentEnd", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentEnd);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_Treatment}, true));
                this.columnID_Treatment.AutoIncrement = true;
                this.columnID_Treatment.AutoIncrementSeed = -1;
                this.columnID_Treatment.AutoIncrementStep = -1;
                this.columnID_Treatment.AllowDBNull = false;
                this.columnID_Treatment.Unique = true;
            }
            
            public TreatmentRow NewTreatmentRow() {
                return ((TreatmentRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TreatmentRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TreatmentRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TreatmentRowChanged != null)) {
                    this.TreatmentRowChanged(this, new TreatmentRowChangeEvent(((TreatmentRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TreatmentRowChanging != null)) {
                    this.TreatmentRowChanging(this, new TreatmentRowChangeEvent(((TreatmentRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TreatmentRowDeleted != null)) {
                    this.TreatmentRowDeleted(this, new TreatmentRowChangeEvent(((TreatmentRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TreatmentRowDeleting != null)) {
                    this.TreatmentRowDeleting(this, new TreatmentRowChangeEvent(((TreatmentRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveTreatmentRow(TreatmentRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class DKGQuestionnaireDataTable : global::System.Data.TypedTableBase<DKGQuestionnaireRow> {
            
            private global::System.Data.DataColumn columnID_DKGQuestionnaire;
            
            private global::System.Data.DataColumn columnCase_ID;
            
            private global::System.Data.DataColumn columnDateDKGQuestionnaire;
            
            private global::System.Data.DataColumn columnTimeDKGQuestionnaire;
            
            private global::System.Data.DataColumn columnPSADKGQuestionnaire;
            
            private global::System.Data.DataColumn columnPSADateDKGQuestionnaire;
            
            private global::System.Data.DataColumn columnLifeDKGQuestionnaire;
            
            private global::System.Data.DataColumn columnHealthDKGQuestionnaire;
            
            private global::System.Data.DataColumn columnICIQDKGQuestionnaire;
            
            private global::System.Data.DataColumn columnIIEFDKGQuestionnaire;
            
            public DKGQuestionnaireDataTable() {
                this.TableName = "DKGQuestionnaire";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal DKGQuestionnaireDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected DKGQuestionnaireDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_DKGQuestionnaireColumn {
                get {
                    return this.columnID_DKGQuestionnaire;
                }
            }
            
            public global::System.Data.DataColumn Case_IDColumn {
                get {
                    return this.columnCase_ID;
                }
            }
            
            public global::System.Data.DataColumn DateDKGQuestionnaireColumn {
                get {
                    return this.columnDateDKGQuestionnaire;
                }
            }
            
            public global::System.Data.DataColumn TimeDKGQuestionnaireColumn {
                get {
                    return this.columnTimeDKGQuestionnaire;
                }
            }
            
            public global::System.Data.DataColumn PSADKGQuestionnaireColumn {
                get {
                    return this.columnPSADKGQuestionnaire;
                }
            }
            
            public global::System.Data.DataColumn PSADateDKGQuestionnaireColumn {
                get {
                    return this.columnPSADateDKGQuestionnaire;
                }
            }
            
            public global::System.Data.DataColumn LifeDKGQuestionnaireColumn {
                get {
                    return this.columnLifeDKGQuestionnaire;
                }
            }
            
            public global::System.Data.DataColumn HealthDKGQuestionnaireColumn {
                get {
                    return this.columnHealthDKGQuestionnaire;
                }
            }
            
            public global::System.Data.DataColumn ICIQDKGQuestionnaireColumn {
                get {
                    return this.columnICIQDKGQuestionnaire;
                }
            }
            
            public global::System.Data.DataColumn IIEFDKGQuestionnaireColumn {
                get {
                    return this.columnIIEFDKGQuestionnaire;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public DKGQuestionnaireRow this[int index] {
                get {
                    return ((DKGQuestionnaireRow)(this.Rows[index]));
                }
            }
            
            public event DKGQuestionnaireRowChangeEventHandler DKGQuestionnaireRowChanging;
            
            public event DKGQuestionnaireRowChangeEventHandler DKGQuestionnaireRowChanged;
            
            public event DKGQuestionnaireRowChangeEventHandler DKGQuestionnaireRowDeleting;
            
            public event DKGQuestionnaireRowChangeEventHandler DKGQuestionnaireRowDeleted;
            
            public void AddDKGQuestionnaireRow(DKGQuestionnaireRow row) {
                this.Rows.Add(row);
            }
            
            public DKGQuestionnaireRow AddDKGQuestionnaireRow(CaseRow parentCaseRowByCase_DKGQuestionnaire, global::System.DateTime DateDKGQuestionnaire, string TimeDKGQuestionnaire, string PSADKGQuestionnaire, global::System.DateTime PSADateDKGQuestionnaire, int LifeDKGQuestionnaire, int HealthDKGQuestionnaire, int ICIQDKGQuestionnaire, int IIEFDKGQuestionnaire) {
                DKGQuestionnaireRow rowDKGQuestionnaireRow = ((DKGQuestionnaireRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        DateDKGQuestionnaire, 
                        TimeDKGQuestionnaire, 
                        PSADKGQuestionnaire, 
                        PSADateDKGQuestionnaire, 
                        LifeDKGQuestionnaire, 
                        HealthDKGQuestionnaire, 
                        ICIQDKGQuestionnaire, 
                        IIEFDKGQuestionnaire};
                if ((parentCaseRowByCase_DKGQuestionnaire != null)) {
                    columnValuesArray[1] = parentCaseRowByCase_DKGQuestionnaire[0];
                }
                rowDKGQuestionnaireRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDKGQuestionnaireRow);
                return rowDKGQuestionnaireRow;
            }
            
            public DKGQuestionnaireRow FindByID_DKGQuestionnaire(int ID_DKGQuestionnaire) {
                return ((DKGQuestionnaireRow)(this.Rows.Find(new object[] {
                            ID_DKGQuestionnaire})));
            }
            
            public override global::System.Data.DataTable Clone() {
                DKGQuestionnaireDataTable cln = ((DKGQuestionnaireDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new DKGQuestionnaireDataTable();
            }
            
            internal void InitVars() {
                this.columnID_DKGQuestionnaire = base.Columns["ID_DKGQuestionnaire"];
                this.columnCase_ID = base.Columns["Case_ID"];
                this.columnDateDKGQuestionnaire = base.Columns["DateDKGQuestionnaire"];
                this.columnTimeDKGQuestionnaire = base.Columns["TimeDKGQuestionnaire"];
                this.columnPSADKGQuestionnaire = base.Columns["PSADKGQuestionnaire"];
                this.columnPSADateDKGQuestionnaire = base.Columns["PSADateDKGQuestionnaire"];
                this.columnLifeDKGQuestionnaire = base.Columns["LifeDKGQuestionnaire"];
                this.columnHealthDKGQuestionnaire = base.Columns["HealthDKGQuestionnaire"];
                this.columnICIQDKGQuestionnaire = base.Columns["ICIQDKGQuestionnaire"];
                this.columnIIEFDKGQuestionnaire = base.Columns["IIEFDKGQuestionnaire"];
            }
            
            private void InitClass() {
                this.columnID_DKGQuestionnaire = new global::System.Data.DataColumn("ID_DKGQuestionnaire", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_DKGQuestionnaire);
                this.columnCase_ID = new global::System.Data.DataColumn("Case_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCase_ID);
                this.columnDateDKGQuestionnaire = new global::System.Data.DataColumn("DateDKGQuestionnaire", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateDKGQuestionnaire);
                this.columnTimeDKGQuestionnaire = new global::System.Data.DataColumn("TimeDKGQuestionnaire", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTimeDKGQuestionnaire);
                this.columnPSADKGQuestionnaire = new global::System.Data.DataColumn("PSADKGQuestionnaire", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPSADKGQuestionnaire);
                this.columnPSADateDKGQuestionnaire = new global::System.Data.DataColumn("PSADateDKGQuestionnaire", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPSADateDKGQuestionnaire);
                this.columnLifeDKGQuestionnaire = new global::System.Data.DataColumn("LifeDKGQuestionnaire", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLifeDKGQuestionnaire);
                this.columnHealthDKGQuestionnaire = new global::System.Data.DataColumn("HealthDKGQuestionnaire", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHealthDKGQuestionnaire);
                this.columnICIQDKGQuestionnaire = new global::System.Data.DataColumn("ICIQDKGQuestionnaire", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnICIQDKGQuestionnaire);
                this.columnIIEFDKGQuestionnaire = new global::System.Data.DataColumn("IIEFDKGQuestionnaire", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIIEFDKGQuestionnaire);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_DKGQuestionnaire}, true));
                this.columnID_DKGQuestionnaire.AutoIncrement = true;
                this.columnID_DKGQuestionnaire.AutoIncrementSeed = -1;
                this.columnID_DKGQuestionnaire.AutoIncrementStep = -1;
                this.columnID_DKGQuestionnaire.AllowDBNull = false;
                this.columnID_DKGQuestionnaire.Unique = true;
            }
            
            public DKGQuestionnaireRow NewDKGQuestionnaireRow() {
                return ((DKGQuestionnaireRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DKGQuestionnaireRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(DKGQuestionnaireRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DKGQuestionnaireRowChanged != null)) {
                    this.DKGQuestionnaireRowChanged(this, new DKGQuestionnaireRowChangeEvent(((DKGQuestionnaireRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DKGQuestionnaireRowChanging != null)) {
                    this.DKGQuestionnaireRowChanging(this, new DKGQuestionnaireRowChangeEvent(((DKGQuestionnaireRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DKGQuestionnaireRowDeleted != null)) {
                    this.DKGQuestionnaireRowDeleted(this, new DKGQuestionnaireRowChangeEvent(((DKGQuestionnaireRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DKGQuestionnaireRowDeleting != null)) {
                    this.DKGQuestionnaireRowDeleting(this, new DKGQuestionnaireRowChangeEvent(((DKGQuestionnaireRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveDKGQuestionnaireRow(DKGQuestionnaireRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class FollowUpDataTable : global::System.Data.TypedTableBase<FollowUpRow> {
            
            private global::System.Data.DataColumn columnID_FollowUp;
            
            private global::System.Data.DataColumn columnCase_ID;
            
            private global::System.Data.DataColumn columnFollowUpDate;
            
            private global::System.Data.DataColumn columnLifeStatus;
            
            private global::System.Data.DataColumn columnFollowUpPSA;
            
            private global::System.Data.DataColumn columnLocalRecurrence;
            
            private global::System.Data.DataColumn columnDateRecurrence;
            
            private global::System.Data.DataColumn columnBiochemicalRecurrence;
            
            private global::System.Data.DataColumn columnDateBiochemical;
            
            private global::System.Data.DataColumn columnMetastasis;
            
            private global::System.Data.DataColumn columnDateMetastasis;
            
            private global::System.Data.DataColumn columnTumorStatus;
            
            private global::System.Data.DataColumn columnSecondaryTumor;
            
            public FollowUpDataTable() {
                this.TableName = "FollowUp";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal FollowUpDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected FollowUpDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_FollowUpColumn {
                get {
                    return this.columnID_FollowUp;
                }
            }
            
            public global::System.Data.DataColumn Case_IDColumn {
                get {
                    return this.columnCase_ID;
                }
            }
            
            public global::System.Data.DataColumn FollowUpDateColumn {
                get {
                    return this.columnFollowUpDate;
                }
            }
            
            public global::System.Data.DataColumn LifeStatusColumn {
                get {
                    return this.columnLifeStatus;
                }
            }
            
            public global::System.Data.DataColumn FollowUpPSAColumn {
                get {
                    return this.columnFollowUpPSA;
                }
            }
            
            public global::System.Data.DataColumn LocalRecurrenceColumn {
                get {
                    return this.columnLocalRecurrence;
                }
            }
            
            public global::System.Data.DataColumn DateRecurrenceColumn {
                get {
                    return this.columnDateRecurrence;
                }
            }
            
            public global::System.Data.DataColumn BiochemicalRecurrenceColumn {
                get {
                    return this.columnBiochemicalRecurrence;
                }
            }
            
            public global::System.Data.DataColumn DateBiochemicalColumn {
                get {
                    return this.columnDateBiochemical;
                }
            }
            
            public global::System.Data.DataColumn MetastasisColumn {
                get {
                    return this.columnMetastasis;
                }
            }
            
            public global::System.Data.DataColumn DateMetastasisColumn {
                get {
                    return this.columnDateMetastasis;
                }
            }
            
            public global::System.Data.DataColumn TumorStatusColumn {
                get {
                    return this.columnTumorStatus;
                }
            }
            
            public global::System.Data.DataColumn SecondaryTumorColumn {
                get {
                    return this.columnSecondaryTumor;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public FollowUpRow this[int index] {
                get {
                    return ((FollowUpRow)(this.Rows[index]));
                }
            }
            
            public event FollowUpRowChangeEventHandler FollowUpRowChanging;
            
            public event FollowUpRowChangeEventHandler FollowUpRowChanged;
            
            public event FollowUpRowChangeEventHandler FollowUpRowDeleting;
            
            public event FollowUpRowChangeEventHandler FollowUpRowDeleted;
            
            public void AddFollowUpRow(FollowUpRow row) {
                this.Rows.Add(row);
            }
            
            public FollowUpRow AddFollowUpRow(CaseRow parentCaseRowByCase_FollowUp, global::System.DateTime FollowUpDate, string LifeStatus, string FollowUpPSA, string LocalRecurrence, global::System.DateTime DateRecurrence, string BiochemicalRecurrence, global::System.DateTime DateBiochemical, string Metastasis, global::System.DateTime DateMetastasis, string TumorStatus, string SecondaryTumor) {
                FollowUpRow rowFollowUpRow = ((FollowUpRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        FollowUpDate, 
                        LifeStatus, 
                        FollowUpPSA, 
                        LocalRecurrence, 
                        DateRecurrence, 
                        BiochemicalRecurrence, 
                        DateBiochemical, 
                        Metastasis, 
                        DateMetastasis, 
                        TumorStatus, 
                        SecondaryTumor};
                if ((parentCaseRowByCase_FollowUp != null)) {
                    columnValuesArray[1] = parentCaseRowByCase_FollowUp[0];
                }
                rowFollowUpRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFollowUpRow);
                return rowFollowUpRow;
            }
            
            public FollowUpRow FindByID_FollowUp(int ID_FollowUp) {
                return ((FollowUpRow)(this.Rows.Find(new object[] {
                            ID_FollowUp})));
            }
            
            public override global::System.Data.DataTable Clone() {
                FollowUpDataTable cln = ((FollowUpDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new FollowUpDataTable();
            }
            
            internal void InitVars() {
                this.columnID_FollowUp = base.Columns["ID_FollowUp"];
                this.columnCase_ID = base.Columns["Case_ID"];
                this.columnFollowUpDate = base.Columns["FollowUpDate"];
                this.columnLifeStatus = base.Columns["LifeStatus"];
                this.columnFollowUpPSA = base.Columns["FollowUpPSA"];
                this.columnLocalRecurrence = base.Columns["LocalRecurrence"];
                this.columnDateRecurrence = base.Columns["DateRecurrence"];
                this.columnBiochemicalRecurrence = base.Columns["BiochemicalRecurrence"];
                this.columnDateBiochemical = base.Columns["DateBiochemical"];
                this.columnMetastasis = base.Columns["Metastasis"];
                this.columnDateMetastasis = base.Columns["DateMetastasis"];
                this.columnTumorStatus = base.Columns["TumorStatus"];
                this.columnSecondaryTumor = base.Columns["SecondaryTumor"];
            }
            
            private void InitClass() {
                this.columnID_FollowUp = new global::System.Data.DataColumn("ID_FollowUp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_FollowUp);
                this.columnCase_ID = new global::System.Data.DataColumn("Case_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCase_ID);
                this.columnFollowUpDate = new global::System.Data.DataColumn("FollowUpDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFollowUpDate);
                this.columnLifeStatus = new global::System.Data.DataColumn("LifeStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLifeStatus);
                this.columnFollowUpPSA = new global::System.Data.DataColumn("FollowUpPSA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFollowUpPSA);
                this.columnLocalRecurrence = new global::System.Data.DataColumn("LocalRecurrence", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalRecurrence);
                this.columnDateRecurrence = new global::System.Data.DataColumn("DateRecurrence", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateRecurrence);
                this.columnBiochemicalRecurrence = new global::System.Data.DataColumn("BiochemicalRecurrence", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBiochemicalRecurrence);
                this.columnDateBiochemical = new global::System.Data.DataColumn("DateBiochemical", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateBiochemical);
                this.columnMetastasis = new global::System.Data.DataColumn("Metastasis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMetastasis);
                this.columnDateMetastasis = new global::System.Data.DataColumn("DateMetastasis", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateMetastasis);
                this.columnTumorStatus = new global::System.Data.DataColumn("TumorStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTumorStatus);
                this.columnSecondaryTumor = new global::System.Data.DataColumn("SecondaryTumor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondaryTumor);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_FollowUp}, true));
                this.columnID_FollowUp.AutoIncrement = true;
                this.columnID_FollowUp.AutoIncrementSeed = -1;
                this.columnID_FollowUp.AutoIncrementStep = -1;
                this.columnID_FollowUp.AllowDBNull = false;
                this.columnID_FollowUp.Unique = true;
            }
            
            public FollowUpRow NewFollowUpRow() {
                return ((FollowUpRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FollowUpRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(FollowUpRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.FollowUpRowChanged != null)) {
                    this.FollowUpRowChanged(this, new FollowUpRowChangeEvent(((FollowUpRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.FollowUpRowChanging != null)) {
                    this.FollowUpRowChanging(this, new FollowUpRowChangeEvent(((FollowUpRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.FollowUpRowDeleted != null)) {
                    this.FollowUpRowDeleted(this, new FollowUpRowChangeEvent(((FollowUpRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.FollowUpRowDeleting != null)) {
                    this.FollowUpRowDeleting(this, new FollowUpRowChangeEvent(((FollowUpRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveFollowUpRow(FollowUpRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class TrialsDataTable : global::System.Data.TypedTableBase<TrialsRow> {
            
            private global::System.Data.DataColumn columnID_Trial;
            
            private global::System.Data.DataColumn columnCase_ID;
            
            private global::System.Data.DataColumn columnTrial;
            
            public TrialsDataTable() {
                this.TableName = "Trials";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal TrialsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected TrialsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_TrialColumn {
                get {
                    return this.columnID_Trial;
                }
            }
            
            public global::System.Data.DataColumn Case_IDColumn {
                get {
                    return this.columnCase_ID;
                }
            }
            
            public global::System.Data.DataColumn TrialColumn {
                get {
                    return this.columnTrial;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public TrialsRow this[int index] {
                get {
                    return ((TrialsRow)(this.Rows[index]));
                }
            }
            
            public event TrialsRowChangeEventHandler TrialsRowChanging;
            
            public event TrialsRowChangeEventHandler TrialsRowChanged;
            
            public event TrialsRowChangeEventHandler TrialsRowDeleting;
            
            public event TrialsRowChangeEventHandler TrialsRowDeleted;
            
            public void AddTrialsRow(TrialsRow row) {
                this.Rows.Add(row);
            }
            
            public TrialsRow AddTrialsRow(CaseRow parentCaseRowByCase_Trials, global::System.DateTime Trial) {
                TrialsRow rowTrialsRow = ((TrialsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        Trial};
                if ((parentCaseRowByCase_Trials != null)) {
                    columnValuesArray[1] = parentCaseRowByCase_Trials[0];
                }
                rowTrialsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTrialsRow);
                return rowTrialsRow;
            }
            
            public TrialsRow FindByID_Trial(int ID_Trial) {
                return ((TrialsRow)(this.Rows.Find(new object[] {
                            ID_Trial})));
            }
            
            public override global::System.Data.DataTable Clone() {
                TrialsDataTable cln = ((TrialsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new TrialsDataTable();
            }
            
            internal void InitVars() {
                this.columnID_Trial = base.Columns["ID_Trial"];
                this.columnCase_ID = base.Columns["Case_ID"];
                this.columnTrial = base.Columns["Trial"];
            }
            
            private void InitClass() {
                this.columnID_Trial = new global::System.Data.DataColumn("ID_Trial", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Trial);
                this.columnCase_ID = new global::System.Data.DataColumn("Case_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCase_ID);
                this.columnTrial = new global::System.Data.DataColumn("Trial", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrial);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_Trial}, true));
                this.columnID_Trial.AutoIncrement = true;
                this.columnID_Trial.AutoIncrementSeed = -1;
                this.columnID_Trial.AutoIncrementStep = -1;
                this.columnID_Trial.AllowDBNull = false;
                this.columnID_Trial.Unique = true;
            }
            
            public TrialsRow NewTrialsRow() {
                return ((TrialsRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TrialsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TrialsRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TrialsRowChanged != null)) {
                    this.TrialsRowChanged(this, new TrialsRowChangeEvent(((TrialsRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TrialsRowChanging != null)) {
                    this.TrialsRowChanging(this, new TrialsRowChangeEvent(((TrialsRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TrialsRowDeleted != null)) {
                    this.TrialsRowDeleted(this, new TrialsRowChangeEvent(((TrialsRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TrialsRowDeleting != null)) {
                    this.TrialsRowDeleting(this, new TrialsRowChangeEvent(((TrialsRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveTrialsRow(TrialsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class ComorbiditiesDataTable : global::System.Data.TypedTableBase<ComorbiditiesRow> {
            
            private global::System.Data.DataColumn columnID_Comorbidity;
            
            private global::System.Data.DataColumn columnCase_ID;
            
            private global::System.Data.DataColumn columnComorbidity;
            
            public ComorbiditiesDataTable() {
                this.TableName = "Comorbidities";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal ComorbiditiesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected ComorbiditiesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_ComorbidityColumn {
                get {
                    return this.columnID_Comorbidity;
                }
            }
            
            public global::System.Data.DataColumn Case_IDColumn {
                get {
                    return this.columnCase_ID;
                }
            }
            
            public global::System.Data.DataColumn ComorbidityColumn {
                get {
                    return this.columnComorbidity;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public ComorbiditiesRow this[int index] {
                get {
                    return ((ComorbiditiesRow)(this.Rows[index]));
                }
            }
            
            public event ComorbiditiesRowChangeEventHandler ComorbiditiesRowChanging;
            
            public event ComorbiditiesRowChangeEventHandler ComorbiditiesRowChanged;
            
            public event ComorbiditiesRowChangeEventHandler ComorbiditiesRowDeleting;
            
            public event ComorbiditiesRowChangeEventHandler ComorbiditiesRowDeleted;
            
            public void AddComorbiditiesRow(ComorbiditiesRow row) {
                this.Rows.Add(row);
            }
            
            public ComorbiditiesRow AddComorbiditiesRow(CaseRow parentCaseRowByCase_Comorbidities, string Comorbidity) {
                ComorbiditiesRow rowComorbiditiesRow = ((ComorbiditiesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        Comorbidity};
                if ((parentCaseRowByCase_Comorbidities != null)) {
                    columnValuesArray[1] = parentCaseRowByCase_Comorbidities[0];
                }
                rowComorbiditiesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowComorbiditiesRow);
                return rowComorbiditiesRow;
            }
            
            public ComorbiditiesRow FindByID_Comorbidity(int ID_Comorbidity) {
                return ((ComorbiditiesRow)(this.Rows.Find(new object[] {
                            ID_Comorbidity})));
            }
            
            public override global::System.Data.DataTable Clone() {
                ComorbiditiesDataTable cln = ((ComorbiditiesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ComorbiditiesDataTable();
            }
            
            internal void InitVars() {
                this.columnID_Comorbidity = base.Columns["ID_Comorbidity"];
                this.columnCase_ID = base.Columns["Case_ID"];
                this.columnComorbidity = base.Columns["Comorbidity"];
            }
            
            private void InitClass() {
                this.columnID_Comorbidity = new global::System.Data.DataColumn("ID_Comorbidity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Comorbidity);
                this.columnCase_ID = new global::System.Data.DataColumn("Case_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCase_ID);
                this.columnComorbidity = new global::System.Data.DataColumn("Comorbidity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComorbidity);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_Comorbidity}, true));
                this.columnID_Comorbidity.AutoIncrement = true;
                this.columnID_Comorbidity.AutoIncrementSeed = -1;
                this.columnID_Comorbidity.AutoIncrementStep = -1;
                this.columnID_Comorbidity.AllowDBNull = false;
                this.columnID_Comorbidity.Unique = true;
            }
            
            public ComorbiditiesRow NewComorbiditiesRow() {
                return ((ComorbiditiesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ComorbiditiesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ComorbiditiesRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ComorbiditiesRowChanged != null)) {
                    this.ComorbiditiesRowChanged(this, new ComorbiditiesRowChangeEvent(((ComorbiditiesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ComorbiditiesRowChanging != null)) {
                    this.ComorbiditiesRowChanging(this, new ComorbiditiesRowChangeEvent(((ComorbiditiesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ComorbiditiesRowDeleted != null)) {
                    this.ComorbiditiesRowDeleted(this, new ComorbiditiesRowChangeEvent(((ComorbiditiesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ComorbiditiesRowDeleting != null)) {
                    this.ComorbiditiesRowDeleting(this, new ComorbiditiesRowChangeEvent(((ComorbiditiesRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveComorbiditiesRow(ComorbiditiesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class InfoXMLDataTable : global::System.Data.TypedTableBase<InfoXMLRow> {
            
            private global::System.Data.DataColumn columnID_InfoXML;
            
            private global::System.Data.DataColumn columnDateXML;
            
            private global::System.Data.DataColumn columnNameTudocu;
            
            private global::System.Data.DataColumn columnVersionTudocu;
            
            public InfoXMLDataTable() {
                this.TableName = "InfoXML";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal InfoXMLDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected InfoXMLDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_InfoXMLColumn {
                get {
                    return this.columnID_InfoXML;
                }
            }
            
            public global::System.Data.DataColumn DateXMLColumn {
                get {
                    return this.columnDateXML;
                }
            }
            
            public global::System.Data.DataColumn NameTudocuColumn {
                get {
                    return this.columnNameTudocu;
                }
            }
            
            public global::System.Data.DataColumn VersionTudocuColumn {
                get {
                    return this.columnVersionTudocu;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public InfoXMLRow this[int index] {
                get {
                    return ((InfoXMLRow)(this.Rows[index]));
                }
            }
            
            public event InfoXMLRowChangeEventHandler InfoXMLRowChanging;
            
            public event InfoXMLRowChangeEventHandler InfoXMLRowChanged;
            
            public event InfoXMLRowChangeEventHandler InfoXMLRowDeleting;
            
            public event InfoXMLRowChangeEventHandler InfoXMLRowDeleted;
            
            public void AddInfoXMLRow(InfoXMLRow row) {
                this.Rows.Add(row);
            }
            
            public InfoXMLRow AddInfoXMLRow(global::System.DateTime DateXML, string NameTudocu, string VersionTudocu) {
                InfoXMLRow rowInfoXMLRow = ((InfoXMLRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        DateXML, 
                        NameTudocu, 
                        VersionTudocu};
                rowInfoXMLRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowInfoXMLRow);
                return rowInfoXMLRow;
            }
            
            public InfoXMLRow FindByID_InfoXML(int ID_InfoXML) {
                return ((InfoXMLRow)(this.Rows.Find(new object[] {
                            ID_InfoXML})));
            }
            
            public override global::System.Data.DataTable Clone() {
                InfoXMLDataTable cln = ((InfoXMLDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new InfoXMLDataTable();
            }
            
            internal void InitVars() {
                this.columnID_InfoXML = base.Columns["ID_InfoXML"];
                this.columnDateXML = base.Columns["DateXML"];
                this.columnNameTudocu = base.Columns["NameTudocu"];
                this.columnVersionTudocu = base.Columns["VersionTudocu"];
            }
            
            private void InitClass() {
                this.columnID_InfoXML = new global::System.Data.DataColumn("ID_InfoXML", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_InfoXML);
                this.columnDateXML = new global::System.Data.DataColumn("DateXML", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateXML);
                this.columnNameTudocu = new global::System.Data.DataColumn("NameTudocu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNameTudocu);
                this.columnVersionTudocu = new global::System.Data.DataColumn("VersionTudocu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersionTudocu);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_InfoXML}, true));
                this.columnID_InfoXML.AutoIncrement = true;
                this.columnID_InfoXML.AutoIncrementSeed = -1;
                this.columnID_InfoXML.AutoIncrementStep = -1;
                this.columnID_InfoXML.AllowDBNull = false;
                this.columnID_InfoXML.Unique = true;
            }
            
            public InfoXMLRow NewInfoXMLRow() {
                return ((InfoXMLRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InfoXMLRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(InfoXMLRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.InfoXMLRowChanged != null)) {
                    this.InfoXMLRowChanged(this, new InfoXMLRowChangeEvent(((InfoXMLRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.InfoXMLRowChanging != null)) {
                    this.InfoXMLRowChanging(this, new InfoXMLRowChangeEvent(((InfoXMLRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.InfoXMLRowDeleted != null)) {
                    this.InfoXMLRowDeleted(this, new InfoXMLRowChangeEvent(((InfoXMLRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.InfoXMLRowDeleting != null)) {
                    this.InfoXMLRowDeleting(this, new InfoXMLRowChangeEvent(((InfoXMLRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveInfoXMLRow(InfoXMLRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class PropertiesDataTable : global::System.Data.TypedTableBase<PropertiesRow> {
            
            private global::System.Data.DataColumn columnID_Properties;
            
            private global::System.Data.DataColumn columnCase_ID;
            
            private global::System.Data.DataColumn columnIsCaseBadAtFirstValidation;
            
            private global::System.Data.DataColumn columnIsCaseBadConspicuity;
            
            private global::System.Data.DataColumn columnIsCaseBadDocumentationDeficiency;
            
            private global::System.Data.DataColumn columnCaseCategory;
            
            private global::System.Data.DataColumn columnRiskClassification;
            
            private global::System.Data.DataColumn columnEQCategory;
            
            private global::System.Data.DataColumn columnIsPosttherapeuticFreeOfTumour;
            
            private global::System.Data.DataColumn columnStichtag;
            
            public PropertiesDataTable() {
                this.TableName = "Properties";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal PropertiesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected PropertiesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_PropertiesColumn {
                get {
                    return this.columnID_Properties;
                }
            }
            
            public global::System.Data.DataColumn Case_IDColumn {
                get {
                    return this.columnCase_ID;
                }
            }
            
            public global::System.Data.DataColumn IsCaseBadAtFirstValidationColumn {
                get {
                    return this.columnIsCaseBadAtFirstValidation;
                }
            }
            
            public global::System.Data.DataColumn IsCaseBadConspicuityColumn {
                get {
                    return this.columnIsCaseBadConspicuity;
                }
            }
            
            public global::System.Data.DataColumn IsCaseBadDocumentationDeficiencyColumn {
                get {
                    return this.columnIsCaseBadDocumentationDeficiency;
                }
            }
            
            public global::System.Data.DataColumn CaseCategoryColumn {
                get {
                    return this.columnCaseCategory;
                }
            }
            
            public global::System.Data.DataColumn RiskClassificationColumn {
                get {
                    return this.columnRiskClassification;
                }
            }
            
            public global::System.Data.DataColumn EQCategoryColumn {
                get {
                    return this.columnEQCategory;
                }
            }
            
            public global::System.Data.DataColumn IsPosttherapeuticFreeOfTumourColumn {
                get {
                    return this.columnIsPosttherapeuticFreeOfTumour;
                }
            }
            
            public global::System.Data.DataColumn StichtagColumn {
                get {
                    return this.columnStichtag;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public PropertiesRow this[int index] {
                get {
                    return ((PropertiesRow)(this.Rows[index]));
                }
            }
            
            public event PropertiesRowChangeEventHandler PropertiesRowChanging;
            
            public event PropertiesRowChangeEventHandler PropertiesRowChanged;
            
            public event PropertiesRowChangeEventHandler PropertiesRowDeleting;
            
            public event PropertiesRowChangeEventHandler PropertiesRowDeleted;
            
            public void AddPropertiesRow(PropertiesRow row) {
                this.Rows.Add(row);
            }
            
            public PropertiesRow AddPropertiesRow(CaseRow parentCaseRowByFK_Case_Properties, bool IsCaseBadAtFirstValidation, bool IsCaseBadConspicuity, bool IsCaseBadDocumentationDeficiency, string CaseCategory, string RiskClassification, string EQCategory, bool IsPosttherapeuticFreeOfTumour, global::System.DateTime Stichtag) {
                PropertiesRow rowPropertiesRow = ((PropertiesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        IsCaseBadAtFirstValidation, 
                        IsCaseBadConspicuity, 
                        IsCaseBadDocumentationDeficiency, 
                        CaseCategory, 
                        RiskClassification, 
                        EQCategory, 
                        IsPosttherapeuticFreeOfTumour, 
                        Stichtag};
                if ((parentCaseRowByFK_Case_Properties != null)) {
                    columnValuesArray[1] = parentCaseRowByFK_Case_Properties[0];
                }
                rowPropertiesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPropertiesRow);
                return rowPropertiesRow;
            }
            
            public PropertiesRow FindByID_Properties(int ID_Properties) {
                return ((PropertiesRow)(this.Rows.Find(new object[] {
                            ID_Properties})));
            }
            
            public override global::System.Data.DataTable Clone() {
                PropertiesDataTable cln = ((PropertiesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new PropertiesDataTable();
            }
            
            internal void InitVars() {
                this.columnID_Properties = base.Columns["ID_Properties"];
                this.columnCase_ID = base.Columns["Case_ID"];
                this.columnIsCaseBadAtFirstValidation = base.Columns["IsCaseBadAtFirstValidation"];
                this.columnIsCaseBadConspicuity = base.Columns["IsCaseBadConspicuity"];
                this.columnIsCaseBadDocumentationDeficiency = base.Columns["IsCaseBadDocumentationDeficiency"];
                this.columnCaseCategory = base.Columns["CaseCategory"];
                this.columnRiskClassification = base.Columns["RiskClassification"];
                this.columnEQCategory = base.Columns["EQCategory"];
                this.columnIsPosttherapeuticFreeOfTumour = base.Columns["IsPosttherapeuticFreeOfTumour"];
                this.columnStichtag = base.Columns["Stichtag"];
            }
            
            private void InitClass() {
                this.columnID_Properties = new global::System.Data.DataColumn("ID_Properties", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Properties);
                this.columnCase_ID = new global::System.Data.DataColumn("Case_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCase_ID);
                this.columnIsCaseBadAtFirstValidation = new global::System.Data.DataColumn("IsCaseBadAtFirstValidation", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCaseBadAtFirstValidation);
                this.columnIsCaseBadConspicuity = new global::System.Data.DataColumn("IsCaseBadConspicuity", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCaseBadConspicuity);
                this.columnIsCaseBadDocumentationDeficiency = new global::System.Data.DataColumn("IsCaseBadDocumentationDeficiency", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCaseBadDocumentationDeficiency);
                this.columnCaseCategory = new global::System.Data.DataColumn("CaseCategory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseCategory);
                this.columnRiskClassification = new global::System.Data.DataColumn("RiskClassification", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRiskClassification);
                this.columnEQCategory = new global::System.Data.DataColumn("EQCategory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEQCategory);
                this.columnIsPosttherapeuticFreeOfTumour = new global::System.Data.DataColumn("IsPosttherapeuticFreeOfTumour", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPosttherapeuticFreeOfTumour);
                this.columnStichtag = new global::System.Data.DataColumn("Stichtag", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStichtag);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_Properties}, true));
                this.columnID_Properties.AutoIncrement = true;
                this.columnID_Properties.AutoIncrementSeed = -1;
                this.columnID_Properties.AutoIncrementStep = -1;
                this.columnID_Properties.AllowDBNull = false;
                this.columnID_Properties.Unique = true;
            }
            
            public PropertiesRow NewPropertiesRow() {
                return ((PropertiesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PropertiesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PropertiesRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PropertiesRowChanged != null)) {
                    this.PropertiesRowChanged(this, new PropertiesRowChangeEvent(((PropertiesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PropertiesRowChanging != null)) {
                    this.PropertiesRowChanging(this, new PropertiesRowChangeEvent(((PropertiesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PropertiesRowDeleted != null)) {
                    this.PropertiesRowDeleted(this, new PropertiesRowChangeEvent(((PropertiesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PropertiesRowDeleting != null)) {
                    this.PropertiesRowDeleting(this, new PropertiesRowChangeEvent(((PropertiesRow)(e.Row)), e.Action));
                }
            }
            
            public void RemovePropertiesRow(PropertiesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class ValidationErrorsDataTable : global::System.Data.TypedTableBase<ValidationErrorsRow> {
            
            private global::System.Data.DataColumn columnID_ValidationError;
            
            private global::System.Data.DataColumn columnCase_ID;
            
            private global::System.Data.DataColumn columnPatientID;
            
            private global::System.Data.DataColumn columnCaseID;
            
            private global::System.Data.DataColumn columnIndicatorYear;
            
            private global::System.Data.DataColumn columnDataFields;
            
            private global::System.Data.DataColumn columnValuesInXML;
            
            private global::System.Data.DataColumn columnErrorMessage;
            
            private global::System.Data.DataColumn columnErrorType;
            
            public ValidationErrorsDataTable() {
                this.TableName = "ValidationErrors";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal ValidationErrorsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected ValidationErrorsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_ValidationErrorColumn {
                get {
                    return this.columnID_ValidationError;
                }
            }
            
            public global::System.Data.DataColumn Case_IDColumn {
                get {
                    return this.columnCase_ID;
                }
            }
            
            public global::System.Data.DataColumn PatientIDColumn {
                get {
                    return this.columnPatientID;
                }
            }
            
            public global::System.Data.DataColumn CaseIDColumn {
                get {
                    return this.columnCaseID;
                }
            }
            
            public global::System.Data.DataColumn IndicatorYearColumn {
                get {
                    return this.columnIndicatorYear;
                }
            }
            
            public global::System.Data.DataColumn DataFieldsColumn {
                get {
                    return this.columnDataFields;
                }
            }
            
            public global::System.Data.DataColumn ValuesInXMLColumn {
                get {
                    return this.columnValuesInXML;
                }
            }
            
            public global::System.Data.DataColumn ErrorMessageColumn {
                get {
                    return this.columnErrorMessage;
                }
            }
            
            public global::System.Data.DataColumn ErrorTypeColumn {
                get {
                    return this.columnErrorType;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public ValidationErrorsRow this[int index] {
                get {
                    return ((ValidationErrorsRow)(this.Rows[index]));
                }
            }
            
            public event ValidationErrorsRowChangeEventHandler ValidationErrorsRowChanging;
            
            public event ValidationErrorsRowChangeEventHandler ValidationErrorsRowChanged;
            
            public event ValidationErrorsRowChangeEventHandler ValidationErrorsRowDeleting;
            
            public event ValidationErrorsRowChangeEventHandler ValidationErrorsRowDeleted;
            
            public void AddValidationErrorsRow(ValidationErrorsRow row) {
                this.Rows.Add(row);
            }
            
            public ValidationErrorsRow AddValidationErrorsRow(CaseRow parentCaseRowByFK_Case_ValidationErrors, string PatientID, string CaseID, string IndicatorYear, string DataFields, string ValuesInXML, string ErrorMessage, string ErrorType) {
                ValidationErrorsRow rowValidationErrorsRow = ((ValidationErrorsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        PatientID, 
                        CaseID, 
                        IndicatorYear, 
                        DataFields, 
                        ValuesInXML, 
                        ErrorMessage, 
                        ErrorType};
                if ((parentCaseRowByFK_Case_ValidationErrors != null)) {
                    columnValuesArray[1] = parentCaseRowByFK_Case_ValidationErrors[0];
                }
                rowValidationErrorsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowValidationErrorsRow);
                return rowValidationErrorsRow;
            }
            
            public ValidationErrorsRow FindByID_ValidationError(int ID_ValidationError) {
                return ((ValidationErrorsRow)(this.Rows.Find(new object[] {
                            ID_ValidationError})));
            }
            
            public override global::System.Data.DataTable Clone() {
                ValidationErrorsDataTable cln = ((ValidationErrorsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ValidationErrorsDataTable();
            }
            
            internal void InitVars() {
                this.columnID_ValidationError = base.Columns["ID_ValidationError"];
                this.columnCase_ID = base.Columns["Case_ID"];
                this.columnPatientID = base.Columns["PatientID"];
                this.columnCaseID = base.Columns["CaseID"];
                this.columnIndicatorYear = base.Columns["IndicatorYear"];
                this.columnDataFields = base.Columns["DataFields"];
                this.columnValuesInXML = base.Columns["ValuesInXML"];
                this.columnErrorMessage = base.Columns["ErrorMessage"];
                this.columnErrorType = base.Columns["ErrorType"];
            }
            
            private void InitClass() {
                this.columnID_ValidationError = new global::System.Data.DataColumn("ID_ValidationError", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_ValidationError);
                this.columnCase_ID = new global::System.Data.DataColumn("Case_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCase_ID);
                this.columnPatientID = new global::System.Data.DataColumn("PatientID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientID);
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnIndicatorYear = new global::System.Data.DataColumn("IndicatorYear", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndicatorYear);
                this.columnDataFields = new global::System.Data.DataColumn("DataFields", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataFields);
                this.columnValuesInXML = new global::System.Data.DataColumn("ValuesInXML", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValuesInXML);
                this.columnErrorMessage = new global::System.Data.DataColumn("ErrorMessage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorMessage);
                this.columnErrorType = new global::System.Data.DataColumn("ErrorType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorType);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_ValidationError}, true));
                this.columnID_ValidationError.AutoIncrement = true;
                this.columnID_ValidationError.AutoIncrementSeed = -1;
                this.columnID_ValidationError.AutoIncrementStep = -1;
                this.columnID_ValidationError.AllowDBNull = false;
                this.columnID_ValidationError.Unique = true;
            }
            
            public ValidationErrorsRow NewValidationErrorsRow() {
                return ((ValidationErrorsRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ValidationErrorsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ValidationErrorsRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ValidationErrorsRowChanged != null)) {
                    this.ValidationErrorsRowChanged(this, new ValidationErrorsRowChangeEvent(((ValidationErrorsRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ValidationErrorsRowChanging != null)) {
                    this.ValidationErrorsRowChanging(this, new ValidationErrorsRowChangeEvent(((ValidationErrorsRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ValidationErrorsRowDeleted != null)) {
                    this.ValidationErrorsRowDeleted(this, new ValidationErrorsRowChangeEvent(((ValidationErrorsRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ValidationErrorsRowDeleting != null)) {
                    this.ValidationErrorsRowDeleting(this, new ValidationErrorsRowChangeEvent(((ValidationErrorsRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveValidationErrorsRow(ValidationErrorsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class SocioDataTable : global::System.Data.TypedTableBase<SocioRow> {
            
            private global::System.Data.DataColumn columnID_Socio;
            
            private global::System.Data.DataColumn columnPatient_ID;
            
            public SocioDataTable() {
                this.TableName = "Socio";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal SocioDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected SocioDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_SocioColumn {
                get {
                    return this.columnID_Socio;
                }
            }
            
            public global::System.Data.DataColumn Patient_IDColumn {
                get {
                    return this.columnPatient_ID;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public SocioRow this[int index] {
                get {
                    return ((SocioRow)(this.Rows[index]));
                }
            }
            
            public event SocioRowChangeEventHandler SocioRowChanging;
            
            public event SocioRowChangeEventHandler SocioRowChanged;
            
            public event SocioRowChangeEventHandler SocioRowDeleting;
            
            public event SocioRowChangeEventHandler SocioRowDeleted;
            
            public void AddSocioRow(SocioRow row) {
                this.Rows.Add(row);
            }
            
            public SocioRow AddSocioRow(PatientRow parentPatientRowByFK_Patient_SocioQuest) {
                SocioRow rowSocioRow = ((SocioRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null};
                if ((parentPatientRowByFK_Patient_SocioQuest != null)) {
                    columnValuesArray[1] = parentPatientRowByFK_Patient_SocioQuest[0];
                }
                rowSocioRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSocioRow);
                return rowSocioRow;
            }
            
            public SocioRow FindByID_Socio(int ID_Socio) {
                return ((SocioRow)(this.Rows.Find(new object[] {
                            ID_Socio})));
            }
            
            public override global::System.Data.DataTable Clone() {
                SocioDataTable cln = ((SocioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SocioDataTable();
            }
            
            internal void InitVars() {
                this.columnID_Socio = base.Columns["ID_Socio"];
                this.columnPatient_ID = base.Columns["Patient_ID"];
            }
            
            private void InitClass() {
                this.columnID_Socio = new global::System.Data.DataColumn("ID_Socio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Socio);
                this.columnPatient_ID = new global::System.Data.DataColumn("Patient_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatient_ID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_Socio}, true));
                this.columnID_Socio.AutoIncrement = true;
                this.columnID_Socio.AutoIncrementSeed = -1;
                this.columnID_Socio.AutoIncrementStep = -1;
                this.columnID_Socio.AllowDBNull = false;
                this.columnID_Socio.Unique = true;
            }
            
            public SocioRow NewSocioRow() {
                return ((SocioRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SocioRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SocioRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SocioRowChanged != null)) {
                    this.SocioRowChanged(this, new SocioRowChangeEvent(((SocioRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SocioRowChanging != null)) {
                    this.SocioRowChanging(this, new SocioRowChangeEvent(((SocioRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SocioRowDeleted != null)) {
                    this.SocioRowDeleted(this, new SocioRowChangeEvent(((SocioRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SocioRowDeleting != null)) {
                    this.SocioRowDeleting(this, new SocioRowChangeEvent(((SocioRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveSocioRow(SocioRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class PatientPCONotInTudokDataTable : global::System.Data.TypedTableBase<PatientPCONotInTudokRow> {
            
            private global::System.Data.DataColumn columnID_PatientPCONotInTudok;
            
            private global::System.Data.DataColumn columnPatIDFromPCO;
            
            private global::System.Data.DataColumn columnUsernamePCO;
            
            public PatientPCONotInTudokDataTable() {
                this.TableName = "PatientPCONotInTudok";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal PatientPCONotInTudokDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected PatientPCONotInTudokDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_PatientPCONotInTudokColumn {
                get {
                    return this.columnID_PatientPCONotInTudok;
                }
            }
            
            public global::System.Data.DataColumn PatIDFromPCOColumn {
                get {
                    return this.columnPatIDFromPCO;
                }
            }
            
            public global::System.Data.DataColumn UsernamePCOColumn {
                get {
                    return this.columnUsernamePCO;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public PatientPCONotInTudokRow this[int index] {
                get {
                    return ((PatientPCONotInTudokRow)(this.Rows[index]));
                }
            }
            
            public event PatientPCONotInTudokRowChangeEventHandler PatientPCONotInTudokRowChanging;
            
            public event PatientPCONotInTudokRowChangeEventHandler PatientPCONotInTudokRowChanged;
            
            public event PatientPCONotInTudokRowChangeEventHandler PatientPCONotInTudokRowDeleting;
            
            public event PatientPCONotInTudokRowChangeEventHandler PatientPCONotInTudokRowDeleted;
            
            public void AddPatientPCONotInTudokRow(PatientPCONotInTudokRow row) {
                this.Rows.Add(row);
            }
            
            public PatientPCONotInTudokRow AddPatientPCONotInTudokRow(string PatIDFromPCO, string UsernamePCO) {
                PatientPCONotInTudokRow rowPatientPCONotInTudokRow = ((PatientPCONotInTudokRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        PatIDFromPCO, 
                        UsernamePCO};
                rowPatientPCONotInTudokRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPatientPCONotInTudokRow);
                return rowPatientPCONotInTudokRow;
            }
            
            public PatientPCONotInTudokRow FindByID_PatientPCONotInTudok(int ID_PatientPCONotInTudok) {
                return ((PatientPCONotInTudokRow)(this.Rows.Find(new object[] {
                            ID_PatientPCONotInTudok})));
            }
            
            public override global::System.Data.DataTable Clone() {
                PatientPCONotInTudokDataTable cln = ((PatientPCONotInTudokDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new PatientPCONotInTudokDataTable();
            }
            
            internal void InitVars() {
                this.columnID_PatientPCONotInTudok = base.Columns["ID_PatientPCONotInTudok"];
                this.columnPatIDFromPCO = base.Columns["PatIDFromPCO"];
                this.columnUsernamePCO = base.Columns["UsernamePCO"];
            }
            
            private void InitClass() {
                this.columnID_PatientPCONotInTudok = new global::System.Data.DataColumn("ID_PatientPCONotInTudok", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_PatientPCONotInTudok);
                this.columnPatIDFromPCO = new global::System.Data.DataColumn("PatIDFromPCO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatIDFromPCO);
                this.columnUsernamePCO = new global::System.Data.DataColumn("UsernamePCO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsernamePCO);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_PatientPCONotInTudok}, true));
                this.columnID_PatientPCONotInTudok.AutoIncrement = true;
                this.columnID_PatientPCONotInTudok.AutoIncrementSeed = -1;
                this.columnID_PatientPCONotInTudok.AutoIncrementStep = -1;
                this.columnID_PatientPCONotInTudok.AllowDBNull = false;
                this.columnID_PatientPCONotInTudok.Unique = true;
            }
            
            public PatientPCONotInTudokRow NewPatientPCONotInTudokRow() {
                return ((PatientPCONotInTudokRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PatientPCONotInTudokRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PatientPCONotInTudokRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PatientPCONotInTudokRowChanged != null)) {
                    this.PatientPCONotInTudokRowChanged(this, new PatientPCONotInTudokRowChangeEvent(((PatientPCONotInTudokRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PatientPCONotInTudokRowChanging != null)) {
                    this.PatientPCONotInTudokRowChanging(this, new PatientPCONotInTudokRowChangeEvent(((PatientPCONotInTudokRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PatientPCONotInTudokRowDeleted != null)) {
                    this.PatientPCONotInTudokRowDeleted(this, new PatientPCONotInTudokRowChangeEvent(((PatientPCONotInTudokRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PatientPCONotInTudokRowDeleting != null)) {
                    this.PatientPCONotInTudokRowDeleting(this, new PatientPCONotInTudokRowChangeEvent(((PatientPCONotInTudokRow)(e.Row)), e.Action));
                }
            }
            
            public void RemovePatientPCONotInTudokRow(PatientPCONotInTudokRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class CenterStatusesDataTable : global::System.Data.TypedTableBase<CenterStatusesRow> {
            
            private global::System.Data.DataColumn columnID_CenterStatus;
            
            private global::System.Data.DataColumn columnStatusName;
            
            private global::System.Data.DataColumn columnStatusID;
            
            private global::System.Data.DataColumn columnStatusStartDate;
            
            private global::System.Data.DataColumn columnStatusEndDate;
            
            public CenterStatusesDataTable() {
                this.TableName = "CenterStatuses";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal CenterStatusesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected CenterStatusesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_CenterStatusColumn {
                get {
                    return this.columnID_CenterStatus;
                }
            }
            
            public global::System.Data.DataColumn StatusNameColumn {
                get {
                    return this.columnStatusName;
                }
            }
            
            public global::System.Data.DataColumn StatusIDColumn {
                get {
                    return this.columnStatusID;
                }
            }
            
            public global::System.Data.DataColumn StatusStartDateColumn {
                get {
                    return this.columnStatusStartDate;
                }
            }
            
            public global::System.Data.DataColumn StatusEndDateColumn {
                get {
                    return this.columnStatusEndDate;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public CenterStatusesRow this[int index] {
                get {
                    return ((CenterStatusesRow)(this.Rows[index]));
                }
            }
            
            public event CenterStatusesRowChangeEventHandler CenterStatusesRowChanging;
            
            public event CenterStatusesRowChangeEventHandler CenterStatusesRowChanged;
            
            public event CenterStatusesRowChangeEventHandler CenterStatusesRowDeleting;
            
            public event CenterStatusesRowChangeEventHandler CenterStatusesRowDeleted;
            
            public void AddCenterStatusesRow(CenterStatusesRow row) {
                this.Rows.Add(row);
            }
            
            public CenterStatusesRow AddCenterStatusesRow(string StatusName, int StatusID, global::System.DateTime StatusStartDate, global::System.DateTime StatusEndDate) {
                CenterStatusesRow rowCenterStatusesRow = ((CenterStatusesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        StatusName, 
                        StatusID, 
                        StatusStartDate, 
                        StatusEndDate};
                rowCenterStatusesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCenterStatusesRow);
                return rowCenterStatusesRow;
            }
            
            public CenterStatusesRow FindByID_CenterStatus(int ID_CenterStatus) {
                return ((CenterStatusesRow)(this.Rows.Find(new object[] {
                            ID_CenterStatus})));
            }
            
            public override global::System.Data.DataTable Clone() {
                CenterStatusesDataTable cln = ((CenterStatusesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new CenterStatusesDataTable();
            }
            
            internal void InitVars() {
                this.columnID_CenterStatus = base.Columns["ID_CenterStatus"];
                this.columnStatusName = base.Columns["StatusName"];
                this.columnStatusID = base.Columns["StatusID"];
                this.columnStatusStartDate = base.Columns["StatusStartDate"];
                this.columnStatusEndDate = base.Columns["StatusEndDate"];
            }
            
            private void InitClass() {
                this.columnID_CenterStatus = new global::System.Data.DataColumn("ID_CenterStatus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_CenterStatus);
                this.columnStatusName = new global::System.Data.DataColumn("StatusName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusName);
                this.columnStatusID = new global::System.Data.DataColumn("StatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusID);
                this.columnStatusStartDate = new global::System.Data.DataColumn("StatusStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusStartDate);
                this.columnStatusEndDate = new global::System.Data.DataColumn("StatusEndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusEndDate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_CenterStatus}, true));
                this.columnID_CenterStatus.AutoIncrement = true;
                this.columnID_CenterStatus.AutoIncrementSeed = -1;
                this.columnID_CenterStatus.AutoIncrementStep = -1;
                this.columnID_CenterStatus.AllowDBNull = false;
                this.columnID_CenterStatus.Unique = true;
            }
            
            public CenterStatusesRow NewCenterStatusesRow() {
                return ((CenterStatusesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CenterStatusesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CenterStatusesRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CenterStatusesRowChanged != null)) {
                    this.CenterStatusesRowChanged(this, new CenterStatusesRowChangeEvent(((CenterStatusesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CenterStatusesRowChanging != null)) {
                    this.CenterStatusesRowChanging(this, new CenterStatusesRowChangeEvent(((CenterStatusesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CenterStatusesRowDeleted != null)) {
                    this.CenterStatusesRowDeleted(this, new CenterStatusesRowChangeEvent(((CenterStatusesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CenterStatusesRowDeleting != null)) {
                    this.CenterStatusesRowDeleting(this, new CenterStatusesRowChangeEvent(((CenterStatusesRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveCenterStatusesRow(CenterStatusesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class CyclesDataTable : global::System.Data.TypedTableBase<CyclesRow> {
            
            private global::System.Data.DataColumn columnID_Cycle;
            
            private global::System.Data.DataColumn columnPatient_ID;
            
            private global::System.Data.DataColumn columnCycleName;
            
            private global::System.Data.DataColumn columnCycleID;
            
            private global::System.Data.DataColumn columnIsActive;
            
            private global::System.Data.DataColumn columnDateCreated;
            
            private global::System.Data.DataColumn columnStichtag;
            
            private global::System.Data.DataColumn columnCycleInitCauseID;
            
            private global::System.Data.DataColumn columnCycleInitCauseName;
            
            public CyclesDataTable() {
                this.TableName = "Cycles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal CyclesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected CyclesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_CycleColumn {
                get {
                    return this.columnID_Cycle;
                }
            }
            
            public global::System.Data.DataColumn Patient_IDColumn {
                get {
                    return this.columnPatient_ID;
                }
            }
            
            public global::System.Data.DataColumn CycleNameColumn {
                get {
                    return this.columnCycleName;
                }
            }
            
            public global::System.Data.DataColumn CycleIDColumn {
                get {
                    return this.columnCycleID;
                }
            }
            
            public global::System.Data.DataColumn IsActiveColumn {
                get {
                    return this.columnIsActive;
                }
            }
            
            public global::System.Data.DataColumn DateCreatedColumn {
                get {
                    return this.columnDateCreated;
                }
            }
            
            public global::System.Data.DataColumn StichtagColumn {
                get {
                    return this.columnStichtag;
                }
            }
            
            public global::System.Data.DataColumn CycleInitCauseIDColumn {
                get {
                    return this.columnCycleInitCauseID;
                }
            }
            
            public global::System.Data.DataColumn CycleInitCauseNameColumn {
                get {
                    return this.columnCycleInitCauseName;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public CyclesRow this[int index] {
                get {
                    return ((CyclesRow)(this.Rows[index]));
                }
            }
            
            public event CyclesRowChangeEventHandler CyclesRowChanging;
            
            public event CyclesRowChangeEventHandler CyclesRowChanged;
            
            public event CyclesRowChangeEventHandler CyclesRowDeleting;
            
            public event CyclesRowChangeEventHandler CyclesRowDeleted;
            
            public void AddCyclesRow(CyclesRow row) {
                this.Rows.Add(row);
            }
            
            public CyclesRow AddCyclesRow(PatientRow parentPatientRowByFK_Patient_Cycles, string CycleName, int CycleID, bool IsActive, global::System.DateTime DateCreated, global::System.DateTime Stichtag, int CycleInitCauseID, string CycleInitCauseName) {
                CyclesRow rowCyclesRow = ((CyclesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        CycleName, 
                        CycleID, 
                        IsActive, 
                        DateCreated, 
                        Stichtag, 
                        CycleInitCauseID, 
                        CycleInitCauseName};
                if ((parentPatientRowByFK_Patient_Cycles != null)) {
                    columnValuesArray[1] = parentPatientRowByFK_Patient_Cycles[0];
                }
                rowCyclesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCyclesRow);
                return rowCyclesRow;
            }
            
            public CyclesRow FindByID_Cycle(int ID_Cycle) {
                return ((CyclesRow)(this.Rows.Find(new object[] {
                            ID_Cycle})));
            }
            
            public override global::System.Data.DataTable Clone() {
                CyclesDataTable cln = ((CyclesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new CyclesDataTable();
            }
            
            internal void InitVars() {
                this.columnID_Cycle = base.Columns["ID_Cycle"];
                this.columnPatient_ID = base.Columns["Patient_ID"];
                this.columnCycleName = base.Columns["CycleName"];
                this.columnCycleID = base.Columns["CycleID"];
                this.columnIsActive = base.Columns["IsActive"];
                this.columnDateCreated = base.Columns["DateCreated"];
                this.columnStichtag = base.Columns["Stichtag"];
                this.columnCycleInitCauseID = base.Columns["CycleInitCauseID"];
                this.columnCycleInitCauseName = base.Columns["CycleInitCauseName"];
            }
            
            private void InitClass() {
                this.columnID_Cycle = new global::System.Data.DataColumn("ID_Cycle", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Cycle);
                this.columnPatient_ID = new global::System.Data.DataColumn("Patient_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatient_ID);
                this.columnCycleName = new global::System.Data.DataColumn("CycleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCycleName);
                this.columnCycleID = new global::System.Data.DataColumn("CycleID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCycleID);
                this.columnIsActive = new global::System.Data.DataColumn("IsActive", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsActive);
                this.columnDateCreated = new global::System.Data.DataColumn("DateCreated", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateCreated);
                this.columnStichtag = new global::System.Data.DataColumn("Stichtag", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStichtag);
                this.columnCycleInitCauseID = new global::System.Data.DataColumn("CycleInitCauseID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCycleInitCauseID);
                this.columnCycleInitCauseName = new global::System.Data.DataColumn("CycleInitCauseName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCycleInitCauseName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_Cycle}, true));
                this.columnID_Cycle.AutoIncrement = true;
                this.columnID_Cycle.AutoIncrementSeed = -1;
                this.columnID_Cycle.AutoIncrementStep = -1;
                this.columnID_Cycle.AllowDBNull = false;
                this.columnID_Cycle.Unique = true;
            }
            
            public CyclesRow NewCyclesRow() {
                return ((CyclesRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CyclesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(CyclesRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CyclesRowChanged != null)) {
                    this.CyclesRowChanged(this, new CyclesRowChangeEvent(((CyclesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CyclesRowChanging != null)) {
                    this.CyclesRowChanging(this, new CyclesRowChangeEvent(((CyclesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CyclesRowDeleted != null)) {
                    this.CyclesRowDeleted(this, new CyclesRowChangeEvent(((CyclesRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CyclesRowDeleting != null)) {
                    this.CyclesRowDeleting(this, new CyclesRowChangeEvent(((CyclesRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveCyclesRow(CyclesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class SurveysDataTable : global::System.Data.TypedTableBase<SurveysRow> {
            
            private global::System.Data.DataColumn columnID_Survey;
            
            private global::System.Data.DataColumn columnCycle_ID;
            
            private global::System.Data.DataColumn columnSurveyID;
            
            private global::System.Data.DataColumn columnSurveyName;
            
            private global::System.Data.DataColumn columnCyclePhase;
            
            private global::System.Data.DataColumn columnSourceID;
            
            private global::System.Data.DataColumn columnSourceName;
            
            private global::System.Data.DataColumn columnDateQuestioning;
            
            private global::System.Data.DataColumn columnSurveyLanguageID;
            
            private global::System.Data.DataColumn columnSurveyLanguageName;
            
            public SurveysDataTable() {
                this.TableName = "Surveys";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal SurveysDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected SurveysDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_SurveyColumn {
                get {
                    return this.columnID_Survey;
                }
            }
            
            public global::System.Data.DataColumn Cycle_IDColumn {
                get {
                    return this.columnCycle_ID;
                }
            }
            
            public global::System.Data.DataColumn SurveyIDColumn {
                get {
                    return this.columnSurveyID;
                }
            }
            
            public global::System.Data.DataColumn SurveyNameColumn {
                get {
                    return this.columnSurveyName;
                }
            }
            
            public global::System.Data.DataColumn CyclePhaseColumn {
                get {
                    return this.columnCyclePhase;
                }
            }
            
            public global::System.Data.DataColumn SourceIDColumn {
                get {
                    return this.columnSourceID;
                }
            }
            
            public global::System.Data.DataColumn SourceNameColumn {
                get {
                    return this.columnSourceName;
                }
            }
            
            public global::System.Data.DataColumn DateQuestioningColumn {
                get {
                    return this.columnDateQuestioning;
                }
            }
            
            public global::System.Data.DataColumn SurveyLanguageIDColumn {
                get {
                    return this.columnSurveyLanguageID;
                }
            }
            
            public global::System.Data.DataColumn SurveyLanguageNameColumn {
                get {
                    return this.columnSurveyLanguageName;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public SurveysRow this[int index] {
                get {
                    return ((SurveysRow)(this.Rows[index]));
                }
            }
            
            public event SurveysRowChangeEventHandler SurveysRowChanging;
            
            public event SurveysRowChangeEventHandler SurveysRowChanged;
            
            public event SurveysRowChangeEventHandler SurveysRowDeleting;
            
            public event SurveysRowChangeEventHandler SurveysRowDeleted;
            
            public void AddSurveysRow(SurveysRow row) {
                this.Rows.Add(row);
            }
            
            public SurveysRow AddSurveysRow(CyclesRow parentCyclesRowByFK_Cycles_Surveys, int SurveyID, string SurveyName, int CyclePhase, int SourceID, string SourceName, global::System.DateTime DateQuestioning, int SurveyLanguageID, string SurveyLanguageName) {
                SurveysRow rowSurveysRow = ((SurveysRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        SurveyID, 
                        SurveyName, 
                        CyclePhase, 
                        SourceID, 
                        SourceName, 
                        DateQuestioning, 
                        SurveyLanguageID, 
                        SurveyLanguageName};
                if ((parentCyclesRowByFK_Cycles_Surveys != null)) {
                    columnValuesArray[1] = parentCyclesRowByFK_Cycles_Surveys[0];
                }
                rowSurveysRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSurveysRow);
                return rowSurveysRow;
            }
            
            public SurveysRow FindByID_Survey(int ID_Survey) {
                return ((SurveysRow)(this.Rows.Find(new object[] {
                            ID_Survey})));
            }
            
            public override global::System.Data.DataTable Clone() {
                SurveysDataTable cln = ((SurveysDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SurveysDataTable();
            }
            
            internal void InitVars() {
                this.columnID_Survey = base.Columns["ID_Survey"];
                this.columnCycle_ID = base.Columns["Cycle_ID"];
                this.columnSurveyID = base.Columns["SurveyID"];
                this.columnSurveyName = base.Columns["SurveyName"];
                this.columnCyclePhase = base.Columns["CyclePhase"];
                this.columnSourceID = base.Columns["SourceID"];
                this.columnSourceName = base.Columns["SourceName"];
                this.columnDateQuestioning = base.Columns["DateQuestioning"];
                this.columnSurveyLanguageID = base.Columns["SurveyLanguageID"];
                this.columnSurveyLanguageName = base.Columns["SurveyLanguageName"];
            }
            
            private void InitClass() {
                this.columnID_Survey = new global::System.Data.DataColumn("ID_Survey", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Survey);
                this.columnCycle_ID = new global::System.Data.DataColumn("Cycle_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCycle_ID);
                this.columnSurveyID = new global::System.Data.DataColumn("SurveyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurveyID);
                this.columnSurveyName = new global::System.Data.DataColumn("SurveyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurveyName);
                this.columnCyclePhase = new global::System.Data.DataColumn("CyclePhase", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCyclePhase);
                this.columnSourceID = new global::System.Data.DataColumn("SourceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSourceID);
                this.columnSourceName = new global::System.Data.DataColumn("SourceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSourceName);
                this.columnDateQuestioning = new global::System.Data.DataColumn("DateQuestioning", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateQuestioning);
                this.columnSurveyLanguageID = new global::System.Data.DataColumn("SurveyLanguageID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurveyLanguageID);
                this.columnSurveyLanguageName = new global::System.Data.DataColumn("SurveyLanguageName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurveyLanguageName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_Survey}, true));
                this.columnID_Survey.AutoIncrement = true;
                this.columnID_Survey.AutoIncrementSeed = -1;
                this.columnID_Survey.AutoIncrementStep = -1;
                this.columnID_Survey.AllowDBNull = false;
                this.columnID_Survey.Unique = true;
            }
            
            public SurveysRow NewSurveysRow() {
                return ((SurveysRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SurveysRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SurveysRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SurveysRowChanged != null)) {
                    this.SurveysRowChanged(this, new SurveysRowChangeEvent(((SurveysRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SurveysRowChanging != null)) {
                    this.SurveysRowChanging(this, new SurveysRowChangeEvent(((SurveysRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SurveysRowDeleted != null)) {
                    this.SurveysRowDeleted(this, new SurveysRowChangeEvent(((SurveysRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SurveysRowDeleting != null)) {
                    this.SurveysRowDeleting(this, new SurveysRowChangeEvent(((SurveysRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveSurveysRow(SurveysRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class InfoXmlPCODataTable : global::System.Data.TypedTableBase<InfoXmlPCORow> {
            
            private global::System.Data.DataColumn columnID_InfoXmlPCO;
            
            private global::System.Data.DataColumn columnDateXML;
            
            private global::System.Data.DataColumn columnCenterName;
            
            private global::System.Data.DataColumn columnLanguageName;
            
            private global::System.Data.DataColumn columnLanguageID;
            
            private global::System.Data.DataColumn columnMovemberStatusName;
            
            private global::System.Data.DataColumn columnMovemberStatusID;
            
            public InfoXmlPCODataTable() {
                this.TableName = "InfoXmlPCO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal InfoXmlPCODataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected InfoXmlPCODataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_InfoXmlPCOColumn {
                get {
                    return this.columnID_InfoXmlPCO;
                }
            }
            
            public global::System.Data.DataColumn DateXMLColumn {
                get {
                    return this.columnDateXML;
                }
            }
            
            public global::System.Data.DataColumn CenterNameColumn {
                get {
                    return this.columnCenterName;
                }
            }
            
            public global::System.Data.DataColumn LanguageNameColumn {
                get {
                    return this.columnLanguageName;
                }
            }
            
            public global::System.Data.DataColumn LanguageIDColumn {
                get {
                    return this.columnLanguageID;
                }
            }
            
            public global::System.Data.DataColumn MovemberStatusNameColumn {
                get {
                    return this.columnMovemberStatusName;
                }
            }
            
            public global::System.Data.DataColumn MovemberStatusIDColumn {
                get {
                    return this.columnMovemberStatusID;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public InfoXmlPCORow this[int index] {
                get {
                    return ((InfoXmlPCORow)(this.Rows[index]));
                }
            }
            
            public event InfoXmlPCORowChangeEventHandler InfoXmlPCORowChanging;
            
            public event InfoXmlPCORowChangeEventHandler InfoXmlPCORowChanged;
            
            public event InfoXmlPCORowChangeEventHandler InfoXmlPCORowDeleting;
            
            public event InfoXmlPCORowChangeEventHandler InfoXmlPCORowDeleted;
            
            public void AddInfoXmlPCORow(InfoXmlPCORow row) {
                this.Rows.Add(row);
            }
            
            public InfoXmlPCORow AddInfoXmlPCORow(global::System.DateTime DateXML, string CenterName, string LanguageName, int LanguageID, string MovemberStatusName, int MovemberStatusID) {
                InfoXmlPCORow rowInfoXmlPCORow = ((InfoXmlPCORow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        DateXML, 
                        CenterName, 
                        LanguageName, 
                        LanguageID, 
                        MovemberStatusName, 
                        MovemberStatusID};
                rowInfoXmlPCORow.ItemArray = columnValuesArray;
                this.Rows.Add(rowInfoXmlPCORow);
                return rowInfoXmlPCORow;
            }
            
            public InfoXmlPCORow FindByID_InfoXmlPCO(int ID_InfoXmlPCO) {
                return ((InfoXmlPCORow)(this.Rows.Find(new object[] {
                            ID_InfoXmlPCO})));
            }
            
            public override global::System.Data.DataTable Clone() {
                InfoXmlPCODataTable cln = ((InfoXmlPCODataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new InfoXmlPCODataTable();
            }
            
            internal void InitVars() {
                this.columnID_InfoXmlPCO = base.Columns["ID_InfoXmlPCO"];
                this.columnDateXML = base.Columns["DateXML"];
                this.columnCenterName = base.Columns["CenterName"];
                this.columnLanguageName = base.Columns["LanguageName"];
                this.columnLanguageID = base.Columns["LanguageID"];
                this.columnMovemberStatusName = base.Columns["MovemberStatusName"];
                this.columnMovemberStatusID = base.Columns["MovemberStatusID"];
            }
            
            private void InitClass() {
                this.columnID_InfoXmlPCO = new global::System.Data.DataColumn("ID_InfoXmlPCO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_InfoXmlPCO);
                this.columnDateXML = new global::System.Data.DataColumn("DateXML", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateXML);
                this.columnCenterName = new global::System.Data.DataColumn("CenterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCenterName);
                this.columnLanguageName = new global::System.Data.DataColumn("LanguageName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLanguageName);
                this.columnLanguageID = new global::System.Data.DataColumn("LanguageID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLanguageID);
                this.columnMovemberStatusName = new global::System.Data.DataColumn("MovemberStatusName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMovemberStatusName);
                this.columnMovemberStatusID = new global::System.Data.DataColumn("MovemberStatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMovemberStatusID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_InfoXmlPCO}, true));
                this.columnID_InfoXmlPCO.AutoIncrement = true;
                this.columnID_InfoXmlPCO.AutoIncrementSeed = -1;
                this.columnID_InfoXmlPCO.AutoIncrementStep = -1;
                this.columnID_InfoXmlPCO.AllowDBNull = false;
                this.columnID_InfoXmlPCO.Unique = true;
            }
            
            public InfoXmlPCORow NewInfoXmlPCORow() {
                return ((InfoXmlPCORow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InfoXmlPCORow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(InfoXmlPCORow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.InfoXmlPCORowChanged != null)) {
                    this.InfoXmlPCORowChanged(this, new InfoXmlPCORowChangeEvent(((InfoXmlPCORow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.InfoXmlPCORowChanging != null)) {
                    this.InfoXmlPCORowChanging(this, new InfoXmlPCORowChangeEvent(((InfoXmlPCORow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.InfoXmlPCORowDeleted != null)) {
                    this.InfoXmlPCORowDeleted(this, new InfoXmlPCORowChangeEvent(((InfoXmlPCORow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.InfoXmlPCORowDeleting != null)) {
                    this.InfoXmlPCORowDeleting(this, new InfoXmlPCORowChangeEvent(((InfoXmlPCORow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveInfoXmlPCORow(InfoXmlPCORow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class QuestionsDataTable : global::System.Data.TypedTableBase<QuestionsRow> {
            
            private global::System.Data.DataColumn columnID_Question;
            
            private global::System.Data.DataColumn columnSurvey_ID;
            
            private global::System.Data.DataColumn columnSectionName;
            
            private global::System.Data.DataColumn columnSectionID;
            
            private global::System.Data.DataColumn columnQuestionID;
            
            public QuestionsDataTable() {
                this.TableName = "Questions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal QuestionsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected QuestionsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_QuestionColumn {
                get {
                    return this.columnID_Question;
                }
            }
            
            public global::System.Data.DataColumn Survey_IDColumn {
                get {
                    return this.columnSurvey_ID;
                }
            }
            
            public global::System.Data.DataColumn SectionNameColumn {
                get {
                    return this.columnSectionName;
                }
            }
            
            public global::System.Data.DataColumn SectionIDColumn {
                get {
                    return this.columnSectionID;
                }
            }
            
            public global::System.Data.DataColumn QuestionIDColumn {
                get {
                    return this.columnQuestionID;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public QuestionsRow this[int index] {
                get {
                    return ((QuestionsRow)(this.Rows[index]));
                }
            }
            
            public event QuestionsRowChangeEventHandler QuestionsRowChanging;
            
            public event QuestionsRowChangeEventHandler QuestionsRowChanged;
            
            public event QuestionsRowChangeEventHandler QuestionsRowDeleting;
            
            public event QuestionsRowChangeEventHandler QuestionsRowDeleted;
            
            public void AddQuestionsRow(QuestionsRow row) {
                this.Rows.Add(row);
            }
            
            public QuestionsRow AddQuestionsRow(SurveysRow parentSurveysRowByFK_Surveys_Questions, string SectionName, int SectionID, string QuestionID) {
                QuestionsRow rowQuestionsRow = ((QuestionsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        SectionName, 
                        SectionID, 
                        QuestionID};
                if ((parentSurveysRowByFK_Surveys_Questions != null)) {
                    columnValuesArray[1] = parentSurveysRowByFK_Surveys_Questions[0];
                }
                rowQuestionsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowQuestionsRow);
                return rowQuestionsRow;
            }
            
            public QuestionsRow FindByID_Question(int ID_Question) {
                return ((QuestionsRow)(this.Rows.Find(new object[] {
                            ID_Question})));
            }
            
            public override global::System.Data.DataTable Clone() {
                QuestionsDataTable cln = ((QuestionsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new QuestionsDataTable();
            }
            
            internal void InitVars() {
                this.columnID_Question = base.Columns["ID_Question"];
                this.columnSurvey_ID = base.Columns["Survey_ID"];
                this.columnSectionName = base.Columns["SectionName"];
                this.columnSectionID = base.Columns["SectionID"];
                this.columnQuestionID = base.Columns["QuestionID"];
            }
            
            private void InitClass() {
                this.columnID_Question = new global::System.Data.DataColumn("ID_Question", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Question);
                this.columnSurvey_ID = new global::System.Data.DataColumn("Survey_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurvey_ID);
                this.columnSectionName = new global::System.Data.DataColumn("SectionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSectionName);
                this.columnSectionID = new global::System.Data.DataColumn("SectionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSectionID);
                this.columnQuestionID = new global::System.Data.DataColumn("QuestionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestionID);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_Question}, true));
                this.columnID_Question.AutoIncrement = true;
                this.columnID_Question.AutoIncrementSeed = -1;
                this.columnID_Question.AutoIncrementStep = -1;
                this.columnID_Question.AllowDBNull = false;
                this.columnID_Question.Unique = true;
            }
            
            public QuestionsRow NewQuestionsRow() {
                return ((QuestionsRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new QuestionsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(QuestionsRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.QuestionsRowChanged != null)) {
                    this.QuestionsRowChanged(this, new QuestionsRowChangeEvent(((QuestionsRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.QuestionsRowChanging != null)) {
                    this.QuestionsRowChanging(this, new QuestionsRowChangeEvent(((QuestionsRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.QuestionsRowDeleted != null)) {
                    this.QuestionsRowDeleted(this, new QuestionsRowChangeEvent(((QuestionsRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.QuestionsRowDeleting != null)) {
                    this.QuestionsRowDeleting(this, new QuestionsRowChangeEvent(((QuestionsRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveQuestionsRow(QuestionsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class AnswersDataTable : global::System.Data.TypedTableBase<AnswersRow> {
            
            private global::System.Data.DataColumn columnID_Answer;
            
            private global::System.Data.DataColumn columnQuestion_ID;
            
            private global::System.Data.DataColumn columnAnswerValue;
            
            private global::System.Data.DataColumn columnAnswerText;
            
            public AnswersDataTable() {
                this.TableName = "Answers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal AnswersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected AnswersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_AnswerColumn {
                get {
                    return this.columnID_Answer;
                }
            }
            
            public global::System.Data.DataColumn Question_IDColumn {
                get {
                    return this.columnQuestion_ID;
                }
            }
            
            public global::System.Data.DataColumn AnswerValueColumn {
                get {
                    return this.columnAnswerValue;
                }
            }
            
            public global::System.Data.DataColumn AnswerTextColumn {
                get {
                    return this.columnAnswerText;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public AnswersRow this[int index] {
                get {
                    return ((AnswersRow)(this.Rows[index]));
                }
            }
            
            public event AnswersRowChangeEventHandler AnswersRowChanging;
            
            public event AnswersRowChangeEventHandler AnswersRowChanged;
            
            public event AnswersRowChangeEventHandler AnswersRowDeleting;
            
            public event AnswersRowChangeEventHandler AnswersRowDeleted;
            
            public void AddAnswersRow(AnswersRow row) {
                this.Rows.Add(row);
            }
            
            public AnswersRow AddAnswersRow(QuestionsRow parentQuestionsRowByFK_Questions_Answers, int AnswerValue, string AnswerText) {
                AnswersRow rowAnswersRow = ((AnswersRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        AnswerValue, 
                        AnswerText};
                if ((parentQuestionsRowByFK_Questions_Answers != null)) {
                    columnValuesArray[1] = parentQuestionsRowByFK_Questions_Answers[0];
                }
                rowAnswersRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAnswersRow);
                return rowAnswersRow;
            }
            
            public AnswersRow FindByID_Answer(int ID_Answer) {
                return ((AnswersRow)(this.Rows.Find(new object[] {
                            ID_Answer})));
            }
            
            public override global::System.Data.DataTable Clone() {
                AnswersDataTable cln = ((AnswersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new AnswersDataTable();
            }
            
            internal void InitVars() {
                this.columnID_Answer = base.Columns["ID_Answer"];
                this.columnQuestion_ID = base.Columns["Question_ID"];
                this.columnAnswerValue = base.Columns["AnswerValue"];
                this.columnAnswerText = base.Columns["AnswerText"];
            }
            
            private void InitClass() {
                this.columnID_Answer = new global::System.Data.DataColumn("ID_Answer", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Answer);
                this.columnQuestion_ID = new global::System.Data.DataColumn("Question_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion_ID);
                this.columnAnswerValue = new global::System.Data.DataColumn("AnswerValue", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnswerValue);
                this.columnAnswerText = new global::System.Data.DataColumn("AnswerText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnswerText);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_Answer}, true));
                this.columnID_Answer.AutoIncrement = true;
                this.columnID_Answer.AutoIncrementSeed = -1;
                this.columnID_Answer.AutoIncrementStep = -1;
                this.columnID_Answer.AllowDBNull = false;
                this.columnID_Answer.Unique = true;
            }
            
            public AnswersRow NewAnswersRow() {
                return ((AnswersRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AnswersRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(AnswersRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AnswersRowChanged != null)) {
                    this.AnswersRowChanged(this, new AnswersRowChangeEvent(((AnswersRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AnswersRowChanging != null)) {
                    this.AnswersRowChanging(this, new AnswersRowChangeEvent(((AnswersRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AnswersRowDeleted != null)) {
                    this.AnswersRowDeleted(this, new AnswersRowChangeEvent(((AnswersRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AnswersRowDeleting != null)) {
                    this.AnswersRowDeleting(this, new AnswersRowChangeEvent(((AnswersRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveAnswersRow(AnswersRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class SectionScoresDataTable : global::System.Data.TypedTableBase<SectionScoresRow> {
            
            private global::System.Data.DataColumn columnID_SectionScore;
            
            private global::System.Data.DataColumn columnSurvey_ID;
            
            private global::System.Data.DataColumn columnPatientID;
            
            private global::System.Data.DataColumn columnAge;
            
            private global::System.Data.DataColumn columnSurveyID;
            
            private global::System.Data.DataColumn columnSectionName;
            
            private global::System.Data.DataColumn columnSectionID;
            
            private global::System.Data.DataColumn columnScore;
            
            private global::System.Data.DataColumn columnIsScoreValid;
            
            private global::System.Data.DataColumn columnCompID;
            
            private global::System.Data.DataColumn columnPoints;
            
            public SectionScoresDataTable() {
                this.TableName = "SectionScores";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal SectionScoresDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected SectionScoresDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_SectionScoreColumn {
                get {
                    return this.columnID_SectionScore;
                }
            }
            
            public global::System.Data.DataColumn Survey_IDColumn {
                get {
                    return this.columnSurvey_ID;
                }
            }
            
            public global::System.Data.DataColumn PatientIDColumn {
                get {
                    return this.columnPatientID;
                }
            }
            
            public global::System.Data.DataColumn AgeColumn {
                get {
                    return this.columnAge;
                }
            }
            
            public global::System.Data.DataColumn SurveyIDColumn {
                get {
                    return this.columnSurveyID;
                }
            }
            
            public global::System.Data.DataColumn SectionNameColumn {
                get {
                    return this.columnSectionName;
                }
            }
            
            public global::System.Data.DataColumn SectionIDColumn {
                get {
                    return this.columnSectionID;
                }
            }
            
            public global::System.Data.DataColumn ScoreColumn {
                get {
                    return this.columnScore;
                }
            }
            
            public global::System.Data.DataColumn IsScoreValidColumn {
                get {
                    return this.columnIsScoreValid;
                }
            }
            
            public global::System.Data.DataColumn CompIDColumn {
                get {
                    return this.columnCompID;
                }
            }
            
            public global::System.Data.DataColumn PointsColumn {
                get {
                    return this.columnPoints;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public SectionScoresRow this[int index] {
                get {
                    return ((SectionScoresRow)(this.Rows[index]));
                }
            }
            
            public event SectionScoresRowChangeEventHandler SectionScoresRowChanging;
            
            public event SectionScoresRowChangeEventHandler SectionScoresRowChanged;
            
            public event SectionScoresRowChangeEventHandler SectionScoresRowDeleting;
            
            public event SectionScoresRowChangeEventHandler SectionScoresRowDeleted;
            
            public void AddSectionScoresRow(SectionScoresRow row) {
                this.Rows.Add(row);
            }
            
            public SectionScoresRow AddSectionScoresRow(SurveysRow parentSurveysRowByFK_Surveys_Scores, string PatientID, int Age, int SurveyID, string SectionName, int SectionID, decimal Score, bool IsScoreValid, string CompID, string Points) {
                SectionScoresRow rowSectionScoresRow = ((SectionScoresRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        PatientID, 
                        Age, 
                        SurveyID, 
                        SectionName, 
                        SectionID, 
                        Score, 
                        IsScoreValid, 
                        CompID, 
                        Points};
                if ((parentSurveysRowByFK_Surveys_Scores != null)) {
                    columnValuesArray[1] = parentSurveysRowByFK_Surveys_Scores[0];
                }
                rowSectionScoresRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSectionScoresRow);
                return rowSectionScoresRow;
            }
            
            public SectionScoresRow FindByID_SectionScore(int ID_SectionScore) {
                return ((SectionScoresRow)(this.Rows.Find(new object[] {
                            ID_SectionScore})));
            }
            
            public override global::System.Data.DataTable Clone() {
                SectionScoresDataTable cln = ((SectionScoresDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SectionScoresDataTable();
            }
            
            internal void InitVars() {
                this.columnID_SectionScore = base.Columns["ID_SectionScore"];
                this.columnSurvey_ID = base.Columns["Survey_ID"];
                this.columnPatientID = base.Columns["PatientID"];
                this.columnAge = base.Columns["Age"];
                this.columnSurveyID = base.Columns["SurveyID"];
                this.columnSectionName = base.Columns["SectionName"];
                this.columnSectionID = base.Columns["SectionID"];
                this.columnScore = base.Columns["Score"];
                this.columnIsScoreValid = base.Columns["IsScoreValid"];
                this.columnCompID = base.Columns["CompID"];
                this.columnPoints = base.Columns["Points"];
            }
            
            private void InitClass() {
                this.columnID_SectionScore = new global::System.Data.DataColumn("ID_SectionScore", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_SectionScore);
                this.columnSurvey_ID = new global::System.Data.DataColumn("Survey_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurvey_ID);
                this.columnPatientID = new global::System.Data.DataColumn("PatientID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientID);
                this.columnAge = new global::System.Data.DataColumn("Age", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAge);
                this.columnSurveyID = new global::System.Data.DataColumn("SurveyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSurveyID);
                this.columnSectionName = new global::System.Data.DataColumn("SectionName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSectionName);
                this.columnSectionID = new global::System.Data.DataColumn("SectionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSectionID);
                this.columnScore = new global::System.Data.DataColumn("Score", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScore);
                this.columnIsScoreValid = new global::System.Data.DataColumn("IsScoreValid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsScoreValid);
                this.columnCompID = new global::System.Data.DataColumn("CompID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompID);
                this.columnPoints = new global::System.Data.DataColumn("Points", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPoints);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_SectionScore}, true));
                this.columnID_SectionScore.AutoIncrement = true;
                this.columnID_SectionScore.AutoIncrementSeed = -1;
                this.columnID_SectionScore.AutoIncrementStep = -1;
                this.columnID_SectionScore.AllowDBNull = false;
                this.columnID_SectionScore.Unique = true;
            }
            
            public SectionScoresRow NewSectionScoresRow() {
                return ((SectionScoresRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SectionScoresRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SectionScoresRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SectionScoresRowChanged != null)) {
                    this.SectionScoresRowChanged(this, new SectionScoresRowChangeEvent(((SectionScoresRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SectionScoresRowChanging != null)) {
                    this.SectionScoresRowChanging(this, new SectionScoresRowChangeEvent(((SectionScoresRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SectionScoresRowDeleted != null)) {
                    this.SectionScoresRowDeleted(this, new SectionScoresRowChangeEvent(((SectionScoresRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SectionScoresRowDeleting != null)) {
                    this.SectionScoresRowDeleting(this, new SectionScoresRowChangeEvent(((SectionScoresRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveSectionScoresRow(SectionScoresRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class SectionScoresDifferenceDataTable : global::System.Data.TypedTableBase<SectionScoresDifferenceRow> {
            
            private global::System.Data.DataColumn columnID_SectionScoresDifference;
            
            private global::System.Data.DataColumn columnPatientID;
            
            private global::System.Data.DataColumn columnAge;
            
            private global::System.Data.DataColumn columnSectionID;
            
            private global::System.Data.DataColumn columnScoreDifference;
            
            public SectionScoresDifferenceDataTable() {
                this.TableName = "SectionScoresDifference";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal SectionScoresDifferenceDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected SectionScoresDifferenceDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_SectionScoresDifferenceColumn {
                get {
                    return this.columnID_SectionScoresDifference;
                }
            }
            
            public global::System.Data.DataColumn PatientIDColumn {
                get {
                    return this.columnPatientID;
                }
            }
            
            public global::System.Data.DataColumn AgeColumn {
                get {
                    return this.columnAge;
                }
            }
            
            public global::System.Data.DataColumn SectionIDColumn {
                get {
                    return this.columnSectionID;
                }
            }
            
            public global::System.Data.DataColumn ScoreDifferenceColumn {
                get {
                    return this.columnScoreDifference;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public SectionScoresDifferenceRow this[int index] {
                get {
                    return ((SectionScoresDifferenceRow)(this.Rows[index]));
                }
            }
            
            public event SectionScoresDifferenceRowChangeEventHandler SectionScoresDifferenceRowChanging;
            
            public event SectionScoresDifferenceRowChangeEventHandler SectionScoresDifferenceRowChanged;
            
            public event SectionScoresDifferenceRowChangeEventHandler SectionScoresDifferenceRowDeleting;
            
            public event SectionScoresDifferenceRowChangeEventHandler SectionScoresDifferenceRowDeleted;
            
            public void AddSectionScoresDifferenceRow(SectionScoresDifferenceRow row) {
                this.Rows.Add(row);
            }
            
            public SectionScoresDifferenceRow AddSectionScoresDifferenceRow(string PatientID, int Age, int SectionID, decimal ScoreDifference) {
                SectionScoresDifferenceRow rowSectionScoresDifferenceRow = ((SectionScoresDifferenceRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        PatientID, 
                        Age, 
                        SectionID, 
                        ScoreDifference};
                rowSectionScoresDifferenceRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSectionScoresDifferenceRow);
                return rowSectionScoresDifferenceRow;
            }
            
            public SectionScoresDifferenceRow FindByID_SectionScoresDifference(int ID_SectionScoresDifference) {
                return ((SectionScoresDifferenceRow)(this.Rows.Find(new object[] {
                            ID_SectionScoresDifference})));
            }
            
            public override global::System.Data.DataTable Clone() {
                SectionScoresDifferenceDataTable cln = ((SectionScoresDifferenceDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new SectionScoresDifferenceDataTable();
            }
            
            internal void InitVars() {
                this.columnID_SectionScoresDifference = base.Columns["ID_SectionScoresDifference"];
                this.columnPatientID = base.Columns["PatientID"];
                this.columnAge = base.Columns["Age"];
                this.columnSectionID = base.Columns["SectionID"];
                this.columnScoreDifference = base.Columns["ScoreDifference"];
            }
            
            private void InitClass() {
                this.columnID_SectionScoresDifference = new global::System.Data.DataColumn("ID_SectionScoresDifference", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_SectionScoresDifference);
                this.columnPatientID = new global::System.Data.DataColumn("PatientID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientID);
                this.columnAge = new global::System.Data.DataColumn("Age", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAge);
                this.columnSectionID = new global::System.Data.DataColumn("SectionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSectionID);
                this.columnScoreDifference = new global::System.Data.DataColumn("ScoreDifference", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScoreDifference);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_SectionScoresDifference}, true));
                this.columnID_SectionScoresDifference.AutoIncrement = true;
                this.columnID_SectionScoresDifference.AutoIncrementSeed = -1;
                this.columnID_SectionScoresDifference.AutoIncrementStep = -1;
                this.columnID_SectionScoresDifference.AllowDBNull = false;
                this.columnID_SectionScoresDifference.Unique = true;
            }
            
            public SectionScoresDifferenceRow NewSectionScoresDifferenceRow() {
                return ((SectionScoresDifferenceRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SectionScoresDifferenceRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(SectionScoresDifferenceRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SectionScoresDifferenceRowChanged != null)) {
                    this.SectionScoresDifferenceRowChanged(this, new SectionScoresDifferenceRowChangeEvent(((SectionScoresDifferenceRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SectionScoresDifferenceRowChanging != null)) {
                    this.SectionScoresDifferenceRowChanging(this, new SectionScoresDifferenceRowChangeEvent(((SectionScoresDifferenceRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SectionScoresDifferenceRowDeleted != null)) {
                    this.SectionScoresDifferenceRowDeleted(this, new SectionScoresDifferenceRowChangeEvent(((SectionScoresDifferenceRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SectionScoresDifferenceRowDeleting != null)) {
                    this.SectionScoresDifferenceRowDeleting(this, new SectionScoresDifferenceRowChangeEvent(((SectionScoresDifferenceRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveSectionScoresDifferenceRow(SectionScoresDifferenceRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class ResearchDataTable : global::System.Data.TypedTableBase<ResearchRow> {
            
            private global::System.Data.DataColumn columnID_Research;
            
            private global::System.Data.DataColumn columnCase_ID;
            
            private global::System.Data.DataColumn columnCategoryFUResearch;
            
            private global::System.Data.DataColumn columnPROMStatusXML;
            
            private global::System.Data.DataColumn columnAge;
            
            private global::System.Data.DataColumn columnComorbiditiesNumber;
            
            private global::System.Data.DataColumn columnPCaAntecedents;
            
            private global::System.Data.DataColumn columnCategory;
            
            private global::System.Data.DataColumn columnCaseCategory;
            
            private global::System.Data.DataColumn columnNumberCases;
            
            private global::System.Data.DataColumn columnFirstCase;
            
            private global::System.Data.DataColumn columnLastCase;
            
            private global::System.Data.DataColumn columnDocuDeficits;
            
            private global::System.Data.DataColumn columnDocuConspicuities;
            
            private global::System.Data.DataColumn columnLeadingT;
            
            private global::System.Data.DataColumn columnLeadingN;
            
            private global::System.Data.DataColumn columnLeadingM;
            
            private global::System.Data.DataColumn columnRiskClassification;
            
            private global::System.Data.DataColumn columnLeadingTherapy;
            
            private global::System.Data.DataColumn columnTherapyType;
            
            private global::System.Data.DataColumn columnTherapyDetail;
            
            private global::System.Data.DataColumn columnASpreQuestion;
            
            private global::System.Data.DataColumn columnWSpreQuestion;
            
            private global::System.Data.DataColumn columnOtherpreQuestion;
            
            private global::System.Data.DataColumn columnOTpreQuestion;
            
            private global::System.Data.DataColumn columnADTpreQuestion;
            
            private global::System.Data.DataColumn columnLeadingTherapyBegin;
            
            private global::System.Data.DataColumn columnCutOffDateOncoBox;
            
            private global::System.Data.DataColumn columnTumourFreePost;
            
            private global::System.Data.DataColumn columnAS;
            
            private global::System.Data.DataColumn columnWS;
            
            private global::System.Data.DataColumn columnEbrtNeoInitiationFirst;
            
            private global::System.Data.DataColumn columnEbrtNeoCount;
            
            private global::System.Data.DataColumn columnEbrtAdjInitiationFirst;
            
            private global::System.Data.DataColumn columnEbrtAdjCount;
            
            private global::System.Data.DataColumn columnEbrtDefInitiationFirst;
            
            private global::System.Data.DataColumn columnEbrtDefCount;
            
            private global::System.Data.DataColumn columnHdrInitiationFirst;
            
            private global::System.Data.DataColumn columnLdrInitiationFirst;
            
            private global::System.Data.DataColumn columnTreatmentCheNeoInitiationFirst;
            
            private global::System.Data.DataColumn columnTreatmentCheNeoCount;
            
            private global::System.Data.DataColumn columnTreatmentCheAdjInitiationFirst;
            
            private global::System.Data.DataColumn columnTreatmentCheAdjCount;
            
            private global::System.Data.DataColumn columnTreatmentCheDefInitiationFirst;
            
            private global::System.Data.DataColumn columnTreatmentCheDefCount;
            
            private global::System.Data.DataColumn columnTreatmentAdtNeoInitiationFirst;
            
            private global::System.Data.DataColumn columnTreatmentAdtNeoCount;
            
            private global::System.Data.DataColumn columnTreatmentAdtAdjInitiationFirst;
            
            private global::System.Data.DataColumn columnTreatmentAdtAdjCount;
            
            private global::System.Data.DataColumn columnTreatmentAdtDefInitiationFirst;
            
            private global::System.Data.DataColumn columnTreatmentAdtDefCount;
            
            private global::System.Data.DataColumn columnTreatmentAdtCInitiationFirst;
            
            private global::System.Data.DataColumn columnTreatmentAdtCCount;
            
            private global::System.Data.DataColumn columnTreatmentAdtUInitiationFirst;
            
            private global::System.Data.DataColumn columnTreatmentAdtUCount;
            
            private global::System.Data.DataColumn columnTreatmentImInitiationFirst;
            
            private global::System.Data.DataColumn columnTreatmentImCount;
            
            private global::System.Data.DataColumn columnTreatmentOltInitiationFirst;
            
            private global::System.Data.DataColumn columnTreatmentOltCount;
            
            private global::System.Data.DataColumn columnTreatmentStInitiationFirst;
            
            private global::System.Data.DataColumn columnTreatmentStCount;
            
            private global::System.Data.DataColumn columnTreatmentHifuInitiationFirst;
            
            private global::System.Data.DataColumn columnTreatmentHifuCount;
            
            private global::System.Data.DataColumn columnTreatmentCryoInitiationFirst;
            
            private global::System.Data.DataColumn columnTreatmentCryoCount;
            
            private global::System.Data.DataColumn columnTreatmentHyperInitiationFirst;
            
            private global::System.Data.DataColumn columnTreatmentHyperCount;
            
            private global::System.Data.DataColumn columnTreatmentOtInitiationFirst;
            
            private global::System.Data.DataColumn columnTreatmentOtCount;
            
            private global::System.Data.DataColumn columnLastDateAlive;
            
            private global::System.Data.DataColumn columnFollowUpType;
            
            private global::System.Data.DataColumn columnFollowUpYears;
            
            private global::System.Data.DataColumn columnNumberFollowUp;
            
            private global::System.Data.DataColumn columnLastFUTumourStatus;
            
            private global::System.Data.DataColumn columnSourceLastFUTumourStatus;
            
            private global::System.Data.DataColumn columnLifestatus;
            
            private global::System.Data.DataColumn columnEventBeforeDeath;
            
            private global::System.Data.DataColumn columnLocalRecurrence;
            
            private global::System.Data.DataColumn columnFirstLocalRecurrence;
            
            private global::System.Data.DataColumn columnBiochemicalRecurrence;
            
            private global::System.Data.DataColumn columnFirstBiochemicalRecurrence;
            
            private global::System.Data.DataColumn columnDistantMetastasis;
            
            private global::System.Data.DataColumn columnFirstDistantMetastasis;
            
            private global::System.Data.DataColumn columnSecondMalignancy;
            
            private global::System.Data.DataColumn columnFirstSecondMalignancy;
            
            private global::System.Data.DataColumn columnLastTumourStatus;
            
            private global::System.Data.DataColumn columnPROMQuestionnaire;
            
            private global::System.Data.DataColumn columnStatusFUPROM;
            
            private global::System.Data.DataColumn columnPROMCycleName;
            
            public ResearchDataTable() {
                this.TableName = "Research";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal ResearchDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected ResearchDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_ResearchColumn {
                get {
                    return this.columnID_Research;
                }
            }
            
            public global::System.Data.DataColumn Case_IDColumn {
                get {
                    return this.columnCase_ID;
                }
            }
            
            public global::System.Data.DataColumn CategoryFUResearchColumn {
                get {
                    return this.columnCategoryFUResearch;
                }
            }
            
            public global::System.Data.DataColumn PROMStatusXMLColumn {
                get {
                    return this.columnPROMStatusXML;
                }
            }
            
            public global::System.Data.DataColumn AgeColumn {
                get {
                    return this.columnAge;
                }
            }
            
            public global::System.Data.DataColumn ComorbiditiesNumberColumn {
                get {
                    return this.columnComorbiditiesNumber;
                }
            }
            
            public global::System.Data.DataColumn PCaAntecedentsColumn {
                get {
                    return this.columnPCaAntecedents;
                }
            }
            
            public global::System.Data.DataColumn CategoryColumn {
                get {
                    return this.columnCategory;
                }
            }
            
            public global::System.Data.DataColumn CaseCategoryColumn {
                get {
                    return this.columnCaseCategory;
                }
            }
            
            public global::System.Data.DataColumn NumberCasesColumn {
                get {
                    return this.columnNumberCases;
                }
            }
            
            public global::System.Data.DataColumn FirstCaseColumn {
                get {
                    return this.columnFirstCase;
                }
            }
            
            public global::System.Data.DataColumn LastCaseColumn {
                get {
                    return this.columnLastCase;
                }
            }
            
            public global::System.Data.DataColumn DocuDeficitsColumn {
                get {
                    return this.columnDocuDeficits;
                }
            }
            
            public global::System.Data.DataColumn DocuConspicuitiesColumn {
                get {
                    return this.columnDocuConspicuities;
                }
            }
            
            public global::System.Data.DataColumn LeadingTColumn {
                get {
                    return this.columnLeadingT;
                }
            }
            
            public global::System.Data.DataColumn LeadingNColumn {
                get {
                    return this.columnLeadingN;
                }
            }
            
            public global::System.Data.DataColumn LeadingMColumn {
                get {
                    return this.columnLeadingM;
                }
            }
            
            public global::System.Data.DataColumn RiskClassificationColumn {
                get {
                    return this.columnRiskClassification;
                }
            }
            
            public global::System.Data.DataColumn LeadingTherapyColumn {
                get {
                    return this.columnLeadingTherapy;
                }
            }
            
            public global::System.Data.DataColumn TherapyTypeColumn {
                get {
                    return this.columnTherapyType;
                }
            }
            
            public global::System.Data.DataColumn TherapyDetailColumn {
                get {
                    return this.columnTherapyDetail;
                }
            }
            
            public global::System.Data.DataColumn ASpreQuestionColumn {
                get {
                    return this.columnASpreQuestion;
                }
            }
            
            public global::System.Data.DataColumn WSpreQuestionColumn {
                get {
                    return this.columnWSpreQuestion;
                }
            }
            
            public global::System.Data.DataColumn OtherpreQuestionColumn {
                get {
                    return this.columnOtherpreQuestion;
                }
            }
            
            public global::System.Data.DataColumn OTpreQuestionColumn {
                get {
                    return this.columnOTpreQuestion;
                }
            }
            
            public global::System.Data.DataColumn ADTpreQuestionColumn {
                get {
                    return this.columnADTpreQuestion;
                }
            }
            
            public global::System.Data.DataColumn LeadingTherapyBeginColumn {
                get {
                    return this.columnLeadingTherapyBegin;
                }
            }
            
            public global::System.Data.DataColumn CutOffDateOncoBoxColumn {
                get {
                    return this.columnCutOffDateOncoBox;
                }
            }
            
            public global::System.Data.DataColumn TumourFreePostColumn {
                get {
                    return this.columnTumourFreePost;
                }
            }
            
            public global::System.Data.DataColumn ASColumn {
                get {
                    return this.columnAS;
                }
            }
            
            public global::System.Data.DataColumn WSColumn {
                get {
                    return this.columnWS;
                }
            }
            
            public global::System.Data.DataColumn EbrtNeoInitiationFirstColumn {
                get {
                    return this.columnEbrtNeoInitiationFirst;
                }
            }
            
            public global::System.Data.DataColumn EbrtNeoCountColumn {
                get {
                    return this.columnEbrtNeoCount;
                }
            }
            
            public global::System.Data.DataColumn EbrtAdjInitiationFirstColumn {
                get {
                    return this.columnEbrtAdjInitiationFirst;
                }
            }
            
            public global::System.Data.DataColumn EbrtAdjCountColumn {
                get {
                    return this.columnEbrtAdjCount;
                }
            }
            
            public global::System.Data.DataColumn EbrtDefInitiationFirstColumn {
                get {
                    return this.columnEbrtDefInitiationFirst;
                }
            }
            
            public global::System.Data.DataColumn EbrtDefCountColumn {
                get {
                    return this.columnEbrtDefCount;
                }
            }
            
            public global::System.Data.DataColumn HdrInitiationFirstColumn {
                get {
                    return this.columnHdrInitiationFirst;
                }
            }
            
            public global::System.Data.DataColumn LdrInitiationFirstColumn {
                get {
                    return this.columnLdrInitiationFirst;
                }
            }
            
            public global::System.Data.DataColumn TreatmentCheNeoInitiationFirstColumn {
                get {
                    return this.columnTreatmentCheNeoInitiationFirst;
                }
            }
            
            public global::System.Data.DataColumn TreatmentCheNeoCountColumn {
                get {
                    return this.columnTreatmentCheNeoCount;
                }
            }
            
            public global::System.Data.DataColumn TreatmentCheAdjInitiationFirstColumn {
                get {
                    return this.columnTreatmentCheAdjInitiationFirst;
                }
            }
            
            public global::System.Data.DataColumn TreatmentCheAdjCountColumn {
                get {
                    return this.columnTreatmentCheAdjCount;
                }
            }
            
            public global::System.Data.DataColumn TreatmentCheDefInitiationFirstColumn {
                get {
                    return this.columnTreatmentCheDefInitiationFirst;
                }
            }
            
            public global::System.Data.DataColumn TreatmentCheDefCountColumn {
                get {
                    return this.columnTreatmentCheDefCount;
                }
            }
            
            public global::System.Data.DataColumn TreatmentAdtNeoInitiationFirstColumn {
                get {
                    return this.columnTreatmentAdtNeoInitiationFirst;
                }
            }
            
            public global::System.Data.DataColumn TreatmentAdtNeoCountColumn {
                get {
                    return this.columnTreatmentAdtNeoCount;
                }
            }
            
            public global::System.Data.DataColumn TreatmentAdtAdjInitiationFirstColumn {
                get {
                    return this.columnTreatmentAdtAdjInitiationFirst;
                }
            }
            
            public global::System.Data.DataColumn TreatmentAdtAdjCountColumn {
                get {
                    return this.columnTreatmentAdtAdjCount;
                }
            }
            
            public global::System.Data.DataColumn TreatmentAdtDefInitiationFirstColumn {
                get {
                    return this.columnTreatmentAdtDefInitiationFirst;
                }
            }
            
            public global::System.Data.DataColumn TreatmentAdtDefCountColumn {
                get {
                    return this.columnTreatmentAdtDefCount;
                }
            }
            
            public global::System.Data.DataColumn TreatmentAdtCInitiationFirstColumn {
                get {
                    return this.columnTreatmentAdtCInitiationFirst;
                }
            }
            
            public global::System.Data.DataColumn TreatmentAdtCCountColumn {
                get {
                    return this.columnTreatmentAdtCCount;
                }
            }
            
            public global::System.Data.DataColumn TreatmentAdtUInitiationFirstColumn {
                get {
                    return this.columnTreatmentAdtUInitiationFirst;
                }
            }
            
            public global::System.Data.DataColumn TreatmentAdtUCountColumn {
                get {
                    return this.columnTreatmentAdtUCount;
                }
            }
            
            public global::System.Data.DataColumn TreatmentImInitiationFirstColumn {
                get {
                    return this.columnTreatmentImInitiationFirst;
                }
            }
            
            public global::System.Data.DataColumn TreatmentImCountColumn {
                get {
                    return this.columnTreatmentImCount;
                }
            }
            
            public global::System.Data.DataColumn TreatmentOltInitiationFirstColumn {
                get {
                    return this.columnTreatmentOltInitiationFirst;
                }
            }
            
            public global::System.Data.DataColumn TreatmentOltCountColumn {
                get {
                    return this.columnTreatmentOltCount;
                }
            }
            
            public global::System.Data.DataColumn TreatmentStInitiationFirstColumn {
                get {
                    return this.columnTreatmentStInitiationFirst;
                }
            }
            
            public global::System.Data.DataColumn TreatmentStCountColumn {
                get {
                    return this.columnTreatmentStCount;
                }
            }
            
            public global::System.Data.DataColumn TreatmentHifuInitiationFirstColumn {
                get {
                    return this.columnTreatmentHifuInitiationFirst;
                }
            }
            
            public global::System.Data.DataColumn TreatmentHifuCountColumn {
                get {
                    return this.columnTreatmentHifuCount;
                }
            }
            
            public global::System.Data.DataColumn TreatmentCryoInitiationFirstColumn {
                get {
                    return this.columnTreatmentCryoInitiationFirst;
                }
            }
            
            public global::System.Data.DataColumn TreatmentCryoCountColumn {
                get {
                    return this.columnTreatmentCryoCount;
                }
            }
            
            public global::System.Data.DataColumn TreatmentHyperInitiationFirstColumn {
                get {
                    return this.columnTreatmentHyperInitiationFirst;
                }
            }
            
            public global::System.Data.DataColumn TreatmentHyperCountColumn {
                get {
                    return this.columnTreatmentHyperCount;
                }
            }
            
            public global::System.Data.DataColumn TreatmentOtInitiationFirstColumn {
                get {
                    return this.columnTreatmentOtInitiationFirst;
                }
            }
            
            public global::System.Data.DataColumn TreatmentOtCountColumn {
                get {
                    return this.columnTreatmentOtCount;
                }
            }
            
            public global::System.Data.DataColumn LastDateAliveColumn {
                get {
                    return this.columnLastDateAlive;
                }
            }
            
            public global::System.Data.DataColumn FollowUpTypeColumn {
                get {
                    return this.columnFollowUpType;
                }
            }
            
            public global::System.Data.DataColumn FollowUpYearsColumn {
                get {
                    return this.columnFollowUpYears;
                }
            }
            
            public global::System.Data.DataColumn NumberFollowUpColumn {
                get {
                    return this.columnNumberFollowUp;
                }
            }
            
            public global::System.Data.DataColumn LastFUTumourStatusColumn {
                get {
                    return this.columnLastFUTumourStatus;
                }
            }
            
            public global::System.Data.DataColumn SourceLastFUTumourStatusColumn {
                get {
                    return this.columnSourceLastFUTumourStatus;
                }
            }
            
            public global::System.Data.DataColumn LifestatusColumn {
                get {
                    return this.columnLifestatus;
                }
            }
            
            public global::System.Data.DataColumn EventBeforeDeathColumn {
                get {
                    return this.columnEventBeforeDeath;
                }
            }
            
            public global::System.Data.DataColumn LocalRecurrenceColumn {
                get {
                    return this.columnLocalRecurrence;
                }
            }
            
            public global::System.Data.DataColumn FirstLocalRecurrenceColumn {
                get {
                    return this.columnFirstLocalRecurrence;
                }
            }
            
            public global::System.Data.DataColumn BiochemicalRecurrenceColumn {
                get {
                    return this.columnBiochemicalRecurrence;
                }
            }
            
            public global::System.Data.DataColumn FirstBiochemicalRecurrenceColumn {
                get {
                    return this.columnFirstBiochemicalRecurrence;
                }
            }
            
            public global::System.Data.DataColumn DistantMetastasisColumn {
                get {
                    return this.columnDistantMetastasis;
                }
            }
            
            public global::System.Data.DataColumn FirstDistantMetastasisColumn {
                get {
                    return this.columnFirstDistantMetastasis;
                }
            }
            
            public global::System.Data.DataColumn SecondMalignancyColumn {
                get {
                    return this.columnSecondMalignancy;
                }
            }
            
            public global::System.Data.DataColumn FirstSecondMalignancyColumn {
                get {
                    return this.columnFirstSecondMalignancy;
                }
            }
            
            public global::System.Data.DataColumn LastTumourStatusColumn {
                get {
                    return this.columnLastTumourStatus;
                }
            }
            
            public global::System.Data.DataColumn PROMQuestionnaireColumn {
                get {
                    return this.columnPROMQuestionnaire;
                }
            }
            
            public global::System.Data.DataColumn StatusFUPROMColumn {
                get {
                    return this.columnStatusFUPROM;
                }
            }
            
            public global::System.Data.DataColumn PROMCycleNameColumn {
                get {
                    return this.columnPROMCycleName;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public ResearchRow this[int index] {
                get {
                    return ((ResearchRow)(this.Rows[index]));
                }
            }
            
            public event ResearchRowChangeEventHandler ResearchRowChanging;
            
            public event ResearchRowChangeEventHandler ResearchRowChanged;
            
            public event ResearchRowChangeEventHandler ResearchRowDeleting;
            
            public event ResearchRowChangeEventHandler ResearchRowDeleted;
            
            public void AddResearchRow(ResearchRow row) {
                this.Rows.Add(row);
            }
            
            public ResearchRow AddResearchRow(CaseRow parentCaseRowByCase_Research, string CategoryFUResearch, string PROMStatusXML, int Age, int ComorbiditiesNumber, string PCaAntecedents, string Category, string CaseCategory, string NumberCases, string FirstCase, string LastCase, string DocuDeficits, string DocuConspicuities, string LeadingT, string LeadingN, string LeadingM, string RiskClassification, string LeadingTherapy, string TherapyType, string TherapyDetail, string ASpreQuestion, string WSpreQuestion, string OtherpreQuestion, string OTpreQuestion, string ADTpreQuestion, global::System.DateTime LeadingTherapyBegin, global::System.DateTime CutOffDateOncoBox, string TumourFreePost, string AS, string WS, global::System.DateTime EbrtNeoInitiationFirst, int EbrtNeoCount, global::System.DateTime EbrtAdjInitiationFirst, int EbrtAdjCount, global::System.DateTime EbrtDefInitiationFirst, int EbrtDefCount, global::System.DateTime HdrInitiationFirst, global::System.DateTime LdrInitiationFirst, global::System.DateTime TreatmentCheNeoInitiationFirst, int TreatmentCheNeoCount, global::System.DateTime TreatmentCheAdjInitiationFirst, int TreatmentCheAdjCount, global::System.DateTime TreatmentCheDefInitiationFirst, int TreatmentCheDefCount, global::System.DateTime TreatmentAdtNeoInitiationFirst, int TreatmentAdtNeoCount, global::System.DateTime TreatmentAdtAdjInitiationFirst, int TreatmentAdtAdjCount, global::System.DateTime TreatmentAdtDefInitiationFirst, int TreatmentAdtDefCount, global::System.DateTime TreatmentAdtCInitiationFirst, int TreatmentAdtCCount, global::System.DateTime TreatmentAdtUInitiationFirst, int TreatmentAdtUCount, global::System.DateTime TreatmentImInitiationFirst, int TreatmentImCount, global::System.DateTime TreatmentOltInitiationFirst, int TreatmentOltCount, global::System.DateTime TreatmentStInitiationFirst, int TreatmentStCount, global::System.DateTime TreatmentHifuInitiationFirst, int TreatmentHifuCount, global::System.DateTime TreatmentCryoInitiationFirst, int TreatmentCryoCount, global::System.DateTime TreatmentHyperInitiationFirst, int TreatmentHyperCount, global::System.DateTime TreatmentOtInitiationFirst, int TreatmentOtCount, global::System.DateTime LastDateAlive, string FollowUpType, string FollowUpYears, string NumberFollowUp, global::System.DateTime LastFUTumourStatus, string SourceLastFUTumourStatus, string Lifestatus, string EventBeforeDeath, string LocalRecurrence, global::System.DateTime FirstLocalRecurrence, string BiochemicalRecurrence, global::System.DateTime FirstBiochemicalRecurrence, string DistantMetastasis, global::System.DateTime FirstDistantMetastasis, string SecondMalignancy, global::System.DateTime FirstSecondMalignancy, string LastTumourStatus, string PROMQuestionnaire, string StatusFUPROM, string PROMCycleName) {
                ResearchRow rowResearchRow = ((ResearchRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        CategoryFUResearch, 
                        PROMStatusXML, 
                        Age, 
                        ComorbiditiesNumber, 
                        PCaAntecedents, 
                        Category, 
                        CaseCategory, 
                        NumberCases, 
                        FirstCase, 
                        LastCase, 
                        DocuDeficits, 
                        DocuConspicuities, 
                        LeadingT, 
                        LeadingN, 
                        LeadingM, 
                        RiskClassification, 
                        LeadingTherapy, 
                        TherapyType, 
                        TherapyDetail, 
                        ASpreQuestion, 
                        WSpreQuestion, 
                        OtherpreQuestion, 
                        OTpreQuestion, 
                        ADTpreQuestion, 
                        LeadingTherapyBegin, 
                        CutOffDateOncoBox, 
                        TumourFreePost, 
                        AS, 
                        WS, 
                        EbrtNeoInitiationFirst, 
                        EbrtNeoCount, 
                        EbrtAdjInitiationFirst, 
                        EbrtAdjCount, 
                        EbrtDefInitiationFirst, 
                        EbrtDefCount, 
                        HdrInitiationFirst, 
                        LdrInitiationFirst, 
                        TreatmentCheNeoInitiationFirst, 
                        TreatmentCheNeoCount, 
                        TreatmentCheAdjInitiationFirst, 
                        TreatmentCheAdjCount, 
                        TreatmentCheDefInitiationFirst, 
                        TreatmentCheDefCount, 
                        TreatmentAdtNeoInitiationFirst, 
                        TreatmentAdtNeoCount, 
                        TreatmentAdtAdjInitiationFirst, 
                        TreatmentAdtAdjCount, 
                        TreatmentAdtDefInitiationFirst, 
                        TreatmentAdtDefCount, 
                        TreatmentAdtCInitiationFirst, 
                        TreatmentAdtCCount, 
                        TreatmentAdtUInitiationFirst, 
                        TreatmentAdtUCount, 
                        TreatmentImInitiationFirst, 
                        TreatmentImCount, 
                        TreatmentOltInitiationFirst, 
                        TreatmentOltCount, 
                        TreatmentStInitiationFirst, 
                        TreatmentStCount, 
                        TreatmentHifuInitiationFirst, 
                        TreatmentHifuCount, 
                        TreatmentCryoInitiationFirst, 
                        TreatmentCryoCount, 
                        TreatmentHyperInitiationFirst, 
                        TreatmentHyperCount, 
                        TreatmentOtInitiationFirst, 
                        TreatmentOtCount, 
                        LastDateAlive, 
                        FollowUpType, 
                        FollowUpYears, 
                        NumberFollowUp, 
                        LastFUTumourStatus, 
                        SourceLastFUTumourStatus, 
                        Lifestatus, 
                        EventBeforeDeath, 
                        LocalRecurrence, 
                        FirstLocalRecurrence, 
                        BiochemicalRecurrence, 
                        FirstBiochemicalRecurrence, 
                        DistantMetastasis, 
                        FirstDistantMetastasis, 
                        SecondMalignancy, 
                        FirstSecondMalignancy, 
                        LastTumourStatus, 
                        PROMQuestionnaire, 
                        StatusFUPROM, 
                        PROMCycleName};
                if ((parentCaseRowByCase_Research != null)) {
                    columnValuesArray[1] = parentCaseRowByCase_Research[0];
                }
                rowResearchRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowResearchRow);
                return rowResearchRow;
            }
            
            public override global::System.Data.DataTable Clone() {
                ResearchDataTable cln = ((ResearchDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new ResearchDataTable();
            }
            
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class PatientMonitor1YearDataTable : global::System.Data.TypedTableBase<PatientMonitor1YearRow> {
            
            private global::System.Data.DataColumn columnID_PatientMonitor1Year;
            
            private global::System.Data.DataColumn columnCase_ID;
            
            private global::System.Data.DataColumn columnCaseID;
            
            private global::System.Data.DataColumn columnStichtag;
            
            private global::System.Data.DataColumn columnDatePostQuestionnaire;
            
            public PatientMonitor1YearDataTable() {
                this.TableName = "PatientMonitor1Year";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal PatientMonitor1YearDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected PatientMonitor1YearDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_PatientMonitor1YearColumn {
                get {
                    return this.columnID_PatientMonitor1Year;
                }
            }
            
            public global::System.Data.DataColumn Case_IDColumn {
                get {
                    return this.columnCase_ID;
                }
            }
            
            public global::System.Data.DataColumn CaseIDColumn {
                get {
                    return this.columnCaseID;
                }
            }
            
            public global::System.Data.DataColumn StichtagColumn {
                get {
                    return this.columnStichtag;
                }
            }
            
            public global::System.Data.DataColumn DatePostQuestionnaireColumn {
                get {
                    return this.columnDatePostQuestionnaire;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public PatientMonitor1YearRow this[int index] {
                get {
                    return ((PatientMonitor1YearRow)(this.Rows[index]));
                }
            }
            
            public event PatientMonitor1YearRowChangeEventHandler PatientMonitor1YearRowChanging;
            
            public event PatientMonitor1YearRowChangeEventHandler PatientMonitor1YearRowChanged;
            
            public event PatientMonitor1YearRowChangeEventHandler PatientMonitor1YearRowDeleting;
            
            public event PatientMonitor1YearRowChangeEventHandler PatientMonitor1YearRowDeleted;
            
            public void AddPatientMonitor1YearRow(PatientMonitor1YearRow row) {
                this.Rows.Add(row);
            }
            
            public PatientMonitor1YearRow AddPatientMonitor1YearRow(CaseRow parentCaseRowByCase_PatientMonitor1Year, string CaseID, global::System.DateTime Stichtag, global::System.DateTime DatePostQuestionnaire) {
                PatientMonitor1YearRow rowPatientMonitor1YearRow = ((PatientMonitor1YearRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        CaseID, 
                        Stichtag, 
                        DatePostQuestionnaire};
                if ((parentCaseRowByCase_PatientMonitor1Year != null)) {
                    columnValuesArray[1] = parentCaseRowByCase_PatientMonitor1Year[0];
                }
                rowPatientMonitor1YearRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPatientMonitor1YearRow);
                return rowPatientMonitor1YearRow;
            }
            
            public PatientMonitor1YearRow FindByID_PatientMonitor1Year(int ID_PatientMonitor1Year) {
                return ((PatientMonitor1YearRow)(this.Rows.Find(new object[] {
                            ID_PatientMonitor1Year})));
            }
            
            public override global::System.Data.DataTable Clone() {
                PatientMonitor1YearDataTable cln = ((PatientMonitor1YearDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new PatientMonitor1YearDataTable();
            }
            
            internal void InitVars() {
                this.columnID_PatientMonitor1Year = base.Columns["ID_PatientMonitor1Year"];
                this.columnCase_ID = base.Columns["Case_ID"];
                this.columnCaseID = base.Columns["CaseID"];
                this.columnStichtag = base.Columns["Stichtag"];
                this.columnDatePostQuestionnaire = base.Columns["DatePostQuestionnaire"];
            }
            
            private void InitClass() {
                this.columnID_PatientMonitor1Year = new global::System.Data.DataColumn("ID_PatientMonitor1Year", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_PatientMonitor1Year);
                this.columnCase_ID = new global::System.Data.DataColumn("Case_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCase_ID);
                this.columnCaseID = new global::System.Data.DataColumn("CaseID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseID);
                this.columnStichtag = new global::System.Data.DataColumn("Stichtag", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStichtag);
                this.columnDatePostQuestionnaire = new global::System.Data.DataColumn("DatePostQuestionnaire", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatePostQuestionnaire);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_PatientMonitor1Year}, true));
                this.columnID_PatientMonitor1Year.AutoIncrement = true;
                this.columnID_PatientMonitor1Year.AutoIncrementSeed = -1;
                this.columnID_PatientMonitor1Year.AutoIncrementStep = -1;
                this.columnID_PatientMonitor1Year.AllowDBNull = false;
                this.columnID_PatientMonitor1Year.Unique = true;
            }
            
            public PatientMonitor1YearRow NewPatientMonitor1YearRow() {
                return ((PatientMonitor1YearRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PatientMonitor1YearRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PatientMonitor1YearRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PatientMonitor1YearRowChanged != null)) {
                    this.PatientMonitor1YearRowChanged(this, new PatientMonitor1YearRowChangeEvent(((PatientMonitor1YearRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PatientMonitor1YearRowChanging != null)) {
                    this.PatientMonitor1YearRowChanging(this, new PatientMonitor1YearRowChangeEvent(((PatientMonitor1YearRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PatientMonitor1YearRowDeleted != null)) {
                    this.PatientMonitor1YearRowDeleted(this, new PatientMonitor1YearRowChangeEvent(((PatientMonitor1YearRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PatientMonitor1YearRowDeleting != null)) {
                    this.PatientMonitor1YearRowDeleting(this, new PatientMonitor1YearRowChangeEvent(((PatientMonitor1YearRow)(e.Row)), e.Action));
                }
            }
            
            public void RemovePatientMonitor1YearRow(PatientMonitor1YearRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class InfoXmlProKontinenzDataTable : global::System.Data.TypedTableBase<InfoXmlProKontinenzRow> {
            
            private global::System.Data.DataColumn columnID_InfoXmlProKontinenz;
            
            private global::System.Data.DataColumn columnDateXML;
            
            private global::System.Data.DataColumn columnCenterName;
            
            public InfoXmlProKontinenzDataTable() {
                this.TableName = "InfoXmlProKontinenz";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal InfoXmlProKontinenzDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected InfoXmlProKontinenzDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_InfoXmlProKontinenzColumn {
                get {
                    return this.columnID_InfoXmlProKontinenz;
                }
            }
            
            public global::System.Data.DataColumn DateXMLColumn {
                get {
                    return this.columnDateXML;
                }
            }
            
            public global::System.Data.DataColumn CenterNameColumn {
                get {
                    return this.columnCenterName;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public InfoXmlProKontinenzRow this[int index] {
                get {
                    return ((InfoXmlProKontinenzRow)(this.Rows[index]));
                }
            }
            
            public event InfoXmlProKontinenzRowChangeEventHandler InfoXmlProKontinenzRowChanging;
            
            public event InfoXmlProKontinenzRowChangeEventHandler InfoXmlProKontinenzRowChanged;
            
            public event InfoXmlProKontinenzRowChangeEventHandler InfoXmlProKontinenzRowDeleting;
            
            public event InfoXmlProKontinenzRowChangeEventHandler InfoXmlProKontinenzRowDeleted;
            
            public void AddInfoXmlProKontinenzRow(InfoXmlProKontinenzRow row) {
                this.Rows.Add(row);
            }
            
            public InfoXmlProKontinenzRow AddInfoXmlProKontinenzRow(global::System.DateTime DateXML, string CenterName) {
                InfoXmlProKontinenzRow rowInfoXmlProKontinenzRow = ((InfoXmlProKontinenzRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        DateXML, 
                        CenterName};
                rowInfoXmlProKontinenzRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowInfoXmlProKontinenzRow);
                return rowInfoXmlProKontinenzRow;
            }
            
            public InfoXmlProKontinenzRow FindByID_InfoXmlProKontinenz(int ID_InfoXmlProKontinenz) {
                return ((InfoXmlProKontinenzRow)(this.Rows.Find(new object[] {
                            ID_InfoXmlProKontinenz})));
            }
            
            public override global::System.Data.DataTable Clone() {
                InfoXmlProKontinenzDataTable cln = ((InfoXmlProKontinenzDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new InfoXmlProKontinenzDataTable();
            }
            
            internal void InitVars() {
                this.columnID_InfoXmlProKontinenz = base.Columns["ID_InfoXmlProKontinenz"];
                this.columnDateXML = base.Columns["DateXML"];
                this.columnCenterName = base.Columns["CenterName"];
            }
            
            private void InitClass() {
                this.columnID_InfoXmlProKontinenz = new global::System.Data.DataColumn("ID_InfoXmlProKontinenz", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_InfoXmlProKontinenz);
                this.columnDateXML = new global::System.Data.DataColumn("DateXML", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateXML);
                this.columnCenterName = new global::System.Data.DataColumn("CenterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCenterName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_InfoXmlProKontinenz}, true));
                this.columnID_InfoXmlProKontinenz.AutoIncrement = true;
                this.columnID_InfoXmlProKontinenz.AutoIncrementSeed = -1;
                this.columnID_InfoXmlProKontinenz.AutoIncrementStep = -1;
                this.columnID_InfoXmlProKontinenz.AllowDBNull = false;
                this.columnID_InfoXmlProKontinenz.Unique = true;
            }
            
            public InfoXmlProKontinenzRow NewInfoXmlProKontinenzRow() {
                return ((InfoXmlProKontinenzRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new InfoXmlProKontinenzRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(InfoXmlProKontinenzRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.InfoXmlProKontinenzRowChanged != null)) {
                    this.InfoXmlProKontinenzRowChanged(this, new InfoXmlProKontinenzRowChangeEvent(((InfoXmlProKontinenzRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.InfoXmlProKontinenzRowChanging != null)) {
                    this.InfoXmlProKontinenzRowChanging(this, new InfoXmlProKontinenzRowChangeEvent(((InfoXmlProKontinenzRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.InfoXmlProKontinenzRowDeleted != null)) {
                    this.InfoXmlProKontinenzRowDeleted(this, new InfoXmlProKontinenzRowChangeEvent(((InfoXmlProKontinenzRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.InfoXmlProKontinenzRowDeleting != null)) {
                    this.InfoXmlProKontinenzRowDeleting(this, new InfoXmlProKontinenzRowChangeEvent(((InfoXmlProKontinenzRow)(e.Row)), e.Action));
                }
            }
            
            public void RemoveInfoXmlProKontinenzRow(InfoXmlProKontinenzRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class PatientProKontinenzNotInTudokDataTable : global::System.Data.TypedTableBase<PatientProKontinenzNotInTudokRow> {
            
            private global::System.Data.DataColumn columnID_PatientProKontinenzNotInTudok;
            
            private global::System.Data.DataColumn columnPatIDFromProKontinenz;
            
            private global::System.Data.DataColumn columnUsernameProKontinenz;
            
            public PatientProKontinenzNotInTudokDataTable() {
                this.TableName = "PatientProKontinenzNotInTudok";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal PatientProKontinenzNotInTudokDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected PatientProKontinenzNotInTudokDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_PatientProKontinenzNotInTudokColumn {
                get {
                    return this.columnID_PatientProKontinenzNotInTudok;
                }
            }
            
            public global::System.Data.DataColumn PatIDFromProKontinenzColumn {
                get {
                    return this.columnPatIDFromProKontinenz;
                }
            }
            
            public global::System.Data.DataColumn UsernameProKontinenzColumn {
                get {
                    return this.columnUsernameProKontinenz;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public PatientProKontinenzNotInTudokRow this[int index] {
                get {
                    return ((PatientProKontinenzNotInTudokRow)(this.Rows[index]));
                }
            }
            
            public event PatientProKontinenzNotInTudokRowChangeEventHandler PatientProKontinenzNotInTudokRowChanging;
            
            public event PatientProKontinenzNotInTudokRowChangeEventHandler PatientProKontinenzNotInTudokRowChanged;
            
            public event PatientProKontinenzNotInTudokRowChangeEventHandler PatientProKontinenzNotInTudokRowDeleting;
            
            public event PatientProKontinenzNotInTudokRowChangeEventHandler PatientProKontinenzNotInTudokRowDeleted;
            
            public void AddPatientProKontinenzNotInTudokRow(PatientProKontinenzNotInTudokRow row) {
                this.Rows.Add(row);
            }
            
            public PatientProKontinenzNotInTudokRow AddPatientProKontinenzNotInTudokRow(string PatIDFromProKontinenz, string UsernameProKontinenz) {
                PatientProKontinenzNotInTudokRow rowPatientProKontinenzNotInTudokRow = ((PatientProKontinenzNotInTudokRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        PatIDFromProKontinenz, 
                        UsernameProKontinenz};
                rowPatientProKontinenzNotInTudokRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPatientProKontinenzNotInTudokRow);
                return rowPatientProKontinenzNotInTudokRow;
            }
            
            public PatientProKontinenzNotInTudokRow FindByID_PatientProKontinenzNotInTudok(int ID_PatientProKontinenzNotInTudok) {
                return ((PatientProKontinenzNotInTudokRow)(this.Rows.Find(new object[] {
                            ID_PatientProKontinenzNotInTudok})));
            }
            
            public override global::System.Data.DataTable Clone() {
                PatientProKontinenzNotInTudokDataTable cln = ((PatientProKontinenzNotInTudokDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new PatientProKontinenzNotInTudokDataTable();
            }
            
            internal void InitVars() {
                this.columnID_PatientProKontinenzNotInTudok = base.Columns["ID_PatientProKontinenzNotInTudok"];
                this.columnPatIDFromProKontinenz = base.Columns["PatIDFromProKontinenz"];
                this.columnUsernameProKontinenz = base.Columns["UsernameProKontinenz"];
            }
            
            private void InitClass() {
                this.columnID_PatientProKontinenzNotInTudok = new global::System.Data.DataColumn("ID_PatientProKontinenzNotInTudok", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_PatientProKontinenzNotInTudok);
                this.columnPatIDFromProKontinenz = new global::System.Data.DataColumn("PatIDFromProKontinenz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatIDFromProKontinenz);
                this.columnUsernameProKontinenz = new global::System.Data.DataColumn("UsernameProKontinenz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUsernameProKontinenz);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_PatientProKontinenzNotInTudok}, true));
                this.columnID_PatientProKontinenzNotInTudok.AutoIncrement = true;
                this.columnID_PatientProKontinenzNotInTudok.AutoIncrementSeed = -1;
                this.columnID_PatientProKontinenzNotInTudok.AutoIncrementStep = -1;
                this.columnID_PatientProKontinenzNotInTudok.AllowDBNull = false;
                this.columnID_PatientProKontinenzNotInTudok.Unique = true;
            }
            
            public PatientProKontinenzNotInTudokRow NewPatientProKontinenzNotInTudokRow() {
                return ((PatientProKontinenzNotInTudokRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PatientProKontinenzNotInTudokRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PatientProKontinenzNotInTudokRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PatientProKontinenzNotInTudokRowChanged != null)) {
                    this.PatientProKontinenzNotInTudokRowChanged(this, new PatientProKontinenzNotInTudokRowChangeEvent(((PatientProKontinenzNotInTudokRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PatientProKontinenzNotInTudokRowChanging != null)) {
                    this.PatientProKontinenzNotInTudokRowChanging(this, new PatientProKontinenzNotInTudokRowChangeEvent(((PatientProKontinenzNotInTudokRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PatientProKontinenzNotInTudokRowDeleted != null)) {
                    this.PatientProKontinenzNotInTudokRowDeleted(this, new PatientProKontinenzNotInTudokRowChangeEvent(((PatientProKontinenzNotInTudokRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PatientProKontinenzNotInTudokRowDeleting != null)) {
                    this.PatientProKontinenzNotInTudokRowDeleting(this, new PatientProKontinenzNotInTudokRowChangeEvent(((PatientProKontinenzNotInTudokRow)(e.Row)), e.Action));
                }
            }
            
            public void RemovePatientProKontinenzNotInTudokRow(PatientProKontinenzNotInTudokRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class PreQuestionnaireDataTable : global::System.Data.TypedTableBase<PreQuestionnaireRow> {
            
            private global::System.Data.DataColumn columnID_PreQuestionnaire;
            
            private global::System.Data.DataColumn columnPatient_ID;
            
            private global::System.Data.DataColumn columnDateQuestionnaire;
            
            private global::System.Data.DataColumn columnQuestion1;
            
            private global::System.Data.DataColumn columnQuestion2;
            
            private global::System.Data.DataColumn columnQuestion3;
            
            private global::System.Data.DataColumn columnQuestion4a;
            
            private global::System.Data.DataColumn columnQuestion4b;
            
            private global::System.Data.DataColumn columnQuestion4c;
            
            private global::System.Data.DataColumn columnQuestion4d;
            
            private global::System.Data.DataColumn columnQuestion4e;
            
            private global::System.Data.DataColumn columnQuestion5;
            
            private global::System.Data.DataColumn columnQuestion6a;
            
            private global::System.Data.DataColumn columnQuestion6b;
            
            private global::System.Data.DataColumn columnQuestion6c;
            
            private global::System.Data.DataColumn columnQuestion6d;
            
            private global::System.Data.DataColumn columnQuestion6e;
            
            private global::System.Data.DataColumn columnQuestion7;
            
            private global::System.Data.DataColumn columnQuestion8a;
            
            private global::System.Data.DataColumn columnQuestion8b;
            
            private global::System.Data.DataColumn columnQuestion9;
            
            private global::System.Data.DataColumn columnQuestion10;
            
            private global::System.Data.DataColumn columnQuestion11;
            
            private global::System.Data.DataColumn columnQuestion12;
            
            private global::System.Data.DataColumn columnQuestion13a;
            
            private global::System.Data.DataColumn columnQuestion13b;
            
            private global::System.Data.DataColumn columnQuestion13c;
            
            private global::System.Data.DataColumn columnQuestion13d;
            
            private global::System.Data.DataColumn columnQuestion13e;
            
            private global::System.Data.DataColumn columnQuestion14;
            
            private global::System.Data.DataColumn columnQuestion15;
            
            private global::System.Data.DataColumn columnQuestion16a;
            
            private global::System.Data.DataColumn columnQuestion16b;
            
            private global::System.Data.DataColumn columnQuestion16c;
            
            private global::System.Data.DataColumn columnQuestion16d;
            
            private global::System.Data.DataColumn columnQuestion16e;
            
            private global::System.Data.DataColumn columnQuestion16eAdditional;
            
            public PreQuestionnaireDataTable() {
                this.TableName = "PreQuestionnaire";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal PreQuestionnaireDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected PreQuestionnaireDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_PreQuestionnaireColumn {
                get {
                    return this.columnID_PreQuestionnaire;
                }
            }
            
            public global::System.Data.DataColumn Patient_IDColumn {
                get {
                    return this.columnPatient_ID;
                }
            }
            
            public global::System.Data.DataColumn DateQuestionnaireColumn {
                get {
                    return this.columnDateQuestionnaire;
                }
            }
            
            public global::System.Data.DataColumn Question1Column {
                get {
                    return this.columnQuestion1;
                }
            }
            
            public global::System.Data.DataColumn Question2Column {
                get {
                    return this.columnQuestion2;
                }
            }
            
            public global::System.Data.DataColumn Question3Column {
                get {
                    return this.columnQuestion3;
                }
            }
            
            public global::System.Data.DataColumn Question4aColumn {
                get {
                    return this.columnQuestion4a;
                }
            }
            
            public global::System.Data.DataColumn Question4bColumn {
                get {
                    return this.columnQuestion4b;
                }
            }
            
            public global::System.Data.DataColumn Question4cColumn {
                get {
                    return this.columnQuestion4c;
                }
            }
            
            public global::System.Data.DataColumn Question4dColumn {
                get {
                    return this.columnQuestion4d;
                }
            }
            
            public global::System.Data.DataColumn Question4eColumn {
                get {
                    return this.columnQuestion4e;
                }
            }
            
            public global::System.Data.DataColumn Question5Column {
                get {
                    return this.columnQuestion5;
                }
            }
            
            public global::System.Data.DataColumn Question6aColumn {
                get {
                    return this.columnQuestion6a;
                }
            }
            
            public global::System.Data.DataColumn Question6bColumn {
                get {
                    return this.columnQuestion6b;
                }
            }
            
            public global::System.Data.DataColumn Question6cColumn {
                get {
                    return this.columnQuestion6c;
                }
            }
            
            public global::System.Data.DataColumn Question6dColumn {
                get {
                    return this.columnQuestion6d;
                }
            }
            
            public global::System.Data.DataColumn Question6eColumn {
                get {
                    return this.columnQuestion6e;
                }
            }
            
            public global::System.Data.DataColumn Question7Column {
                get {
                    return this.columnQuestion7;
                }
            }
            
            public global::System.Data.DataColumn Question8aColumn {
                get {
                    return this.columnQuestion8a;
                }
            }
            
            public global::System.Data.DataColumn Question8bColumn {
                get {
                    return this.columnQuestion8b;
                }
            }
            
            public global::System.Data.DataColumn Question9Column {
                get {
                    return this.columnQuestion9;
                }
            }
            
            public global::System.Data.DataColumn Question10Column {
                get {
                    return this.columnQuestion10;
                }
            }
            
            public global::System.Data.DataColumn Question11Column {
                get {
                    return this.columnQuestion11;
                }
            }
            
            public global::System.Data.DataColumn Question12Column {
                get {
                    return this.columnQuestion12;
                }
            }
            
            public global::System.Data.DataColumn Question13aColumn {
                get {
                    return this.columnQuestion13a;
                }
            }
            
            public global::System.Data.DataColumn Question13bColumn {
                get {
                    return this.columnQuestion13b;
                }
            }
            
            public global::System.Data.DataColumn Question13cColumn {
                get {
                    return this.columnQuestion13c;
                }
            }
            
            public global::System.Data.DataColumn Question13dColumn {
                get {
                    return this.columnQuestion13d;
                }
            }
            
            public global::System.Data.DataColumn Question13eColumn {
                get {
                    return this.columnQuestion13e;
                }
            }
            
            public global::System.Data.DataColumn Question14Column {
                get {
                    return this.columnQuestion14;
                }
            }
            
            public global::System.Data.DataColumn Question15Column {
                get {
                    return this.columnQuestion15;
                }
            }
            
            public global::System.Data.DataColumn Question16aColumn {
                get {
                    return this.columnQuestion16a;
                }
            }
            
            public global::System.Data.DataColumn Question16bColumn {
                get {
                    return this.columnQuestion16b;
                }
            }
            
            public global::System.Data.DataColumn Question16cColumn {
                get {
                    return this.columnQuestion16c;
                }
            }
            
            public global::System.Data.DataColumn Question16dColumn {
                get {
                    return this.columnQuestion16d;
                }
            }
            
            public global::System.Data.DataColumn Question16eColumn {
                get {
                    return this.columnQuestion16e;
                }
            }
            
            public global::System.Data.DataColumn Question16eAdditionalColumn {
                get {
                    return this.columnQuestion16eAdditional;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public PreQuestionnaireRow this[int index] {
                get {
                    return ((PreQuestionnaireRow)(this.Rows[index]));
                }
            }
            
            public event PreQuestionnaireRowChangeEventHandler PreQuestionnaireRowChanging;
            
            public event PreQuestionnaireRowChangeEventHandler PreQuestionnaireRowChanged;
            
            public event PreQuestionnaireRowChangeEventHandler PreQuestionnaireRowDeleting;
            
            public event PreQuestionnaireRowChangeEventHandler PreQuestionnaireRowDeleted;
            
            public void AddPreQuestionnaireRow(PreQuestionnaireRow row) {
                this.Rows.Add(row);
            }
            
            public PreQuestionnaireRow AddPreQuestionnaireRow(PatientRow parentPatientRowByPatient_PreQuestionnaire, global::System.DateTime DateQuestionnaire, string Question1, string Question2, string Question3, string Question4a, string Question4b, string Question4c, string Question4d, string Question4e, string Question5, string Question6a, string Question6b, string Question6c, string Question6d, string Question6e, string Question7, string Question8a, string Question8b, string Question9, string Question10, string Question11, string Question12, string Question13a, string Question13b, string Question13c, string Question13d, string Question13e, string Question14, string Question15, string Question16a, string Question16b, string Question16c, string Question16d, string Question16e, string Question16eAdditional) {
                PreQuestionnaireRow rowPreQuestionnaireRow = ((PreQuestionnaireRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        DateQuestionnaire, 
                        Question1, 
                        Question2, 
                        Question3, 
                        Question4a, 
                        Question4b, 
                        Question4c, 
                        Question4d, 
                        Question4e, 
                        Question5, 
                        Question6a, 
                        Question6b, 
                        Question6c, 
                        Question6d, 
                        Question6e, 
                        Question7, 
                        Question8a, 
                        Question8b, 
                        Question9, 
                        Question10, 
                        Question11, 
                        Question12, 
                        Question13a, 
                        Question13b, 
                        Question13c, 
                        Question13d, 
                        Question13e, 
                        Question14, 
                        Question15, 
                        Question16a, 
                        Question16b, 
                        Question16c, 
                        Question16d, 
                        Question16e, 
                        Question16eAdditional};
                if ((parentPatientRowByPatient_PreQuestionnaire != null)) {
                    columnValuesArray[1] = parentPatientRowByPatient_PreQuestionnaire[0];
                }
                rowPreQuestionnaireRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPreQuestionnaireRow);
                return rowPreQuestionnaireRow;
            }
            
            public PreQuestionnaireRow FindByID_PreQuestionnaire(int ID_PreQuestionnaire) {
                return ((PreQuestionnaireRow)(this.Rows.Find(new object[] {
                            ID_PreQuestionnaire})));
            }
            
            public override global::System.Data.DataTable Clone() {
                PreQuestionnaireDataTable cln = ((PreQuestionnaireDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new PreQuestionnaireDataTable();
            }
            
            internal void InitVars() {
                this.columnID_PreQuestionnaire = base.Columns["ID_PreQuestionnaire"];
                this.columnPatient_ID = base.Columns["Patient_ID"];
                this.columnDateQuestionnaire = base.Columns["DateQuestionnaire"];
                this.columnQuestion1 = base.Columns["Question1"];
                this.columnQuestion2 = base.Columns["Question2"];
                this.columnQuestion3 = base.Columns["Question3"];
                this.columnQuestion4a = base.Columns["Question4a"];
                this.columnQuestion4b = base.Columns["Question4b"];
                this.columnQuestion4c = base.Columns["Question4c"];
                this.columnQuestion4d = base.Columns["Question4d"];
                this.columnQuestion4e = base.Columns["Question4e"];
                this.columnQuestion5 = base.Columns["Question5"];
                this.columnQuestion6a = base.Columns["Question6a"];
                this.columnQuestion6b = base.Columns["Question6b"];
                this.columnQuestion6c = base.Columns["Question6c"];
                this.columnQuestion6d = base.Columns["Question6d"];
                this.columnQuestion6e = base.Columns["Question6e"];
                this.columnQuestion7 = base.Columns["Question7"];
                this.columnQuestion8a = base.Columns["Question8a"];
                this.columnQuestion8b = base.Columns["Question8b"];
                this.columnQuestion9 = base.Columns["Question9"];
                this.columnQuestion10 = base.Columns["Question10"];
                this.columnQuestion11 = base.Columns["Question11"];
                this.columnQuestion12 = base.Columns["Question12"];
                this.columnQuestion13a = base.Columns["Question13a"];
                this.columnQuestion13b = base.Columns["Question13b"];
                this.columnQuestion13c = base.Columns["Question13c"];
                this.columnQuestion13d = base.Columns["Question13d"];
                this.columnQuestion13e = base.Columns["Question13e"];
                this.columnQuestion14 = base.Columns["Question14"];
                this.columnQuestion15 = base.Columns["Question15"];
                this.columnQuestion16a = base.Columns["Question16a"];
                this.columnQuestion16b = base.Columns["Question16b"];
                this.columnQuestion16c = base.Columns["Question16c"];
                this.columnQuestion16d = base.Columns["Question16d"];
                this.columnQuestion16e = base.Columns["Question16e"];
                this.columnQuestion16eAdditional = base.Columns["Question16eAdditional"];
            }
            
            private void InitClass() {
                this.columnID_PreQuestionnaire = new global::System.Data.DataColumn("ID_PreQuestionnaire", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_PreQuestionnaire);
                this.columnPatient_ID = new global::System.Data.DataColumn("Patient_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatient_ID);
                this.columnDateQuestionnaire = new global::System.Data.DataColumn("DateQuestionnaire", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateQuestionnaire);
                this.columnQuestion1 = new global::System.Data.DataColumn("Question1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion1);
                this.columnQuestion2 = new global::System.Data.DataColumn("Question2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion2);
                this.columnQuestion3 = new global::System.Data.DataColumn("Question3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion3);
                this.columnQuestion4a = new global::System.Data.DataColumn("Question4a", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion4a);
                this.columnQuestion4b = new global::System.Data.DataColumn("Question4b", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion4b);
                this.columnQuestion4c = new global::System.Data.DataColumn("Question4c", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion4c);
                this.columnQuestion4d = new global::System.Data.DataColumn("Question4d", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion4d);
                this.columnQuestion4e = new global::System.Data.DataColumn("Question4e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion4e);
                this.columnQuestion5 = new global::System.Data.DataColumn("Question5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion5);
                this.columnQuestion6a = new global::System.Data.DataColumn("Question6a", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion6a);
                this.columnQuestion6b = new global::System.Data.DataColumn("Question6b", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion6b);
                this.columnQuestion6c = new global::System.Data.DataColumn("Question6c", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion6c);
                this.columnQuestion6d = new global::System.Data.DataColumn("Question6d", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion6d);
                this.columnQuestion6e = new global::System.Data.DataColumn("Question6e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion6e);
                this.columnQuestion7 = new global::System.Data.DataColumn("Question7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion7);
                this.columnQuestion8a = new global::System.Data.DataColumn("Question8a", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion8a);
                this.columnQuestion8b = new global::System.Data.DataColumn("Question8b", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion8b);
                this.columnQuestion9 = new global::System.Data.DataColumn("Question9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion9);
                this.columnQuestion10 = new global::System.Data.DataColumn("Question10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion10);
                this.columnQuestion11 = new global::System.Data.DataColumn("Question11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion11);
                this.columnQuestion12 = new global::System.Data.DataColumn("Question12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion12);
                this.columnQuestion13a = new global::System.Data.DataColumn("Question13a", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion13a);
                this.columnQuestion13b = new global::System.Data.DataColumn("Question13b", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion13b);
                this.columnQuestion13c = new global::System.Data.DataColumn("Question13c", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion13c);
                this.columnQuestion13d = new global::System.Data.DataColumn("Question13d", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion13d);
                this.columnQuestion13e = new global::System.Data.DataColumn("Question13e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion13e);
                this.columnQuestion14 = new global::System.Data.DataColumn("Question14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion14);
                this.columnQuestion15 = new global::System.Data.DataColumn("Question15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion15);
                this.columnQuestion16a = new global::System.Data.DataColumn("Question16a", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion16a);
                this.columnQuestion16b = new global::System.Data.DataColumn("Question16b", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion16b);
                this.columnQuestion16c = new global::System.Data.DataColumn("Question16c", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion16c);
                this.columnQuestion16d = new global::System.Data.DataColumn("Question16d", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion16d);
                this.columnQuestion16e = new global::System.Data.DataColumn("Question16e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion16e);
                this.columnQuestion16eAdditional = new global::System.Data.DataColumn("Question16eAdditional", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion16eAdditional);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_PreQuestionnaire}, true));
                this.columnID_PreQuestionnaire.AutoIncrement = true;
                this.columnID_PreQuestionnaire.AutoIncrementSeed = -1;
                this.columnID_PreQuestionnaire.AutoIncrementStep = -1;
                this.columnID_PreQuestionnaire.AllowDBNull = false;
                this.columnID_PreQuestionnaire.Unique = true;
            }
            
            public PreQuestionnaireRow NewPreQuestionnaireRow() {
                return ((PreQuestionnaireRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PreQuestionnaireRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PreQuestionnaireRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PreQuestionnaireRowChanged != null)) {
                    this.PreQuestionnaireRowChanged(this, new PreQuestionnaireRowChangeEvent(((PreQuestionnaireRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PreQuestionnaireRowChanging != null)) {
                    this.PreQuestionnaireRowChanging(this, new PreQuestionnaireRowChangeEvent(((PreQuestionnaireRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PreQuestionnaireRowDeleted != null)) {
                    this.PreQuestionnaireRowDeleted(this, new PreQuestionnaireRowChangeEvent(((PreQuestionnaireRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PreQuestionnaireRowDeleting != null)) {
                    this.PreQuestionnaireRowDeleting(this, new PreQuestionnaireRowChangeEvent(((PreQuestionnaireRow)(e.Row)), e.Action));
                }
            }
            
            public void RemovePreQuestionnaireRow(PreQuestionnaireRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public partial class PostQuestionnaireDataTable : global::System.Data.TypedTableBase<PostQuestionnaireRow> {
            
            private global::System.Data.DataColumn columnID_PostQuestionnaire;
            
            private global::System.Data.DataColumn columnPatient_ID;
            
            private global::System.Data.DataColumn columnDateQuestionnaire;
            
            private global::System.Data.DataColumn columnQuestion1;
            
            private global::System.Data.DataColumn columnQuestion2;
            
            private global::System.Data.DataColumn columnQuestion3;
            
            private global::System.Data.DataColumn columnQuestion4a;
            
            private global::System.Data.DataColumn columnQuestion4b;
            
            private global::System.Data.DataColumn columnQuestion4c;
            
            private global::System.Data.DataColumn columnQuestion4d;
            
            private global::System.Data.DataColumn columnQuestion4e;
            
            private global::System.Data.DataColumn columnQuestion5;
            
            private global::System.Data.DataColumn columnQuestion6a;
            
            private global::System.Data.DataColumn columnQuestion6b;
            
            private global::System.Data.DataColumn columnQuestion6c;
            
            private global::System.Data.DataColumn columnQuestion6d;
            
            private global::System.Data.DataColumn columnQuestion6e;
            
            private global::System.Data.DataColumn columnQuestion7;
            
            private global::System.Data.DataColumn columnQuestion8a;
            
            private global::System.Data.DataColumn columnQuestion8b;
            
            private global::System.Data.DataColumn columnQuestion9;
            
            private global::System.Data.DataColumn columnQuestion10;
            
            private global::System.Data.DataColumn columnQuestion11;
            
            private global::System.Data.DataColumn columnQuestion12;
            
            private global::System.Data.DataColumn columnQuestion13a;
            
            private global::System.Data.DataColumn columnQuestion13b;
            
            private global::System.Data.DataColumn columnQuestion13c;
            
            private global::System.Data.DataColumn columnQuestion13d;
            
            private global::System.Data.DataColumn columnQuestion13e;
            
            private global::System.Data.DataColumn columnQuestion14;
            
            private global::System.Data.DataColumn columnQuestion15;
            
            private global::System.Data.DataColumn columnQuestion16a;
            
            private global::System.Data.DataColumn columnQuestion16b;
            
            private global::System.Data.DataColumn columnQuestion16c;
            
            private global::System.Data.DataColumn columnQuestion16d;
            
            private global::System.Data.DataColumn columnQuestion16e;
            
            private global::System.Data.DataColumn columnQuestion16eAdditional;
            
            public PostQuestionnaireDataTable() {
                this.TableName = "PostQuestionnaire";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal PostQuestionnaireDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            protected PostQuestionnaireDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            public global::System.Data.DataColumn ID_PostQuestionnaireColumn {
                get {
                    return this.columnID_PostQuestionnaire;
                }
            }
            
            public global::System.Data.DataColumn Patient_IDColumn {
                get {
                    return this.columnPatient_ID;
                }
            }
            
            public global::System.Data.DataColumn DateQuestionnaireColumn {
                get {
                    return this.columnDateQuestionnaire;
                }
            }
            
            public global::System.Data.DataColumn Question1Column {
                get {
                    return this.columnQuestion1;
                }
            }
            
            public global::System.Data.DataColumn Question2Column {
                get {
                    return this.columnQuestion2;
                }
            }
            
            public global::System.Data.DataColumn Question3Column {
                get {
                    return this.columnQuestion3;
                }
            }
            
            public global::System.Data.DataColumn Question4aColumn {
                get {
                    return this.columnQuestion4a;
                }
            }
            
            public global::System.Data.DataColumn Question4bColumn {
                get {
                    return this.columnQuestion4b;
                }
            }
            
            public global::System.Data.DataColumn Question4cColumn {
                get {
                    return this.columnQuestion4c;
                }
            }
            
            public global::System.Data.DataColumn Question4dColumn {
                get {
                    return this.columnQuestion4d;
                }
            }
            
            public global::System.Data.DataColumn Question4eColumn {
                get {
                    return this.columnQuestion4e;
                }
            }
            
            public global::System.Data.DataColumn Question5Column {
                get {
                    return this.columnQuestion5;
                }
            }
            
            public global::System.Data.DataColumn Question6aColumn {
                get {
                    return this.columnQuestion6a;
                }
            }
            
            public global::System.Data.DataColumn Question6bColumn {
                get {
                    return this.columnQuestion6b;
                }
            }
            
            public global::System.Data.DataColumn Question6cColumn {
                get {
                    return this.columnQuestion6c;
                }
            }
            
            public global::System.Data.DataColumn Question6dColumn {
                get {
                    return this.columnQuestion6d;
                }
            }
            
            public global::System.Data.DataColumn Question6eColumn {
                get {
                    return this.columnQuestion6e;
                }
            }
            
            public global::System.Data.DataColumn Question7Column {
                get {
                    return this.columnQuestion7;
                }
            }
            
            public global::System.Data.DataColumn Question8aColumn {
                get {
                    return this.columnQuestion8a;
                }
            }
            
            public global::System.Data.DataColumn Question8bColumn {
                get {
                    return this.columnQuestion8b;
                }
            }
            
            public global::System.Data.DataColumn Question9Column {
                get {
                    return this.columnQuestion9;
                }
            }
            
            public global::System.Data.DataColumn Question10Column {
                get {
                    return this.columnQuestion10;
                }
            }
            
            public global::System.Data.DataColumn Question11Column {
                get {
                    return this.columnQuestion11;
                }
            }
            
            public global::System.Data.DataColumn Question12Column {
                get {
                    return this.columnQuestion12;
                }
            }
            
            public global::System.Data.DataColumn Question13aColumn {
                get {
                    return this.columnQuestion13a;
                }
            }
            
            public global::System.Data.DataColumn Question13bColumn {
                get {
                    return this.columnQuestion13b;
                }
            }
            
            public global::System.Data.DataColumn Question13cColumn {
                get {
                    return this.columnQuestion13c;
                }
            }
            
            public global::System.Data.DataColumn Question13dColumn {
                get {
                    return this.columnQuestion13d;
                }
            }
            
            public global::System.Data.DataColumn Question13eColumn {
                get {
                    return this.columnQuestion13e;
                }
            }
            
            public global::System.Data.DataColumn Question14Column {
                get {
                    return this.columnQuestion14;
                }
            }
            
            public global::System.Data.DataColumn Question15Column {
                get {
                    return this.columnQuestion15;
                }
            }
            
            public global::System.Data.DataColumn Question16aColumn {
                get {
                    return this.columnQuestion16a;
                }
            }
            
            public global::System.Data.DataColumn Question16bColumn {
                get {
                    return this.columnQuestion16b;
                }
            }
            
            public global::System.Data.DataColumn Question16cColumn {
                get {
                    return this.columnQuestion16c;
                }
            }
            
            public global::System.Data.DataColumn Question16dColumn {
                get {
                    return this.columnQuestion16d;
                }
            }
            
            public global::System.Data.DataColumn Question16eColumn {
                get {
                    return this.columnQuestion16e;
                }
            }
            
            public global::System.Data.DataColumn Question16eAdditionalColumn {
                get {
                    return this.columnQuestion16eAdditional;
                }
            }
            
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public PostQuestionnaireRow this[int index] {
                get {
                    return ((PostQuestionnaireRow)(this.Rows[index]));
                }
            }
            
            public event PostQuestionnaireRowChangeEventHandler PostQuestionnaireRowChanging;
            
            public event PostQuestionnaireRowChangeEventHandler PostQuestionnaireRowChanged;
            
            public event PostQuestionnaireRowChangeEventHandler PostQuestionnaireRowDeleting;
            
            public event PostQuestionnaireRowChangeEventHandler PostQuestionnaireRowDeleted;
            
            public void AddPostQuestionnaireRow(PostQuestionnaireRow row) {
                this.Rows.Add(row);
            }
            
            public PostQuestionnaireRow AddPostQuestionnaireRow(PatientRow parentPatientRowByPatient_PostQuestionnaire, global::System.DateTime DateQuestionnaire, string Question1, string Question2, string Question3, string Question4a, string Question4b, string Question4c, string Question4d, string Question4e, string Question5, string Question6a, string Question6b, string Question6c, string Question6d, string Question6e, string Question7, string Question8a, string Question8b, string Question9, string Question10, string Question11, string Question12, string Question13a, string Question13b, string Question13c, string Question13d, string Question13e, string Question14, string Question15, string Question16a, string Question16b, string Question16c, string Question16d, string Question16e, string Question16eAdditional) {
                PostQuestionnaireRow rowPostQuestionnaireRow = ((PostQuestionnaireRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null, 
                        null, 
                        DateQuestionnaire, 
                        Question1, 
                        Question2, 
                        Question3, 
                        Question4a, 
                        Question4b, 
                        Question4c, 
                        Question4d, 
                        Question4e, 
                        Question5, 
                        Question6a, 
                        Question6b, 
                        Question6c, 
                        Question6d, 
                        Question6e, 
                        Question7, 
                        Question8a, 
                        Question8b, 
                        Question9, 
                        Question10, 
                        Question11, 
                        Question12, 
                        Question13a, 
                        Question13b, 
                        Question13c, 
                        Question13d, 
                        Question13e, 
                        Question14, 
                        Question15, 
                        Question16a, 
                        Question16b, 
                        Question16c, 
                        Question16d, 
                        Question16e, 
                        Question16eAdditional};
                if ((parentPatientRowByPatient_PostQuestionnaire != null)) {
                    columnValuesArray[1] = parentPatientRowByPatient_PostQuestionnaire[0];
                }
                rowPostQuestionnaireRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPostQuestionnaireRow);
                return rowPostQuestionnaireRow;
            }
            
            public PostQuestionnaireRow FindByID_PostQuestionnaire(int ID_PostQuestionnaire) {
                return ((PostQuestionnaireRow)(this.Rows.Find(new object[] {
                            ID_PostQuestionnaire})));
            }
            
            public override global::System.Data.DataTable Clone() {
                PostQuestionnaireDataTable cln = ((PostQuestionnaireDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            protected override global::System.Data.DataTable CreateInstance() {
                return new PostQuestionnaireDataTable();
            }
            
            internal void InitVars() {
                this.columnID_PostQuestionnaire = base.Columns["ID_PostQuestionnaire"];
                this.columnPatient_ID = base.Columns["Patient_ID"];
                this.columnDateQuestionnaire = base.Columns["DateQuestionnaire"];
                this.columnQuestion1 = base.Columns["Question1"];
                this.columnQuestion2 = base.Columns["Question2"];
                this.columnQuestion3 = base.Columns["Question3"];
                this.columnQuestion4a = base.Columns["Question4a"];
                this.columnQuestion4b = base.Columns["Question4b"];
                this.columnQuestion4c = base.Columns["Question4c"];
                this.columnQuestion4d = base.Columns["Question4d"];
                this.columnQuestion4e = base.Columns["Question4e"];
                this.columnQuestion5 = base.Columns["Question5"];
                this.columnQuestion6a = base.Columns["Question6a"];
                this.columnQuestion6b = base.Columns["Question6b"];
                this.columnQuestion6c = base.Columns["Question6c"];
                this.columnQuestion6d = base.Columns["Question6d"];
                this.columnQuestion6e = base.Columns["Question6e"];
                this.columnQuestion7 = base.Columns["Question7"];
                this.columnQuestion8a = base.Columns["Question8a"];
                this.columnQuestion8b = base.Columns["Question8b"];
                this.columnQuestion9 = base.Columns["Question9"];
                this.columnQuestion10 = base.Columns["Question10"];
                this.columnQuestion11 = base.Columns["Question11"];
                this.columnQuestion12 = base.Columns["Question12"];
                this.columnQuestion13a = base.Columns["Question13a"];
                this.columnQuestion13b = base.Columns["Question13b"];
                this.columnQuestion13c = base.Columns["Question13c"];
                this.columnQuestion13d = base.Columns["Question13d"];
                this.columnQuestion13e = base.Columns["Question13e"];
                this.columnQuestion14 = base.Columns["Question14"];
                this.columnQuestion15 = base.Columns["Question15"];
                this.columnQuestion16a = base.Columns["Question16a"];
                this.columnQuestion16b = base.Columns["Question16b"];
                this.columnQuestion16c = base.Columns["Question16c"];
                this.columnQuestion16d = base.Columns["Question16d"];
                this.columnQuestion16e = base.Columns["Question16e"];
                this.columnQuestion16eAdditional = base.Columns["Question16eAdditional"];
            }
            
            private void InitClass() {
                this.columnID_PostQuestionnaire = new global::System.Data.DataColumn("ID_PostQuestionnaire", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_PostQuestionnaire);
                this.columnPatient_ID = new global::System.Data.DataColumn("Patient_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatient_ID);
                this.columnDateQuestionnaire = new global::System.Data.DataColumn("DateQuestionnaire", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDateQuestionnaire);
                this.columnQuestion1 = new global::System.Data.DataColumn("Question1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion1);
                this.columnQuestion2 = new global::System.Data.DataColumn("Question2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion2);
                this.columnQuestion3 = new global::System.Data.DataColumn("Question3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion3);
                this.columnQuestion4a = new global::System.Data.DataColumn("Question4a", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion4a);
                this.columnQuestion4b = new global::System.Data.DataColumn("Question4b", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion4b);
                this.columnQuestion4c = new global::System.Data.DataColumn("Question4c", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion4c);
                this.columnQuestion4d = new global::System.Data.DataColumn("Question4d", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion4d);
                this.columnQuestion4e = new global::System.Data.DataColumn("Question4e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion4e);
                this.columnQuestion5 = new global::System.Data.DataColumn("Question5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion5);
                this.columnQuestion6a = new global::System.Data.DataColumn("Question6a", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion6a);
                this.columnQuestion6b = new global::System.Data.DataColumn("Question6b", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion6b);
                this.columnQuestion6c = new global::System.Data.DataColumn("Question6c", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion6c);
                this.columnQuestion6d = new global::System.Data.DataColumn("Question6d", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion6d);
                this.columnQuestion6e = new global::System.Data.DataColumn("Question6e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion6e);
                this.columnQuestion7 = new global::System.Data.DataColumn("Question7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion7);
                this.columnQuestion8a = new global::System.Data.DataColumn("Question8a", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion8a);
                this.columnQuestion8b = new global::System.Data.DataColumn("Question8b", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion8b);
                this.columnQuestion9 = new global::System.Data.DataColumn("Question9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion9);
                this.columnQuestion10 = new global::System.Data.DataColumn("Question10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion10);
                this.columnQuestion11 = new global::System.Data.DataColumn("Question11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion11);
                this.columnQuestion12 = new global::System.Data.DataColumn("Question12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion12);
                this.columnQuestion13a = new global::System.Data.DataColumn("Question13a", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion13a);
                this.columnQuestion13b = new global::System.Data.DataColumn("Question13b", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion13b);
                this.columnQuestion13c = new global::System.Data.DataColumn("Question13c", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion13c);
                this.columnQuestion13d = new global::System.Data.DataColumn("Question13d", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion13d);
                this.columnQuestion13e = new global::System.Data.DataColumn("Question13e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion13e);
                this.columnQuestion14 = new global::System.Data.DataColumn("Question14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion14);
                this.columnQuestion15 = new global::System.Data.DataColumn("Question15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion15);
                this.columnQuestion16a = new global::System.Data.DataColumn("Question16a", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion16a);
                this.columnQuestion16b = new global::System.Data.DataColumn("Question16b", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion16b);
                this.columnQuestion16c = new global::System.Data.DataColumn("Question16c", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion16c);
                this.columnQuestion16d = new global::System.Data.DataColumn("Question16d", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion16d);
                this.columnQuestion16e = new global::System.Data.DataColumn("Question16e", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion16e);
                this.columnQuestion16eAdditional = new global::System.Data.DataColumn("Question16eAdditional", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuestion16eAdditional);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_PostQuestionnaire}, true));
                this.columnID_PostQuestionnaire.AutoIncrement = true;
                this.columnID_PostQuestionnaire.AutoIncrementSeed = -1;
                this.columnID_PostQuestionnaire.AutoIncrementStep = -1;
                this.columnID_PostQuestionnaire.AllowDBNull = false;
                this.columnID_PostQuestionnaire.Unique = true;
            }
            
            public PostQuestionnaireRow NewPostQuestionnaireRow() {
                return ((PostQuestionnaireRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PostQuestionnaireRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(PostQuestionnaireRow);
            }
            
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PostQuestionnaireRowChanged != null)) {
                    this.PostQuestionnaireRowChanged(this, new PostQuestionnaireRowChangeEvent(((PostQuestionnaireRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PostQuestionnaireRowChanging != null)) {
                    this.PostQuestionnaireRowChanging(this, new PostQuestionnaireRowChangeEvent(((PostQuestionnaireRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PostQuestionnaireRowDeleted != null)) {
                    this.PostQuestionnaireRowDeleted(this, new PostQuestionnaireRowChangeEvent(((PostQuestionnaireRow)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PostQuestionnaireRowDeleting != null)) {
                    this.PostQuestionnaireRowDeleting(this, new PostQuestionnaireRowChangeEvent(((PostQuestionnaireRow)(e.Row)), e.Action));
                }
            }
            
            public void RemovePostQuestionnaireRow(PostQuestionnaireRow row) {
                this.Rows.Remove(row);
            }
        }
            }
}

#pragma warning restore 1591

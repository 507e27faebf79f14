namespace OP.Data {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSPatients : global::System.Data.DataSet {




        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ResearchDataTable : global::System.Data.TypedTableBase<ResearchRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnID_Research = base.Columns["ID_Research"];
                this.columnCase_ID = base.Columns["Case_ID"];
                this.columnCategoryFUResearch = base.Columns["CategoryFUResearch"];
                this.columnPROMStatusXML = base.Columns["PROMStatusXML"];
                this.columnAge = base.Columns["Age"];
                this.columnComorbiditiesNumber = base.Columns["ComorbiditiesNumber"];
                this.columnPCaAntecedents = base.Columns["PCaAntecedents"];
                this.columnCategory = base.Columns["Category"];
                this.columnCaseCategory = base.Columns["CaseCategory"];
                this.columnNumberCases = base.Columns["NumberCases"];
                this.columnFirstCase = base.Columns["FirstCase"];
                this.columnLastCase = base.Columns["LastCase"];
                this.columnDocuDeficits = base.Columns["DocuDeficits"];
                this.columnDocuConspicuities = base.Columns["DocuConspicuities"];
                this.columnLeadingT = base.Columns["LeadingT"];
                this.columnLeadingN = base.Columns["LeadingN"];
                this.columnLeadingM = base.Columns["LeadingM"];
                this.columnRiskClassification = base.Columns["RiskClassification"];
                this.columnLeadingTherapy = base.Columns["LeadingTherapy"];
                this.columnTherapyType = base.Columns["TherapyType"];
                this.columnTherapyDetail = base.Columns["TherapyDetail"];
                this.columnASpreQuestion = base.Columns["ASpreQuestion"];
                this.columnWSpreQuestion = base.Columns["WSpreQuestion"];
                this.columnOtherpreQuestion = base.Columns["OtherpreQuestion"];
                this.columnOTpreQuestion = base.Columns["OTpreQuestion"];
                this.columnADTpreQuestion = base.Columns["ADTpreQuestion"];
                this.columnLeadingTherapyBegin = base.Columns["LeadingTherapyBegin"];
                this.columnCutOffDateOncoBox = base.Columns["CutOffDateOncoBox"];
                this.columnTumourFreePost = base.Columns["TumourFreePost"];
                this.columnAS = base.Columns["AS"];
                this.columnWS = base.Columns["WS"];
                this.columnEbrtNeoInitiationFirst = base.Columns["EbrtNeoInitiationFirst"];
                this.columnEbrtNeoCount = base.Columns["EbrtNeoCount"];
                this.columnEbrtAdjInitiationFirst = base.Columns["EbrtAdjInitiationFirst"];
                this.columnEbrtAdjCount = base.Columns["EbrtAdjCount"];
                this.columnEbrtDefInitiationFirst = base.Columns["EbrtDefInitiationFirst"];
                this.columnEbrtDefCount = base.Columns["EbrtDefCount"];
                this.columnHdrInitiationFirst = base.Columns["HdrInitiationFirst"];
                this.columnLdrInitiationFirst = base.Columns["LdrInitiationFirst"];
                this.columnTreatmentCheNeoInitiationFirst = base.Columns["TreatmentCheNeoInitiationFirst"];
                this.columnTreatmentCheNeoCount = base.Columns["TreatmentCheNeoCount"];
                this.columnTreatmentCheAdjInitiationFirst = base.Columns["TreatmentCheAdjInitiationFirst"];
                this.columnTreatmentCheAdjCount = base.Columns["TreatmentCheAdjCount"];
                this.columnTreatmentCheDefInitiationFirst = base.Columns["TreatmentCheDefInitiationFirst"];
                this.columnTreatmentCheDefCount = base.Columns["TreatmentCheDefCount"];
                this.columnTreatmentAdtNeoInitiationFirst = base.Columns["TreatmentAdtNeoInitiationFirst"];
                this.columnTreatmentAdtNeoCount = base.Columns["TreatmentAdtNeoCount"];
                this.columnTreatmentAdtAdjInitiationFirst = base.Columns["TreatmentAdtAdjInitiationFirst"];
                this.columnTreatmentAdtAdjCount = base.Columns["TreatmentAdtAdjCount"];
                this.columnTreatmentAdtDefInitiationFirst = base.Columns["TreatmentAdtDefInitiationFirst"];
                this.columnTreatmentAdtDefCount = base.Columns["TreatmentAdtDefCount"];
                this.columnTreatmentAdtCInitiationFirst = base.Columns["TreatmentAdtCInitiationFirst"];
                this.columnTreatmentAdtCCount = base.Columns["TreatmentAdtCCount"];
                this.columnTreatmentAdtUInitiationFirst = base.Columns["TreatmentAdtUInitiationFirst"];
                this.columnTreatmentAdtUCount = base.Columns["TreatmentAdtUCount"];
                this.columnTreatmentImInitiationFirst = base.Columns["TreatmentImInitiationFirst"];
                this.columnTreatmentImCount = base.Columns["TreatmentImCount"];
                this.columnTreatmentOltInitiationFirst = base.Columns["TreatmentOltInitiationFirst"];
                this.columnTreatmentOltCount = base.Columns["TreatmentOltCount"];
                this.columnTreatmentStInitiationFirst = base.Columns["TreatmentStInitiationFirst"];
                this.columnTreatmentStCount = base.Columns["TreatmentStCount"];
                this.columnTreatmentHifuInitiationFirst = base.Columns["TreatmentHifuInitiationFirst"];
                this.columnTreatmentHifuCount = base.Columns["TreatmentHifuCount"];
                this.columnTreatmentCryoInitiationFirst = base.Columns["TreatmentCryoInitiationFirst"];
                this.columnTreatmentCryoCount = base.Columns["TreatmentCryoCount"];
                this.columnTreatmentHyperInitiationFirst = base.Columns["TreatmentHyperInitiationFirst"];
                this.columnTreatmentHyperCount = base.Columns["TreatmentHyperCount"];
                this.columnTreatmentOtInitiationFirst = base.Columns["TreatmentOtInitiationFirst"];
                this.columnTreatmentOtCount = base.Columns["TreatmentOtCount"];
                this.columnLastDateAlive = base.Columns["LastDateAlive"];
                this.columnFollowUpType = base.Columns["FollowUpType"];
                this.columnFollowUpYears = base.Columns["FollowUpYears"];
                this.columnNumberFollowUp = base.Columns["NumberFollowUp"];
                this.columnLastFUTumourStatus = base.Columns["LastFUTumourStatus"];
                this.columnSourceLastFUTumourStatus = base.Columns["SourceLastFUTumourStatus"];
                this.columnLifestatus = base.Columns["Lifestatus"];
                this.columnEventBeforeDeath = base.Columns["EventBeforeDeath"];
                this.columnLocalRecurrence = base.Columns["LocalRecurrence"];
                this.columnFirstLocalRecurrence = base.Columns["FirstLocalRecurrence"];
                this.columnBiochemicalRecurrence = base.Columns["BiochemicalRecurrence"];
                this.columnFirstBiochemicalRecurrence = base.Columns["FirstBiochemicalRecurrence"];
                this.columnDistantMetastasis = base.Columns["DistantMetastasis"];
                this.columnFirstDistantMetastasis = base.Columns["FirstDistantMetastasis"];
                this.columnSecondMalignancy = base.Columns["SecondMalignancy"];
                this.columnFirstSecondMalignancy = base.Columns["FirstSecondMalignancy"];
                this.columnLastTumourStatus = base.Columns["LastTumourStatus"];
                this.columnPROMQuestionnaire = base.Columns["PROMQuestionnaire"];
                this.columnStatusFUPROM = base.Columns["StatusFUPROM"];
                this.columnPROMCycleName = base.Columns["PROMCycleName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            private void InitClass() {
                this.columnID_Research = new global::System.Data.DataColumn("ID_Research", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_Research);
                this.columnCase_ID = new global::System.Data.DataColumn("Case_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCase_ID);
                this.columnCategoryFUResearch = new global::System.Data.DataColumn("CategoryFUResearch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategoryFUResearch);
                this.columnPROMStatusXML = new global::System.Data.DataColumn("PROMStatusXML", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROMStatusXML);
                this.columnAge = new global::System.Data.DataColumn("Age", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAge);
                this.columnComorbiditiesNumber = new global::System.Data.DataColumn("ComorbiditiesNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComorbiditiesNumber);
                this.columnPCaAntecedents = new global::System.Data.DataColumn("PCaAntecedents", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPCaAntecedents);
                this.columnCategory = new global::System.Data.DataColumn("Category", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCategory);
                this.columnCaseCategory = new global::System.Data.DataColumn("CaseCategory", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCaseCategory);
                this.columnNumberCases = new global::System.Data.DataColumn("NumberCases", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberCases);
                this.columnFirstCase = new global::System.Data.DataColumn("FirstCase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstCase);
                this.columnLastCase = new global::System.Data.DataColumn("LastCase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastCase);
                this.columnDocuDeficits = new global::System.Data.DataColumn("DocuDeficits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocuDeficits);
                this.columnDocuConspicuities = new global::System.Data.DataColumn("DocuConspicuities", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDocuConspicuities);
                this.columnLeadingT = new global::System.Data.DataColumn("LeadingT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeadingT);
                this.columnLeadingN = new global::System.Data.DataColumn("LeadingN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeadingN);
                this.columnLeadingM = new global::System.Data.DataColumn("LeadingM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeadingM);
                this.columnRiskClassification = new global::System.Data.DataColumn("RiskClassification", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRiskClassification);
                this.columnLeadingTherapy = new global::System.Data.DataColumn("LeadingTherapy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeadingTherapy);
                this.columnTherapyType = new global::System.Data.DataColumn("TherapyType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTherapyType);
                this.columnTherapyDetail = new global::System.Data.DataColumn("TherapyDetail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTherapyDetail);
                this.columnASpreQuestion = new global::System.Data.DataColumn("ASpreQuestion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnASpreQuestion);
                this.columnWSpreQuestion = new global::System.Data.DataColumn("WSpreQuestion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWSpreQuestion);
                this.columnOtherpreQuestion = new global::System.Data.DataColumn("OtherpreQuestion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherpreQuestion);
                this.columnOTpreQuestion = new global::System.Data.DataColumn("OTpreQuestion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOTpreQuestion);
                this.columnADTpreQuestion = new global::System.Data.DataColumn("ADTpreQuestion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnADTpreQuestion);
                this.columnLeadingTherapyBegin = new global::System.Data.DataColumn("LeadingTherapyBegin", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLeadingTherapyBegin);
                this.columnCutOffDateOncoBox = new global::System.Data.DataColumn("CutOffDateOncoBox", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCutOffDateOncoBox);
                this.columnTumourFreePost = new global::System.Data.DataColumn("TumourFreePost", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTumourFreePost);
                this.columnAS = new global::System.Data.DataColumn("AS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAS);
                this.columnWS = new global::System.Data.DataColumn("WS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWS);
                this.columnEbrtNeoInitiationFirst = new global::System.Data.DataColumn("EbrtNeoInitiationFirst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEbrtNeoInitiationFirst);
                this.columnEbrtNeoCount = new global::System.Data.DataColumn("EbrtNeoCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEbrtNeoCount);
                this.columnEbrtAdjInitiationFirst = new global::System.Data.DataColumn("EbrtAdjInitiationFirst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEbrtAdjInitiationFirst);
                this.columnEbrtAdjCount = new global::System.Data.DataColumn("EbrtAdjCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEbrtAdjCount);
                this.columnEbrtDefInitiationFirst = new global::System.Data.DataColumn("EbrtDefInitiationFirst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEbrtDefInitiationFirst);
                this.columnEbrtDefCount = new global::System.Data.DataColumn("EbrtDefCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEbrtDefCount);
                this.columnHdrInitiationFirst = new global::System.Data.DataColumn("HdrInitiationFirst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHdrInitiationFirst);
                this.columnLdrInitiationFirst = new global::System.Data.DataColumn("LdrInitiationFirst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLdrInitiationFirst);
                this.columnTreatmentCheNeoInitiationFirst = new global::System.Data.DataColumn("TreatmentCheNeoInitiationFirst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentCheNeoInitiationFirst);
                this.columnTreatmentCheNeoCount = new global::System.Data.DataColumn("TreatmentCheNeoCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentCheNeoCount);
                this.columnTreatmentCheAdjInitiationFirst = new global::System.Data.DataColumn("TreatmentCheAdjInitiationFirst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentCheAdjInitiationFirst);
                this.columnTreatmentCheAdjCount = new global::System.Data.DataColumn("TreatmentCheAdjCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentCheAdjCount);
                this.columnTreatmentCheDefInitiationFirst = new global::System.Data.DataColumn("TreatmentCheDefInitiationFirst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentCheDefInitiationFirst);
                this.columnTreatmentCheDefCount = new global::System.Data.DataColumn("TreatmentCheDefCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentCheDefCount);
                this.columnTreatmentAdtNeoInitiationFirst = new global::System.Data.DataColumn("TreatmentAdtNeoInitiationFirst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentAdtNeoInitiationFirst);
                this.columnTreatmentAdtNeoCount = new global::System.Data.DataColumn("TreatmentAdtNeoCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentAdtNeoCount);
                this.columnTreatmentAdtAdjInitiationFirst = new global::System.Data.DataColumn("TreatmentAdtAdjInitiationFirst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentAdtAdjInitiationFirst);
                this.columnTreatmentAdtAdjCount = new global::System.Data.DataColumn("TreatmentAdtAdjCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentAdtAdjCount);
                this.columnTreatmentAdtDefInitiationFirst = new global::System.Data.DataColumn("TreatmentAdtDefInitiationFirst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentAdtDefInitiationFirst);
                this.columnTreatmentAdtDefCount = new global::System.Data.DataColumn("TreatmentAdtDefCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentAdtDefCount);
                this.columnTreatmentAdtCInitiationFirst = new global::System.Data.DataColumn("TreatmentAdtCInitiationFirst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentAdtCInitiationFirst);
                this.columnTreatmentAdtCCount = new global::System.Data.DataColumn("TreatmentAdtCCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentAdtCCount);
                this.columnTreatmentAdtUInitiationFirst = new global::System.Data.DataColumn("TreatmentAdtUInitiationFirst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentAdtUInitiationFirst);
                this.columnTreatmentAdtUCount = new global::System.Data.DataColumn("TreatmentAdtUCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentAdtUCount);
                this.columnTreatmentImInitiationFirst = new global::System.Data.DataColumn("TreatmentImInitiationFirst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentImInitiationFirst);
                this.columnTreatmentImCount = new global::System.Data.DataColumn("TreatmentImCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentImCount);
                this.columnTreatmentOltInitiationFirst = new global::System.Data.DataColumn("TreatmentOltInitiationFirst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentOltInitiationFirst);
                this.columnTreatmentOltCount = new global::System.Data.DataColumn("TreatmentOltCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentOltCount);
                this.columnTreatmentStInitiationFirst = new global::System.Data.DataColumn("TreatmentStInitiationFirst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentStInitiationFirst);
                this.columnTreatmentStCount = new global::System.Data.DataColumn("TreatmentStCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentStCount);
                this.columnTreatmentHifuInitiationFirst = new global::System.Data.DataColumn("TreatmentHifuInitiationFirst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentHifuInitiationFirst);
                this.columnTreatmentHifuCount = new global::System.Data.DataColumn("TreatmentHifuCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentHifuCount);
                this.columnTreatmentCryoInitiationFirst = new global::System.Data.DataColumn("TreatmentCryoInitiationFirst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentCryoInitiationFirst);
                this.columnTreatmentCryoCount = new global::System.Data.DataColumn("TreatmentCryoCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentCryoCount);
                this.columnTreatmentHyperInitiationFirst = new global::System.Data.DataColumn("TreatmentHyperInitiationFirst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentHyperInitiationFirst);
                this.columnTreatmentHyperCount = new global::System.Data.DataColumn("TreatmentHyperCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentHyperCount);
                this.columnTreatmentOtInitiationFirst = new global::System.Data.DataColumn("TreatmentOtInitiationFirst", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentOtInitiationFirst);
                this.columnTreatmentOtCount = new global::System.Data.DataColumn("TreatmentOtCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTreatmentOtCount);
                this.columnLastDateAlive = new global::System.Data.DataColumn("LastDateAlive", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastDateAlive);
                this.columnFollowUpType = new global::System.Data.DataColumn("FollowUpType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFollowUpType);
                this.columnFollowUpYears = new global::System.Data.DataColumn("FollowUpYears", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFollowUpYears);
                this.columnNumberFollowUp = new global::System.Data.DataColumn("NumberFollowUp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberFollowUp);
                this.columnLastFUTumourStatus = new global::System.Data.DataColumn("LastFUTumourStatus", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastFUTumourStatus);
                this.columnSourceLastFUTumourStatus = new global::System.Data.DataColumn("SourceLastFUTumourStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSourceLastFUTumourStatus);
                this.columnLifestatus = new global::System.Data.DataColumn("Lifestatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLifestatus);
                this.columnEventBeforeDeath = new global::System.Data.DataColumn("EventBeforeDeath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEventBeforeDeath);
                this.columnLocalRecurrence = new global::System.Data.DataColumn("LocalRecurrence", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocalRecurrence);
                this.columnFirstLocalRecurrence = new global::System.Data.DataColumn("FirstLocalRecurrence", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstLocalRecurrence);
                this.columnBiochemicalRecurrence = new global::System.Data.DataColumn("BiochemicalRecurrence", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBiochemicalRecurrence);
                this.columnFirstBiochemicalRecurrence = new global::System.Data.DataColumn("FirstBiochemicalRecurrence", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstBiochemicalRecurrence);
                this.columnDistantMetastasis = new global::System.Data.DataColumn("DistantMetastasis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDistantMetastasis);
                this.columnFirstDistantMetastasis = new global::System.Data.DataColumn("FirstDistantMetastasis", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstDistantMetastasis);
                this.columnSecondMalignancy = new global::System.Data.DataColumn("SecondMalignancy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondMalignancy);
                this.columnFirstSecondMalignancy = new global::System.Data.DataColumn("FirstSecondMalignancy", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstSecondMalignancy);
                this.columnLastTumourStatus = new global::System.Data.DataColumn("LastTumourStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastTumourStatus);
                this.columnPROMQuestionnaire = new global::System.Data.DataColumn("PROMQuestionnaire", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROMQuestionnaire);
                this.columnStatusFUPROM = new global::System.Data.DataColumn("StatusFUPROM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusFUPROM);
                this.columnPROMCycleName = new global::System.Data.DataColumn("PROMCycleName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROMCycleName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnID_Research}, false));
                this.columnID_Research.AutoIncrement = true;
                this.columnID_Research.AutoIncrementSeed = -1;
                this.columnID_Research.AutoIncrementStep = -1;
                this.columnID_Research.Unique = true;
                this.columnID_Research.Caption = "ID_Properties";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public ResearchRow NewResearchRow() {
                return ((ResearchRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ResearchRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ResearchRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ResearchRowChanged != null)) {
                    this.ResearchRowChanged(this, new ResearchRowChangeEvent(((ResearchRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ResearchRowChanging != null)) {
                    this.ResearchRowChanging(this, new ResearchRowChangeEvent(((ResearchRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ResearchRowDeleted != null)) {
                    this.ResearchRowDeleted(this, new ResearchRowChangeEvent(((ResearchRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ResearchRowDeleting != null)) {
                    this.ResearchRowDeleting(this, new ResearchRowChangeEvent(((ResearchRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public void RemoveResearchRow(ResearchRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591

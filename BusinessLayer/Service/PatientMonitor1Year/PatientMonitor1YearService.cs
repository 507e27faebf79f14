using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model.PatientMonitor1Year;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.Service.Filter;
using OP.BusinessLayer.Service.PatientInfo;
using OP.CustomResources.ResourceFiles.PatientInfo;
using OP.DataAccesLayer.ApplicationData;
using OP.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using static OP.Data.DSPatients;

namespace OP.BusinessLayer.Service.PatientMonitor1Year
{
    /// <summary>
    /// The 1-year patient monitor: one row per case with a pretherapeutic questionnaire and a
    /// posttherapeutic questionnaire about one year after the cut-off date, the pre/post change of
    /// the incontinence and sexuality scores and the clinical and patient-reported course.
    /// </summary>
    public class PatientMonitor1YearService
    {
        #region Standard

        private const string Separator = " | ";

        /// <summary>
        /// Primary therapy texts (as the report template lists them) and the template sheet each
        /// one is reported on.
        /// </summary>
        private const string TherapyRPE = "radical prostatectomy";
        private const string TherapyRT = "prostate radiotherapy";
        private const string TherapyRPEAfterRT = "radical prostatectomy after prostate radiotherapy";
        private const string TherapyRTAfterRPE = "radiotherapy after radical prostatectomy";
        private const string TherapyAS = "active surveillance";

        private static readonly Dictionary<string, string> SheetNames = new Dictionary<string, string>
        {
            { TherapyRPE, "RPE" },
            { TherapyRT, "RT" },
            { TherapyRPEAfterRT, "RPE_nach_RT" },
            { TherapyRTAfterRPE, "RT_nach_RPE" },
            { TherapyAS, "AS" }
        };

        /// <summary>
        /// Post survey questions with the patient's own account of the first year, in the order of
        /// the model fields: complications, radiotherapy side effects, PSA value, recurrence.
        /// </summary>
        private const string QuestionComplications = ConstantsPCOSurvey.Q17;
        private const string QuestionSideEffects = ConstantsPCOSurvey.Q18;
        private const string QuestionPSA = ConstantsPCOSurvey.Q19;
        private const string QuestionRecurrence = ConstantsPCOSurvey.Q20;

        private readonly PatientInfoService _patientInfoService = new PatientInfoService();

        #endregion

        #region Public

        /// <summary>
        /// Rebuilds the PatientMonitor1Year table: one row per valid case with its cut-off date
        /// and the date of its one-year questionnaire, which the filter reads.
        /// </summary>
        public void ComputeAllPatientMonitor1Year()
        {
            DataManager dataManager = new DataManager();
            PatientMonitor1YearDataTable table = dataManager.GetDSPatients().PatientMonitor1Year;
            table.Clear();

            dataManager.GetAllCases().Where(c => this.IsValidCaseRow(c)).ForEach(c =>
                table.AddPatientMonitor1YearRow(c, c.CaseID, CommonService.GetCutOffDate(c), _patientInfoService.GetDatePostQuestionnaireAfter1Year(c)));
        }

        public BindingList<PatientMonitor1YearModel> GetDataSource()
        {
            return this.GetModels(new DataManager().GetPatientMonitor1YearList());
        }

        public BindingList<PatientMonitor1YearModel> GetFilteredYearDataSource(PatientMonitor1YearFilterModel filter)
        {
            PatientMonitor1YearFilterService filterService = new PatientMonitor1YearFilterService();
            return this.GetModels(filterService.GetFilteredPatientMonitor1Year(filter));
        }

        /// <summary>
        /// A case has a 1-year monitor when both its pretherapeutic questionnaire and its
        /// questionnaire one year after the cut-off date were found.
        /// </summary>
        public bool IsValidCaseRow(CaseRow c)
        {
            return c != null
                   && !Utils.isValueEmpty(_patientInfoService.GetDatePreQuestionnaire(c))
                   && !Utils.isValueEmpty(_patientInfoService.GetDatePostQuestionnaireAfter1Year(c));
        }

        public PatientMonitor1YearModel GetPatientMonitor1YearModel(CaseRow c)
        {
            DataManager dataManager = new DataManager();
            PatientMonitor1YearModel model = new PatientMonitor1YearModel();

            model.PrimaryTherapy = this.GetPrimaryTherapy(c);
            model.SheetNameToExport = SheetNames.ContainsKey(model.PrimaryTherapy) ? SheetNames[model.PrimaryTherapy] : null;

            model.CaseID = c.CaseID;
            model.PZ_RegNr = dataManager.GetCenterRegNr();
            model.PatientID = c.PatientRow.PatientID;
            model.Username = c.PatientRow.IsUsernamePCONull() ? string.Empty : c.PatientRow.UsernamePCO;
            model.Stichtag = CommonService.GetCutOffDate(c);
            model.DateOfBirth = _patientInfoService.GetDateOfBirth(c);
            model.DateOfBirthString = _patientInfoService.GetDateOfBirthString(c);
            model.DateOfDiagnosis = _patientInfoService.GetDateOfDiagnosis(c);
            model.DateOfDiagnosisString = _patientInfoService.GetDateOfDiagnosisString(c);
            model.DatePreQuestionnaire = _patientInfoService.GetDatePreQuestionnaire(c);
            model.DatePreQuestionnaireString = Utils.FormatDateEvenIfItIsMinValue(model.DatePreQuestionnaire, "");
            model.DatePostQuestionnaire = _patientInfoService.GetDatePostQuestionnaireAfter1Year(c);
            model.DatePostQuestionnaireString = Utils.FormatDateEvenIfItIsMinValue(model.DatePostQuestionnaire, "");
            model.AgeAtPreQuestionnaire = GetAge(model.DateOfBirth, model.DatePreQuestionnaire);
            model.ResidualstatusLokal = new List<string> { "RX", "R0", "R1", "R2" }.Contains(c.MarginStatus) ? c.MarginStatus : string.Empty;
            model.RiskClassification = _patientInfoService.GetRiskClassification(c);
            model.Comorbidities = c.GetComorbiditiesRows().Count(r => !Utils.isValueEmpty(r.Comorbidity) && r.Comorbidity != "0").ToString();

            DiffPrePostModel incontinence = this.GetDiff_Post_Prae_Incontinence(c);
            model.Diff_Post_Prae_Incontinence = incontinence.DiffAsString;
            model.Diff_Post_Prae_Incontinence_Difference = incontinence.Diff;
            model.Diff_Post_Prae_Incontinence_ValuePost = incontinence.ValuePost;
            model.Diff_Post_Prae_Incontinence_ValuePre = incontinence.ValuePre;

            DiffPrePostModel sexuality = this.GetDiff_Post_Prae_Sexuality(c);
            model.Diff_Post_Prae_Sexuality = sexuality.DiffAsString;
            model.Diff_Post_Prae_Sexuality_Difference = sexuality.Diff;
            model.Diff_Post_Prae_Sexuality_ValuePost = sexuality.ValuePost;
            model.Diff_Post_Prae_Sexuality_ValuePre = sexuality.ValuePre;

            model.ClavienDindoFromClinicalInfo = _patientInfoService.GetComplicationClavienDindo(c);
            model.CTCAEFromClinicalInfo = string.Join(Separator, c.GetRadiotherapiesRows().SelectMany(r => r.GetCTCAEGradesRows())
                                                                   .Select(g => g.CTCAEGrade).Where(g => !Utils.isValueEmpty(g)));
            FollowUpRow followUpPSA = _patientInfoService.GetFollowUpWithPSAAfter12Months(c);
            model.PSAValueFromClinicalInfo = followUpPSA != null ? followUpPSA.FollowUpPSA : string.Empty;
            model.PSAValueFromClinicalInfoAsDecimal = Utils.ConvertGermanStringWithDecimalPointToDecimal(model.PSAValueFromClinicalInfo);
            model.RecurrenceFromClinicalInfo = this.GetRecurrenceFromClinicalInfo(c);

            SurveysRow postSurvey = _patientInfoService.GetPostSurveyFromPatientProfile(c);
            model.ClavienDindoFromPatientInfo = GetAnswer(postSurvey, QuestionComplications);
            model.CTCAEFromPatientInfo = GetAnswer(postSurvey, QuestionSideEffects);
            model.PSAValueFromPatient = GetAnswer(postSurvey, QuestionPSA);
            model.PSAValueFromPatientAsDecimal = Utils.ConvertGermanStringWithDecimalPointToDecimal(model.PSAValueFromPatient);
            model.RecurrenceFromPatientInfo = GetAnswer(postSurvey, QuestionRecurrence);

            return model;
        }

        public DiffPrePostModel GetDiff_Post_Prae_Incontinence(CaseRow c)
        {
            return this.GetDiffPostPrae(c, ConstantsPCOSurvey.SurveySection.Incontinence);
        }

        public DiffPrePostModel GetDiff_Post_Prae_Sexuality(CaseRow c)
        {
            return this.GetDiffPostPrae(c, ConstantsPCOSurvey.SurveySection.Sexuality);
        }

        #endregion

        #region Private

        private BindingList<PatientMonitor1YearModel> GetModels(IEnumerable<PatientMonitor1YearRow> rows)
        {
            return new BindingList<PatientMonitor1YearModel>(rows.Select(r => this.GetPatientMonitor1YearModel(r.CaseRow)).ToList());
        }

        /// <summary>
        /// Valid section score of the pretherapeutic questionnaire and of the questionnaire one
        /// year after the cut-off date; the difference is post minus pre, so a loss of function is
        /// negative. Where a side has no valid score the strings stay "----".
        /// </summary>
        private DiffPrePostModel GetDiffPostPrae(CaseRow c, ConstantsPCOSurvey.SurveySection section)
        {
            DiffPrePostModel model = new DiffPrePostModel();
            SectionScoresRow pre = GetValidSectionScore(_patientInfoService.GetPreSurveyFromPatientProfile(c), section);
            SectionScoresRow post = GetValidSectionScore(_patientInfoService.GetPostSurveyFromPatientProfile(c), section);

            if (pre != null)
            {
                model.ValuePre = pre.Score;
                model.ValuePreAsString = pre.Score.ToString();
            }
            if (post != null)
            {
                model.ValuePost = post.Score;
                model.ValuePostAsString = post.Score.ToString();
            }
            if (pre != null && post != null)
            {
                model.Diff = post.Score - pre.Score;
                model.DiffAsString = model.Diff.ToString();
            }
            return model;
        }

        private static SectionScoresRow GetValidSectionScore(SurveysRow survey, ConstantsPCOSurvey.SurveySection section)
        {
            return survey?.GetSectionScoresRows().FirstOrDefault(s => s.SectionID == (int)section && s.IsScoreValid);
        }

        /// <summary>
        /// Surgery (RPE with a date) and local radiotherapy (P, HDR, LDR with a start) in the order
        /// they began; active surveillance only without either. Empty when none applies.
        /// </summary>
        private string GetPrimaryTherapy(CaseRow c)
        {
            bool isRPE = c.SurgeryType == "RPE" && !Utils.isValueEmpty(c.SurgeryDate);
            DateTime radiotherapyStart = c.GetRadiotherapiesRows()
                .Where(r => new List<string> { "P", "HDR", "LDR" }.Contains(r.RadiotherapyType) && !Utils.isValueEmpty(r.RadiotherapyInitiation))
                .Select(r => r.RadiotherapyInitiation).DefaultIfEmpty(DateTime.MinValue).Min();
            bool isRT = !Utils.isValueEmpty(radiotherapyStart);

            if (isRPE && isRT) return c.SurgeryDate <= radiotherapyStart ? TherapyRTAfterRPE : TherapyRPEAfterRT;
            if (isRPE) return TherapyRPE;
            if (isRT) return TherapyRT;
            if (c.GetTreatmentRows().Any(t => t.TreatmentType == "AS")) return TherapyAS;
            return string.Empty;
        }

        /// <summary>
        /// Yes when a follow-up up to the one-year questionnaire reports a local or biochemical
        /// recurrence, no when follow-ups exist without one, empty without follow-up.
        /// </summary>
        private string GetRecurrenceFromClinicalInfo(CaseRow c)
        {
            DateTime cutOffDate = CommonService.GetCutOffDate(c);
            DateTime postDate = _patientInfoService.GetDatePostQuestionnaireAfter1Year(c);
            List<FollowUpRow> followUps = CommonService.GetFollowUpRowsWhichAreNotEmpty(c)
                .Where(f => f.FollowUpDate >= cutOffDate && f.FollowUpDate <= postDate).ToList();

            if (followUps.Any(f => f.LocalRecurrence == "R" || f.BiochemicalRecurrence == "Y")) return ResourcePatientInfo.row_Ja;
            if (followUps.Any()) return ResourcePatientInfo.row_Nein;
            return string.Empty;
        }

        /// <summary>
        /// The first answer of the question: its text, else its value, else empty.
        /// </summary>
        private static string GetAnswer(SurveysRow survey, string questionId)
        {
            AnswersRow answer = survey?.GetQuestionsRows().Where(q => q.QuestionID == questionId)
                                      .SelectMany(q => q.GetAnswersRows()).FirstOrDefault();
            if (answer == null) return string.Empty;
            if (!Utils.isValueEmpty(answer.AnswerText)) return answer.AnswerText;
            return Utils.isValueEmpty(answer.AnswerValue) ? string.Empty : answer.AnswerValue.ToString();
        }

        /// <summary>
        /// Whole years of life at the questionnaire date, empty when a date is missing.
        /// </summary>
        private static string GetAge(DateTime dateOfBirth, DateTime date)
        {
            if (Utils.isValueEmpty(dateOfBirth) || Utils.isValueEmpty(date)) return string.Empty;
            int age = date.Year - dateOfBirth.Year;
            if (date < dateOfBirth.AddYears(age)) age--;
            return age.ToString();
        }

        #endregion
    }
}

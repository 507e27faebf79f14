using log4net;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Enums;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.Service.Survey;
using OP.Data;
using OP.DataAccesLayer.ApplicationData;
using OP.Util;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using static OP.Data.DSPatients;

namespace OP.BusinessLayer.Service.Research
{
    /// <summary>
    /// Fills the research fields of every case (one Research row each): therapy, follow-up and
    /// PROM data that the research and comparison XML exports write beside the case.
    /// Yes/no fields are "Y" or "N"; they stay empty when the case has nothing to judge them by.
    /// </summary>
    public class ResearchService
    {
        #region Properties (incl. Backing Field)

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static readonly List<string> DeadLifeStatuses = new List<string> { "D", "DN", "DX" };
        private static readonly List<string> SurveillanceTypes = new List<string> { "AS", "WS" };
        private static readonly List<string> OtherLocalTherapyTypes = new List<string> { "OLT", "VTP", "IEP", "RFA", "SBRT", "OFT" };

        #endregion Properties (incl. Backing Field)

        #region Methods (incl. Event Handlers)

        /// <summary>
        /// Computes the Research rows anew, one per case. Rows are made for every case whatever the
        /// export type, so each export finds the row of every case it writes; the date and centre
        /// filters of the type are applied by the XML builder.
        /// </summary>
        public void ComputeResearchFields(XMLCompareExportTypes exportType)
        {
            try
            {
                DSPatients ds = new DataManager().GetDSPatients();
                string promStatus = GetPROMStatusXML(ds);
                ds.Research.Clear();
                ds.Case.ToList().ForEach(c =>
                {
                    ResearchRow row = ds.Research.NewResearchRow();
                    row.Case_ID = c.ID_Case;
                    row.PROMStatusXML = promStatus;
                    FillTherapy(row, c);
                    FillFollowUp(row, c);
                    FillPROM(row, c);
                    ds.Research.Rows.Add(row);
                });
                log.Info(string.Format("Research fields computed for {0} cases ({1}).", ds.Research.Count, exportType));
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// The name of the centre's PCO status that was valid on the day the PCO XML was generated
        /// (the last listed status whose period holds that day); empty without a PCO XML or status.
        /// </summary>
        public string GetPROMStatusXML(DSPatients dsPatients)
        {
            InfoXmlPCORow info = dsPatients?.InfoXmlPCO.FirstOrDefault();
            if (info == null)
                return string.Empty;

            CenterStatusesRow status = dsPatients.CenterStatuses.LastOrDefault(s => !Utils.isValueEmpty(s.StatusStartDate)
                                                                                  && s.StatusStartDate <= info.DateXML
                                                                                  && (Utils.isValueEmpty(s.StatusEndDate) || s.StatusEndDate >= info.DateXML));
            return status != null ? status.StatusName : string.Empty;
        }

        #endregion Methods (incl. Event Handlers)

        #region Therapy

        private void FillTherapy(ResearchRow row, CaseRow c)
        {
            PropertiesRow properties = c.GetPropertiesRows().FirstOrDefault();
            List<CaseRow> patientCases = c.PatientRow.GetCaseRows().OrderBy(x => x.DateIntroduce).ThenBy(x => x.ID_Case).ToList();

            row.Age = GetAgeAtDiagnosis(c);
            row.ComorbiditiesNumber = c.GetComorbiditiesRows().Count(x => !Utils.isValueEmpty(x.Comorbidity) && x.Comorbidity != "0");
            row.PCaAntecedents = YesNo(patientCases.Any(x => x.DateIntroduce < c.DateIntroduce));
            row.Category = properties != null ? properties.EQCategory : string.Empty;
            row.CaseCategory = properties != null ? properties.CaseCategory : string.Empty;
            row.NumberCases = patientCases.Count.ToString();
            row.FirstCase = YesNo(patientCases.First() == c);
            row.LastCase = YesNo(patientCases.Last() == c);
            row.DocuDeficits = CountErrors(c, Constants.ErrorType.DocumentationDeficiencyError);
            row.DocuConspicuities = CountErrors(c, Constants.ErrorType.ConspicuityError);
            // Pathological staging leads where it is known, the clinical one otherwise.
            row.LeadingT = Utils.isValueEmpty(c.pT) ? c.cT : c.pT;
            row.LeadingN = Utils.isValueEmpty(c.pN) ? c.cN : c.pN;
            row.LeadingM = Utils.isValueEmpty(c.pM) ? c.cM : c.pM;
            row.RiskClassification = properties != null ? properties.RiskClassification : string.Empty;
            FillLeadingTherapy(row, c);
            row.LeadingTherapyBegin = CommonService.GetCutOffDate(c);
            row.CutOffDateOncoBox = new SurveyService().GetStichtag(c);
            row.TumourFreePost = YesNo(CommonService.IsCasePosttherapeuticFreeOfTumour(c));
            row.AS = YesNo(c.GetTreatmentRows().Any(t => t.TreatmentType == "AS"));
            row.WS = YesNo(c.GetTreatmentRows().Any(t => t.TreatmentType == "WS"));
            FillTherapiesBeforePreQuestionnaire(row, c);

            SetFirstAndCount(row, "EbrtNeo", Radiotherapies(c, "P", "N"));
            SetFirstAndCount(row, "EbrtAdj", Radiotherapies(c, "P", "A"));
            SetFirstAndCount(row, "EbrtDef", Radiotherapies(c, "P", "D"));
            SetFirstAndCount(row, "Hdr", Radiotherapies(c, "HDR", null));
            SetFirstAndCount(row, "Ldr", Radiotherapies(c, "LDR", null));
            SetFirstAndCount(row, "TreatmentCheNeo", Treatments(c, new[] { "CH" }, "N"));
            SetFirstAndCount(row, "TreatmentCheAdj", Treatments(c, new[] { "CH" }, "A"));
            SetFirstAndCount(row, "TreatmentCheDef", Treatments(c, new[] { "CH" }, "D"));
            SetFirstAndCount(row, "TreatmentAdtNeo", Treatments(c, new[] { "ADT" }, "N"));
            SetFirstAndCount(row, "TreatmentAdtAdj", Treatments(c, new[] { "ADT" }, "A"));
            SetFirstAndCount(row, "TreatmentAdtDef", Treatments(c, new[] { "ADT" }, "D"));
            SetFirstAndCount(row, "TreatmentAdtC", Treatments(c, new[] { "ADT" }, "C"));
            SetFirstAndCount(row, "TreatmentAdtU", Treatments(c, new[] { "ADT" }, "U"));
            SetFirstAndCount(row, "TreatmentIm", Treatments(c, new[] { "IM" }, null));
            SetFirstAndCount(row, "TreatmentOlt", Treatments(c, OtherLocalTherapyTypes, null));
            SetFirstAndCount(row, "TreatmentSt", Treatments(c, new[] { "ST" }, null));
            SetFirstAndCount(row, "TreatmentHifu", Treatments(c, new[] { "HIFU" }, null));
            SetFirstAndCount(row, "TreatmentCryo", Treatments(c, new[] { "CRYO" }, null));
            SetFirstAndCount(row, "TreatmentHyper", Treatments(c, new[] { "HYPER" }, null));
            SetFirstAndCount(row, "TreatmentOt", Treatments(c, new[] { "OT" }, null));
        }

        /// <summary>
        /// Full years from the birthday to the diagnosis; 0 when either date is missing.
        /// </summary>
        private static int GetAgeAtDiagnosis(CaseRow c)
        {
            DateTime birthday = c.PatientRow.Birthday;
            if (Utils.isValueEmpty(birthday) || Utils.isValueEmpty(c.DateDiagnosis))
                return 0;

            int age = c.DateDiagnosis.Year - birthday.Year;
            return c.DateDiagnosis < birthday.AddYears(age) ? age - 1 : age;
        }

        private static string CountErrors(CaseRow c, Constants.ErrorType errorType)
        {
            string type = errorType.ToDescription();
            return c.GetValidationErrorsRows().Count(e => e.ErrorType == type).ToString();
        }

        /// <summary>
        /// The primary therapy the cut-off date stands for, found the way CutOffDateService dates it:
        /// NI cases their surveillance, then the surgery, then the earlier of the first radiotherapy
        /// and the first active treatment (the radiotherapy on the same day). Uncategorised cases
        /// have none.
        /// TherapyType names the kind, TherapyDetail the method or time of that therapy.
        /// </summary>
        private static void FillLeadingTherapy(ResearchRow row, CaseRow c)
        {
            row.LeadingTherapy = string.Empty;
            row.TherapyType = string.Empty;
            row.TherapyDetail = string.Empty;
            if (!CommonService.IsCaseAllCategories(c))
                return;

            RadiotherapiesRow radio = c.GetRadiotherapiesRows().FirstOrDefault(r => !Utils.isValueEmpty(r.RadiotherapyInitiation));
            TreatmentRow treatment = c.GetTreatmentRows().FirstOrDefault(t => !Utils.isValueEmpty(t.TreatmentInitiation) && !SurveillanceTypes.Contains(t.TreatmentType));
            if (CommonService.IsNI(c))
            {
                TreatmentRow surveillance = c.GetTreatmentRows().FirstOrDefault(t => SurveillanceTypes.Contains(t.TreatmentType));
                SetLeadingTherapy(row, surveillance != null ? surveillance.TreatmentType : "NI", "Surveillance", surveillance != null ? surveillance.TreatmentTime : string.Empty);
            }
            else if (!Utils.isValueEmpty(c.SurgeryDate))
            {
                SetLeadingTherapy(row, c.SurgeryType, "Surgery", c.SurgicalMethod);
            }
            else if (radio != null && (treatment == null || radio.RadiotherapyInitiation <= treatment.TreatmentInitiation))
            {
                SetLeadingTherapy(row, radio.RadiotherapyType == "P" ? "EBRT" : radio.RadiotherapyType, "Radiotherapy", radio.RadiotherapyTime);
            }
            else if (treatment != null)
            {
                SetLeadingTherapy(row, treatment.TreatmentType, "Treatment", treatment.TreatmentTime);
            }
        }

        private static void SetLeadingTherapy(ResearchRow row, string therapy, string type, string detail)
        {
            row.LeadingTherapy = therapy;
            row.TherapyType = type;
            row.TherapyDetail = detail;
        }

        /// <summary>
        /// Whether AS, WS, OT, ADT or any other therapy (surgery, radiotherapy, other treatment)
        /// began before the pre-therapeutic questionnaire; empty without that questionnaire.
        /// </summary>
        private static void FillTherapiesBeforePreQuestionnaire(ResearchRow row, CaseRow c)
        {
            SurveysRow preSurvey = new SurveyService().GetPreSurvey(c);
            DateTime preDate = preSurvey != null ? preSurvey.DateQuestioning : DateTime.MinValue;
            bool known = !Utils.isValueEmpty(preDate);
            List<TreatmentRow> before = c.GetTreatmentRows().Where(t => !Utils.isValueEmpty(t.TreatmentInitiation) && t.TreatmentInitiation < preDate).ToList();
            List<string> ownColumns = new List<string> { "AS", "WS", "OT", "ADT" };
            bool otherBefore = before.Any(t => !ownColumns.Contains(t.TreatmentType))
                               || c.GetRadiotherapiesRows().Any(r => !Utils.isValueEmpty(r.RadiotherapyInitiation) && r.RadiotherapyInitiation < preDate)
                               || (!Utils.isValueEmpty(c.SurgeryDate) && c.SurgeryDate < preDate);

            row.ASpreQuestion = known ? YesNo(before.Any(t => t.TreatmentType == "AS")) : string.Empty;
            row.WSpreQuestion = known ? YesNo(before.Any(t => t.TreatmentType == "WS")) : string.Empty;
            row.OTpreQuestion = known ? YesNo(before.Any(t => t.TreatmentType == "OT")) : string.Empty;
            row.ADTpreQuestion = known ? YesNo(before.Any(t => t.TreatmentType == "ADT")) : string.Empty;
            row.OtherpreQuestion = known ? YesNo(otherBefore) : string.Empty;
        }

        /// <summary>
        /// Initiation dates of the radiotherapies of a type and, when given, a time (N, A, D).
        /// </summary>
        private static List<DateTime> Radiotherapies(CaseRow c, string type, string time)
        {
            return c.GetRadiotherapiesRows().Where(r => r.RadiotherapyType == type && (time == null || r.RadiotherapyTime == time))
                                            .Select(r => r.RadiotherapyInitiation).ToList();
        }

        /// <summary>
        /// Initiation dates of the treatments of the types and, when given, a time (N, A, C, D, U).
        /// </summary>
        private static List<DateTime> Treatments(CaseRow c, IEnumerable<string> types, string time)
        {
            return c.GetTreatmentRows().Where(t => types.Contains(t.TreatmentType) && (time == null || t.TreatmentTime == time))
                                       .Select(t => t.TreatmentInitiation).ToList();
        }

        /// <summary>
        /// Writes {prefix}InitiationFirst (the earliest date given) and, where the table has it,
        /// {prefix}Count (the number of therapies, dated or not).
        /// </summary>
        private static void SetFirstAndCount(ResearchRow row, string prefix, List<DateTime> initiations)
        {
            row[prefix + "InitiationFirst"] = GetFirstDate(initiations);
            if (row.Table.Columns.Contains(prefix + "Count"))
            {
                row[prefix + "Count"] = initiations.Count;
            }
        }

        #endregion Therapy

        #region Follow-up

        /// <summary>
        /// Summarises the filled-in follow-ups: life status, events (local or biochemical
        /// recurrence, distant metastasis, second malignancy), their first dates and the follow-up
        /// research category A to H, whose letter is the FollowUpType.
        /// </summary>
        private void FillFollowUp(ResearchRow row, CaseRow c)
        {
            List<FollowUpRow> followUps = CommonService.GetAllFollowupsWhichAreNotEmpty(c).OrderBy(f => f.FollowUpDate).ToList();
            bool hasFollowUps = followUps.Any();
            bool isDead = !Utils.isValueEmpty(c.PatientRow.DateOfDeath) || followUps.Any(f => DeadLifeStatuses.Contains(f.LifeStatus));

            List<FollowUpRow> localRecurrences = followUps.Where(f => f.LocalRecurrence == "R").ToList();
            List<FollowUpRow> biochemicalRecurrences = followUps.Where(f => f.BiochemicalRecurrence == "Y").ToList();
            List<FollowUpRow> metastases = followUps.Where(f => f.Metastasis == "M" || f.Metastasis == "R").ToList();
            List<FollowUpRow> secondMalignancies = followUps.Where(f => f.SecondaryTumor == "Y").ToList();
            bool hasEvent = localRecurrences.Any() || biochemicalRecurrences.Any() || metastases.Any() || secondMalignancies.Any();

            FollowUpRow lastAlive = followUps.LastOrDefault(f => f.LifeStatus == "A" && !Utils.isValueEmpty(f.FollowUpDate));
            row.LastDateAlive = !isDead && lastAlive != null ? lastAlive.FollowUpDate : DateTime.MinValue;
            row.NumberFollowUp = followUps.Count.ToString();
            row.FollowUpYears = GetFollowUpYears(CommonService.GetCutOffDate(c), followUps);

            FollowUpRow lastTumourStatus = followUps.LastOrDefault(f => !Utils.isValueEmpty(f.TumorStatus));
            row.LastFUTumourStatus = lastTumourStatus != null ? lastTumourStatus.FollowUpDate : DateTime.MinValue;
            row.SourceLastFUTumourStatus = lastTumourStatus != null ? "FollowUp" : string.Empty;
            row.LastTumourStatus = lastTumourStatus != null ? lastTumourStatus.TumorStatus : string.Empty;

            row.Lifestatus = isDead ? "D" : (lastAlive != null ? "A" : string.Empty);
            row.EventBeforeDeath = isDead ? YesNo(hasEvent) : string.Empty;
            row.LocalRecurrence = hasFollowUps ? YesNo(localRecurrences.Any()) : string.Empty;
            row.FirstLocalRecurrence = GetFirstDate(localRecurrences.Select(f => Utils.isValueEmpty(f.DateRecurrence) ? f.FollowUpDate : f.DateRecurrence));
            row.BiochemicalRecurrence = hasFollowUps ? YesNo(biochemicalRecurrences.Any()) : string.Empty;
            row.FirstBiochemicalRecurrence = GetFirstDate(biochemicalRecurrences.Select(f => Utils.isValueEmpty(f.DateBiochemical) ? f.FollowUpDate : f.DateBiochemical));
            row.DistantMetastasis = hasFollowUps ? YesNo(metastases.Any()) : string.Empty;
            row.FirstDistantMetastasis = GetFirstDate(metastases.Select(f => Utils.isValueEmpty(f.DateMetastasis) ? f.FollowUpDate : f.DateMetastasis));
            row.SecondMalignancy = hasFollowUps ? YesNo(secondMalignancies.Any()) : string.Empty;
            row.FirstSecondMalignancy = GetFirstDate(secondMalignancies.Select(f => f.FollowUpDate));

            Constants.FUResearchCategory category = GetFUResearchCategory(c, followUps, isDead, hasEvent);
            row.CategoryFUResearch = category.ToDescription();
            row.FollowUpType = category == Constants.FUResearchCategory.NoCategory ? string.Empty : category.ToString();
        }

        /// <summary>
        /// Without follow-ups: H when dead, G when alive. Follow-ups that carry no tumour finding
        /// give F. Dead: B with an event before death, A without. Alive: E for active surveillance
        /// or watchful waiting (NI), C with an event, D without.
        /// </summary>
        private static Constants.FUResearchCategory GetFUResearchCategory(CaseRow c, List<FollowUpRow> followUps, bool isDead, bool hasEvent)
        {
            if (!followUps.Any())
                return isDead ? Constants.FUResearchCategory.H : Constants.FUResearchCategory.G;

            bool onlyLifeStatus = followUps.All(f => Utils.isValueEmpty(f.LocalRecurrence) && Utils.isValueEmpty(f.BiochemicalRecurrence)
                                                     && Utils.isValueEmpty(f.Metastasis) && Utils.isValueEmpty(f.TumorStatus)
                                                     && Utils.isValueEmpty(f.SecondaryTumor));
            if (onlyLifeStatus)
                return Constants.FUResearchCategory.F;
            if (isDead)
                return hasEvent ? Constants.FUResearchCategory.B : Constants.FUResearchCategory.A;
            if (CommonService.IsNI(c))
                return Constants.FUResearchCategory.E;
            return hasEvent ? Constants.FUResearchCategory.C : Constants.FUResearchCategory.D;
        }

        /// <summary>
        /// Years (one decimal, point) from the cut-off date to the last dated follow-up; empty when
        /// either is missing.
        /// </summary>
        private static string GetFollowUpYears(DateTime cutOffDate, List<FollowUpRow> followUps)
        {
            DateTime lastDate = followUps.Select(f => f.FollowUpDate).Where(d => !Utils.isValueEmpty(d)).DefaultIfEmpty(DateTime.MinValue).Max();
            if (Utils.isValueEmpty(cutOffDate) || Utils.isValueEmpty(lastDate))
                return string.Empty;

            return Math.Round((lastDate - cutOffDate).TotalDays / 365.25, 1).ToString("0.0", CultureInfo.InvariantCulture);
        }

        #endregion Follow-up

        #region PROM

        /// <summary>
        /// Which questionnaires of the active PCO cycle exist (PRE, POST or PRE_POST), the name of
        /// that cycle and the patient's PCO status.
        /// </summary>
        private static void FillPROM(ResearchRow row, CaseRow c)
        {
            SurveyService surveyService = new SurveyService();
            bool pre = surveyService.ExistsPreSurvey(c);
            bool post = surveyService.ExistsPostSurvey(c);
            CyclesRow activeCycle = c.PatientRow.GetCyclesRows().FirstOrDefault(cy => cy.IsActive);

            row.PROMQuestionnaire = pre && post ? "PRE_POST" : pre ? "PRE" : post ? "POST" : string.Empty;
            row.PROMCycleName = activeCycle != null ? activeCycle.CycleName : string.Empty;
            row.StatusFUPROM = c.PatientRow.IsPCOPatient ? c.PatientRow.StatusName : string.Empty;
        }

        #endregion PROM

        #region Helpers

        private static string YesNo(bool value)
        {
            return value ? "Y" : "N";
        }

        /// <summary>
        /// The earliest filled-in date; MinValue (empty) when there is none.
        /// </summary>
        private static DateTime GetFirstDate(IEnumerable<DateTime> dates)
        {
            return dates.Where(d => !Utils.isValueEmpty(d)).DefaultIfEmpty(DateTime.MinValue).Min();
        }

        #endregion Helpers
    }
}

/*
 * Builds one display row of patient information for a single case, turning the typed dataset rows
 * reachable from that case into formatted strings for a grid. GetAllPatientsInformationBindinglist
 * calls one getter per column, and each getter reads the case row and returns empty text, "----"
 * or a resource text when data is missing. The questionnaire columns run only when CommonService
 * reports the PCO XML as loaded. They depend on a GeneralOverviewDTO fetched from a new
 * DataManager on each call, and their date helpers share GetDateQuestioning, which scans survey
 * rows for a day window around a reference date. Cells that can hold several entries join them
 * with the _separator field, which is the only state the class keeps.
 */
using System;
using System.Collections.Generic;
using OP.Data;
using System.Linq;
using System.Text;
using OP.DataAccesLayer;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using System.ComponentModel;
using OP.BusinessLayer.Model.PatientInfo;
using OP.BusinessLayer.Service.Common;
using OP.Util;
using OP.CustomResources.ResourceFiles.PatientInfo;
using System.Data;


namespace OP.BusinessLayer.Service.PatientInfo
{
    /// <summary>
    /// Apart from the separator, nothing is stored on the instance between calls: every getter
    /// works from the case row it receives plus DataManager and CommonPCOService objects it creates
    /// itself, so the same instance can build rows for any number of cases in any order.
    /// </summary>
    public class PatientInfoService
    {
        #region Standard
        /// <summary>
        /// Joins several entries placed in one grid cell, such as several therapies or complication
        /// grades.
        /// </summary>
        private string _separator = " | ";
        #endregion


        #region Public


        //pro Patient ein Datensatz.
        //Wenn ein Wert mehrmals auftritt (z.B. bei bei Mehrfachtherapien), werden diese Werte auf einer Zelle getrennt durch einen Strich.
        //Wenn ein Wert bei einem Patienten nicht vorhanden ist, wird keine Zelle angelegt.
        public BindingList<PatientInfoModel> GetAllPatientsInformationBindinglist(DSPatients.CaseRow caseRow)
        {

            // The list always holds exactly one model, for the single case passed in.
            BindingList<PatientInfoModel> patientsInfoList = new BindingList<PatientInfoModel>();

            // The model is filled one column at a time from the getters below, and each getter
            // takes only the case row. A new column therefore needs a getter and an assignment
            // here; no other method in this class has to change.
            PatientInfoModel patientInfo = new PatientInfoModel();

            // PatientID is read through the parent patient row while CaseID sits on the case row
            // itself. The birthday, death date and survey cycle lookups also go through
            // PatientRow, so the case must be linked to its patient for the row to be built.
            patientInfo.PatientID = caseRow.PatientRow.PatientID;
            patientInfo.CaseID = caseRow.CaseID;
            // GetFallart yields an empty string when none of the case-type checks match, so the
            // category cell can legitimately be blank.
            patientInfo.CaseCategory = GetFallart(caseRow);
            // The birth, introduction and diagnosis dates are formatted only when the underlying
            // field is non-empty; otherwise the cell is an empty string, not a formatted
            // placeholder.
            patientInfo.DateOfBirth = GetDateOfBirthString(caseRow);
            patientInfo.DateIntroduced = GetDateIntroducedString(caseRow);
            patientInfo.DateOfDiagnosis = GetDateOfDiagnosisString(caseRow);
            patientInfo.ConsentStudy = GetConsentStudy(caseRow);
            // Unlike the other plain date columns, the cut-off date shows "----" instead of an
            // empty cell when it is missing.
            patientInfo.CutOffDate = GetCutOffDateString(caseRow);
            // Each of the three questionnaire getters creates its own DataManager and fetches the
            // general overview, and the date helper it calls fetches it again, so building one row
            // can fetch the overview up to six times when the PCO XML is loaded.
            patientInfo.DatePreQuestionnaire = GetDatePreQuestionnaireString(caseRow);
            patientInfo.DatePostQuestionnaireAfter1Year = GetDatePostQuestionnaireAfter1YearString(caseRow);
            patientInfo.DatePostQuestionnaireAfter2Years = GetDatePostQuestionnaireAfter2YearsString(caseRow);
            // Both follow-up PSA columns show "----" rather than an empty cell, both when consent
            // is "N" and when no follow-up falls inside the window around the cut-off date.
            patientInfo.PSAAfter12Months = GetPSAAfter12Months(caseRow);
            patientInfo.PSAAfter24Months = GetPSAAfter24Months(caseRow);
            // Risk grading runs only for cases that pass the IsNI or IsIV check; the IsIF, IsR and
            // IsD cases get a fixed not-determinable text.
            patientInfo.RiskClassification = GetRiskClassification(caseRow);
            // The clinical TNM shows "----" when all three parts are empty, while the pathological
            // TNM assigned a few columns below shows an empty string in the same situation.
            patientInfo.preTNM = GetPreTNM(caseRow);
            patientInfo.preGleasonScore = GetPreGleasonScore(caseRow);
            patientInfo.PSAValue = GetPSAValue(caseRow); ;
            // The active surveillance column and the next one always hold a yes or a no text,
            // never an empty string, because their two tests are exact opposites.
            patientInfo.ActiveSurveillance = GetActiveSurveillance(caseRow);
            // The model property is spelled WatchfulWainting; it receives the yes/no result for
            // the treatment type code "WS".
            patientInfo.WatchfulWainting = GetWatchfullWaiting(caseRow);
            // Only the surgery codes "RPE" and "RZE" produce a label; any other code, including an
            // empty one, gives an empty cell.
            patientInfo.TypeOfSurgery = GetTypeOfSurgery(caseRow);
            patientInfo.DateOfSurgery = GetDateOfSurgery(caseRow);
            patientInfo.pathTNM = GetPathTNM(caseRow);
            // The resection margin code is passed through unchanged, and only when it is exactly
            // one of RX, R0, R1 or R2.
            patientInfo.ResectionMargin = GetResectionMargin(caseRow);
            patientInfo.RevisionSurgery = GetRevisionSurgery(caseRow);
            // The complication cell shows the no-complication text when every Clavien-Dindo row is
            // "0" and also when the case has no such rows.
            patientInfo.ComplicationClavienDindo = GetComplicationClavienDindo(caseRow);
            // The three treatment columns each list at most one entry per type and timing, joined
            // with _separator, in the fixed order of the blocks inside each getter rather than in
            // date order.
            patientInfo.LocalTreatment_Radiotherapy = GetLocalTreatmentRadiotherapy(caseRow);
            patientInfo.OtherLocalTreatment = GetOtherLocalTreatment(caseRow);
            patientInfo.OtherTreatment = GetOtherTreatment(caseRow);
            // From here on the columns read follow-up rows through
            // CommonService.GetFollowUpRowsWhichAreNotEmpty, except the death date, which comes
            // straight from the patient row.
            patientInfo.LastDateAlive = GetLastDateAlive(caseRow);
            patientInfo.LocalRecurrence = GetLocalRecurence(caseRow);
            patientInfo.BiochemicalRecurrence = GetBiochemicalRecurrence(caseRow);
            patientInfo.Metastasis = GetMetastasis(caseRow);
            patientInfo.SecondaryTumour = GetSecondaryTumour(caseRow);
            patientInfo.DateOfDeath = GetDateOfDeath(caseRow);

            // A new BindingList and a new model are created on every call, so nothing is shared
            // between the lists returned for different cases.
            patientsInfoList.Add(patientInfo);

            return patientsInfoList;
        }
        #endregion

        #region Private
        /// <summary>
        /// The case-type checks are tried in this order; the first match wins, and no match gives
        /// an empty string.
        /// </summary>
        private string GetFallart(DSPatients.CaseRow c)
        {
            // Starting from an empty string means a case that fails every check yields "" rather
            // than null.
            string fallArt = "";
            // The labels come from ResourcePatientInfo, not from literals, so the case-type checks
            // only decide which resource entry is returned.
            if (CommonService.IsNI(c)) fallArt = ResourcePatientInfo.row_nonInterventional;
            else if (CommonService.IsIV(c)) fallArt = ResourcePatientInfo.row_interventional;
            else if (CommonService.IsIF(c)) fallArt = ResourcePatientInfo.row_incidentialFinding;
            else if (CommonService.IsR(c)) fallArt = ResourcePatientInfo.row_recurrence;
            else if (CommonService.IsD(c)) fallArt = ResourcePatientInfo.row_distantMetastasis;

            return fallArt;
        }

        /// <summary>
        /// Public string form of the birthday. It tests the raw Birthday field itself before
        /// formatting, so the DateTime.MinValue fallback of GetDateOfBirth is never passed to the
        /// formatter from here.
        /// </summary>
        public string GetDateOfBirthString(DSPatients.CaseRow c)
        {
            string dateOfBirth = "";
            // Formatting runs only for a non-empty birthday, so an unset date shows as an empty
            // cell rather than a formatted minimum date.
            if (!Utils.isValueEmpty(c.PatientRow.Birthday)) dateOfBirth = Utils.FormatDateEvenIfItIsMinValue(GetDateOfBirth(c), "");
            return dateOfBirth;
        }

        /// <summary>
        /// Returns DateTime.MinValue as the value for a missing birthday, so a caller that needs to
        /// detect that case can test the result with Utils.isValueEmpty.
        /// </summary>
        public DateTime GetDateOfBirth(DSPatients.CaseRow c)
        {
            DateTime dateOfBirth = DateTime.MinValue;
            // Birthday is read only after the emptiness test passes; the string wrapper makes the
            // same test before it calls this method.
            if (!Utils.isValueEmpty(c.PatientRow.Birthday)) dateOfBirth = c.PatientRow.Birthday;
            return dateOfBirth;
        }


        /// <summary>
        /// Same pattern as the birthday pair: the DateIntroduce field is tested, then the result of
        /// the DateTime getter is formatted, and an empty field yields "".
        /// </summary>
        private string GetDateIntroducedString(DSPatients.CaseRow c)
        {
            string dateIntroduced = "";
            if (!Utils.isValueEmpty(c.DateIntroduce)) dateIntroduced = Utils.FormatDateEvenIfItIsMinValue(GetDateIntroduced(c), "");
            return dateIntroduced;
        }

        /// <summary>
        /// Returns DateIntroduce, or DateTime.MinValue when that field is empty.
        /// </summary>
        private DateTime GetDateIntroduced(DSPatients.CaseRow c)
        {
            DateTime dateIntroduced = DateTime.MinValue;
            if (!Utils.isValueEmpty(c.DateIntroduce)) dateIntroduced = c.DateIntroduce;
            return dateIntroduced;
        }

        /// <summary>
        /// Public string form of the diagnosis date; it is empty when DateDiagnosis is empty.
        /// </summary>
        public string GetDateOfDiagnosisString(DSPatients.CaseRow c) {
            string dateOfDiagnosis = "";
            if (!Utils.isValueEmpty(c.DateDiagnosis)) dateOfDiagnosis = Utils.FormatDateEvenIfItIsMinValue(GetDateOfDiagnosis(c), "");
            return dateOfDiagnosis;
        }
        /// <summary>
        /// Returns DateDiagnosis, or DateTime.MinValue when it is empty. The NI branch of
        /// GetDatePreQuestionnaire reads c.DateDiagnosis directly and does not go through this
        /// method.
        /// </summary>
        public DateTime GetDateOfDiagnosis(DSPatients.CaseRow c)
        {
            DateTime dateOfDiagnosis = DateTime.MinValue;
            if (!Utils.isValueEmpty(c.DateDiagnosis)) dateOfDiagnosis = c.DateDiagnosis;
            return dateOfDiagnosis;
        }



        /// <summary>
        /// Maps the consent code to a yes or no text from the resources.
        /// </summary>
        private string GetConsentStudy(DSPatients.CaseRow c)
        {
            string ja_nein = "";
            // Only the exact codes "Y" and "N" are translated; any other value leaves the cell
            // empty.
            if (c.Consent == "Y") ja_nein = ResourcePatientInfo.row_Ja;
            else if (c.Consent == "N") ja_nein = ResourcePatientInfo.row_Nein;
            // The consent codes tested here are the same literal "Y" and "N" that gate the
            // questionnaire and PSA lookups further down.
            return ja_nein;
        }

        /// <summary>
        /// The cut-off date comes from CommonService.GetCutOffDate, the same source that
        /// GetFollowUpWithPSAAfter uses, so this cell shows the anchor the PSA follow-up windows
        /// are measured from.
        /// </summary>
        private string GetCutOffDateString(DSPatients.CaseRow c)
        {
            DateTime cutOffDate = CommonService.GetCutOffDate(c);
            // An empty cut-off date shows "----" rather than an empty cell.
            return Utils.isValueEmpty(cutOffDate) ? "----" : Utils.FormatDateEvenIfItIsMinValue(cutOffDate, "");
        }

        /// <summary>
        /// Shows "----" when the PCO XML is not loaded. Cases listed as questionnaire after
        /// treatment start or as no questionnaire show the no-questionnaire text. Otherwise the
        /// found date is shown, or "----" when there is none.
        /// </summary>
        public string GetDatePreQuestionnaireString(DSPatients.CaseRow c)
        {
            string datePreQuest = "----";
            if (CommonService.IsPCOXMLLoaded())
            {
                // The DataManager is created only inside the loaded branch, so the overview is
                // never fetched while the PCO XML is absent.
                DataManager dataManager = new DataManager();
                GeneralOverviewDTO generalOverView = dataManager.GetGeneralOverviewStandardDTO();

                // Cases in either of these two lists never reach GetDatePreQuestionnaire, so no
                // survey date is looked up for them even if one exists in their cycles.
                if (generalOverView.PretherapeuticQuestionnaiereAfterBeginnTreatment_Total.Contains(c) || generalOverView.NoPretherapeuticQuestionnaire_Total.Contains(c))
                {
                    datePreQuest = ResourcePatientInfo.text_NoQuestionnaire; // "kein Fragebogen";
                }
                else
                {
                    // Every other case reaches the date lookup, including cases missing from
                    // PretherapeuticQuestionnaire_Total. For those GetDatePreQuestionnaire returns
                    // DateTime.MinValue, which goes to the formatter together with "----".
                    datePreQuest = Utils.FormatDateEvenIfItIsMinValue(GetDatePreQuestionnaire(c), "----");
                }
            }

            // The result is one of three kinds of text: "----", the no-questionnaire resource
            // text, or the output of the date formatter.
            return datePreQuest;
        }

        /// <summary>
        /// Returns the pretherapeutic (survey 1) questioning date, only for cases listed in
        /// PretherapeuticQuestionnaire_Total and with consent "Y". The branches are tried in order
        /// and the first valid one wins, so reordering them changes which reference date is used.
        /// </summary>
        public DateTime GetDatePreQuestionnaire(DSPatients.CaseRow c)
        {
            // The overview is fetched again here, separately from the string wrapper, because this
            // public method also runs on its own when GetPreSurveyFromPatientProfile calls it.
            DataManager dataManager = new DataManager();
            GeneralOverviewDTO generalOverView = dataManager.GetGeneralOverviewStandardDTO();
            // Cases outside PretherapeuticQuestionnaire_Total skip every branch and fall through
            // to DateTime.MinValue.
            if (generalOverView.PretherapeuticQuestionnaire_Total.Contains(c))
            {
                  // Windows relative to the reference date: NI uses -90..+90 days, the IV branches
                  // use -90..0 days, so for IV the questionnaire must not postdate the reference.
                  int minMaxDaysValueForNI = 90;
                  int maxDaysValueForIV_A = 0;
                  int minMaxDaysValueForIV_BIC = -90;

                // A single CommonPCOService instance serves all four branches below.
                OP.BusinessLayer.Service.Common.CommonPCOService commonPCOService = new OP.BusinessLayer.Service.Common.CommonPCOService();

                // Example for the NI window: a diagnosis on 1 Apr of a non-leap year accepts
                // surveys dated 1 Jan through 30 Jun. For IV with a surgery on 1 Apr, the window
                // is only 1 Jan through 1 Apr.
                bool isNI = OP.BusinessLayer.Service.Common.CommonService.IsNI(c);
                // Because && short-circuits, IsLastPretherapeuticDateValid runs only when the case
                // passes the IsNI check and consent is exactly "Y". The same reference date and
                // bounds are then handed to GetDateQuestioning, which does its own search.
                bool isNIandValueIsValid = isNI && c.Consent == "Y" && commonPCOService.IsLastPretherapeuticDateValid(c, c.DateDiagnosis, minMaxDaysValueForIV_BIC, minMaxDaysValueForNI);
                if (isNIandValueIsValid)
                {
                    // NI cases are measured against the diagnosis date.
                    return GetDateQuestioning(c, c.DateDiagnosis, minMaxDaysValueForIV_BIC, minMaxDaysValueForNI, 1);
                }

                // isIV_A is the plain IsIV result and is reused by the three later branches, which
                // differ only in how they choose the reference date.
                bool isIV_A = OP.BusinessLayer.Service.Common.CommonService.IsIV(c);
                // The surgery-date emptiness test comes before the validity check, so an empty
                // SurgeryDate is never handed on as a reference date in this branch.
                bool isIV_AandValueIsValid = isIV_A && c.Consent == "Y" && !Utils.isValueEmpty(c.SurgeryDate) && commonPCOService.IsLastPretherapeuticDateValid(c, c.SurgeryDate, minMaxDaysValueForIV_BIC, maxDaysValueForIV_A);
                if (isIV_AandValueIsValid)
                {
                    // IV cases with a surgery date are measured against that surgery date.
                    return GetDateQuestioning(c, c.SurgeryDate, minMaxDaysValueForIV_BIC, maxDaysValueForIV_A, 1);
                }

                // IV cases without surgery and without any treatment type are measured against the
                // first radiotherapy start.
                bool isIV_BICandValueIsValid = isIV_A && c.Consent == "Y" && Utils.isValueEmpty(c.SurgeryDate) && commonPCOService.AreAllTreatmentTypesEmpty(c) && commonPCOService.IsLastPretherapeuticDateValid(c, commonPCOService.GetRadiotherapyInitiationDateFirst(c), minMaxDaysValueForIV_BIC, maxDaysValueForIV_A);
                if (isIV_BICandValueIsValid)
                {
                    // GetRadiotherapyInitiationDateFirst is called a second time here rather than
                    // reusing the value from the condition; both calls receive the same case row.
                    return GetDateQuestioning(c, commonPCOService.GetRadiotherapyInitiationDateFirst(c), minMaxDaysValueForIV_BIC, maxDaysValueForIV_A, 1);
                }

                // Remaining IV cases without surgery use the better of first treatment start and
                // first radiotherapy start, as chosen by GetBestCompareDate.
                DateTime bestCompareDate = commonPCOService.GetBestCompareDate(commonPCOService.GetTreatmentInitiationDateFirst(c), commonPCOService.GetRadiotherapyInitiationDateFirst(c));
                    // This branch drops the AreAllTreatmentTypesEmpty condition. It therefore also
                    // catches IV cases without surgery that failed the previous branch, either
                    // because a treatment type is set or because the radiotherapy date alone did
                    // not pass the validity check.
                    bool isIV_CandValueIsValid = isIV_A
                                                && c.Consent == "Y"
                                                && Utils.isValueEmpty(c.SurgeryDate)                                                  
                                                && commonPCOService.IsLastPretherapeuticDateValid(c, bestCompareDate, minMaxDaysValueForIV_BIC, maxDaysValueForIV_A);
                    // If this last check also fails, control leaves the list block and the method
                    // returns DateTime.MinValue.
                    if (isIV_CandValueIsValid)
                    {
                        return GetDateQuestioning(c, bestCompareDate, minMaxDaysValueForIV_BIC, maxDaysValueForIV_A, 1);
                    }              
            }

            // DateTime.MinValue means no qualifying date; the string caller renders it as "----".
            return DateTime.MinValue;
        }

        /// <summary>
        /// Finds a questioning date of the given survey ID in the window [compareDate + minDays,
        /// compareDate + maxDays], both ends inclusive. Example: compareDate 1 Mar with minDays -90
        /// and maxDays 0 accepts surveys from about 1 Dec through 1 Mar. Returns DateTime.MinValue
        /// when compareDate is empty or nothing matches.
        /// </summary>
        public DateTime GetDateQuestioning(DSPatients.CaseRow c, DateTime compareDate, int minDays, int maxDays, int idSurvey)
        {
            DateTime res = DateTime.MinValue;
            // Without this guard an empty compare date would still produce a window, and surveys
            // near that date could match.
            if (Utils.isValueEmpty(compareDate)) return res;

             // Cycles are taken from the patient row, not from the case, so surveys recorded under
             // any case of the same patient can match the window.
             DSPatients.CyclesRow[] cycles = c.PatientRow.GetCyclesRows();
             
             // The lambda writes to the captured res, so a match found in a later cycle replaces
             // the one from an earlier cycle.
             cycles.ForEach(cy=>{
                 // Filtering on SurveyID keeps the survey kinds apart: the pretherapeutic lookup
                 // passes 1 and both post-therapeutic lookups pass 2.
                 var surveys = cy.GetSurveysRows().Where(s => s.SurveyID == idSurvey);
                 // Where is deferred, so Count() and the LastOrDefault below each enumerate this
                 // cycle's survey rows again.
                 if(surveys != null && surveys.Count() > 0)
                 {
                      // Within one cycle the last matching survey in row order wins, and because
                      // the loop runs over every cycle, a match in a later cycle overwrites one
                      // from an earlier cycle. The result is therefore the last match overall, not
                      // the latest date.
                      var surv = surveys.LastOrDefault(sv => sv.DateQuestioning >= compareDate.AddDays(minDays) && sv.DateQuestioning <= compareDate.AddDays(maxDays));
                      if(surv != null)
                    {
                        res = surv.DateQuestioning;
                    }
                 }

             });

            // Still DateTime.MinValue when compareDate was set but no survey with this ID fell
            // inside the window in any cycle.
            return res;

        }

        /// <summary>
        /// Shows "----" while the PCO XML is not loaded; otherwise the rule below picks either the
        /// no-questionnaire text or a formatted date.
        /// </summary>
        public string GetDatePostQuestionnaireAfter1YearString(DSPatients.CaseRow c)
        {
            string datePreQuest = "----";
            if (CommonService.IsPCOXMLLoaded())
            {
                DataManager dataManager = new DataManager();
                GeneralOverviewDTO generalOverView = dataManager.GetGeneralOverviewStandardDTO();

                // A case with a pretherapeutic questionnaire but missing from the one-year list
                // shows the no-questionnaire text. Every other case falls through to the date
                // lookup.
                if (generalOverView.PretherapeuticQuestionnaire_Total.Contains(c) && !generalOverView.PosttherapeuticQuestionnaireAfter1Year_Total.Contains(c))
                {
                    datePreQuest = ResourcePatientInfo.text_NoQuestionnaire;// "kein Fragebogen";
                }
                else
                {
                    // Cases without a pretherapeutic questionnaire also land here;
                    // GetDatePostQuestionnaireAfter1Year then returns a real date only if the case
                    // is in the one-year list.
                    datePreQuest = Utils.FormatDateEvenIfItIsMinValue(GetDatePostQuestionnaireAfter1Year(c), "----");
                }
            }
            // For a case in neither list, the formatter receives DateTime.MinValue along with
            // "----".
            return datePreQuest;
        }


        /// <summary>
        /// Mirrors the one-year string getter, using the two-year list and date helper.
        /// </summary>
        public string GetDatePostQuestionnaireAfter2YearsString(DSPatients.CaseRow c)
        {
            string datePreQuest = "----";
            if (CommonService.IsPCOXMLLoaded())
            {
                DataManager dataManager = new DataManager();
                GeneralOverviewDTO generalOverView = dataManager.GetGeneralOverviewStandardDTO();

                // Same rule as the one-year column, using the two-year list.
                if (generalOverView.PretherapeuticQuestionnaire_Total.Contains(c) && !generalOverView.PosttherapeuticQuestionnaireAfter2Years_Total.Contains(c))
                {
                    datePreQuest = ResourcePatientInfo.text_NoQuestionnaire;// "kein Fragebogen";
                }
                else
                {
                    datePreQuest = Utils.FormatDateEvenIfItIsMinValue(GetDatePostQuestionnaireAfter2Years(c), "----");
                }
            }
            return datePreQuest;
        }
        /// <summary>
        /// Public because GetPostSurveyFromPatientProfile reuses it to find the survey row that
        /// belongs to the one-year date.
        /// </summary>
        public DateTime GetDatePostQuestionnaireAfter1Year(DSPatients.CaseRow c)
        {

            DataManager dataManager = new DataManager();
            GeneralOverviewDTO generalOverView = dataManager.GetGeneralOverviewStandardDTO();

            // Post-therapeutic survey 2 window around the cut-off (Stichtag) of the first
            // properties row: 275..455 days for year one, and 640..820 days for year two below.
            if (generalOverView.PosttherapeuticQuestionnaireAfter1Year_Total.Contains(c))
            {
                // Although the names mention IV, these bounds apply to every case in the one-year
                // list, whatever its case type.
                int minMaxDaysValueForIV_BIC = 365; 
                int maxDaysValueForIV_A = minMaxDaysValueForIV_BIC + 90;
                // Example: a cut-off (Stichtag) on 1 Jan of a non-leap year gives a window from 3
                // Oct of that year through 1 Apr of the next year.
                int minDaysValueForIV_BIC = minMaxDaysValueForIV_BIC - 90;

                // FirstOrDefault is dereferenced directly, so a case without properties rows
                // throws here.
                DateTime stichtagMeasurment = c.GetPropertiesRows().FirstOrDefault().Stichtag;

                // Unlike the pretherapeutic lookup, no consent or case-type test is made here;
                // list membership alone decides whether a search runs.
                return GetDateQuestioning(c, stichtagMeasurment, minDaysValueForIV_BIC, maxDaysValueForIV_A, 2);
            }

            // Cases not in the one-year list get DateTime.MinValue without any survey search.
            return DateTime.MinValue;
        }

        public DateTime GetDatePostQuestionnaireAfter2Years(DSPatients.CaseRow c)
        {

            DataManager dataManager = new DataManager();
            GeneralOverviewDTO generalOverView = dataManager.GetGeneralOverviewStandardDTO();

            // Same structure as the one-year lookup, centred on 730 days.
            if (generalOverView.PosttherapeuticQuestionnaireAfter2Years_Total.Contains(c))
            {
                int minMaxDaysValueForIV_BIC = 730;
                int maxDaysValueForIV_A = minMaxDaysValueForIV_BIC + 90;
                // Example: a cut-off on 1 Jan gives 3 Oct of the following year through 1 Apr of
                // the year after that, when none of the years involved is a leap year.
                int minDaysValueForIV_BIC = minMaxDaysValueForIV_BIC - 90;

                // Reads the same first properties row as the one-year lookup, so both
                // post-therapeutic windows share one anchor date.
                DateTime stichtagMeasurment = c.GetPropertiesRows().FirstOrDefault().Stichtag;
                return GetDateQuestioning(c, stichtagMeasurment, minDaysValueForIV_BIC, maxDaysValueForIV_A, 2);
            }

            // Cases outside the two-year list get DateTime.MinValue.
            return DateTime.MinValue;
        }

        /// <summary>
        /// Looks up the survey 2 row whose date equals the one-year post date. Returns null when
        /// there is none; when several match, the first in cycle order is returned.
        /// </summary>
        public DSPatients.SurveysRow GetPostSurveyFromPatientProfile(DSPatients.CaseRow c)
        {
            // The search is anchored on the one-year post date only, so this row reflects the
            // one-year questionnaire.
            var postDate = this.GetDatePostQuestionnaireAfter1Year(c);
            // An empty date means no qualifying survey was found, so the row search is skipped.
            if (Utils.isValueEmpty(postDate)) return null;
            // Matching is by exact DateTime equality across all of the patient's cycles. It finds
            // the row GetDateQuestioning took the date from, or an earlier survey 2 row that has
            // the same date.
            var row = c.PatientRow.GetCyclesRows()?.SelectMany(cy => cy.GetSurveysRows().Where(s => s.SurveyID == 2 && s.DateQuestioning == postDate))?.FirstOrDefault();
            return row;

        }

         /// <summary>
         /// Same as above for survey 1 with the pretherapeutic date.
         /// </summary>
         public DSPatients.SurveysRow GetPreSurveyFromPatientProfile(DSPatients.CaseRow c)
        {
            // Runs the full branch logic of GetDatePreQuestionnaire, so the consent and case-type
            // rules also decide whether a row can be found here.
            var praeDate = this.GetDatePreQuestionnaire(c);
            if (Utils.isValueEmpty(praeDate)) return null;
            // Again spans all cycles of the patient and matches survey 1 rows by exact date.
            var row = c.PatientRow.GetCyclesRows()?.SelectMany(cy => cy.GetSurveysRows().Where(s => s.SurveyID == 1 && s.DateQuestioning == praeDate))?.FirstOrDefault();
            return row;

        }
        /// <summary>
        /// Consent "N" yields "----" even before the follow-up lookup; a value is shown as
        /// "&lt;PSA&gt; ng/ml".
        /// </summary>
        public string GetPSAAfter12Months(DSPatients.CaseRow c)
        {
            string psa_12Monthsd= "----";
            // Returns before the follow-up search; GetFollowUpWithPSAAfter makes the same consent
            // test for its other callers.
            if (c.Consent == "N") return psa_12Monthsd;
            DSPatients.FollowUpRow fuRow = GetFollowUpWithPSAAfter12Months(c);
            if (fuRow != null)
            {
                // Example: a FollowUpPSA of 4.2 gives "4.2 ng/ml" when the culture uses a point as
                // its decimal separator.
                psa_12Monthsd = String.Format("{0} ng/ml", fuRow.FollowUpPSA);
            }
            // Still "----" when consent is anything other than "N" but no row qualified, including
            // consent that is neither "Y" nor "N".
            return psa_12Monthsd;
        }


        /// <summary>
        /// Same as the 12-month getter, using the 730-day offset.
        /// </summary>
        public string GetPSAAfter24Months(DSPatients.CaseRow c)
        {
            string psa_24Monthsd = "----";
            if (c.Consent == "N") return psa_24Monthsd;
            DSPatients.FollowUpRow fuRow = GetFollowUpWithPSAAfter24Months(c);
            if (fuRow != null)
            {
                psa_24Monthsd = String.Format("{0} ng/ml", fuRow.FollowUpPSA);
            }
            return psa_24Monthsd;
        }

        /// <summary>
        /// An offset of 365 centres the search window one year after the cut-off date.
        /// </summary>
        public DSPatients.FollowUpRow GetFollowUpWithPSAAfter12Months(DSPatients.CaseRow c)
        {
            return GetFollowUpWithPSAAfter(c, 365);
        }

        public DSPatients.FollowUpRow GetFollowUpWithPSAAfter24Months(DSPatients.CaseRow c)
        {
             return GetFollowUpWithPSAAfter(c, 730);
        }

        /// <summary>
        /// Returns the first follow-up, in row order, that has both a PSA value and a date and
        /// falls in the window around cut-off plus yearInDays. Returns null when consent is "N",
        /// when consent is not exactly "Y", when the cut-off date is empty, or when no row matches.
        /// </summary>
        private static DSPatients.FollowUpRow GetFollowUpWithPSAAfter(DSPatients.CaseRow c, int yearInDays)
        {
            DSPatients.FollowUpRow fuRow = null;
            if (c.Consent == "N") return null;

            DateTime cutOffDate = CommonService.GetCutOffDate(c);
            if (!Utils.isValueEmpty(cutOffDate) && c.Consent == "Y")
            {

                // Rows missing a PSA value or a date are dropped first, so a follow-up inside the
                // window but without a PSA can never be chosen.
                List<DSPatients.FollowUpRow> consentList = c.GetFollowUpRows().Where(fup => !Utils.isValueEmpty(fup.FollowUpPSA) //I.f.FSSAet not empty and
                                                                                      && !Utils.isValueEmpty(fup.FollowUpDate)//I.f.FSSADat not empty
                                                                                      ).ToList<DSPatients.FollowUpRow>();

                // Any and the following Where use the same predicate, so the inner null check can
                // only fail if the list changes between the two calls.
                bool existCondition = consentList.Any(IsCutOffDateConditionTrue(cutOffDate, yearInDays));

                if (existCondition)
                {
                    // FirstOrDefault picks the first qualifying row in row order, not the row
                    // closest to the cut-off date plus the offset.
                    var fuCondition = consentList.Where(IsCutOffDateConditionTrue(cutOffDate, yearInDays)).FirstOrDefault();
                    if(fuCondition != null)
                    {
                        fuRow = fuCondition;
                    }
                   
                }
            }

            // Null tells the string getters to keep "----".
            return fuRow;
        }

        /// <summary>
        /// With offsets 365 and 730 the windows are cut-off +183..+547 days and +548..+912 days.
        /// For whole-day dates they meet without overlapping, so one follow-up can count for at
        /// most one of the two PSA columns.
        /// </summary>
        private static Func<DSPatients.FollowUpRow, bool> IsCutOffDateConditionTrue(DateTime cutOffDate, int yearInDays)
        {
            // A follow-up qualifies when its date lies within 182 days either side of cut-off date
            // plus the given offset. Example: cut-off 1 Jan, offset 365 gives a window of about 2
            // Jul of the same year to 1 Jul two years later; both ends are inclusive.
            return fu => (cutOffDate).AddDays(yearInDays).AddDays(-182) <= fu.FollowUpDate &&
                                                                                          fu.FollowUpDate <= (cutOffDate).AddDays(yearInDays).AddDays(182);
        }

        /// <summary>
        /// Only NI and IV cases are graded; the checks run from most to least severe and the first
        /// hit wins. IF, R and D cases show "not determinable", and all other cases stay empty.
        /// </summary>
        public string GetRiskClassification(DSPatients.CaseRow c)
        {
            string risk_classification = "";

            // IsNI and IsIV cases go through the risk checks; if none of those checks matches, the
            // cell stays empty.
            if (CommonService.IsNI(c) || CommonService.IsIV(c))
            {
                // The M1 check runs first, so a case that also meets the N1 or locally advanced
                // conditions is still labelled advanced M1.
                if (CommonService.IsAdvancedM1Risk(c)) risk_classification = ResourcePatientInfo.risk_advancedM1;
                else if (CommonService.IsAdvancedN1Risk(c)) risk_classification = ResourcePatientInfo.risk_advancedN1;
                else if (CommonService.IsLocallyAdvancedRisk(c)) risk_classification = ResourcePatientInfo.risk_locallyAdvanced;
                else if (CommonService.IsLocallyLimitedHighRisk(c)) risk_classification = ResourcePatientInfo.risk_locallyConfined_highRisk;
                else if (CommonService.IsLocallyLimitedMediumRisk(c)) risk_classification = ResourcePatientInfo.risk_locallyConfined_mediumRisk;
                else if (CommonService.IsLocallyLimitedLowRisk(c)) risk_classification = ResourcePatientInfo.risk_locallyConfined_lowRisk;
            }
            else if (CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c))
            {
                risk_classification = ResourcePatientInfo.risk_nonDeterminable;
            }

            // Cases that pass none of the five case-type checks return "".
            return risk_classification;
        }

        public string GetPreTNM(DSPatients.CaseRow c)
        {
            // The three clinical parts are always formatted first and are replaced only
            // afterwards, when all of them are empty.
            string tnm = string.Format("{0}, {1}, {2}", c.cT, c.cN, c.cM);
            // "----" appears only when all three values are empty; if some are set, the empty ones
            // still leave their commas, as in "T2, , ".
            if (Utils.isValueEmpty(c.cT) && Utils.isValueEmpty(c.cN) && Utils.isValueEmpty(c.cM)) tnm = "----";
            return tnm;
        }

        /// <summary>
        /// PSA at diagnosis. Unlike the follow-up PSA columns, an empty value gives "" rather than
        /// "----", and no consent test applies.
        /// </summary>
        public string GetPSAValue(DSPatients.CaseRow c)
        {
            string psa = "";
            if (!Utils.isValueEmpty(c.PSALevel)) psa = String.Format("{0} ng/ml", c.PSALevel );
            return psa;
        }

        /// <summary>
        /// Joins the two Gleason parts with " + ".
        /// </summary>
        public string GetPreGleasonScore(DSPatients.CaseRow c)
        {
            string gleasonScore = "";
            // Both Gleason parts must be present, for example "3 + 4"; if either is missing the
            // cell stays empty.
            if (!Utils.isValueEmpty(c.preGleason1) && !Utils.isValueEmpty(c.preGleason2)) gleasonScore = String.Format("{0} + {1}", c.preGleason1, c.preGleason2);
            return gleasonScore;
        }

        private string GetActiveSurveillance(DSPatients.CaseRow c)
        {
            string ja_nein = "";
            // The second check is the negation of the first, so a case always gets yes or no, and
            // no treatment rows gives no.
            if (c.GetTreatmentRows().Any(x => x.TreatmentType == "AS")) ja_nein = ResourcePatientInfo.row_Ja;
            else if (c.GetTreatmentRows().All(x => x.TreatmentType != "AS")) ja_nein = ResourcePatientInfo.row_Nein;
            return ja_nein;
        }

        private string GetWatchfullWaiting(DSPatients.CaseRow c)
        {
            string ja_nein = "";
            // Same rule as active surveillance, for the code "WS".
            if (c.GetTreatmentRows().Any(x => x.TreatmentType == "WS")) ja_nein = ResourcePatientInfo.row_Ja;
            else if (c.GetTreatmentRows().All(x => x.TreatmentType != "WS")) ja_nein = ResourcePatientInfo.row_Nein;
            return ja_nein;
        }

        private string GetTypeOfSurgery(DSPatients.CaseRow c)
        {
            string val = "";

            // The codes are compared exactly, so lower-case or padded values leave the cell empty.
            if (c.SurgeryType == "RPE") val = ResourcePatientInfo.row_radicalProstectomy;
            else if (c.SurgeryType == "RZE") val = ResourcePatientInfo.row_radicalCystectomy;

            return val;
        }

        private string GetDateOfSurgery(DSPatients.CaseRow c)
        {
            string dateOfSurgery = "";
            // The surgery date is taken from the case row directly, not through a DateTime helper
            // as the other date columns are.
            if (!Utils.isValueEmpty(c.SurgeryDate)) dateOfSurgery = Utils.FormatDateEvenIfItIsMinValue(c.SurgeryDate, "");
            return dateOfSurgery;
        }

        private string GetPathTNM(DSPatients.CaseRow c)
        {
            // Built like the clinical TNM from pT, pN and pM, so partly filled values keep bare
            // commas for their empty parts.
            string pathTNM = string.Format("{0}, {1}, {2}", c.pT, c.pN, c.pM);
            // When all three parts are empty the cell is "", not the "----" that the clinical TNM
            // uses.
            if (Utils.isValueEmpty(c.pT) && Utils.isValueEmpty(c.pN) && Utils.isValueEmpty(c.pM)) pathTNM = "";
            return pathTNM;
        }

        private string GetResectionMargin(DSPatients.CaseRow c)
        {
            string resectionMargin = "";
            // Only these four margin codes are shown; any other value leaves the cell empty.
            var AllowedRootMarginResecion = new List<string>(){"RX", "R0", "R1", "R2"};
            // List.Contains compares strings case-sensitively, so "r0" or "R0 " gives an empty
            // cell. The raw code itself is shown, not a resource text.
            if (AllowedRootMarginResecion.Contains(c.MarginStatus)) resectionMargin = c.MarginStatus;
            return resectionMargin;
        }

        private string GetRevisionSurgery(DSPatients.CaseRow c)
        {
            string ja_nein = "";
            // Same Y/N mapping as consent; any other code leaves the cell empty.
            if (c.Revision == "Y") ja_nein = ResourcePatientInfo.row_Ja; 
            else if (c.Revision == "N") ja_nein = ResourcePatientInfo.row_Nein;
            return ja_nein;
        }

        public string GetComplicationClavienDindo(DSPatients.CaseRow c)
        {
            StringBuilder res = new StringBuilder();

            // Grades are compared as strings, so only the exact text "0" counts as no
            // complication.
            string zeroClavienDingo = "0";
            // With no Clavien-Dindo rows, All is true, so the cell shows "no complication" rather
            // than an empty cell.
            if (c.GetClavienDindoRows().All(t => t.ClavienDindo == zeroClavienDingo)) return ResourcePatientInfo.row_noComplication;
            // Grades other than "0" are listed in row order and joined by the separator. Subgrades
            // are folded, so "IIIB" shows as "III", and unknown codes show as "-".
            c.GetClavienDindoRows().Where(x => x.ClavienDindo != zeroClavienDingo).ForEach(cl =>
            {
                // Example: rows "II", "0" and "IIIB" give "II | III". The "0" row is skipped, and
                // the separator is added only once text exists. FormatClavienDindoString never
                // returns an empty string, so every listed grade adds text.
                if (!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.Append(FormatClavienDindoString(cl.ClavienDindo));
            });

            // Duplicate grades are not merged, so two "III" rows appear as "III | III".
            return res.ToString();
        }

        /// <summary>
        /// Maps a raw grade to its main level and returns "-" for any code outside the listed ones,
        /// including an empty one.
        /// </summary>
        private string FormatClavienDindoString(string clavienDindo)
        {
            string res = "";
            if (clavienDindo == "I") res = "I";
            else if (clavienDindo == "II") res = "II";
            else if (clavienDindo == "III" || clavienDindo == "IIIA" || clavienDindo == "IIIB") res = "III";
            else if (clavienDindo == "IV" || clavienDindo == "IVA" || clavienDindo == "IVB") res = "IV";
            else if (clavienDindo == "V") res = "V";
            else res = "-";

            return res;
        }

        /// <summary>
        /// For each radiotherapy type (P, HDR, LDR) and timing (A, N, D, U), only the first row
        /// with a start date is listed. The fixed order of the blocks sets the order in the cell,
        /// and the separator is added only when text already exists.
        /// </summary>
        private string GetLocalTreatmentRadiotherapy(DSPatients.CaseRow c)
        {
            // GetRadiotherapiesRows is called again for each block, and each block filters the
            // full set of radiotherapy rows on its own.
            StringBuilder res = new StringBuilder();

            //percutaneous radiotherapy - adjuvant
            DSPatients.RadiotherapiesRow percutaneous_adjuvant = c.GetRadiotherapiesRows().Where(t => t.RadiotherapyType == "P" && t.RadiotherapyTime == "A" && !Utils.isValueEmpty(t.RadiotherapyInitiation)).FirstOrDefault();
            // Each entry is the resource label, a space, the formatted start date and a closing
            // parenthesis. This first block needs no separator test because res is still empty.
            if(percutaneous_adjuvant != null) res.AppendFormat("{0} {1})", ResourcePatientInfo.row_percutaneousRadiotherapy_adjuvant, Utils.FormatDateEvenIfItIsMinValue(percutaneous_adjuvant.RadiotherapyInitiation,""));

            //percutaneous radiotherapy - neoadjuvant
            DSPatients.RadiotherapiesRow percutaneous_neoadjuvant = c.GetRadiotherapiesRows().Where(t => t.RadiotherapyType == "P" && t.RadiotherapyTime == "N" && !Utils.isValueEmpty(t.RadiotherapyInitiation)).FirstOrDefault();
            if(percutaneous_neoadjuvant != null){                
                // The separator test looks at the text built so far, so whichever block first
                // finds a row adds no separator, whatever its position.
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);          
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_percutaneousRadiotherapy_neoadjuvant, Utils.FormatDateEvenIfItIsMinValue(percutaneous_neoadjuvant.RadiotherapyInitiation, "")); 
            }

            //percutaneous radiotherapy - definitive
            DSPatients.RadiotherapiesRow percutaneous_definitive = c.GetRadiotherapiesRows().Where(t => t.RadiotherapyType == "P" && t.RadiotherapyTime == "D" && !Utils.isValueEmpty(t.RadiotherapyInitiation)).FirstOrDefault();
            if(percutaneous_definitive != null){            
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_percutaneousRadiotherapy_definitive, Utils.FormatDateEvenIfItIsMinValue(percutaneous_definitive.RadiotherapyInitiation, "")); 
            }

            //percutaneous radiotherapy - other          
            DSPatients.RadiotherapiesRow percutaneous_other = c.GetRadiotherapiesRows().Where(t => t.RadiotherapyType == "P" && t.RadiotherapyTime == "U" && !Utils.isValueEmpty(t.RadiotherapyInitiation)).FirstOrDefault();
            if(percutaneous_other != null){           
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_percutaneousRadiotherapy_other, Utils.FormatDateEvenIfItIsMinValue(percutaneous_other.RadiotherapyInitiation, "")); 
            }


           

            //HDR_brachytherapy - adjuvant
            DSPatients.RadiotherapiesRow HDR_brach_adjuvant =  c.GetRadiotherapiesRows().Where(t => t.RadiotherapyType == "HDR" && t.RadiotherapyTime == "A" && !Utils.isValueEmpty(t.RadiotherapyInitiation)).FirstOrDefault();
            // The HDR blocks use the same four timing codes as the percutaneous ones; the
            // radiotherapy getter checks no "C" timing.
            if(HDR_brach_adjuvant != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_HDRbrachytherapy_adjuvant, Utils.FormatDateEvenIfItIsMinValue(HDR_brach_adjuvant.RadiotherapyInitiation, "")); 
            }

            //HDR_brachytherapy - neoadjuvant
            DSPatients.RadiotherapiesRow HDT_brach_neoadjuvant =  c.GetRadiotherapiesRows().Where(t => t.RadiotherapyType == "HDR" && t.RadiotherapyTime == "N" && !Utils.isValueEmpty(t.RadiotherapyInitiation)).FirstOrDefault();
            if(HDT_brach_neoadjuvant != null){               
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_HDRbrachytherapy_neoadjuvant, Utils.FormatDateEvenIfItIsMinValue(HDT_brach_neoadjuvant.RadiotherapyInitiation, "")); 
            }

            //HDR_brachytherapy - definitive
            DSPatients.RadiotherapiesRow HDT_brach_definitive =  c.GetRadiotherapiesRows().Where(t => t.RadiotherapyType == "HDR" && t.RadiotherapyTime == "D" && !Utils.isValueEmpty(t.RadiotherapyInitiation)).FirstOrDefault();
            if(HDT_brach_definitive != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_HDRbrachytherapy_definitive, Utils.FormatDateEvenIfItIsMinValue(HDT_brach_definitive.RadiotherapyInitiation, "")); 
            }

            //HDR_brachytherapy - other
            DSPatients.RadiotherapiesRow HDT_brach_other =  c.GetRadiotherapiesRows().Where(t => t.RadiotherapyType == "HDR" && t.RadiotherapyTime == "U" && !Utils.isValueEmpty(t.RadiotherapyInitiation)).FirstOrDefault();
            if(HDT_brach_other != null){           
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_HDRbrachytherapy_other, Utils.FormatDateEvenIfItIsMinValue(HDT_brach_other.RadiotherapyInitiation, "")); 
            }
            

            //LDR_brachytherapy - adjuvant
            DSPatients.RadiotherapiesRow LDR_brach_adjuvant =  c.GetRadiotherapiesRows().Where(t => t.RadiotherapyType == "LDR" && t.RadiotherapyTime == "A" && !Utils.isValueEmpty(t.RadiotherapyInitiation)).FirstOrDefault();
            // The LDR blocks close the cell. A radiotherapy row whose type or timing is not among
            // the codes checked here is never shown.
            if(LDR_brach_adjuvant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_LDRbrachytherapy_adjuvant, Utils.FormatDateEvenIfItIsMinValue(LDR_brach_adjuvant.RadiotherapyInitiation, "")); 
            }

            //LDR_brachytherapy - neoadjuvant
            DSPatients.RadiotherapiesRow LDR_brach_neoadjuvant =  c.GetRadiotherapiesRows().Where(t => t.RadiotherapyType == "LDR" && t.RadiotherapyTime == "N" && !Utils.isValueEmpty(t.RadiotherapyInitiation)).FirstOrDefault();
            if(LDR_brach_neoadjuvant != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_LDRbrachytherapy_neoadjuvant, Utils.FormatDateEvenIfItIsMinValue(LDR_brach_neoadjuvant.RadiotherapyInitiation, "")); 
            }

            //LDR_brachytherapy - definitive
            DSPatients.RadiotherapiesRow LDR_brach_definitive =  c.GetRadiotherapiesRows().Where(t => t.RadiotherapyType == "LDR" && t.RadiotherapyTime == "D" && !Utils.isValueEmpty(t.RadiotherapyInitiation)).FirstOrDefault();
            if(LDR_brach_definitive != null){           
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_LDRbrachytherapy_definitive, Utils.FormatDateEvenIfItIsMinValue(LDR_brach_definitive.RadiotherapyInitiation, "")); 
            }

            //LDR_brachytherapy - other
            DSPatients.RadiotherapiesRow LDR_brach_other =  c.GetRadiotherapiesRows().Where(t => t.RadiotherapyType == "LDR" && t.RadiotherapyTime == "U" && !Utils.isValueEmpty(t.RadiotherapyInitiation)).FirstOrDefault();
            if(LDR_brach_other != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_LDRbrachytherapy_other, Utils.FormatDateEvenIfItIsMinValue(LDR_brach_other.RadiotherapyInitiation, "")); 
            }

            // Returns "" when no radiotherapy row with a start date matches any block.
            return res.ToString();
        }

        /// <summary>
        /// Same pattern for the other local treatment types, timings A, N, D, C and U; only the
        /// first row of each pair is shown.
        /// </summary>
        private string GetOtherLocalTreatment(DSPatients.CaseRow c)
        {
            // Reads the treatment rows by TreatmentType and TreatmentTime and adds the timing "C",
            // which the radiotherapy getter does not check.
            StringBuilder res = new StringBuilder();

            //HIFU - adjuvant
            DSPatients.TreatmentRow HIFU_adjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "HIFU" && t.TreatmentTime == "A" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            // First block, so no separator test is needed.
            if(HIFU_adjuvant != null) res.AppendFormat("{0} {1})", ResourcePatientInfo.row_HIFU_adjuvant, Utils.FormatDateEvenIfItIsMinValue(HIFU_adjuvant.TreatmentInitiation,"")); 
            
            //HIFU - neoadjuvant
            DSPatients.TreatmentRow HIFU_neoadjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "HIFU" && t.TreatmentTime == "N" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            // Each type runs through the timings A, N, D, C and U in that order, so within a type
            // the cell lists timings in that order, not by date.
            if(HIFU_neoadjuvant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_HIFU_neoadjuvant, Utils.FormatDateEvenIfItIsMinValue(HIFU_neoadjuvant.TreatmentInitiation, "")); 
            }

            //HIFU - definitive
            DSPatients.TreatmentRow HIFU_definitive = c.GetTreatmentRows().Where(t => t.TreatmentType == "HIFU" && t.TreatmentTime == "D" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(HIFU_definitive != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_HIFU_definitive, Utils.FormatDateEvenIfItIsMinValue(HIFU_definitive.TreatmentInitiation, "")); 
            }

            //HIFU - concomitant
            DSPatients.TreatmentRow HIFU_concomitant = c.GetTreatmentRows().Where(t => t.TreatmentType == "HIFU" && t.TreatmentTime == "C" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(HIFU_concomitant != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_HIFU_concomitant, Utils.FormatDateEvenIfItIsMinValue(HIFU_concomitant.TreatmentInitiation, "")); 
            }

            //HIFU - other
            DSPatients.TreatmentRow HIFU_other = c.GetTreatmentRows().Where(t => t.TreatmentType == "HIFU" && t.TreatmentTime == "U" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(HIFU_other != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_HIFU_other, Utils.FormatDateEvenIfItIsMinValue(HIFU_other.TreatmentInitiation, "")); 
            }
            

            //CRYO - adjuvant
            DSPatients.TreatmentRow CRYO_adjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "CRYO" && t.TreatmentTime == "A" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(CRYO_adjuvant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_CRYO_adjuvant, Utils.FormatDateEvenIfItIsMinValue(CRYO_adjuvant.TreatmentInitiation, "")); 
            }

            //CRYO - neoadjuvant
            DSPatients.TreatmentRow CRYO_neoadjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "CRYO" && t.TreatmentTime == "N" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(CRYO_neoadjuvant != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_CRYO_neoadjuvant, Utils.FormatDateEvenIfItIsMinValue(CRYO_neoadjuvant.TreatmentInitiation, "")); 
            }

            //CRYO - definitive
            DSPatients.TreatmentRow CRYO_definitive = c.GetTreatmentRows().Where(t => t.TreatmentType == "CRYO" && t.TreatmentTime == "D" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(CRYO_definitive != null){           
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_CRYO_definitive, Utils.FormatDateEvenIfItIsMinValue(CRYO_definitive.TreatmentInitiation, "")); 
            }

            //CRYO - concomitant
            DSPatients.TreatmentRow CRYO_concomitant = c.GetTreatmentRows().Where(t => t.TreatmentType == "CRYO" && t.TreatmentTime == "C" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(CRYO_concomitant != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_CRYO_concomitant, Utils.FormatDateEvenIfItIsMinValue(CRYO_concomitant.TreatmentInitiation, "")); 
            }

            //CRYO - other
            DSPatients.TreatmentRow CRYO_other = c.GetTreatmentRows().Where(t => t.TreatmentType == "CRYO" && t.TreatmentTime == "U" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(CRYO_other != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_CRYO_other, Utils.FormatDateEvenIfItIsMinValue(CRYO_other.TreatmentInitiation, "")); 
            }


            //HYPER - adjuvant
            DSPatients.TreatmentRow HYPER_adjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "HYPER" && t.TreatmentTime == "A" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            // HYPER follows CRYO; only the order of the blocks decides the order in the cell.
            if(HYPER_adjuvant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_HYPER_adjuvant, Utils.FormatDateEvenIfItIsMinValue(HYPER_adjuvant.TreatmentInitiation, "")); 
            }

            //HYPER - neoadjuvant
            DSPatients.TreatmentRow HYPER_neoadjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "HYPER" && t.TreatmentTime == "N" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(HYPER_neoadjuvant != null){               
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_HYPER_neoadjuvant, Utils.FormatDateEvenIfItIsMinValue(HYPER_neoadjuvant.TreatmentInitiation, "")); 
            }

            //HYPER - definitive
            DSPatients.TreatmentRow HYPER_definitive = c.GetTreatmentRows().Where(t => t.TreatmentType == "HYPER" && t.TreatmentTime == "D" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(HYPER_definitive != null){            
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_HYPER_definitive, Utils.FormatDateEvenIfItIsMinValue(HYPER_definitive.TreatmentInitiation, "")); 
            }

            //HYPER - concomitant
            DSPatients.TreatmentRow HYPER_concomitant = c.GetTreatmentRows().Where(t => t.TreatmentType == "HYPER" && t.TreatmentTime == "C" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(HYPER_concomitant != null){            
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_HYPER_concomitant, Utils.FormatDateEvenIfItIsMinValue(HYPER_concomitant.TreatmentInitiation, "")); 
            }

            //HYPER - other
            DSPatients.TreatmentRow HYPER_other = c.GetTreatmentRows().Where(t => t.TreatmentType == "HYPER" && t.TreatmentTime == "U" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(HYPER_other != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_HYPER_other, Utils.FormatDateEvenIfItIsMinValue(HYPER_other.TreatmentInitiation, "")); 
            }
            

            //VTP - adjuvant
            DSPatients.TreatmentRow VTP_adjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "VTP" && t.TreatmentTime == "A" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            // VTP follows HYPER, with resource entries named row_vtp_... as they stand.
            if(VTP_adjuvant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_vtp_adjuvant, Utils.FormatDateEvenIfItIsMinValue(VTP_adjuvant.TreatmentInitiation, "")); 
            }

            //VTP - neoadjuvant
            DSPatients.TreatmentRow VTP_neoadjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "VTP" && t.TreatmentTime == "N" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(VTP_neoadjuvant != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_vtp_neoadjuvant, Utils.FormatDateEvenIfItIsMinValue(VTP_neoadjuvant.TreatmentInitiation, "")); 
            }

            //VTP - definitive
            DSPatients.TreatmentRow VTP_definitive = c.GetTreatmentRows().Where(t => t.TreatmentType == "VTP" && t.TreatmentTime == "D" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(VTP_definitive != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_vtp_definitive, Utils.FormatDateEvenIfItIsMinValue(VTP_definitive.TreatmentInitiation, "")); 
            }

            //VTP - concomitant
            DSPatients.TreatmentRow VTP_concomitant = c.GetTreatmentRows().Where(t => t.TreatmentType == "VTP" && t.TreatmentTime == "C" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(VTP_concomitant != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_vtp_concomitant, Utils.FormatDateEvenIfItIsMinValue(VTP_concomitant.TreatmentInitiation, "")); 
            }

            //VTP - other
            DSPatients.TreatmentRow VTP_other = c.GetTreatmentRows().Where(t => t.TreatmentType == "VTP" && t.TreatmentTime == "U" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(VTP_other != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_vtp_other, Utils.FormatDateEvenIfItIsMinValue(VTP_other.TreatmentInitiation, "")); 
            }


            //IEP - adjuvant
            DSPatients.TreatmentRow IEP_adjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "IEP" && t.TreatmentTime == "A" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            // IEP follows VTP in the cell.
            if(IEP_adjuvant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_IEP_adjuvant, Utils.FormatDateEvenIfItIsMinValue(IEP_adjuvant.TreatmentInitiation, "")); 
            }

            //IEP - neoadjuvant
            DSPatients.TreatmentRow IEP_neoadjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "IEP" && t.TreatmentTime == "N" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(IEP_neoadjuvant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_IEP_neoadjuvant, Utils.FormatDateEvenIfItIsMinValue(IEP_neoadjuvant.TreatmentInitiation, "")); 
            }

            //IEP - definitive
            DSPatients.TreatmentRow IEP_definitive = c.GetTreatmentRows().Where(t => t.TreatmentType == "IEP" && t.TreatmentTime == "D" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(IEP_definitive != null){            
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_IEP_definitive, Utils.FormatDateEvenIfItIsMinValue(IEP_definitive.TreatmentInitiation, ""));
            }

            //IEP - concomitant
            DSPatients.TreatmentRow IEP_concomitant = c.GetTreatmentRows().Where(t => t.TreatmentType == "IEP" && t.TreatmentTime == "C" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(IEP_concomitant != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_IEP_concomitant, Utils.FormatDateEvenIfItIsMinValue(IEP_concomitant.TreatmentInitiation, "")); 
            }

            //IEP - other
            DSPatients.TreatmentRow IEP_other = c.GetTreatmentRows().Where(t => t.TreatmentType == "IEP" && t.TreatmentTime == "U" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(IEP_other != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_IEP_other, Utils.FormatDateEvenIfItIsMinValue(IEP_other.TreatmentInitiation, "")); 
            }


            //RFA - adjuvant
            DSPatients.TreatmentRow RFA_adjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "RFA" && t.TreatmentTime == "A" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            // RFA follows IEP in the cell.
            if(RFA_adjuvant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_RFA_adjuvant, Utils.FormatDateEvenIfItIsMinValue(RFA_adjuvant.TreatmentInitiation, "")); 
            }

            //RFA - neoadjuvant
            DSPatients.TreatmentRow RFA_neoadjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "RFA" && t.TreatmentTime == "N" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(RFA_neoadjuvant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_RFA_neoadjuvant, Utils.FormatDateEvenIfItIsMinValue(RFA_neoadjuvant.TreatmentInitiation, "")); 
            }

            //RFA - definitive
            DSPatients.TreatmentRow RFA_definitive = c.GetTreatmentRows().Where(t => t.TreatmentType == "RFA" && t.TreatmentTime == "D" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(RFA_definitive != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_RFA_definitive, Utils.FormatDateEvenIfItIsMinValue(RFA_definitive.TreatmentInitiation, "")); 
            }

            //RFA - concomitant
            DSPatients.TreatmentRow RFA_concomitant = c.GetTreatmentRows().Where(t => t.TreatmentType == "RFA" && t.TreatmentTime == "C" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(RFA_concomitant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_RFA_concomitant, Utils.FormatDateEvenIfItIsMinValue(RFA_concomitant.TreatmentInitiation, "")); 
            }

            //RFA - other
            DSPatients.TreatmentRow RFA_other = c.GetTreatmentRows().Where(t => t.TreatmentType == "RFA" && t.TreatmentTime == "U" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(RFA_other != null){                   
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_RFA_other, Utils.FormatDateEvenIfItIsMinValue(RFA_other.TreatmentInitiation, "")); 
            }
            

            //SBRT - adjuvant
            DSPatients.TreatmentRow SBRT_adjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "SBRT" && t.TreatmentTime == "A" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            // SBRT follows RFA in the cell.
            if(SBRT_adjuvant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_SBRT_adjuvant, Utils.FormatDateEvenIfItIsMinValue(SBRT_adjuvant.TreatmentInitiation, ""));
            }

            //SBRT - neoadjuvant
            DSPatients.TreatmentRow SBRT_neoadjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "SBRT" && t.TreatmentTime == "N" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(SBRT_neoadjuvant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_SBRT_neoadjuvant, Utils.FormatDateEvenIfItIsMinValue(SBRT_neoadjuvant.TreatmentInitiation, "")); 
            }

            //SBRT - definitive
            DSPatients.TreatmentRow SBRT_definitive = c.GetTreatmentRows().Where(t => t.TreatmentType == "SBRT" && t.TreatmentTime == "D" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(SBRT_definitive != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_SBRT_definitive, Utils.FormatDateEvenIfItIsMinValue(SBRT_definitive.TreatmentInitiation, "")); 
            }

            //SBRT - concomitant
            DSPatients.TreatmentRow SBRT_concomitant = c.GetTreatmentRows().Where(t => t.TreatmentType == "SBRT" && t.TreatmentTime == "C" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(SBRT_concomitant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_SBRT_concomitant, Utils.FormatDateEvenIfItIsMinValue(SBRT_concomitant.TreatmentInitiation, "")); 
            }

            //SBRT - other
            DSPatients.TreatmentRow SBRT_other = c.GetTreatmentRows().Where(t => t.TreatmentType == "SBRT" && t.TreatmentTime == "U" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(SBRT_other != null){                   
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_SBRT_other, Utils.FormatDateEvenIfItIsMinValue(SBRT_other.TreatmentInitiation, "")); 
            }
            

            //other - adjuvant
            DSPatients.TreatmentRow other_adjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "OLT" && t.TreatmentTime == "A" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            // The type code "OLT" gathers the remaining local treatments under the Other labels.
            if(other_adjuvant != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_Other_adjuvant, Utils.FormatDateEvenIfItIsMinValue(other_adjuvant.TreatmentInitiation, "")); 
            }

            //other - neoadjuvant
            DSPatients.TreatmentRow other_neoadjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "OLT" && t.TreatmentTime == "N" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(other_neoadjuvant != null){            
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_Other_neoadjuvant, Utils.FormatDateEvenIfItIsMinValue(other_neoadjuvant.TreatmentInitiation, "")); 
            }

            //other - definitive
            DSPatients.TreatmentRow other_definitive = c.GetTreatmentRows().Where(t => t.TreatmentType == "OLT" && t.TreatmentTime == "D" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(other_definitive != null){           
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_Other_definitive, Utils.FormatDateEvenIfItIsMinValue(other_definitive.TreatmentInitiation, "")); 
            }

            //other - concomitant
            DSPatients.TreatmentRow other_concomitant = c.GetTreatmentRows().Where(t => t.TreatmentType == "OLT" && t.TreatmentTime == "C" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(other_concomitant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_Other_concomitant, Utils.FormatDateEvenIfItIsMinValue(other_concomitant.TreatmentInitiation, "")); 
            }

            //other - other
            DSPatients.TreatmentRow other_other = c.GetTreatmentRows().Where(t => t.TreatmentType == "OLT" && t.TreatmentTime == "U" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(other_other != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_Other_other, Utils.FormatDateEvenIfItIsMinValue(other_other.TreatmentInitiation, "")); 
            }

            // Returns "" when no treatment row of these types has a start date. Rows with the
            // codes "AS" or "WS" are never listed here; they have their own yes/no columns.
            return res.ToString();

        }

        /// <summary>
        /// Same pattern for systemic and other treatment types.
        /// </summary>
        private string GetOtherTreatment(DSPatients.CaseRow c)
        {
            // Same structure as GetOtherLocalTreatment, for the type codes ADT, CH, IM, ST and OT.
            StringBuilder res = new StringBuilder();
            
            //Androgen_deprivation_Therapy - adjuvant
            DSPatients.TreatmentRow Androgen_deprivation_Therapy_adjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "ADT" && t.TreatmentTime == "A" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            // First block, so no separator test is needed.
            if(Androgen_deprivation_Therapy_adjuvant != null) res.AppendFormat("{0} {1})", ResourcePatientInfo.row_AndrogenDeprivation_adjuvant, Utils.FormatDateEvenIfItIsMinValue(Androgen_deprivation_Therapy_adjuvant.TreatmentInitiation, "")); 

            //Androgen_deprivation_Therapy - neoadjuvant
            DSPatients.TreatmentRow Androgen_deprivation_Therapy_neoadjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "ADT" && t.TreatmentTime == "N" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(Androgen_deprivation_Therapy_neoadjuvant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_AndrogenDeprivation_neoadjuvant, Utils.FormatDateEvenIfItIsMinValue(Androgen_deprivation_Therapy_neoadjuvant.TreatmentInitiation, "")); 
            }

            //Androgen_deprivation_Therapy - definitive
            DSPatients.TreatmentRow Androgen_deprivation_Therapy_definitive = c.GetTreatmentRows().Where(t => t.TreatmentType == "ADT" && t.TreatmentTime == "D" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(Androgen_deprivation_Therapy_definitive != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_AndrogenDeprivation_definitive, Utils.FormatDateEvenIfItIsMinValue(Androgen_deprivation_Therapy_definitive.TreatmentInitiation, "")); 
            }

            //Androgen_deprivation_Therapy - concomitant
            DSPatients.TreatmentRow Androgen_deprivation_Therapy_concomitant = c.GetTreatmentRows().Where(t => t.TreatmentType == "ADT" && t.TreatmentTime == "C" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(Androgen_deprivation_Therapy_concomitant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_AndrogenDeprivation_concomitant, Utils.FormatDateEvenIfItIsMinValue(Androgen_deprivation_Therapy_concomitant.TreatmentInitiation, "")); 
            }

            //Androgen_deprivation_Therapy - other
            DSPatients.TreatmentRow Androgen_deprivation_Therapy_other = c.GetTreatmentRows().Where(t => t.TreatmentType == "ADT" && t.TreatmentTime == "U" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(Androgen_deprivation_Therapy_other != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_AndrogenDeprivation_other, Utils.FormatDateEvenIfItIsMinValue(Androgen_deprivation_Therapy_other.TreatmentInitiation, "")); 
            }
            

            //Chemotherapy - adjuvant
            DSPatients.TreatmentRow Chemotherapy_adjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "CH" && t.TreatmentTime == "A" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            // Chemotherapy entries follow all ADT entries.
            if(Chemotherapy_adjuvant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_Chemotherapy_adjuvant, Utils.FormatDateEvenIfItIsMinValue(Chemotherapy_adjuvant.TreatmentInitiation, "")); 
            }

            //Chemotherapy - neoadjuvant
            DSPatients.TreatmentRow Chemotherapy_neoadjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "CH" && t.TreatmentTime == "N" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(Chemotherapy_neoadjuvant != null){               
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_Chemotherapy_neoadjuvant, Utils.FormatDateEvenIfItIsMinValue(Chemotherapy_neoadjuvant.TreatmentInitiation, "")); 
            }

            //Chemotherapy - definitive
            DSPatients.TreatmentRow Chemotherapy_definitive = c.GetTreatmentRows().Where(t => t.TreatmentType == "CH" && t.TreatmentTime == "D" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(Chemotherapy_definitive != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_Chemotherapy_definitive, Utils.FormatDateEvenIfItIsMinValue(Chemotherapy_definitive.TreatmentInitiation, "")); 
            }

            //Chemotherapy - concomitant
            DSPatients.TreatmentRow Chemotherapy_concomitant = c.GetTreatmentRows().Where(t => t.TreatmentType == "CH" && t.TreatmentTime == "C" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(Chemotherapy_concomitant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_Chemotherapy_concomitent, Utils.FormatDateEvenIfItIsMinValue(Chemotherapy_concomitant.TreatmentInitiation, "")); 
            }

            //Chemotherapy - other
            DSPatients.TreatmentRow Chemotherapy_other = c.GetTreatmentRows().Where(t => t.TreatmentType == "CH" && t.TreatmentTime == "U" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(Chemotherapy_other != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_Chemotherapy_other, Utils.FormatDateEvenIfItIsMinValue(Chemotherapy_other.TreatmentInitiation, "")); 
            }
            


            //Immuno - adjuvant
            DSPatients.TreatmentRow Immuno_adjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "IM" && t.TreatmentTime == "A" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            // Immuno entries follow the chemotherapy entries.
            if(Immuno_adjuvant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_Immuno_adjuvant, Utils.FormatDateEvenIfItIsMinValue(Immuno_adjuvant.TreatmentInitiation, "")); 
            }

            //Immuno - neoadjuvant
            DSPatients.TreatmentRow Immuno_neoadjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "IM" && t.TreatmentTime == "N" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(Immuno_neoadjuvant != null){               
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_Immuno_neoadjuvant, Utils.FormatDateEvenIfItIsMinValue(Immuno_neoadjuvant.TreatmentInitiation, "")); 
            }

            //Immuno - definitive
            DSPatients.TreatmentRow Immuno_definitive = c.GetTreatmentRows().Where(t => t.TreatmentType == "IM" && t.TreatmentTime == "D" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(Immuno_definitive != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_Immuno_definitive, Utils.FormatDateEvenIfItIsMinValue(Immuno_definitive.TreatmentInitiation, "")); 
            }

            //Immuno - concomitant
            DSPatients.TreatmentRow Immuno_concomitant = c.GetTreatmentRows().Where(t => t.TreatmentType == "IM" && t.TreatmentTime == "C" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(Immuno_concomitant != null){           
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_Immuno_concomitent, Utils.FormatDateEvenIfItIsMinValue(Immuno_concomitant.TreatmentInitiation, "")); 
            }

            //Immuno - other
            DSPatients.TreatmentRow Immuno_other = c.GetTreatmentRows().Where(t => t.TreatmentType == "IM" && t.TreatmentTime == "U" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(Immuno_other != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_Immuno_other, Utils.FormatDateEvenIfItIsMinValue(Immuno_other.TreatmentInitiation, "")); 
            }
            

            //palliative or supportive treatment - adjuvant
            DSPatients.TreatmentRow Supportive_adjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "ST" && t.TreatmentTime == "A" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            // The supportive ("ST") entries follow the immuno entries.
            if(Supportive_adjuvant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_Supportive_adjuvant, Utils.FormatDateEvenIfItIsMinValue(Supportive_adjuvant.TreatmentInitiation, "")); 
            }

            //palliative or supportive treatment - neoadjuvant
            DSPatients.TreatmentRow Supportive_neoadjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "ST" && t.TreatmentTime == "N" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(Supportive_neoadjuvant != null){               
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_Supportive_neoadjuvant, Utils.FormatDateEvenIfItIsMinValue(Supportive_neoadjuvant.TreatmentInitiation, "")); 
            }

            //palliative or supportive treatment - definitive
            DSPatients.TreatmentRow Supportive_definitive = c.GetTreatmentRows().Where(t => t.TreatmentType == "ST" && t.TreatmentTime == "D" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(Supportive_definitive != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_Supportive_definitive, Utils.FormatDateEvenIfItIsMinValue(Supportive_definitive.TreatmentInitiation, "")); 
            }

            //palliative or supportive treatment - concomitant
            DSPatients.TreatmentRow Supportive_concomitant = c.GetTreatmentRows().Where(t => t.TreatmentType == "ST" && t.TreatmentTime == "C" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(Supportive_concomitant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_Supportive_concomitent, Utils.FormatDateEvenIfItIsMinValue(Supportive_concomitant.TreatmentInitiation, "")); 
            }

            //palliative or supportive treatment - other
            DSPatients.TreatmentRow Supportive_other = c.GetTreatmentRows().Where(t => t.TreatmentType == "ST" && t.TreatmentTime == "U" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(Supportive_other != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_Supportive_other, Utils.FormatDateEvenIfItIsMinValue(Supportive_other.TreatmentInitiation, "")); 
            }
            

            //other_treatment - adjuvant
            DSPatients.TreatmentRow other_treatment_adjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "OT" && t.TreatmentTime == "A" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            // The "OT" entries come last in the cell.
            if(other_treatment_adjuvant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_OtherTherapy_adjuvant, Utils.FormatDateEvenIfItIsMinValue(other_treatment_adjuvant.TreatmentInitiation, "")); 
            }

            //other_treatment - neoadjuvant
            DSPatients.TreatmentRow other_treatment_neoadjuvant = c.GetTreatmentRows().Where(t => t.TreatmentType == "OT" && t.TreatmentTime == "N" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(other_treatment_neoadjuvant != null){               
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_OtherTherapy_neoadjuvant, Utils.FormatDateEvenIfItIsMinValue(other_treatment_neoadjuvant.TreatmentInitiation, "")); 
            }

            //other_treatment - definitive
            DSPatients.TreatmentRow other_treatment_definitive = c.GetTreatmentRows().Where(t => t.TreatmentType == "OT" && t.TreatmentTime == "D" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(other_treatment_definitive != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_OtherTherapy_definitive, Utils.FormatDateEvenIfItIsMinValue(other_treatment_definitive.TreatmentInitiation, "")); 
            }

            //other_treatment - concomitant
            DSPatients.TreatmentRow other_treatment_concomitant = c.GetTreatmentRows().Where(t => t.TreatmentType == "OT" && t.TreatmentTime == "C" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(other_treatment_concomitant != null){                
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_OtherTherapy_concomitant, Utils.FormatDateEvenIfItIsMinValue(other_treatment_concomitant.TreatmentInitiation, "")); 
            }

            //other_treatment - other
            DSPatients.TreatmentRow other_treatment_other = c.GetTreatmentRows().Where(t => t.TreatmentType == "OT" && t.TreatmentTime == "U" && !Utils.isValueEmpty(t.TreatmentInitiation)).FirstOrDefault();
            if(other_treatment_other != null){
                if(!Utils.isValueEmpty(res.ToString())) res.Append(_separator);
                res.AppendFormat("{0} {1})", ResourcePatientInfo.row_OtherTherapy_other, Utils.FormatDateEvenIfItIsMinValue(other_treatment_other.TreatmentInitiation, "")); 
            }


            // Returns "" when none of these types has a row with a start date.
            return res.ToString();
        }

        /// <summary>
        /// Shows the date of the last follow-up with status "A" only when the patient has no death
        /// date. The second lookup for dead patients still yields an empty cell, so the result is
        /// the same as having no rows at all.
        /// </summary>
        private string GetLastDateAlive(DSPatients.CaseRow c)
        {
            string val = "";

            //Wenn kein Sterbedatum vorhanden ist (Sterbedatum der Tabelle 'Patient'), dann wird der letzte Eintrag des FollowUp-Dialogs in die Spalte 'Datum (Letzter Status: lebend)' eingetragen mit der Bedingung,
            //dass FSStatus != Nein. Wenn keine FollowUp-Daten vorhanden sind, Bedingung no entry
    var fStatusNotEmpty = new List<string>{ "D", "DN", "DX"};
            // The death-date test sits inside the predicate, so for a patient with a DateOfDeath
            // no row can match. Otherwise LastOrDefault picks the last row in the order returned,
            // not the row with the latest date.
            DSPatients.FollowUpRow followUp_DateNotEmpty = CommonService.GetFollowUpRowsWhichAreNotEmpty(c).Where(t =>                       
                                                                                 !Utils.isValueEmpty(t.FollowUpDate) &&
                                                                                  t.LifeStatus == "A" && Utils.isValueEmpty(c.PatientRow.DateOfDeath)
                                                                            ).LastOrDefault();
                // This query requires a death date and a status from the list above; its result
                // only selects the String.Empty branch.
                DSPatients.FollowUpRow followUp_LifeStatusNotEmpty = CommonService.GetFollowUpRowsWhichAreNotEmpty(c).Where(t =>                                                                             
                                                                                  !Utils.isValueEmpty(t.FollowUpDate) &&
                                                                                  fStatusNotEmpty.Contains(t.LifeStatus) && !Utils.isValueEmpty(c.PatientRow.DateOfDeath)
                                                                            ).LastOrDefault();
            if (followUp_DateNotEmpty != null)
            {
                // Example: rows with status A dated 1 Feb and then 1 Jan, in that order, give 1
                // Jan, because row order decides.
                val = Utils.FormatDateEvenIfItIsMinValue(followUp_DateNotEmpty.FollowUpDate, "");
            }
            else if (followUp_LifeStatusNotEmpty != null)
            {
                val = String.Empty;
            }

            // Returns "" for a dead patient, for a patient with no status A follow-up and for a
            // patient with no follow-up rows.
            return val;
        }

        /// <summary>
        /// Takes the first follow-up, in row order, with status "R" and a date. The "N"/"U" branch
        /// also yields empty text, so it does not change the output.
        /// </summary>
        private string GetLocalRecurence(DSPatients.CaseRow c)
        {
            string val = "";

            //Wenn mehrere FollowUp, dann der letzte FollowUp eines Patienten mit dem gewünschten Kriterium
            //und wenn FLRez nicht 'Ja' ist, dann no entry. Wenn es kein FollowUp-Datensatz gibt, ebenfalls mit no entry.
            DSPatients.FollowUpRow followUpLocalRecurrenceRToDate = CommonService.GetFollowUpRowsWhichAreNotEmpty(c).Where(t => 
                                                                            !Utils.isValueEmpty(t.DateRecurrence) &&
                                                                            t.LocalRecurrence == "R"
                                                                            ).FirstOrDefault();

            // This query looks for rows with no recurrence date and status N or U; it only decides
            // whether the empty-string branch runs.
            DSPatients.FollowUpRow followUpLocalRecurrenceNOrUToNull = CommonService.GetFollowUpRowsWhichAreNotEmpty(c).Where(t =>                                                                                          
                                                                            Utils.isValueEmpty(t.DateRecurrence) && (t.LocalRecurrence == "N" || t.LocalRecurrence == "U")
                                                                            ).FirstOrDefault();
            // A row with status R and a date wins over any N or U row, whichever of them comes
            // first.
            if (followUpLocalRecurrenceRToDate != null)
            {
                val = Utils.FormatDateEvenIfItIsMinValue(followUpLocalRecurrenceRToDate.DateRecurrence, "");
            }
            else if (followUpLocalRecurrenceNOrUToNull != null)
            {
                val = String.Empty;
            }
            // A row with status R but no DateRecurrence matches neither query, so it leaves the
            // cell empty.
            return val;
        }

        /// <summary>
        /// Same rule for biochemical recurrence with status "Y".
        /// </summary>
        private string GetBiochemicalRecurrence(DSPatients.CaseRow c)
        {
            string val = "";

            // Biochemical recurrence needs status exactly "Y" and a DateBiochemical; a "Y" without
            // a date is ignored.
            DSPatients.FollowUpRow followUpBiochemicalRecurrenceYToDate = CommonService.GetFollowUpRowsWhichAreNotEmpty(c).Where(t =>
                                                                            !Utils.isValueEmpty(t.DateBiochemical) &&
                                                                             t.BiochemicalRecurrence == "Y"
                                                                            ).FirstOrDefault();

            DSPatients.FollowUpRow followUpBiochemicalRecurrenceNOrUToNull = CommonService.GetFollowUpRowsWhichAreNotEmpty(c).Where(t =>
                                                                            Utils.isValueEmpty(t.DateBiochemical) && (t.BiochemicalRecurrence == "N" || t.BiochemicalRecurrence == "U")
                                                                            ).FirstOrDefault();
            // The date shown is DateBiochemical of the first matching row, not the follow-up date.
            if (followUpBiochemicalRecurrenceYToDate != null)
            {
                val = Utils.FormatDateEvenIfItIsMinValue(followUpBiochemicalRecurrenceYToDate.DateBiochemical, "");
            }
            else if (followUpBiochemicalRecurrenceNOrUToNull != null)
            {
                val = String.Empty;
            }
            return val;
        }

        /// <summary>
        /// Same rule for metastasis with status "R" or "M".
        /// </summary>
        private string GetMetastasis(DSPatients.CaseRow c)
        {
            string val = "";

            // Both "R" and "M" count here; the cell shows DateMetastasis of the first row with
            // either status and a non-empty date.
            DSPatients.FollowUpRow followUpMetastasisXToDate = CommonService.GetFollowUpRowsWhichAreNotEmpty(c).Where(t =>
                                                                            !Utils.isValueEmpty(t.DateMetastasis) &&
                                                                            (t.Metastasis == "R" || t.Metastasis == "M")
                                                                            ).FirstOrDefault();

            DSPatients.FollowUpRow followUpMetastasisNOrUToNull = CommonService.GetFollowUpRowsWhichAreNotEmpty(c).Where(t =>
                                                                            Utils.isValueEmpty(t.DateMetastasis) && (t.Metastasis == "N" || t.Metastasis == "U")
                                                                            ).FirstOrDefault();
            if (followUpMetastasisXToDate != null)
            {
                val = Utils.FormatDateEvenIfItIsMinValue(followUpMetastasisXToDate.DateMetastasis, "");
            }
            else if (followUpMetastasisNOrUToNull != null)
            {
                val = String.Empty;
            }
            // Returns "" when no row has a metastasis status and date, including when only N or U
            // rows exist.
            return val;
        }

        /// <summary>
        /// Shows the follow-up date of the first row flagged "Y" for a secondary tumour, not a date
        /// specific to the tumour.
        /// </summary>
        private string GetSecondaryTumour(DSPatients.CaseRow c)
        {
            string val = "";
            // Unlike the recurrence columns, this query does not require the date it displays,
            // FollowUpDate, to be non-empty.
            DSPatients.FollowUpRow followUpSecondaryTumors = CommonService.GetFollowUpRowsWhichAreNotEmpty(c).Where(t =>
                                                                            !Utils.isValueEmpty(t.SecondaryTumor) &&
                                                                             t.SecondaryTumor == "Y"
                                                                            ).FirstOrDefault();

            if (followUpSecondaryTumors != null)
            {
                val = Utils.FormatDateEvenIfItIsMinValue(followUpSecondaryTumors.FollowUpDate, "");
            }

            // Returns "" when no follow-up row is flagged "Y".
            return val;
        }

        private string GetDateOfDeath(DSPatients.CaseRow c)
        {
            string val = "";

            // Formatted with no emptiness check, so the outcome for a missing death date depends
            // on how Utils formats an empty date.
            val = Utils.FormatDateEvenIfItIsMinValue(c.PatientRow.DateOfDeath, "");

            return val;
        }
        #endregion
    }
}

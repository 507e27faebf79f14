/*
 * Checks each case row against rules for including it in the PCO patient questionnaire data, and
 * adds a validation error row whenever a case breaks a rule. Each check takes a case, an error
 * type and a list of consent values. It first gates on case category,
 * CommonService.IsCaseInAllGoodYears and whether the case's consent is in the list, then tests its
 * own condition. The date checks compare the questioning date of every pre-survey with a reference
 * date: diagnosis, surgery, the first radiotherapy start or the first qualifying treatment start.
 * The survey must fall either after that date or more than 90 days before it. The other checks
 * read section scores, basic-data case groups or two cut-off dates through service objects created
 * inside the method, and every check reports through ValidationHelper.AddValidationErrorRow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using OP.Data;
using OP.CustomResources.ResourceFiles.Validations;
using OP.CustomResources.ResourceFiles.XMLDatafields;
using OP.CustomResources;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.Service.Survey;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.DataAccesLayer;
using OP.Util;
using static OP.Data.DSPatients;

namespace OP.BusinessLayer.Service.Validation
{
    public partial class ValidationService
    {
        /// <summary>
        /// Does no setup, so each check below creates any DataManager or SurveyService it needs
        /// within its own call.
        /// </summary>
        public ValidationService()
        {
        }

        /// <summary>
        /// Flags a consenting NI case when every pre-survey is dated more than 90 days after
        /// diagnosis. For example, a survey 91 days after diagnosis qualifies, while one exactly 90
        /// days after does not, because the comparison is strict. A survey or diagnosis with an
        /// empty date makes All false, so no error is added.
        /// </summary>
        private void ValidateNIQuesAfter(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            // The outer gate only needs the consent to be somewhere in consentList, but the inner
            // condition also requires exactly "Y", so other listed consent values never raise this
            // error.
            if (CommonService.IsNI(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (c.Consent == "Y" &&
                    PossibleValuesList.PatientStatusList.Contains(c.PatientRow.StatusPatient)
                    && CommonPCOService.PatientHasPreSurvey(c.PatientRow)
                    && CommonPCOService.GetAllPreSurveys(c).All(sv => !Utils.isValueEmpty(sv.DateQuestioning) && !Utils.isValueEmpty(c.DateDiagnosis) && sv.DateQuestioning > c.DateDiagnosis.AddDays(90)))
                {
                    //8) Es liegt eine Einwilligung und Status vor, aber alle Fragebögen sind 90 Tage nach ED, daher nicht einschließbar in der PCO
                    var title = Utils.SetTagNamesFormatted(DataFields.Consent, DataFields.StatusPatient);
                    // The values are passed in the same order as the field names in title, so each
                    // value lines up with its tag.
                    var text = Utils.SetTagNamesFormatted(c.Consent, c.PatientRow.StatusPatient);
                    var error = ErrorMessages.NIQuesAfter;
                    // Enumerable.All is true for an empty sequence, so if GetAllPreSurveys
                    // returned no rows, only the preceding conditions would keep this row from
                    // being added.
                    ValidationHelper.AddValidationErrorRow(errorType, c, title, text, error);
                }
            }
        }

        /// <summary>
        /// Mirror of the check above: it flags when every pre-survey lies more than 90 days before
        /// diagnosis. A survey 91 days earlier qualifies, while one exactly 90 days earlier fails
        /// the strict comparison and blocks the error.
        /// </summary>
        private void ValidateNIQuesBefore(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            if (CommonService.IsNI(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (c.Consent == "Y" &&
                    PossibleValuesList.PatientStatusList.Contains(c.PatientRow.StatusPatient)
                    && CommonPCOService.PatientHasPreSurvey(c.PatientRow)
                    && CommonPCOService.GetAllPreSurveys(c).All(sv => !Utils.isValueEmpty(sv.DateQuestioning) && !Utils.isValueEmpty(c.DateDiagnosis) && sv.DateQuestioning < c.DateDiagnosis.AddDays(-90))
                    )
                {
                    //9) Es liegt eine Einwilligung und Status vor, aber alle Fragebögen sind 90 Tage vorher, daher nicht einschließbar in der PCO
                    var title = Utils.SetTagNamesFormatted(DataFields.Consent, DataFields.StatusPatient);
                    var text = Utils.SetTagNamesFormatted(c.Consent, c.PatientRow.StatusPatient);
                    var error = ErrorMessages.NIQuesBefore;
                    ValidationHelper.AddValidationErrorRow(errorType, c, title, text, error);
                }
            }
        }

        /// <summary>
        /// For IV cases with a recorded surgery date, flags when every pre-survey is dated strictly
        /// after the surgery. A survey carrying the same DateTime value as the surgery is not
        /// later, so it prevents the error.
        /// </summary>
        private void ValidateSurgeryQuesAfter(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            if (CommonService.IsIV(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (c.Consent == "Y" &&
                    PossibleValuesList.PatientStatusList.Contains(c.PatientRow.StatusPatient)
                    && CommonPCOService.PatientHasPreSurvey(c.PatientRow)
                    && !Utils.isValueEmpty(c.SurgeryDate)
                    && CommonPCOService.GetAllPreSurveys(c).All(sv => !Utils.isValueEmpty(sv.DateQuestioning) && !Utils.isValueEmpty(c.SurgeryDate) && sv.DateQuestioning > c.SurgeryDate))
                {
                    //10) Es liegt eine Einwilligung und Status vor, aber alle Fragbögen sind nach einer OP, daher nicht einschließbar in der PCO
                    var title = Utils.SetTagNamesFormatted(DataFields.Consent, DataFields.StatusPatient, DataFields.SurgeryDate);
                    // Three values here match the three field names in title, with the surgery
                    // date last.
                    var text = Utils.SetTagNamesFormatted(c.Consent, c.PatientRow.StatusPatient, c.SurgeryDate);
                    var error = ErrorMessages.SurgeryQuesAfter;
                    ValidationHelper.AddValidationErrorRow(errorType, c, title, text, error);
                }
            }
        }

        /// <summary>
        /// Flags IV cases whose pre-surveys all lie more than 90 days before the surgery. A survey
        /// 91 days before surgery counts, and one exactly 90 days before does not.
        /// </summary>
        private void ValidateSurgeryQuesEarly(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            if (CommonService.IsIV(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (c.Consent == "Y" &&
                    PossibleValuesList.PatientStatusList.Contains(c.PatientRow.StatusPatient)
                    && CommonPCOService.PatientHasPreSurvey(c.PatientRow)
                    && !Utils.isValueEmpty(c.SurgeryDate)
                    && CommonPCOService.GetAllPreSurveys(c).All(sv => !Utils.isValueEmpty(sv.DateQuestioning) && !Utils.isValueEmpty(c.SurgeryDate) && sv.DateQuestioning < c.SurgeryDate.AddDays(-90))
                    )
                {
                    //11) Es liegt eine Einwilligung und Status vor, aber alle Fragbögen sind 90 Tage vor einer OP, daher nicht einschließbar in der PCO
                    var title = Utils.SetTagNamesFormatted(DataFields.Consent, DataFields.StatusPatient);
                    // Unlike the surgery-after check, title and text here name only consent and
                    // status, not the surgery date.
                    var text = Utils.SetTagNamesFormatted(c.Consent, c.PatientRow.StatusPatient);
                    var error = ErrorMessages.SurgeryQuesEarly;
                    ValidationHelper.AddValidationErrorRow(errorType, c, title, text, error);
                }
            }
        }

        /// <summary>
        /// Applies only when no surgery date is recorded. The radiotherapy comparison is delegated
        /// to IsConditionTrueRadioQuesAfter, which returns false whenever the data needed for it is
        /// missing.
        /// </summary>
        private void ValidateRadioQuesAfter(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            if (CommonService.IsIV(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (c.Consent == "Y" &&
                    PossibleValuesList.PatientStatusList.Contains(c.PatientRow.StatusPatient)
                    && Utils.isValueEmpty(c.SurgeryDate)
                    && IsConditionTrueRadioQuesAfter(c)
                    )
                {
                    //12) Es liegt eine Einwilligung und Status vor, aber alle Fragbögen sind nach Beginn einer Radiotherapie und keine OP, daher nicht einschließbar in der PCO
                    var title = Utils.SetTagNamesFormatted(DataFields.Consent, DataFields.StatusPatient, DataFields.SurgeryDate);
                    var text = Utils.SetTagNamesFormatted(c.Consent, c.PatientRow.StatusPatient, c.SurgeryDate);
                    var error = ErrorMessages.RadioQuesAfter;
                    ValidationHelper.AddValidationErrorRow(errorType, c, title, text, error);
                }
            }
        }

        /// <summary>
        /// Returns true only if pre-surveys exist, a radiotherapy start date is found, and every
        /// survey has a date later than that start. In every other case it returns false.
        /// </summary>
        private bool IsConditionTrueRadioQuesAfter(CaseRow c)
        {
            bool condition = false;

            List<SurveysRow> svRows = CommonPCOService.GetAllPreSurveys(c);
            // Takes the first radiotherapy row in row order that has an initiation date, which
            // need not be the earliest start. When no row has a date, FirstOrDefault yields null
            // and the ?. chain leaves radioInitDate null.
            DateTime? radioInitDate = c.GetRadiotherapiesRows()?.FirstOrDefault(r => !Utils.isValueEmpty(r.RadiotherapyInitiation))?.RadiotherapyInitiation;

            // The explicit count guard makes an empty survey list return false instead of letting
            // All return true on nothing.
            if (svRows != null && svRows.Count() > 0 && radioInitDate != null && !Utils.isValueEmpty(radioInitDate.Value))
            {
                // The comparison is lifted over DateTime?, but radioInitDate is known to be
                // non-null here. A survey with an empty date makes the whole result false.
                condition = svRows.All(sv => !Utils.isValueEmpty(sv.DateQuestioning) && (sv.DateQuestioning > radioInitDate));
            }
            return condition;
        }

        /// <summary>
        /// Like the radiotherapy-after check, but it flags when every pre-survey lies more than 90
        /// days before the radiotherapy start, for cases without a surgery date.
        /// </summary>
        private void ValidateRadioQuesEarly(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            if (CommonService.IsIV(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (c.Consent == "Y" &&
                    PossibleValuesList.PatientStatusList.Contains(c.PatientRow.StatusPatient)
                    && Utils.isValueEmpty(c.SurgeryDate)
                    && IsConditionTrueRadioQuesEarly(c)
                    )
                {
                    //13) Es liegt eine Einwilligung und Status vor, aber alle Fragbögen sind 90 Tage vor Beginn einer Radiotherapie und keine OP, daher nicht einschließbar in der PCO
                    var title = Utils.SetTagNamesFormatted(DataFields.Consent, DataFields.StatusPatient, DataFields.SurgeryDate);
                    var text = Utils.SetTagNamesFormatted(c.Consent, c.PatientRow.StatusPatient, c.SurgeryDate);
                    var error = ErrorMessages.RadioQuesEarly;
                    ValidationHelper.AddValidationErrorRow(errorType, c, title, text, error);
                }
            }
        }

        /// <summary>
        /// Uses the same radiotherapy row choice and empty-data guards as
        /// IsConditionTrueRadioQuesAfter, so it returns false when either surveys or a start date
        /// are missing.
        /// </summary>
        private bool IsConditionTrueRadioQuesEarly(CaseRow c)
        {
            bool condition = false;

            List<SurveysRow> svRows = CommonPCOService.GetAllPreSurveys(c);
            DateTime? radioInitDate = c.GetRadiotherapiesRows()?.FirstOrDefault(r => !Utils.isValueEmpty(r.RadiotherapyInitiation))?.RadiotherapyInitiation;

            if (svRows != null && svRows.Count() > 0 && radioInitDate != null && !Utils.isValueEmpty(radioInitDate.Value))
            {
                // Example: with a start on day 100, AddDays(-90) gives day 10. A survey on day 9
                // satisfies the test, while one on day 10 fails it and keeps the whole result
                // false.
                condition = svRows.All(sv => !Utils.isValueEmpty(sv.DateQuestioning) && sv.DateQuestioning < radioInitDate.Value.AddDays(-90));
            }
            return condition;
        }

        /// <summary>
        /// For IV cases without surgery, flags when every pre-survey is after the start of a
        /// treatment whose type is in TreatmentTypeList3. The helper only returns true when no
        /// radiotherapy start is recorded.
        /// </summary>
        private void ValidateTreatQuesAfter(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            if (CommonService.IsIV(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (c.Consent == "Y" &&
                    PossibleValuesList.PatientStatusList.Contains(c.PatientRow.StatusPatient)
                    && Utils.isValueEmpty(c.SurgeryDate)
                    && IsConditionTrueTreatQuesAfter(c)
                    )
                {
                    //14) Es liegt eine Einwilligung und Status vor, aber alle Fragbögen sind nach Beginn einer Therapie und keine OP und keine Bestrahlung, daher nicht einschließbar in der PCO
                    var title = Utils.SetTagNamesFormatted(DataFields.Consent, DataFields.StatusPatient, DataFields.DateQuestioning);
                    // Title lists three field names, including DateQuestioning, while text
                    // supplies only the consent and status values.
                    var text = Utils.SetTagNamesFormatted(c.Consent, c.PatientRow.StatusPatient);
                    var error = ErrorMessages.TreatQuesAfter;
                    ValidationHelper.AddValidationErrorRow(errorType, c, title, text, error);
                }
            }
        }

        /// <summary>
        /// Returns true only when surveys exist, no radiotherapy start date is recorded, a
        /// qualifying treatment start exists, and every survey is dated after it.
        /// </summary>
        private bool IsConditionTrueTreatQuesAfter(CaseRow c)
        {
            bool condition = false;

            List<SurveysRow> svRows = CommonPCOService.GetAllPreSurveys(c);
            // All is true on an empty row set, so a case with no radiotherapy rows counts as
            // having no radiotherapy, just like one whose rows all lack an initiation date.
            var isRadioEmpty = c.GetRadiotherapiesRows().All(r => Utils.isValueEmpty(r.RadiotherapyInitiation));
            // Picks the first treatment row in row order whose type is in TreatmentTypeList3 and
            // which has a start date. When none matches, treatmentInit is null and the helper
            // returns false.
            DateTime? treatmentInit = c.GetTreatmentRows()?.FirstOrDefault(r => PossibleValuesList.TreatmentTypeList3.Contains(r.TreatmentType)
                                                                                        && !Utils.isValueEmpty(r.TreatmentInitiation))?.TreatmentInitiation;

            if (svRows != null && svRows.Count() > 0 && treatmentInit != null && !Utils.isValueEmpty(treatmentInit.Value) && isRadioEmpty)
            {
                condition = svRows.All(sv => !Utils.isValueEmpty(sv.DateQuestioning)
                                                            && sv.DateQuestioning > treatmentInit);
            }
            return condition;
        }

        /// <summary>
        /// Counterpart of the treatment-after check: it flags when all pre-surveys precede the
        /// qualifying treatment start by more than 90 days, with no surgery and no radiotherapy
        /// start recorded.
        /// </summary>
        private void ValidateTreatQuesEarly(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            if (CommonService.IsIV(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (c.Consent == "Y" &&
                    PossibleValuesList.PatientStatusList.Contains(c.PatientRow.StatusPatient)
                    && Utils.isValueEmpty(c.SurgeryDate)
                    && IsConditionTrueTreatQuesEarly(c)
                    )
                {
                    //15) Es liegt eine Einwilligung und Status vor, aber alle Fragbögen liegen 90 Tage vor Beginn einer Therapie und keine OP und keine Bestrahlung, daher nicht einschließbar in der PCO
                    var title = Utils.SetTagNamesFormatted(DataFields.Consent, DataFields.StatusPatient, DataFields.DateQuestioning);
                    var text = Utils.SetTagNamesFormatted(c.Consent, c.PatientRow.StatusPatient);
                    var error = ErrorMessages.TreatQuesEarly;
                    ValidationHelper.AddValidationErrorRow(errorType, c, title, text, error);
                }
            }
        }

        /// <summary>
        /// Shares the treatment selection and radiotherapy-empty rule of
        /// IsConditionTrueTreatQuesAfter, and differs only in the date comparison.
        /// </summary>
        private bool IsConditionTrueTreatQuesEarly(CaseRow c)
        {
            bool condition = false;

            List<SurveysRow> svRows = CommonPCOService.GetAllPreSurveys(c);
            var isRadioEmpty = c.GetRadiotherapiesRows().All(r => Utils.isValueEmpty(r.RadiotherapyInitiation));
            DateTime? treatmentInit = c.GetTreatmentRows()?.FirstOrDefault(r => PossibleValuesList.TreatmentTypeList3.Contains(r.TreatmentType)
                                                                                        && !Utils.isValueEmpty(r.TreatmentInitiation))?.TreatmentInitiation;

            if (svRows != null && svRows.Count() > 0 && treatmentInit != null && !Utils.isValueEmpty(treatmentInit.Value) && isRadioEmpty)
            {
                // A survey exactly 90 days before the treatment start fails this strict test, so
                // it keeps the error from being raised.
                condition = svRows.All(sv => !Utils.isValueEmpty(sv.DateQuestioning)
                                                            && sv.DateQuestioning < treatmentInit.Value.AddDays(-90));
            }
            return condition;
        }

        /// <summary>
        /// Unlike the date checks, this one does not require consent "Y"; any value in consentList
        /// passes. It flags NI or IV cases whose status is in the list that also allows an empty
        /// status and whose patient has no pre-survey.
        /// </summary>
        private void ValidateNoQuestionnaire(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (PossibleValuesList.PatientStatusListWithEmpty.Contains(c.PatientRow.StatusPatient)
                    && !CommonPCOService.PatientHasPreSurvey(c.PatientRow))
                {
                    //16) Es liegt eine Einwilligung und Status vor, aber es fehlt der Fragebogen des Patienten, keine PCO-Erhebung gemacht wurde, daher nicht einschließbar in die PCO
                    var title = Utils.SetTagNamesFormatted(DataFields.Consent, DataFields.StatusPatient);
                    var text = Utils.SetTagNamesFormatted(c.Consent, c.PatientRow.StatusPatient);
                    var error = ErrorMessages.NoQuestionnaire;
                    ValidationHelper.AddValidationErrorRow(errorType, c, title, text, error);
                }
            }
        }

        /// <summary>
        /// Applies to every category that IsCaseAllCategories accepts. The only inner test is the
        /// status code "6", so the consent value matters only through its membership in
        /// consentList.
        /// </summary>
        private void ValidateDeactivated(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (c.PatientRow.StatusPatient == "6")
                {
                    //17) Die Patiententeilnahme wurde deaktiviert
                    var title = Utils.SetTagNamesFormatted(DataFields.Consent, DataFields.StatusPatient);
                    var text = Utils.SetTagNamesFormatted(c.Consent, c.PatientRow.StatusPatient);
                    var error = ErrorMessages.Deactivated;
                    ValidationHelper.AddValidationErrorRow(errorType, c, title, text, error);
                }
            }
        }

        /// <summary>
        /// Adds one error row for each section score above 100 that belongs to this case's patient.
        /// A patient with three such scores gets three rows, and a score of exactly 100 passes.
        /// </summary>
        private void ValidatePCOScoresOver100(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // A new DataManager loads the full section-score list on every call, once per case
                // checked.
                DataManager dataManager = new DataManager();
                var sectionScoreTable = dataManager.GetSectionScoresList();
                // Scores are matched by PatientID, not by case, so every qualifying case of the
                // same patient receives the same error rows.
                sectionScoreTable.Where(s => s.Score > 100 && s.PatientID == c.PatientRow.PatientID).ForEach((sc) =>
                {
                    var title = Utils.SetTagNamesFormatted("Score");
                    var text = Utils.SetTagNamesFormatted(sc.Score);
                    // Unlike the other checks, the error text is a fixed literal rather than an
                    // ErrorMessages resource.
                    var error = "Ein Score mit Wert > 100 ist nicht plausibel.";
                    ValidationHelper.AddValidationErrorRow(errorType, c, title, text, error);
                });
            }
        }

        /// <summary>
        /// Flags NI or IV cases that belong to the advancedN01M1_total or nonDeterminable_total
        /// group of the basic-data DTO while still having consent "Y" and a listed status.
        /// </summary>
        private void ValidateNIConsentBD(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var dataManager = new DataManager();
                BasicDataDTO basicData = dataManager.GetBasicDataCaseStandardDTO();
                // Membership is tested with List.Contains, so the case must be found by equality
                // among the CaseRow objects of the group.
                if ((basicData.advancedN01M1_total.Contains(c) || basicData.nonDeterminable_total.Contains(c))
                    && c.Consent == "Y" && 
                    PossibleValuesList.PatientStatusList.Contains(c.PatientRow.StatusPatient))
                {
                    var title = Utils.SetTagNamesFormatted(DataFields.Consent);
                    var text = Utils.SetTagNamesFormatted(c.Consent);
                    var error = ErrorMessages.NIConsentBD;
                    ValidationHelper.AddValidationErrorRow(errorType, c, title, text, error);
                }
            }
        }

        /// <summary>
        /// Flags IV or R cases that appear in either combined group, systemic or other treatment,
        /// while carrying consent "Y" and a listed status.
        /// </summary>
        private void ValidateNoTreatConsentBD(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsR(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var dataManager = new DataManager();
                BasicDataDTO basicData = dataManager.GetBasicDataCaseStandardDTO();
                // The systemic-treatment group combines primary-case patients with the
                // newly-diagnosed-relapse group through CommonService.GetSumOfCases, and the next
                // line builds the same combination for other treatment.
                List<CaseRow> o01Sum = CommonService.GetSumOfCases(basicData.primaryCasePatientsTotal_systemicTreatment, basicData.patientNewlyDiagnosedRelapsRecurence_systemicTreatment);
                List<CaseRow> o02Sum = CommonService.GetSumOfCases(basicData.primaryCasePatientsTotal_otherTreatment, basicData.patientNewlyDiagnosedRelapsRecurence_otherTreatment);
                if ((o01Sum.Contains(c) || o02Sum.Contains(c))
                    && c.Consent == "Y" &&
                    PossibleValuesList.PatientStatusList.Contains(c.PatientRow.StatusPatient))
                {
                    var title = Utils.SetTagNamesFormatted(DataFields.Consent);
                    var text = Utils.SetTagNamesFormatted(c.Consent);
                    var error = ErrorMessages.NoTreatConsentBD;
                    ValidationHelper.AddValidationErrorRow(errorType, c, title, text, error);
                }
            }
        }

        /// <summary>
        /// Compares the cut-off date from SurveyService.GetStichtag with the one from
        /// CommonService.GetCutOffDate for IV, IF or R cases.
        /// </summary>
        private void ValidatePCOCutOffDate(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                SurveyService surveyService = new SurveyService();
                DateTime stichtag1 = surveyService.GetStichtag(c);
                DateTime stichtag2 = CommonService.GetCutOffDate(c);
                // Only the date parts are compared, so values of 10:00 and 18:00 on the same day
                // do not differ. If either date is empty, no error is added.
                if (!Utils.isValueEmpty(stichtag1) && !Utils.isValueEmpty(stichtag2) && stichtag1.Date != stichtag2.Date)
                {
                    // The two labels are literal strings rather than DataFields entries, and their
                    // order matches the values passed in text.
                    var title = Utils.SetTagNamesFormatted("PCO Stichtag", "OncoBox Stichtag");
                    var text = Utils.SetTagNamesFormatted(stichtag1, stichtag2);
                    var error = ErrorMessages.PCOCutOffDate;
                    ValidationHelper.AddValidationErrorRow(errorType, c, title, text, error);
                }
            }
        }
    }
}

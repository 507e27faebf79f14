/*
 * Checks one case row for inconsistencies between its surgery, radiotherapy, systemic treatment,
 * follow-up and life-status data, and reports each one it finds. Every check opens with the same
 * kind of gate: the case must pass the CommonService category and year tests named in it, and its
 * Consent must appear in the supplied consentList; otherwise nothing is reported. Inside the gate,
 * most checks loop over the case's child rows and report once per offending row, while the two
 * life-status checks look only at a single follow-up. Each report pairs a list of DataFields tag
 * names with a list of the actual values in the same order, and passes both, with the check's
 * ErrorMessages text and the given errorType, to ValidationHelper.AddValidationErrorRow. No check
 * reads another check's result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OP.Data;
using OP.CustomResources.ResourceFiles.XMLDatafields;
using OP.CustomResources.ResourceFiles.Validations;
using OP.BusinessLayer.ConstantsBL;
using OP.Util;
using OP.BusinessLayer.Service.Common;
using static OP.Data.DSPatients;
using static OP.BusinessLayer.ConstantsBL.Constants;
using System.Data;

namespace OP.BusinessLayer.Service.Validation
{
    public partial class ValidationService
    {
        /// <summary>
        /// Reports every radiotherapy row of type P, HDR or LDR recorded with time N even though it
        /// starts after a surgery of type RPE or RZE. Example: surgery on day 10 and radiotherapy
        /// starting on day 40 with time N gives one error. The same row starting on day 5, or with
        /// either date empty, gives none.
        /// </summary>
        private void ValidateSurgeryRadioNeo(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // The rows are copied into a list so that List.ForEach can run the check once per
                // radiotherapy row. Each matching row adds its own error.
                var radioList = c.GetRadiotherapiesRows().ToList();
                radioList.ForEach(r =>
                {
                    // The list is rebuilt for each radiotherapy row but only ever holds these two
                    // surgery types. It is compared against the case, not the row.
                    var surgeryList = new List<string>();

                    surgeryList.Add("RPE");
                    surgeryList.Add("RZE");

                    // All five conditions must hold. The two emptiness checks come before the date
                    // comparison, so short-circuiting skips a row with a missing date instead of
                    // comparing it. The comparison is strict, so radiotherapy starting on the
                    // surgery date is not flagged.
                    if
                    (
                        surgeryList.Contains(c.SurgeryType)                                    &&
                        (r.RadiotherapyType == "P" || r.RadiotherapyType == "HDR" || r.RadiotherapyType == "LDR")    &&
                        !Utils.isValueEmpty(c.SurgeryDate) && !Utils.isValueEmpty(r.RadiotherapyInitiation)     &&
                        c.SurgeryDate < r.RadiotherapyInitiation                                      &&
                        r.RadiotherapyTime == "N"
                    )
                    {
                        // Tag names and values are built in the same order, so position n of one
                        // list describes position n of the other. Keep them aligned when adding or
                        // removing a field.
                        var invariantTagNames = Utils.SetTagNamesFormatted(DataFields.SurgeryType, DataFields.RadiotherapyType,
                                                                           DataFields.SurgeryDate, DataFields.RadiotherapyInitiation,
                                                                           DataFields.RadiotherapyTime);

                        var localizedTagValues = Utils.SetTagNamesFormatted(c.SurgeryType, r.RadiotherapyType, c.SurgeryDate,
                                                                            r.RadiotherapyInitiation, r.RadiotherapyTime);

                        var errorMessage = ErrorMessages.SurgeryRadioNeo;

                        ValidationHelper.AddValidationErrorRow(errorType, c, invariantTagNames, localizedTagValues, errorMessage);
                    }
                });
            }
        }
        /// <summary>
        /// Unlike the other treatment checks, this one gates on CommonService.IsCaseInIndicatorYear
        /// rather than IsCaseInAllGoodYears. When isHistologyExisting holds for the case, every
        /// radiotherapy row that isRadiotherapyAdjOrNeo accepts is reported with its type and time,
        /// regardless of dates.
        /// </summary>
        private void ValidateRadioHistology(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                // The Any test only short-circuits, and the Where below selects the same rows.
                // Three qualifying rows give three errors, and none gives no further work.
                if (isHistologyExisting(c) && c.GetRadiotherapiesRows().Any(r => isRadiotherapyAdjOrNeo(r)))
                {
                    var radioList = c.GetRadiotherapiesRows().Where(r => isRadiotherapyAdjOrNeo(r)).ToList();

                    foreach(var r in radioList)
                    {
                        var invariantTagNames = Utils.SetTagNamesFormatted(DataFields.RadiotherapyType, DataFields.RadiotherapyTime);

                        var localizedTagValues = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyTime);

                        var errorMessage = ErrorMessages.RadioHistology;

                        ValidationHelper.AddValidationErrorRow(errorType, c, invariantTagNames, localizedTagValues, errorMessage);
                    }
                }
            }
        }
        /// <summary>
        /// Reports every systemic treatment row whose type is in
        /// TreatmentTypeList2_used_also_at_Filters and whose time is D, when the case's surgery
        /// type is in TypeOfSurgeryList. No dates are compared, so that combination alone is
        /// enough.
        /// </summary>
        private void ValidateSurgeryTreatment(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var treatmentList = c.GetTreatmentRows().ToList();

                treatmentList.ForEach(r =>
                {
                    // Both PossibleValuesList lists are shared with the Adj and Neo checks below,
                    // and the treatment list also with the definitive-radiotherapy check. Editing
                    // a list changes all of them.
                    if (
                        PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType)                           &&
                        PossibleValuesList.TreatmentTypeList2_used_also_at_Filters.Contains(r.TreatmentType)    &&
                        r.TreatmentTime == "D"
                    )
                    {
                        var invariantTagNames = Utils.SetTagNamesFormatted(DataFields.SurgeryType, DataFields.TreatmentType,
                                                                           DataFields.TreatmentTime);

                        var localizedTagValues = Utils.SetTagNamesFormatted(c.SurgeryType, r.TreatmentType, r.TreatmentTime);

                        var errorMessage = ErrorMessages.SurgeryTreatment;

                        ValidationHelper.AddValidationErrorRow(errorType, c, invariantTagNames, localizedTagValues, errorMessage);
                    }
                });
            }
        }
        /// <summary>
        /// Reports every listed treatment row marked A even though it began before the surgery.
        /// Example: treatment starting on day 20 with surgery on day 50 and time A is flagged. A
        /// treatment starting on day 50 or later, or one with either date empty, is not.
        /// </summary>
        private void ValidateSurgeryTreatAdj(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var treatmentList = c.GetTreatmentRows().ToList();

                treatmentList.ForEach(r =>
                {
                    // The comparison is strict, so a treatment beginning on the surgery date
                    // passes. Both emptiness checks must stay ahead of it.
                    if
                    (
                        PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType)                          &&
                        PossibleValuesList.TreatmentTypeList2_used_also_at_Filters.Contains(r.TreatmentType)  &&
                        !Utils.isValueEmpty(c.SurgeryDate) && !Utils.isValueEmpty(r.TreatmentInitiation)      &&
                        c.SurgeryDate > r.TreatmentInitiation                                    &&
                        r.TreatmentTime == "A"
                    )
                    {
                        var invariantTagNames = Utils.SetTagNamesFormatted(DataFields.SurgeryType, DataFields.TreatmentType,
                                                                           DataFields.SurgeryDate, DataFields.TreatmentInitiation,
                                                                           DataFields.TreatmentTime);

                        var localizedTagValues = Utils.SetTagNamesFormatted(c.SurgeryType, r.TreatmentType, c.SurgeryDate,
                                                                            r.TreatmentInitiation, r.TreatmentTime);

                        var errorMessage = ErrorMessages.SurgeryTreatAdj;

                        ValidationHelper.AddValidationErrorRow(errorType, c, invariantTagNames, localizedTagValues, errorMessage);
                    }
                });
            }
        }
        /// <summary>
        /// Mirror of ValidateSurgeryTreatAdj for time N: a listed treatment marked N but starting
        /// strictly after the surgery date is reported. Example: surgery on day 30 and treatment on
        /// day 45 with time N gives one error.
        /// </summary>
        private void ValidateSurgeryTreatNeo(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var treatmentList = c.GetTreatmentRows().ToList();

                treatmentList.ForEach(r =>
                {
                    // r.TreatmentInitiation > c.SurgeryDate is the same ordering as c.SurgeryDate
                    // < r.TreatmentInitiation, so a same-day start is not flagged.
                    if
                    (
                        PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType)                          &&
                        PossibleValuesList.TreatmentTypeList2_used_also_at_Filters.Contains(r.TreatmentType)  &&
                        !Utils.isValueEmpty(c.SurgeryDate) && !Utils.isValueEmpty(r.TreatmentInitiation)      &&
                        r.TreatmentInitiation > c.SurgeryDate                                   &&
                        r.TreatmentTime == "N"
                    )
                    {
                        var invariantTagNames = Utils.SetTagNamesFormatted(DataFields.SurgeryType, DataFields.TreatmentType,
                                                                           DataFields.SurgeryDate, DataFields.TreatmentInitiation,
                                                                           DataFields.TreatmentTime);

                        var localizedTagValues = Utils.SetTagNamesFormatted(c.SurgeryType, r.TreatmentType, c.SurgeryDate,
                                                                            r.TreatmentInitiation, r.TreatmentTime);

                        var errorMessage = ErrorMessages.SurgeryTreatNeo;

                        ValidationHelper.AddValidationErrorRow(errorType, c, invariantTagNames, localizedTagValues, errorMessage);
                    }
                });
            }
        }
        /// <summary>
        /// When isSurgeryExisting holds for the case, every treatment row that isTreatmentAdjOrNeo
        /// accepts is reported with its type and time, regardless of dates.
        /// </summary>
        private void ValidateSurgeryTreatHisto(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // Same pattern as the histology check: Any guards, Where selects the rows, and
                // each selected row gives one error.
                if (isSurgeryExisting(c) && c.GetTreatmentRows().Any(t => isTreatmentAdjOrNeo(t)))
                {
                    var treatmentList = c.GetTreatmentRows().Where(t => isTreatmentAdjOrNeo(t)).ToList();

                    foreach(var r in treatmentList)
                    {
                        var invariantTagNames = Utils.SetTagNamesFormatted(DataFields.TreatmentType,  DataFields.TreatmentTime);

                        var localizedTagValues = Utils.SetTagNamesFormatted(r.TreatmentType, r.TreatmentTime);

                        var errorMessage = ErrorMessages.SurgeryTreatHisto;

                        ValidationHelper.AddValidationErrorRow(errorType, c, invariantTagNames, localizedTagValues, errorMessage);
                    }
                }
            }
        }
        /// <summary>
        /// Reports each radiotherapy row with a type from RadiotherapyTypeList and time D, when
        /// every treatment row of the case is a listed type that is also marked D.
        /// </summary>
        private void ValidateRadioTreatDefinitive(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var radioList = c.GetRadiotherapiesRows().ToList();

                radioList.ForEach(r =>
                {
                    // Enumerable.All returns true for an empty sequence, so for a case with no
                    // treatment rows every definitive radiotherapy row is reported. A single
                    // treatment row of another type or time suppresses all reports. The treatment
                    // rows are read again for each radiotherapy row.
                    if
                    (
                        PossibleValuesList.RadiotherapyTypeList.Contains(r.RadiotherapyType)                                   &&
                        r.RadiotherapyTime == "D"                                                                              &&
                        c.GetTreatmentRows().All(t => PossibleValuesList.TreatmentTypeList2_used_also_at_Filters.Contains(t.TreatmentType) && t.TreatmentTime == "D")
                    )
                    {
                        var invariantTagNames = Utils.SetTagNamesFormatted(DataFields.RadiotherapyType, DataFields.RadiotherapyTime);

                        var localizedTagValues = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyTime);

                        var errorMessage = ErrorMessages.RadioTreatDefinitive;

                        ValidationHelper.AddValidationErrorRow(errorType, c, invariantTagNames, localizedTagValues, errorMessage);
                    }
                });
            }
        }
        /// <summary>
        /// Runs for every case accepted by IsCaseAllCategories, not just the narrower category
        /// tests used above. Reports each treatment row that begins after the patient's date of
        /// death.
        /// </summary>
        private void ValidateLifeSystemic(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var treatmentList = c.GetTreatmentRows().ToList();

                treatmentList.ForEach(r =>
                {
                    // The date of death is read from c.PatientRow rather than from the case. The
                    // strict comparison lets a treatment on the day of death pass, and a row with
                    // either date empty is never reported.
                    if (!Utils.isValueEmpty(r.TreatmentInitiation) && !Utils.isValueEmpty(c.PatientRow.DateOfDeath) && r.TreatmentInitiation > c.PatientRow.DateOfDeath)
                    {
                        var invariantTagNames = Utils.SetTagNamesFormatted(DataFields.DateOfDeath, DataFields.TreatmentInitiation);

                        var localizedTagValues = Utils.SetTagNamesFormatted(c.PatientRow.DateOfDeath, r.TreatmentInitiation);

                        var errorMessage = ErrorMessages.LifeSystemic;

                        ValidationHelper.AddValidationErrorRow(errorType, c, invariantTagNames, localizedTagValues, errorMessage);
                    }
                });
            }
        }
        /// <summary>
        /// Looks only at the latest follow-up, and reports it when its life status is in
        /// FollowUpLifeStatusList2 while the patient has no date of death. At most one error per
        /// case is produced.
        /// </summary>
        private void ValidateDateDeath(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var followUpList = CommonService.GetFollowUpRowsWhichAreNotEmpty(c).ToList();

                // OrderByDescending is a stable sort, so among follow-ups sharing the latest date,
                // the one listed first wins. FirstOrDefault yields null when the list is empty.
                var followUp = followUpList.OrderByDescending(r => r.FollowUpDate).FirstOrDefault();

                // Without this return, a case with no follow-ups would pass null into
                // IsDateDeathCondition, which reads its properties.
                if (followUp == null) return;

                if (IsDateDeathCondition(c, followUp))
                {
                    var invariantTagNames = Utils.SetTagNamesFormatted(DataFields.FollowUpDate, DataFields.LifeStatus, DataFields.DateOfDeath);

                    var localizedTagValues = Utils.SetTagNamesFormatted(followUp.FollowUpDate, followUp.LifeStatus,
                                                                            c.PatientRow.DateOfDeath);

                    var errorMessage = ErrorMessages.DateDeath;

                    ValidationHelper.AddValidationErrorRow(errorType, c, invariantTagNames,
                                                                            localizedTagValues, errorMessage);
                }
            }
        }

        /// <summary>
        /// Needs three things: a follow-up date, a life status in FollowUpLifeStatusList2, and an
        /// empty DateOfDeath on the patient. On the last two points it is the exact opposite of
        /// IsLifeStatusMissingCondition, so the two checks never fire for the same follow-up.
        /// </summary>
        private static bool IsDateDeathCondition(CaseRow c, FollowUpRow r)
        {
            return !Utils.isValueEmpty(r.FollowUpDate) && PossibleValuesList.FollowUpLifeStatusList2.Contains(r.LifeStatus) && Utils.isValueEmpty(c.PatientRow.DateOfDeath);
        }

        /// <summary>
        /// Uses the same latest-follow-up selection as ValidateDateDeath, but reports when the
        /// patient has a date of death and the latest life status is not in
        /// FollowUpLifeStatusList2. Example: a filled date of death with the newest follow-up's
        /// status outside that list gives one error.
        /// </summary>
        private void ValidateLifeStatusMissing(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var followUpList = CommonService.GetFollowUpRowsWhichAreNotEmpty(c).ToList();

                var followUp = followUpList.OrderByDescending(r => r.FollowUpDate).FirstOrDefault();

                if (followUp == null) return;

                if (IsLifeStatusMissingCondition(c, followUp))
                {
                    var invariantTagNames = Utils.SetTagNamesFormatted(DataFields.FollowUpDate, DataFields.LifeStatus, DataFields.DateOfDeath);

                    var localizedTagValues = Utils.SetTagNamesFormatted(followUp.FollowUpDate, followUp.LifeStatus,
                                                                            c.PatientRow.DateOfDeath);

                    var errorMessage = ErrorMessages.LifeStatusMissing;

                    ValidationHelper.AddValidationErrorRow(errorType, c, invariantTagNames,
                                                                            localizedTagValues, errorMessage);
                }
            }
        }

        /// <summary>
        /// The middle test is satisfied by any LifeStatus absent from FollowUpLifeStatusList2,
        /// including a blank one unless the list holds a blank.
        /// </summary>
        private static bool IsLifeStatusMissingCondition(CaseRow c, FollowUpRow r)
        {
            return !Utils.isValueEmpty(r.FollowUpDate) && !PossibleValuesList.FollowUpLifeStatusList2.Contains(r.LifeStatus) && !Utils.isValueEmpty(c.PatientRow.DateOfDeath);
        }

        /// <summary>
        /// Unlike the two checks above, this one walks every follow-up and reports each one dated
        /// before the diagnosis. Example: a diagnosis on day 100 with follow-ups on days 90 and 120
        /// gives one error, for day 90.
        /// </summary>
        private void ValidateDiagnosisFU(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var followUpList = CommonService.GetFollowUpRowsWhichAreNotEmpty(c).ToList();

                followUpList.ForEach(r =>
                {
                    // Both dates must be filled, and a follow-up on the diagnosis date itself is
                    // accepted.
                    if (!Utils.isValueEmpty(c.DateDiagnosis) && !Utils.isValueEmpty(r.FollowUpDate) && c.DateDiagnosis > r.FollowUpDate)
                    {
                        var invariantTagNames = Utils.SetTagNamesFormatted(DataFields.DateDiagnosis, DataFields.FollowUpDate);

                        var localizedTagValues = Utils.SetTagNamesFormatted(c.DateDiagnosis, r.FollowUpDate);

                        var errorMessage = ErrorMessages.DiagnosisFU;

                        ValidationHelper.AddValidationErrorRow(errorType, c, invariantTagNames, localizedTagValues, errorMessage);
                    }
                });
            }
        }
        /// <summary>
        /// Limited to cases passing IsNI, IsIV or IsIF. Reports each follow-up whose recurrence
        /// date precedes the diagnosis date, skipping rows where either date is empty.
        /// </summary>
        private void ValidateDiagnosisRecurrence(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var followUpList = CommonService.GetFollowUpRowsWhichAreNotEmpty(c).ToList();

                followUpList.ForEach(r =>
                {
                    if (!Utils.isValueEmpty(c.DateDiagnosis) && !Utils.isValueEmpty(r.DateRecurrence) && c.DateDiagnosis > r.DateRecurrence)
                    {
                        var invariantTagNames = Utils.SetTagNamesFormatted(DataFields.DateDiagnosis, DataFields.DateRecurrence);

                        var localizedTagValues = Utils.SetTagNamesFormatted(c.DateDiagnosis, r.DateRecurrence);

                        var errorMessage = ErrorMessages.DiagnosisRecurrence;

                        ValidationHelper.AddValidationErrorRow(errorType, c, invariantTagNames, localizedTagValues, errorMessage);
                    }
                });
            }
        }
        /// <summary>
        /// Same shape as ValidateDiagnosisRecurrence, applied to the biochemical date of each
        /// follow-up.
        /// </summary>
        private void ValidateDiagnosisBioRecurrence(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var followUpList = CommonService.GetFollowUpRowsWhichAreNotEmpty(c).ToList();

                followUpList.ForEach(r =>
                {
                    if (!Utils.isValueEmpty(c.DateDiagnosis) && !Utils.isValueEmpty(r.DateBiochemical) && c.DateDiagnosis > r.DateBiochemical)
                    {
                        var invariantTagNames = Utils.SetTagNamesFormatted(DataFields.DateDiagnosis, DataFields.DateBiochemical);

                        var localizedTagValues = Utils.SetTagNamesFormatted(c.DateDiagnosis, r.DateBiochemical);

                        var errorMessage = ErrorMessages.DiagnosisBioRecurrence;

                        ValidationHelper.AddValidationErrorRow(errorType, c, invariantTagNames, localizedTagValues, errorMessage);
                    }
                });
            }
        }
        /// <summary>
        /// Same shape again, for the metastasis date. Equal dates are not reported in any of these
        /// three checks, because each comparison is strict.
        /// </summary>
        private void ValidateDiagnosisMetastasis(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var followUpList = CommonService.GetFollowUpRowsWhichAreNotEmpty(c).ToList();

                followUpList.ForEach(r =>
                {
                    if (!Utils.isValueEmpty(c.DateDiagnosis) && !Utils.isValueEmpty(r.DateMetastasis) && c.DateDiagnosis > r.DateMetastasis)
                    {
                        var invariantTagNames = Utils.SetTagNamesFormatted(DataFields.DateDiagnosis, DataFields.DateMetastasis);

                        var localizedTagValues = Utils.SetTagNamesFormatted(c.DateDiagnosis, r.DateMetastasis);

                        var errorMessage = ErrorMessages.DiagnosisMetastasis;

                        ValidationHelper.AddValidationErrorRow(errorType, c, invariantTagNames, localizedTagValues, errorMessage);
                    }
                });
            }
        }

        /// <summary>
        /// Only for cases passing IsIF. Reports the case once when its Consent is exactly "Y" and
        /// the patient's StatusPatient is in PatientStatusListWithEmpty.
        /// </summary>
        private void ValidateIFConsent(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsIF(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // Consent must pass both the consentList gate above and this literal comparison,
                // so a consentList without "Y" turns the check off entirely.
                if (c.Consent == "Y" && PossibleValuesList.PatientStatusListWithEmpty.Contains(c.PatientRow.StatusPatient))
                {
                    var invariantTagNames = Utils.SetTagNamesFormatted(DataFields.Consent, DataFields.StatusPatient);

                    var localizedTagValues = Utils.SetTagNamesFormatted(c.Consent, c.PatientRow.StatusPatient);

                    var errorMessage = ErrorMessages.IFConsent;

                    ValidationHelper.AddValidationErrorRow(errorType, c, invariantTagNames, localizedTagValues, errorMessage);
                }
            }
        }
    }
}

/*
 * These private checks of the partial ValidationService each test one DSPatients.CaseRow for a
 * missing or implausible value. Some also walk its Clavien-Dindo, radiotherapy or treatment child
 * rows, and every hit is reported through ValidationHelper.AddValidationErrorRow. Each method
 * first gates on the case category (CommonService.IsIV, IsIF, IsR, IsD or IsCaseAllCategories), a
 * year window from CommonService, and whether c.Consent appears in the caller's consentList; only
 * then are field rules applied. The errorType argument is passed through unchanged, so the caller
 * decides how every hit is classed. Methods that loop over child rows can add several errors for
 * one case, one per offending row.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Service.Common;
using OP.Data;
using OP.Util;
using OP.CustomResources.ResourceFiles.Validations;
using static OP.CustomResources.ResourceFiles.XMLDatafields.DataFields;
using static OP.BusinessLayer.ConstantsBL.Constants;

#endregion



namespace OP.BusinessLayer.Service.Validation
{
    public partial class ValidationService
    {
        #region private
        /// <summary>
        /// Flags each Clavien-Dindo child row with an empty ClavienDindo when the case was
        /// introduced in the year before the indicator year and its SurgeryType is in
        /// TypeOfSurgeryList. For indicator year N, only a DateIntroduce in year N-1 qualifies; N
        /// or N-2 adds nothing.
        /// </summary>
        private void ValidateClavien2(DSPatients.CaseRow c, ErrorType errorType, List<string> consentList)
        {
            // Read once before the gate and captured by the lambda, so every child row is compared
            // against the same year.
            var indicatorYear = CommonService.GetIndicatorYear();
            // The window here is IsCaseInCertifiedYears, not IsCaseInIndicatorYear as in the lymph
            // checks, so the two groups can apply to different sets of cases.
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInCertifiedYears(c) && consentList.Contains(c.Consent))
            {
                // With no Clavien-Dindo rows the list is empty and nothing is reported, even if
                // the case-level conditions hold.
                var clavienList = c.GetClavienDindoRows().ToList();
                clavienList.ForEach(r =>
                {
                    // The case-level conditions are re-tested for each row and only r.ClavienDindo
                    // varies. A qualifying case with three empty rows therefore gets three
                    // identical-looking errors.
                    if (!Utils.isValueEmpty(c.DateIntroduce) &&
                        c.DateIntroduce.Year == indicatorYear - 1 &&
                        PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType) &&
                        Utils.isValueEmpty(r.ClavienDindo))
                    {
                        // Tag names and values are passed in the same order, so the nth tag in the
                        // error row pairs with the nth value.
                        string tagNames = Utils.SetTagNamesFormatted(DateIntroduce, SurgeryType, ClavienDindo);
                        string fieldValues = Utils.SetTagNamesFormatted(c.DateIntroduce, c.SurgeryType, r.ClavienDindo);
                        string comment = ErrorMessages.Clavien;
                        ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, fieldValues, comment);
                    }
                });

            }
        }

        /// <summary>
        /// Reports at most one error per case: surgery type in TypeOfSurgeryList, Lymphadenectomy
        /// exactly "Y", and NodesTaken empty. Any other Lymphadenectomy value, including lower-case
        /// "y", skips the check.
        /// </summary>
        private void ValidateLymphRemoved(DSPatients.CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                if (PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType) &&
                    c.Lymphadenectomy == "Y" &&
                    Utils.isValueEmpty(c.NodesTaken))
                {
                    string tagNames = Utils.SetTagNamesFormatted(SurgeryType, Lymphadenectomy, NodesTaken);
                    string fieldValues = Utils.SetTagNamesFormatted(c.SurgeryType, c.Lymphadenectomy, c.NodesTaken);
                    string comment = ErrorMessages.LymphRemoved;
                    ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, fieldValues, comment);
                }
            }
        }

        /// <summary>
        /// Uses the same gate and conditions as ValidateLymphRemoved but tests NodesInvolved. A
        /// case missing both counts gets one error from each method.
        /// </summary>
        private void ValidateLymphInvolved(DSPatients.CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                if (PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType) &&
                    c.Lymphadenectomy == "Y" &&
                    Utils.isValueEmpty(c.NodesInvolved))
                {
                    string tagNames = Utils.SetTagNamesFormatted(SurgeryType, Lymphadenectomy, NodesInvolved);
                    string fieldValues = Utils.SetTagNamesFormatted(c.SurgeryType, c.Lymphadenectomy, c.NodesInvolved);
                    string comment = ErrorMessages.LymphInvolved;
                    ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, fieldValues, comment);
                }
            }
        }

        /// <summary>
        /// Treats pN equal to "NX" the same as an empty pN, so either one raises the error once the
        /// surgery and Lymphadenectomy "Y" conditions hold.
        /// </summary>
        private void ValidatePathoNemptySurgery(DSPatients.CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                if (PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType) &&
                    c.Lymphadenectomy == "Y" &&
                    (c.pN == "NX" || Utils.isValueEmpty(c.pN)))
                {
                    // pN is listed last so its offending value, empty or "NX", appears last in the
                    // error row.
                    string tagNames = Utils.SetTagNamesFormatted(SurgeryType, Lymphadenectomy, pN);
                    string fieldValues = Utils.SetTagNamesFormatted(c.SurgeryType, c.Lymphadenectomy, c.pN);
                    string comment = ErrorMessages.PathoNemptySurgery;
                    ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, fieldValues, comment);
                }
            }
        }

        /// <summary>
        /// Unlike the lymph checks, this has no Lymphadenectomy condition and uses the
        /// certified-years window. Any listed surgery type with an empty MarginStatus is reported.
        /// </summary>
        private void ValidateMarginEQ(DSPatients.CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInCertifiedYears(c) && consentList.Contains(c.Consent))
            {
                if (PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType) && Utils.isValueEmpty(c.MarginStatus))
                {

                    string tagNames = Utils.SetTagNamesFormatted(SurgeryType, MarginStatus);
                    string fieldValues = Utils.SetTagNamesFormatted(c.SurgeryType, c.MarginStatus);
                    string comment = ErrorMessages.MarginEQ;
                    ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, fieldValues, comment);
                }
            }
        }

        /// <summary>
        /// Reports each radiotherapy row whose start is strictly later than its end. A row that
        /// starts and ends on the same value passes, and rows missing either date are skipped.
        /// </summary>
        private void ValidateRadioInitiationEnd(DSPatients.CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // Materialising the rows lets List.ForEach run the check once per radiotherapy
                // record of this case.
                var radioList = c.GetRadiotherapiesRows().ToList();
                radioList.ForEach(r =>
                {
                    if (!Utils.isValueEmpty(r.RadiotherapyInitiation) &&
                        !Utils.isValueEmpty(r.RadiotherapyEnd))
                    {
                        // Besides being in consentList, Consent must be exactly "Y" here. If
                        // consentList holds other values, those cases pass the gate but never
                        // produce this error.
                        if (c.Consent == "Y" &&
                            r.RadiotherapyInitiation > r.RadiotherapyEnd)
                        {
                            string tagNames = Utils.SetTagNamesFormatted(Consent, RadiotherapyInitiation, RadiotherapyEnd);
                            string fieldValues = Utils.SetTagNamesFormatted(c.Consent, r.RadiotherapyInitiation, r.RadiotherapyEnd);
                            string comment = ErrorMessages.RadioInitiationEnd;
                            ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, fieldValues, comment);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// The category gate here is IsIV, IsR or IsD, without IsIF, so it differs from the
        /// neighbouring radiotherapy checks. The error fires when the case's DateDiagnosis is
        /// strictly later than a row's RadiotherapyInitiation.
        /// </summary>
        private void ValidateRadioDateDiag(DSPatients.CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var radioList = c.GetRadiotherapiesRows().ToList();
                radioList.ForEach(r =>
                {
                    // Both dates must be non-empty. A case without a diagnosis date is skipped for
                    // all of its rows.
                    if (!Utils.isValueEmpty(c.DateDiagnosis) &&
                        !Utils.isValueEmpty(r.RadiotherapyInitiation))
                    {
                        if (c.Consent == "Y" &&
                            c.DateDiagnosis > r.RadiotherapyInitiation)
                        {
                            string tagNames = Utils.SetTagNamesFormatted(Consent, DateDiagnosis, RadiotherapyInitiation);
                            string fieldValues = Utils.SetTagNamesFormatted(c.Consent, c.DateDiagnosis, r.RadiotherapyInitiation);
                            string comment = ErrorMessages.RadioDateDiag;
                            ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, fieldValues, comment);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Flags each radiotherapy row whose start lies after DateTime.Today, the local date at
        /// midnight. A value dated today with a time of day after midnight already compares greater
        /// and is reported.
        /// </summary>
        private void ValidateRadioInitFuture(DSPatients.CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var radioList = c.GetRadiotherapiesRows().ToList();
                radioList.ForEach(r =>
                {
                    if (!Utils.isValueEmpty(r.RadiotherapyInitiation))
                    {
                        if (c.Consent == "Y" &&
                            r.RadiotherapyInitiation > DateTime.Today)
                        {
                            string tagNames = Utils.SetTagNamesFormatted(Consent, RadiotherapyInitiation);
                            string fieldValues = Utils.SetTagNamesFormatted(c.Consent, r.RadiotherapyInitiation);
                            string comment = ErrorMessages.RadioInitFuture;
                            ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, fieldValues, comment);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Mirrors ValidateRadioInitFuture for RadiotherapyEnd. The two checks are independent, so
        /// one row with both dates in the future yields two errors.
        /// </summary>
        private void ValidateRadioEndFuture(DSPatients.CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var radioList = c.GetRadiotherapiesRows().ToList();
                radioList.ForEach(r =>
                {
                    if (!Utils.isValueEmpty(r.RadiotherapyEnd))
                    {
                        if (c.Consent == "Y" &&
                            r.RadiotherapyEnd > DateTime.Today)
                        {
                            string tagNames = Utils.SetTagNamesFormatted(Consent, RadiotherapyEnd);
                            string fieldValues = Utils.SetTagNamesFormatted(c.Consent, r.RadiotherapyEnd);
                            string comment = ErrorMessages.RadioEndFuture;
                            ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, fieldValues, comment);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Uses the parent PatientRow's DateOfDeath and applies to all categories. A diagnosis
        /// strictly after death is reported, and a diagnosis on the same value as death is not.
        /// Unlike the radiotherapy checks, there is no Consent == "Y" test here.
        /// </summary>
        private void ValidateLifeDiagnosis(DSPatients.CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if ((!Utils.isValueEmpty(c.DateDiagnosis) && !Utils.isValueEmpty(c.PatientRow.DateOfDeath) &&
                     c.DateDiagnosis > c.PatientRow.DateOfDeath))
                {
                    string tagNames = Utils.SetTagNamesFormatted(DateOfDeath, DateDiagnosis);
                    string fieldValues = Utils.SetTagNamesFormatted(c.PatientRow.DateOfDeath, c.DateDiagnosis);
                    string comment = ErrorMessages.LifeDiagnosis;
                    ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, fieldValues, comment);
                }
            }
        }

        /// <summary>
        /// Age is taken as the difference of calendar years only, and 18 to 100 inclusive is
        /// accepted. For example, birth late in year X and diagnosis early in X+18 give 18 and
        /// pass, even though the patient has not turned 18. X+101 gives 101 and is flagged.
        /// </summary>
        private void ValidateAge(DSPatients.CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // Both dates must be non-empty; otherwise no age is computed and nothing is
                // reported.
                if (!Utils.isValueEmpty(c.DateDiagnosis) && !Utils.isValueEmpty(c.PatientRow.Birthday) &&
                    (c.DateDiagnosis.Year - c.PatientRow.Birthday.Year < 18 || c.DateDiagnosis.Year - c.PatientRow.Birthday.Year > 100))
                {
                    string tagNames = Utils.SetTagNamesFormatted(DateDiagnosis, Birthday);
                    string fieldValues = Utils.SetTagNamesFormatted(c.DateDiagnosis, c.PatientRow.Birthday);
                    string comment = ErrorMessages.Age;
                    ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, fieldValues, comment);
                }
            }
        }

        /// <summary>
        /// Same future-date rule as the radiotherapy checks but over treatment rows: one error per
        /// row whose TreatmentInitiation is after today. Consent must be exactly "Y".
        /// </summary>
        private void ValidateTreatInitFuture(DSPatients.CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var treatList = c.GetTreatmentRows().ToList();
                treatList.ForEach(r =>
                {
                    if (!Utils.isValueEmpty(r.TreatmentInitiation))
                    {
                        if (c.Consent == "Y" &&
                            r.TreatmentInitiation > DateTime.Today)
                        {
                            string tagNames = Utils.SetTagNamesFormatted(Consent, TreatmentInitiation);
                            string fieldValues = Utils.SetTagNamesFormatted(c.Consent, r.TreatmentInitiation);
                            string comment = ErrorMessages.TreatInitFuture;
                            ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, fieldValues, comment);
                        }
                    }
                });
            }
        }


        /// <summary>
        /// Counterpart for TreatmentEnd. A single treatment row can be flagged by both this method
        /// and ValidateTreatInitFuture.
        /// </summary>
        private void ValidateTreatEndFuture(DSPatients.CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var treatList = c.GetTreatmentRows().ToList();
                treatList.ForEach(r =>
                {
                    if (!Utils.isValueEmpty(r.TreatmentEnd))
                    {
                        if (c.Consent == "Y" &&
                            r.TreatmentEnd > DateTime.Today)
                        {
                            string tagNames = Utils.SetTagNamesFormatted(Consent, TreatmentEnd);
                            string fieldValues = Utils.SetTagNamesFormatted(c.Consent, r.TreatmentEnd);
                            string comment = ErrorMessages.TreatEndFuture;
                            ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, fieldValues, comment);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Reports each radiotherapy row that starts strictly after the patient's DateOfDeath, for
        /// cases passing IsIV, IsIF, IsR or IsD. No Consent == "Y" test is made, so any consent
        /// value in consentList qualifies.
        /// </summary>
        private void ValidateLifeRadiotherapy(DSPatients.CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var radioList = c.GetRadiotherapiesRows().ToList();
                radioList.ForEach(r =>
                {
                    // Both the row's start and the patient's death date must be non-empty before
                    // they are compared. A patient with no death date is never reported.
                    if ((!Utils.isValueEmpty(r.RadiotherapyInitiation) && !Utils.isValueEmpty(c.PatientRow.DateOfDeath)) &&
                        r.RadiotherapyInitiation > c.PatientRow.DateOfDeath)
                    {

                        {
                            string tagNames = Utils.SetTagNamesFormatted(DateOfDeath, RadiotherapyInitiation);
                            string fieldValues = Utils.SetTagNamesFormatted(c.PatientRow.DateOfDeath, r.RadiotherapyInitiation);
                            string comment = ErrorMessages.LifeRadiotherapy;
                            ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, fieldValues, comment);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Flags each radiotherapy row of type "P", "HDR" or "LDR" with time "D" when the case has
        /// a surgery type from TypeOfSurgeryList. No dates are compared.
        /// </summary>
        private void ValidateSurgeryRadio(DSPatients.CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var radioList = c.GetRadiotherapiesRows().ToList();
                radioList.ForEach(r =>
                {
                    // Type and time must match these exact strings. Any other RadiotherapyType, or
                    // a time other than "D", lets the row pass.
                    if (PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType) && (r.RadiotherapyType == "P" || r.RadiotherapyType == "HDR" || r.RadiotherapyType == "LDR") && r.RadiotherapyTime == "D")
                    {
                        string tagNames = Utils.SetTagNamesFormatted(SurgeryType, RadiotherapyType, RadiotherapyTime);
                        string fieldValues = Utils.SetTagNamesFormatted(c.SurgeryType, r.RadiotherapyType, r.RadiotherapyTime);
                        string comment = ErrorMessages.SurgeryRadio;
                        ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, fieldValues, comment);
                    }
                });
            }
        }

        /// <summary>
        /// The inverse condition on surgery: SurgeryType must be empty. A row is then flagged when
        /// its type is "P", "HDR" or "LDR", its intent is "C", and its time is one of "N", "A", "C"
        /// or "U".
        /// </summary>
        private void ValidateNoSurgeryRadio(DSPatients.CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var radioList = c.GetRadiotherapiesRows().ToList();
                radioList.ForEach(r =>
                {
                    // Every part of the condition must hold. For example, an empty SurgeryType
                    // with a "P" row whose intent is "C" and time "D" is not reported, because "D"
                    // is not in the time set.
                    if (Utils.isValueEmpty(c.SurgeryType) && (r.RadiotherapyType == "P" || r.RadiotherapyType == "HDR" || r.RadiotherapyType == "LDR") &&
                        r.RadiotherapyIntent == "C" && (r.RadiotherapyTime == "N" || r.RadiotherapyTime == "A" || r.RadiotherapyTime == "C" || r.RadiotherapyTime == "U"))
                    {
                        string tagNames = Utils.SetTagNamesFormatted(SurgeryType, RadiotherapyType, RadiotherapyIntent, RadiotherapyTime);
                        string fieldValues = Utils.SetTagNamesFormatted(c.SurgeryType, r.RadiotherapyType, r.RadiotherapyIntent, r.RadiotherapyTime);
                        string comment = ErrorMessages.NoSurgeryRadio;
                        ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, fieldValues, comment);
                    }
                });
            }
        }

        /// <summary>
        /// Applies only when SurgeryType is "RPE" or "RZE". It flags a "P", "HDR" or "LDR" row with
        /// time "A" whose RadiotherapyInitiation is strictly earlier than SurgeryDate.
        /// </summary>
        private void ValidateSurgeryRadioAdj(DSPatients.CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var radioList = c.GetRadiotherapiesRows().ToList();
                radioList.ForEach(r =>
                {
                    // The two-item list is rebuilt for each row, but its contents never change, so
                    // each row is tested against the same two surgery types.
                    List<string> vList = new List<string>();
                    vList.Add("RPE");
                    vList.Add("RZE");
                    // Both dates must be non-empty before they are compared. A surgery later than
                    // the radiotherapy start by any amount, with time "A", is reported; equal
                    // values are not. Listing SurgeryType first means an error row shows the
                    // surgery values before the radiotherapy values.
                    if (vList.Contains(c.SurgeryType) && (r.RadiotherapyType == "P" || r.RadiotherapyType == "HDR" || r.RadiotherapyType == "LDR") &&
                        (!Utils.isValueEmpty(c.SurgeryDate) && !Utils.isValueEmpty(r.RadiotherapyInitiation) && c.SurgeryDate > r.RadiotherapyInitiation) &&
                        r.RadiotherapyTime == "A")
                    {
                        string tagNames = Utils.SetTagNamesFormatted(SurgeryType, RadiotherapyType, SurgeryDate, RadiotherapyInitiation, RadiotherapyTime);
                        string fieldValues = Utils.SetTagNamesFormatted(c.SurgeryType, r.RadiotherapyType, c.SurgeryDate, r.RadiotherapyInitiation, r.RadiotherapyTime);
                        string comment = ErrorMessages.SurgeryRadioAdj;
                        ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, fieldValues, comment);
                    }
                });
            }
        }
        #endregion
    }
}

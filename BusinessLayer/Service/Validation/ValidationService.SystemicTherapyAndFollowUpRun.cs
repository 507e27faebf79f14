/*
 * Checks a case's treatment rows and follow-up rows against value lists, date order and today's
 * date. It records each failing item through ValidationHelper.AddValidationErrorRow. Each
 * treatment rule first gates on the case's CommonService category checks, a year check, and
 * whether the case's Consent is in the list passed in. It then walks GetTreatmentRows and reports
 * every offending row, with field names and values formatted in the same order by
 * Utils.SetTagNamesFormatted. ValidateAllFollowUps takes the case's non-empty follow-up rows and
 * runs the per-row checks, many of them twice with different error types and consent lists.
 */
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Service.Common;
using OP.Data;
using static OP.Data.DSPatients;
using OP.Util;
using OP.CustomResources.ResourceFiles.Validations;
using OP.CustomResources.ResourceFiles.XMLDatafields;
using System;
using System.Linq;
using System.Collections.Generic;

namespace OP.BusinessLayer.Service.Validation
{
    public partial class ValidationService
    {
        /// <summary>
        /// Reports rows that have an initiation but a TreatmentType missing from TreatmentTypeList;
        /// a case with three such rows gets three errors.
        /// </summary>
        private void ValidateSystType(CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            // Gate shared by most treatment rules here: the case must pass one of IsIV, IsIF, IsR
            // or IsD, pass IsCaseInAllGoodYears, and have its Consent in consentList; otherwise no
            // row is looked at.
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // The rows are copied into a List so the List.ForEach method can be used on them.
                List<TreatmentRow> tRows = c.GetTreatmentRows().ToList();
                tRows.ForEach(r =>
                {
                    // Rows without an initiation are skipped, so a row that lacks both initiation
                    // and a known type is left to ValidateSystInition, which needs a listed type
                    // and no initiation.
                    if (!r.TreatmentInitiation.isValueEmpty() && !PossibleValuesList.TreatmentTypeList.Contains(r.TreatmentType))
                    {
                        // Names and values are passed in the same order so each value lines up
                        // with its field name in the error row.
                        string tagName = Utils.SetTagNamesFormatted(DataFields.TreatmentInitiation, DataFields.TreatmentType);
                        string tagValue = Utils.SetTagNamesFormatted(r.TreatmentInitiation, r.TreatmentType); ;
                        string errorMessage = ErrorMessages.SystType;

                        ValidationHelper.AddValidationErrorRow(errorType, c, tagName, tagValue, errorMessage);
                    }

                });
            }
        }

        /// <summary>
        /// Reports a TreatmentIntent that is filled in but not in TherapyIntentList, on rows that
        /// have an initiation.
        /// </summary>
        private void ValidateSystIntentWrong(CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                List<TreatmentRow> tRows = c.GetTreatmentRows().ToList();
                tRows.ForEach(t =>
                {
                    // An empty intent is not reported here; missing intents are reported by
                    // ValidateSystIntent, and only for the case categories and year that it
                    // checks.
                    if (!PossibleValuesList.TherapyIntentList.Contains(t.TreatmentIntent) && !t.TreatmentIntent.isValueEmpty() && !t.TreatmentInitiation.isValueEmpty())
                    {
                        string tagName = Utils.SetTagNamesFormatted(DataFields.TreatmentInitiation, DataFields.TherapyIntent);
                        string tagValue = Utils.SetTagNamesFormatted(t.TreatmentInitiation, t.TreatmentIntent); ;
                        string errorMessage = ErrorMessages.SystIntentWrong;

                        ValidationHelper.AddValidationErrorRow(errorType, c, tagName, tagValue, errorMessage);
                    }
                });
            }
        }

        /// <summary>
        /// Reports an OngoingTreatment value outside RadiotherapyOngoingTherapyList on rows that
        /// have an initiation.
        /// </summary>
        private void ValidateOngoingTreatWrong(CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                List<TreatmentRow> tRows = c.GetTreatmentRows().ToList();
                tRows.ForEach(r =>
                {
                    // An empty OngoingTreatment passes, so this rule only rejects unknown codes,
                    // not missing ones.
                    if (!PossibleValuesList.RadiotherapyOngoingTherapyList.Contains(r.OngoingTreatment) && !r.OngoingTreatment.isValueEmpty() && !r.TreatmentInitiation.isValueEmpty())
                    {
                        string tagName = Utils.SetTagNamesFormatted(DataFields.TreatmentInitiation, DataFields.OngoingTreatment);
                        string tagValue = Utils.SetTagNamesFormatted(r.TreatmentInitiation, r.OngoingTreatment); 
                        string errorMessage = ErrorMessages.OngoingTreatWrong;

                        ValidationHelper.AddValidationErrorRow(errorType, c, tagName, tagValue, errorMessage);
                    }
                });
            }
        }

        /// <summary>
        /// Cross-field rule: a treatment marked ongoing must not also carry an end value.
        /// </summary>
        private void ValidateOngoingTreatWrong2(CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                List<TreatmentRow> tRows = c.GetTreatmentRows().ToList();
                tRows.ForEach(r =>
                {
                    // The test is ordinal string equality with "Y", so a value in any other case
                    // or with extra spaces does not trigger the rule.
                    if (!r.TreatmentInitiation.isValueEmpty() && r.OngoingTreatment == "Y" && !r.TreatmentEnd.isValueEmpty())
                    {
                        string tagName = Utils.SetTagNamesFormatted(DataFields.TreatmentInitiation, DataFields.OngoingTreatment, DataFields.TreatmentEnd);
                        string tagValue = Utils.SetTagNamesFormatted(r.TreatmentInitiation, r.OngoingTreatment, r.TreatmentEnd);
                        string errorMessage = ErrorMessages.OngoingTreatWrong2;

                        ValidationHelper.AddValidationErrorRow(errorType, c, tagName, tagValue, errorMessage);
                    }
                });
            }
        }

        /// <summary>
        /// Reports rows that have a listed treatment type and an initiation but no TreatmentTime.
        /// </summary>
        private void ValidateSystTime(CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            // Unlike the rules above, this one accepts IsNI cases, leaves out IsR and IsD, and
            // uses IsCaseInIndicatorYear instead of IsCaseInAllGoodYears.
            if ((CommonService.IsNI(c) || CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                List<TreatmentRow> tRows = c.GetTreatmentRows().ToList();
                tRows.ForEach(r =>
                {
                    // All three conditions must hold: a known type, an initiation present, and an
                    // empty time.
                    if (PossibleValuesList.TreatmentTypeList.Contains(r.TreatmentType) && !r.TreatmentInitiation.isValueEmpty() && r.TreatmentTime.isValueEmpty())
                    {
                        string tagName = Utils.SetTagNamesFormatted(DataFields.TreatmentType, DataFields.TreatmentInitiation, DataFields.TreatmentTime);
                        string tagValue = Utils.SetTagNamesFormatted(r.TreatmentType, r.TreatmentInitiation, r.TreatmentTime);
                        string errorMessage = ErrorMessages.SystTime;

                        ValidationHelper.AddValidationErrorRow(errorType, c, tagName, tagValue, errorMessage);
                    }

                });
            }
        }

        /// <summary>
        /// Applies only to IsNI cases. Reports "WS" or "AS" rows whose TreatmentTime is one of the
        /// codes in the local list or is blank.
        /// </summary>
        private void ValidateASWSDefinitive(CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsNI(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                List<TreatmentRow> tRows = c.GetTreatmentRows().ToList();

                // string.Empty is in the list, so a TreatmentTime holding an empty string is
                // reported along with the four codes.
                List<string> treatmentTimeList = new List<string> { "N", "A", "C", "U", string.Empty };

                tRows.ForEach(r =>
                {
                    // Contains uses string equality, so a null TreatmentTime does not match the
                    // empty-string entry.
                    if ((r.TreatmentType == "WS" || r.TreatmentType == "AS") && !r.TreatmentInitiation.isValueEmpty() && treatmentTimeList.Contains(r.TreatmentTime))
                    {
                        string tagName = Utils.SetTagNamesFormatted(DataFields.TreatmentType, DataFields.TreatmentInitiation, DataFields.TreatmentTime);
                        string tagValue = Utils.SetTagNamesFormatted(r.TreatmentType, r.TreatmentInitiation, r.TreatmentTime);
                        string errorMessage = ErrorMessages.ASWSDefinitive;

                        ValidationHelper.AddValidationErrorRow(errorType, c, tagName, tagValue, errorMessage);
                    }
                });
            }
        }

        /// <summary>
        /// Reports rows whose TreatmentType is in TreatmentTypeList but which have no initiation,
        /// the reverse of the ValidateSystType condition.
        /// </summary>
        private void ValidateSystInition(CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                List<TreatmentRow> tRows = c.GetTreatmentRows().ToList();

                tRows.ForEach(r =>
                {
                    // A row with an unlisted type and no initiation matches neither this rule nor
                    // ValidateSystType.
                    if (PossibleValuesList.TreatmentTypeList.Contains(r.TreatmentType) && r.TreatmentInitiation.isValueEmpty())
                    {
                        string tagName = Utils.SetTagNamesFormatted(DataFields.TreatmentType, DataFields.TreatmentInitiation);
                        string tagValue = Utils.SetTagNamesFormatted(r.TreatmentType, r.TreatmentInitiation);
                        string errorMessage = ErrorMessages.SystInition;

                        ValidationHelper.AddValidationErrorRow(errorType, c, tagName, tagValue, errorMessage);
                    }

                });
            }
        }

        /// <summary>
        /// Reports rows whose initiation is later than their end. The gate uses IsCaseAllCategories
        /// instead of listing single categories.
        /// </summary>
        private void ValidateEndIntitiationWrong(CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                List<TreatmentRow> tRows = c.GetTreatmentRows().ToList();

                tRows.ForEach(r =>
                {
                    // Both values must be present before they are compared. An initiation one day
                    // after the end is reported, while equal values pass because the test is
                    // strict.
                    if (PossibleValuesList.TreatmentTypeList.Contains(r.TreatmentType) && !r.TreatmentInitiation.isValueEmpty() && !r.TreatmentEnd.isValueEmpty() && r.TreatmentInitiation > r.TreatmentEnd)
                    {
                        // End comes before initiation in both the names and the values, so each
                        // value still sits under its own field name.
                        string tagName = Utils.SetTagNamesFormatted(DataFields.TreatmentType, DataFields.TreatmentEnd, DataFields.TreatmentInitiation);
                        string tagValue = Utils.SetTagNamesFormatted(r.TreatmentType, r.TreatmentEnd, r.TreatmentInitiation);
                        string errorMessage = ErrorMessages.EndIntitiationWrong;

                        ValidationHelper.AddValidationErrorRow(errorType, c, tagName, tagValue, errorMessage);
                    }
                });
            }
        }

        /// <summary>
        /// Reports a missing TreatmentIntent on started rows whose type is in
        /// TreatmentTypeList2_used_also_at_Filters. Only IsIV or IsIF cases in the indicator year
        /// are checked.
        /// </summary>
        private void ValidateSystIntent(CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                List<TreatmentRow> tRows = c.GetTreatmentRows().ToList();

                tRows.ForEach(r =>
                {
                    // This uses a different type list from the other treatment rules, so a type
                    // accepted elsewhere may not be checked for intent here.
                    if (PossibleValuesList.TreatmentTypeList2_used_also_at_Filters.Contains(r.TreatmentType) && !r.TreatmentInitiation.isValueEmpty() && r.TreatmentIntent.isValueEmpty())
                    {
                        string tagName = Utils.SetTagNamesFormatted(DataFields.TreatmentType, DataFields.TreatmentInitiation, DataFields.TherapyIntent);
                        string tagValue = Utils.SetTagNamesFormatted(r.TreatmentType, r.TreatmentInitiation, r.TreatmentIntent);
                        string errorMessage = ErrorMessages.SystIntent;

                        ValidationHelper.AddValidationErrorRow(errorType, c, tagName, tagValue, errorMessage);
                    }
                });
            }
        }

        /// <summary>
        /// Takes no error type or consent list. Each call below picks its own, and the validators
        /// it calls test the follow-up's CaseRow.Consent themselves.
        /// </summary>
        private void ValidateAllFollowUps(CaseRow c)
        {
            // Only follow-ups that CommonService counts as not empty are checked. The same
            // sequence feeds both blocks below.
            IEnumerable<FollowUpRow> fUps = CommonService.GetFollowUpRowsWhichAreNotEmpty(c);

            // First block: the case must pass IsCaseAllCategories and IsCaseInAllGoodYears. There
            // is no consent test at this level.
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c))
            {
                if (fUps.Any())
                {
                    fUps.ForEach(fup =>
                    {
                        
                        // The four future-date checks run only with YesConsentList and
                        // DocumentationDeficiencyError.
                        ValidateFUDateFuture(fup, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
                        ValidateRecFuture(fup, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
                        ValidateBioFuture(fup, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
                        ValidateMetFuture(fup, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
                        ValidateFULifeWrong(fup, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
                        // Paired calls differ only in error type and consent list. Which error
                        // type a finding gets depends on which list contains the case's Consent.
                        ValidateFULifeWrong(fup, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
                        // Single calls with YesNoConsentList raise a ConspicuityError only.
                        ValidateLocalWrong(fup, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
                        ValidateBiochemicalWrong(fup, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
                        ValidateBiochemicalWrong(fup, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
                        ValidateMetastasisWrong(fup, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
                        ValidateMetastasisWrong(fup, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
                        ValidateLocalMissing(fup, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
                        ValidateLocalMissing(fup, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
                        ValidateMetastasisMissing(fup, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
                        ValidateMetastasisMissing(fup, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
                        ValidateBioMissing(fup, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
                        ValidateBioMissing(fup, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
                        ValidateSecondWrong(fup, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
                        ValidateFULocalDate(fup, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
                        ValidateFULocalDate(fup, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
                        ValidateFUBioPSA(fup, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
                        ValidateFUBioPSA(fup, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
                        ValidateFUPSANegative(fup, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
                        ValidateFUPSANegative(fup, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
                        ValidateFUBioDate(fup, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
                        ValidateFUBioDate(fup, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
                        ValidateFUMetastasisDate(fup, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
                        ValidateFUMetastasisDate(fup, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
                       
                    });
                }
            }

            // Second block, independent of the first: it has no year check. A case that passes
            // both gates gets both sets of checks on every follow-up.
            if (CommonService.IsNI(c) || CommonService.IsIV(c) || CommonService.IsIF(c))
            {
                if (fUps.Any())
                {
                    fUps.ForEach(fup =>
                        {
                            // The same pairing applies here: DocumentationDeficiencyError with
                            // YesConsentList, ConspicuityError with NoConsentList.
                            ValidateFULife(fup, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
                            ValidateFULife(fup, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
                            ValidateFULocal(fup, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
                            ValidateFUBio(fup, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
                            ValidateFUBio(fup, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
                            ValidateFUMetastasis(fup, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
                            ValidateFUMetastasis(fup, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
                            ValidateFUStatus(fup, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
                            ValidateFUSecond(fup, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
                        }
                    );

                }
            }
        }

        /// <summary>
        /// Passes each comorbidity row of an IsNI, IsIV or IsIF case with a listed consent to
        /// ValidateComorbEmpty, along with errorType.
        /// </summary>
        private void ValidateAllComorbiditiesEmpty(CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
                // The rows are fetched before the gate is tested, so the fetch happens even when
                // the case is then skipped.
                DSPatients.ComorbiditiesRow[] comorbRows = c.GetComorbiditiesRows();

                // Consent is checked once here for the whole case. ValidateComorbEmpty gets only
                // the row and errorType, not the consent list.
                if ((CommonService.IsNI(c) || CommonService.IsIV(c) || CommonService.IsIF(c)) && consentList.Contains(c.Consent))
                {
                
                    if (comorbRows.Any())
                    {
                        comorbRows.ForEach(co =>
                        {
                            // Every comorbidity row is passed on; no emptiness filter is applied
                            // first, unlike the follow-up rows.
                            ValidateComorbEmpty(co, errorType);
                        });
                    }
                }
        
        }

        /// <summary>
        /// Reports a FollowUpDate later than today, filed against the follow-up's parent CaseRow.
        /// </summary>
        private void ValidateFUDateFuture(FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            // DateTime.Today is midnight at the start of the current local day. A value on today's
            // date with no time part passes, and any later value is reported.
            if (consentList.Contains(fup.CaseRow.Consent) && fup.FollowUpDate > DateTime.Today)
            {
                string tagName = Utils.SetTagNamesFormatted(DataFields.FollowUpDate);
                string tagValue = Utils.SetTagNamesFormatted(fup.FollowUpDate);
                string errorMessage = ErrorMessages.FUDateFuture;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, tagName, tagValue, errorMessage);
            }
        }

        /// <summary>
        /// Same rule as ValidateFUDateFuture, applied to DateRecurrence, and it reports the
        /// RecFuture message.
        /// </summary>
        private void ValidateRecFuture(FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            if (consentList.Contains(fup.CaseRow.Consent) && fup.DateRecurrence > DateTime.Today)
            {
                string tagName = Utils.SetTagNamesFormatted(DataFields.DateRecurrence);
                string tagValue = Utils.SetTagNamesFormatted(fup.DateRecurrence);
                string errorMessage = ErrorMessages.RecFuture;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, tagName, tagValue, errorMessage);
            }
        }

        /// <summary>
        /// Same future-date rule, applied to DateBiochemical.
        /// </summary>
        private void ValidateBioFuture(FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            if (consentList.Contains(fup.CaseRow.Consent) && fup.DateBiochemical > DateTime.Today)
            {
                string tagName = Utils.SetTagNamesFormatted(DataFields.DateBiochemical);
                string tagValue = Utils.SetTagNamesFormatted(fup.DateBiochemical);
                string errorMessage = ErrorMessages.BioFuture;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, tagName, tagValue, errorMessage);
            }
        }

        /// <summary>
        /// Same future-date rule, applied to DateMetastasis, reported under the MetFuture message.
        /// </summary>
        private void ValidateMetFuture(FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            if (consentList.Contains(fup.CaseRow.Consent) && fup.DateMetastasis > DateTime.Today)
            {
                string tagName = Utils.SetTagNamesFormatted(DataFields.DateMetastasis);
                string tagValue = Utils.SetTagNamesFormatted(fup.DateMetastasis);
                string errorMessage = ErrorMessages.MetFuture;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, tagName, tagValue, errorMessage);
            }
        }
    }
}

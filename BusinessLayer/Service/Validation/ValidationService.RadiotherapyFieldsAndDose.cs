/*
 * Runs consistency checks on the radiotherapy rows of one patient case, covering coded-value
 * ranges, fields that become required when others are filled, and upper limits for dose and
 * fraction. Every method first gates the case on a category test from CommonService, a year test
 * and whether the case's Consent appears in the caller's consentList; if the gate fails, nothing
 * is reported. It then copies the case's radiotherapy rows into a list and tests each row on its
 * own, so one case can collect several error rows of the same kind. Each failure goes to
 * ValidationHelper.AddValidationErrorRow with the caller's errorType, the case, formatted field
 * names, the matching formatted values and a resource message. The methods read no shared fields,
 * so they can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static OP.Data.DSPatients;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.ConstantsBL;
using OP.CustomResources.ResourceFiles.XMLDatafields;
using OP.Util;
using OP.CustomResources.ResourceFiles.Validations;

namespace OP.BusinessLayer.Service.Validation
{
    public partial class ValidationService
    {
        /// <summary>	
        /// When "Radiotherapy Initiation" is filled in, a filled in "Radiotherapy Time" must be A, D or U.
        /// </summary>
        private void ValidateRadioTimeWrong(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            // Gate: one of the four category predicates must hold, the case must pass
            // IsCaseInAllGoodYears, and its Consent must be in consentList. List.Contains compares
            // strings by value, so a consent code missing from the list skips every row check
            // below.
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) &&
                    CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // ToList copies the radiotherapy rows into a List so List.ForEach can walk them. A
                // case with no radiotherapy rows yields an empty list, and nothing is reported.
                List<RadiotherapiesRow> lRadiotherapiesRow = c.GetRadiotherapiesRows().ToList<RadiotherapiesRow>();

                lRadiotherapiesRow.ForEach(delegate (RadiotherapiesRow r)
                {
                    // Only rows with an initiation value are judged, and an empty time passes
                    // here; a missing time is reported by ValidateRadioTime and
                    // ValidateRadioTimeRD under narrower conditions. String == is ordinal and
                    // case-sensitive. With initiation filled, time "X" or "a" raises the error,
                    // while "A", "D", "U" or an empty time does not.
                    if ((!Utils.isValueEmpty(r.RadiotherapyInitiation)) &&
                    ((r.RadiotherapyTime != "A") && (r.RadiotherapyTime != "D") &&
                        (r.RadiotherapyTime != "U") && (!Utils.isValueEmpty(r.RadiotherapyTime))))
                    {

                        // Field names and values are formatted in the same order, so the first
                        // name pairs with the first value in the stored error row.
                        String patientError = Utils.SetTagNamesFormatted(DataFields.RadiotherapyInitiation, DataFields.RadiotherapyTime);
                        String errorValue = Utils.SetTagNamesFormatted(r.RadiotherapyInitiation, r.RadiotherapyTime);
                        String errorMessage = ErrorMessages.RadioTimeWrong;

                        // One error row is added per offending radiotherapy row, so two bad rows
                        // in one case give two entries.
                        ValidationHelper.AddValidationErrorRow(errorType, c, patientError, errorValue, errorMessage);
                    }
                });

            }
        }

        /// <summary>	
        /// When "Radiotherapy Initiation" is filled in, a filled in "Radiotherapy Intention" must be C, P or U.
        /// </summary>
        private void ValidateIntentWrong(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            // Same gate as the time-value check: any of the four category predicates,
            // IsCaseInAllGoodYears, and consent in the list.
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) &&
                    CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                List<RadiotherapiesRow> lRadiotherapiesRow = c.GetRadiotherapiesRows().ToList<RadiotherapiesRow>();

                lRadiotherapiesRow.ForEach(delegate (RadiotherapiesRow r)
                {
                    // Works like the time check but on the intent field. With initiation filled,
                    // intent "X" is flagged, while "C", "P", "U" or an empty intent passes.
                    // Lower-case "c" is flagged because the comparison is ordinal.
                    if ((!Utils.isValueEmpty(r.RadiotherapyInitiation)) &&
                        ((r.RadiotherapyIntent != "C") && (r.RadiotherapyIntent != "P") && (r.RadiotherapyIntent != "U") && (!Utils.isValueEmpty(r.RadiotherapyIntent))))
                    {

                        String patientError = Utils.SetTagNamesFormatted(DataFields.RadiotherapyInitiation, DataFields.RadiotherapyIntent);
                        String errorValue = Utils.SetTagNamesFormatted(r.RadiotherapyInitiation, r.RadiotherapyIntent);
                        String errorMessage = ErrorMessages.IntentWrong;

                        ValidationHelper.AddValidationErrorRow(errorType, c, patientError, errorValue, errorMessage);
                    }
                });

            }
        }

        /// <summary>	
        /// When "Radiotherapy Initiation" is filled in, a filled in "On-going radiotherapy" must be Y, N or U.
        /// </summary>
        private void ValidateOngoingWrong(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            // Same gate as the other value checks, covering all four category predicates and the
            // AllGoodYears test.
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) &&
                    CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                List<RadiotherapiesRow> lRadiotherapiesRow = c.GetRadiotherapiesRows().ToList<RadiotherapiesRow>();

                lRadiotherapiesRow.ForEach(delegate (RadiotherapiesRow r)
                {
                    // Allowed on-going values are exactly "Y", "N" and "U"; an empty value is
                    // skipped. For example, initiation filled with OngoingRadio "yes" is reported,
                    // and "Y" is not.
                    if ((!Utils.isValueEmpty(r.RadiotherapyInitiation)) &&
                     (((r.OngoingRadio != "Y") && (r.OngoingRadio != "N") && (r.OngoingRadio != "U")) && (!Utils.isValueEmpty(r.OngoingRadio))))
                    {

                        String patientError = Utils.SetTagNamesFormatted(DataFields.RadiotherapyInitiation, DataFields.OngoingRadio);
                        String errorValue = Utils.SetTagNamesFormatted(r.RadiotherapyInitiation, r.OngoingRadio);
                        String errorMessage = ErrorMessages.OngoingWrong;

                        ValidationHelper.AddValidationErrorRow(errorType, c, patientError, errorValue, errorMessage);
                    }
                });

            }
        }

        /// <summary>	
        /// When "Radiotherapy Initiation" is filled in, a filled in "Domain" must be one of the complication domains.
        /// </summary>
        private void ValidateCTCDomainWrong(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            // This check gates on IsCaseAllCategories instead of combining the four separate
            // predicates used by the neighbouring checks.
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                List<RadiotherapiesRow> lRadiotherapiesRow = c.GetRadiotherapiesRows().ToList<RadiotherapiesRow>();

                lRadiotherapiesRow.ForEach(delegate (RadiotherapiesRow r)
                {

                    // Domains are child rows of each radiotherapy row. A radiotherapy row with no
                    // domain rows adds nothing, and each bad domain row adds its own error.
                    List<DomainsRow> lDomainsRow = r.GetDomainsRows().ToList<DomainsRow>();

                    lDomainsRow.ForEach(delegate (DomainsRow dr)
                    {
                        // The initiation test reads the parent row r, not the domain row, so every
                        // domain under a row with empty initiation is skipped. An empty Domain is
                        // skipped too; otherwise membership in
                        // PossibleValuesList.ComplicationsDomain decides, with an exact string
                        // match.
                        if (((!Utils.isValueEmpty(r.RadiotherapyInitiation)) && !PossibleValuesList.ComplicationsDomain.Contains(dr.Domain)) &&
                        (!Utils.isValueEmpty(dr.Domain)))
                        {
                            String patientError = Utils.SetTagNamesFormatted(DataFields.RadiotherapyInitiation, DataFields.Domain);
                            // The reported value pairs the parent row's initiation with this
                            // domain row's value, in the same order as the field names above.
                            String errorValue = Utils.SetTagNamesFormatted(r.RadiotherapyInitiation, dr.Domain);
                            String errorMessage = ErrorMessages.CTCDomainWrong;

                            ValidationHelper.AddValidationErrorRow(errorType, c, patientError, errorValue, errorMessage);
                        }
                    });
                });
            }
        }

        /// <summary>	
        /// IV/IF cases: when "Radiotherapy Type" is a known type and "Radiotherapy Initiation" is filled in, "Radiotherapy Time" must not be empty.
        /// </summary>
        private void ValidateRadioTime(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            // Unlike the value checks, this uses IsCaseInIndicatorYear and only the IV/IF
            // predicates. R/D cases go through ValidateRadioTimeRD, which applies the same row
            // test with its own message.
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) &&
                        CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {

                List<RadiotherapiesRow> lRadiotherapiesRow = c.GetRadiotherapiesRows().ToList<RadiotherapiesRow>();

                lRadiotherapiesRow.ForEach(delegate (RadiotherapiesRow r)
                {
                    // Three conditions must all hold. The type must be in RadiotherapyTypeList, so
                    // an empty or unlisted type skips the row; initiation must be filled; and time
                    // must be empty. A listed type with initiation filled and time empty is
                    // reported, but with time "A" it is not.
                    if ((PossibleValuesList.RadiotherapyTypeList.Contains(r.RadiotherapyType)) &&
                        (!Utils.isValueEmpty(r.RadiotherapyInitiation)) && (Utils.isValueEmpty(r.RadiotherapyTime)))
                    {

                        // The empty time value is still passed, so the value list lines up with
                        // the three field names.
                        String patientError = Utils.SetTagNamesFormatted(DataFields.RadiotherapyType, DataFields.RadiotherapyInitiation, DataFields.RadiotherapyTime);
                        String errorValue = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyInitiation, r.RadiotherapyTime);
                        String errorMessage = ErrorMessages.RadioTime;

                        ValidationHelper.AddValidationErrorRow(errorType, c, patientError, errorValue, errorMessage);
                    }
                });

            }
        }

        /// <summary>	
        /// R/D cases: when "Radiotherapy Type" is a known type and "Radiotherapy Initiation" is filled in, "Radiotherapy Time" must not be empty.
        /// </summary>
        private void ValidateRadioTimeRD(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            // Same row test as ValidateRadioTime; only the R/D predicates and the
            // ErrorMessages.RadioTimeRD message differ.
            if ((CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                List<RadiotherapiesRow> lRadiotherapiesRow = c.GetRadiotherapiesRows().ToList<RadiotherapiesRow>();

                lRadiotherapiesRow.ForEach(delegate (RadiotherapiesRow r)
                {
                    if ((PossibleValuesList.RadiotherapyTypeList.Contains(r.RadiotherapyType)) &&
                            (!Utils.isValueEmpty(r.RadiotherapyInitiation)) && (Utils.isValueEmpty(r.RadiotherapyTime)))
                    {

                        String patientError = Utils.SetTagNamesFormatted(DataFields.RadiotherapyType, DataFields.RadiotherapyInitiation, DataFields.RadiotherapyTime);
                        String errorValue = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyInitiation, r.RadiotherapyTime);
                        String errorMessage = ErrorMessages.RadioTimeRD;

                        ValidationHelper.AddValidationErrorRow(errorType, c, patientError, errorValue, errorMessage);
                    }
                });

            }
        }

        /// <summary>	
        /// IV/IF cases: when "Radiotherapy Type" is a known type and "Radiotherapy Initiation" is filled in, "Radiotherapy Intention" must not be empty.
        /// </summary>
        private void ValidateRadioIntent(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            // Indicator-year gate for IV/IF cases, matching ValidateRadioTime.
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                List<RadiotherapiesRow> lRadiotherapiesRow = c.GetRadiotherapiesRows().ToList<RadiotherapiesRow>();

                lRadiotherapiesRow.ForEach(delegate (RadiotherapiesRow r)
                {
                    // A listed type with initiation filled and an empty intent is reported. A
                    // filled but invalid intent passes here and is left to ValidateIntentWrong.
                    if ((PossibleValuesList.RadiotherapyTypeList.Contains(r.RadiotherapyType)) &&
                    (!Utils.isValueEmpty(r.RadiotherapyInitiation)) && Utils.isValueEmpty(r.RadiotherapyIntent))
                    {

                        String patientError = Utils.SetTagNamesFormatted(DataFields.RadiotherapyType, DataFields.RadiotherapyInitiation, DataFields.RadiotherapyIntent);
                        String errorValue = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyInitiation, r.RadiotherapyIntent);
                        String errorMessage = ErrorMessages.RadioIntent;

                        ValidationHelper.AddValidationErrorRow(errorType, c, patientError, errorValue, errorMessage);
                    }
                });

            }
        }

        /// <summary>	
        /// IV/IF cases: when "Radiotherapy Type" is a known type, "Radiotherapy Initiation" must not be empty.
        /// </summary>
        private void ValidateRadioType(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            // This required-initiation check uses IsCaseInAllGoodYears, whereas the required-time
            // and required-intent checks use the indicator year.
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                List<RadiotherapiesRow> lRadiotherapiesRow = c.GetRadiotherapiesRows().ToList<RadiotherapiesRow>();

                lRadiotherapiesRow.ForEach(delegate (RadiotherapiesRow r)
                {
                    // The dependency runs the other way from the checks above: a listed type with
                    // no initiation is reported. A type outside RadiotherapyTypeList, including an
                    // empty one, is never checked.
                    if ((PossibleValuesList.RadiotherapyTypeList.Contains(r.RadiotherapyType)) && Utils.isValueEmpty(r.RadiotherapyInitiation))
                    {

                        String patientError = Utils.SetTagNamesFormatted(DataFields.RadiotherapyType, DataFields.RadiotherapyInitiation);
                        String errorValue = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyInitiation);
                        String errorMessage = ErrorMessages.RadioType;

                        ValidationHelper.AddValidationErrorRow(errorType, c, patientError, errorValue, errorMessage);
                    }
                });

            }
        }
        /// <summary>	
        /// R/D cases: when "Radiotherapy Type" is a known type, "Radiotherapy Initiation" must not be empty.
        /// </summary>
        private void ValidateRadioTypeRD(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            // R/D counterpart of ValidateRadioType; it uses the same row test and year gate but
            // reports ErrorMessages.RadioTypeRD.
            if ((CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                List<RadiotherapiesRow> lRadiotherapiesRow = c.GetRadiotherapiesRows().ToList<RadiotherapiesRow>();

                lRadiotherapiesRow.ForEach(delegate (RadiotherapiesRow r)
                {
                    if ((PossibleValuesList.RadiotherapyTypeList.Contains(r.RadiotherapyType)) && Utils.isValueEmpty(r.RadiotherapyInitiation))
                    {

                        String patientError = Utils.SetTagNamesFormatted(DataFields.RadiotherapyType, DataFields.RadiotherapyInitiation);
                        String errorValue = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyInitiation);
                        String errorMessage = ErrorMessages.RadioTypeRD;

                        ValidationHelper.AddValidationErrorRow(errorType, c, patientError, errorValue, errorMessage);
                    }
                });

            }
        }

        /// <summary>	
        /// IV/IF cases: for "Radiotherapy Type" P with "Radiotherapy Initiation" filled in and an on-going value from the list, "Dose" must be filled in and not 0.
        /// </summary>
        private void ValidateTotalDoseIV(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            // Indicator-year gate for IV/IF cases only; R/D cases have the looser
            // ValidateTotalDoseRD.
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                List<RadiotherapiesRow> lRadiotherapiesRow = c.GetRadiotherapiesRows().ToList<RadiotherapiesRow>();

                lRadiotherapiesRow.ForEach(delegate (RadiotherapiesRow r)
                {
                    // The type must be exactly "P" and OngoingRadio must be in
                    // RadiotherapyOngoingTherapyList2. Dose fails if it is empty or if GetDecimal
                    // gives zero, so "0" and "0.00" are flagged as well as a blank, while "45"
                    // passes. The || short-circuits, so GetDecimal is only reached for a non-empty
                    // Dose.
                    if (r.RadiotherapyType == "P" && !Utils.isValueEmpty(r.RadiotherapyInitiation) &&
                        (PossibleValuesList.RadiotherapyOngoingTherapyList2.Contains(r.OngoingRadio)) &&
                        (Utils.isValueEmpty(r.Dose) || Utils.GetDecimal(r.Dose) == 0))
                    {

                        // Four names and four values in matching order, including the on-going
                        // value that made the row eligible.
                        String patientError = Utils.SetTagNamesFormatted(DataFields.RadiotherapyType, DataFields.RadiotherapyInitiation, DataFields.OngoingRadio, DataFields.Dose);
                        String errorValue = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyInitiation, r.OngoingRadio, r.Dose);
                        String errorMessage = ErrorMessages.TotalDoseIV;

                        ValidationHelper.AddValidationErrorRow(errorType, c, patientError, errorValue, errorMessage);
                    }
                });

            }
        }

        /// <summary>	
        /// For "Radiotherapy Type" P with "Radiotherapy Initiation" filled in, "Dose" must not be higher than 99.
        /// </summary>
        private void ValidateTotalDoseHigh(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            // Runs for all four category predicates under the AllGoodYears test. Unlike the
            // required-dose checks, it has no on-going condition.
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) &&
                    CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                List<RadiotherapiesRow> lRadiotherapiesRow = c.GetRadiotherapiesRows().ToList<RadiotherapiesRow>();

                lRadiotherapiesRow.ForEach(delegate (RadiotherapiesRow r)
                {
                    // The limit is strictly greater than 99: "99" passes, while "99.5" and "120"
                    // are flagged. Dose goes to GetDecimal without an emptiness test, unlike the
                    // required-dose checks.
                    if (r.RadiotherapyType == "P" && !Utils.isValueEmpty(r.RadiotherapyInitiation) &&
                        Utils.GetDecimal(r.Dose) > 99)
                    {

                        String patientError = Utils.SetTagNamesFormatted(DataFields.RadiotherapyType, DataFields.RadiotherapyInitiation, DataFields.Dose);
                        String errorValue = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyInitiation, r.Dose);
                        String errorMessage = ErrorMessages.TotalDoseHigh;

                        ValidationHelper.AddValidationErrorRow(errorType, c, patientError, errorValue, errorMessage);
                    }
                });

            }
        }

        /// <summary>	
        /// For "Radiotherapy Type" P with "Radiotherapy Initiation" filled in, "Fraction" must not be higher than 10.
        /// </summary>
        private void ValidateFractionDoseHigh(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            // Same gate as ValidateTotalDoseHigh: all four category predicates and the
            // AllGoodYears test.
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                List<RadiotherapiesRow> lRadiotherapiesRow = c.GetRadiotherapiesRows().ToList<RadiotherapiesRow>();

                lRadiotherapiesRow.ForEach(delegate (RadiotherapiesRow r)
                {
                    // The limit is strictly greater than 10: a Fraction of "10" passes, while
                    // "10.5" and "12" are flagged. As with the dose limit, only type "P" rows with
                    // initiation filled are tested.
                    if (r.RadiotherapyType == "P" && !Utils.isValueEmpty(r.RadiotherapyInitiation) &&
                         Utils.GetDecimal(r.Fraction) > 10)
                    {

                        String patientError = Utils.SetTagNamesFormatted(DataFields.RadiotherapyType, DataFields.RadiotherapyInitiation, DataFields.Fraction);
                        String errorValue = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyInitiation, r.Fraction);
                        String errorMessage = ErrorMessages.FractionDoseHigh;

                        ValidationHelper.AddValidationErrorRow(errorType, c, patientError, errorValue, errorMessage);
                    }
                });

            }
        }

        /// <summary>	
        /// R/D cases: for "Radiotherapy Type" P with "Radiotherapy Initiation" filled in and an on-going value from the list, "Dose" must not be empty.
        /// </summary>
        private void ValidateTotalDoseRD(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            // R/D counterpart of ValidateTotalDoseIV, gated on the indicator year.
            if ((CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                List<RadiotherapiesRow> lRadiotherapiesRow = c.GetRadiotherapiesRows().ToList<RadiotherapiesRow>();

                lRadiotherapiesRow.ForEach(delegate (RadiotherapiesRow r)
                {
                    // Unlike ValidateTotalDoseIV, only emptiness is tested here, so an R/D row
                    // with Dose "0" passes while a blank Dose is reported.
                    if (r.RadiotherapyType == "P" && !Utils.isValueEmpty(r.RadiotherapyInitiation) &&
                                PossibleValuesList.RadiotherapyOngoingTherapyList2.Contains(r.OngoingRadio) && Utils.isValueEmpty(r.Dose))
                    {
                        String patientError = Utils.SetTagNamesFormatted(DataFields.RadiotherapyType, DataFields.RadiotherapyInitiation, DataFields.OngoingRadio, DataFields.Dose);
                        String errorValue = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyInitiation, r.OngoingRadio, r.Dose);
                        String errorMessage = ErrorMessages.TotalDoseRD;

                        ValidationHelper.AddValidationErrorRow(errorType, c, patientError, errorValue, errorMessage);
                    }
                });

            }
        }

        /// <summary>	
        /// IV/IF cases: for "Radiotherapy Type" LDR with "Radiotherapy Initiation" filled in and an on-going value from the list, "Dose" must not be empty.
        /// </summary>
        private void ValidateTotalDoseLDR(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            // Same IV/IF indicator-year gate as ValidateTotalDoseIV, but for a different
            // radiotherapy type.
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                List<RadiotherapiesRow> lRadiotherapiesRow = c.GetRadiotherapiesRows().ToList<RadiotherapiesRow>();

                lRadiotherapiesRow.ForEach(delegate (RadiotherapiesRow r)
                {
                    // The type is compared exactly with "LDR", so "ldr" does not match and the row
                    // is skipped. As in the R/D check, only an empty Dose is reported, not zero.
                    if (r.RadiotherapyType == "LDR" && !Utils.isValueEmpty(r.RadiotherapyInitiation) &&
                                    (PossibleValuesList.RadiotherapyOngoingTherapyList2.Contains(r.OngoingRadio)) && (Utils.isValueEmpty(r.Dose)))
                    {
                        String patientError = Utils.SetTagNamesFormatted(DataFields.RadiotherapyType, DataFields.RadiotherapyInitiation, DataFields.OngoingRadio, DataFields.Dose);
                        String errorValue = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyInitiation, r.OngoingRadio, r.Dose);
                        String errorMessage = ErrorMessages.TotalDoseLDR;

                        ValidationHelper.AddValidationErrorRow(errorType, c, patientError, errorValue, errorMessage);
                    }
                });

            }
        }

        /// <summary>	
        /// For "Radiotherapy Type" P with "Radiotherapy Initiation" filled in and an on-going value from the list, "Fraction" must not be empty.
        /// </summary>
        private void ValidateFractionDose(CaseRow c, Constants.ErrorType errorType, List<String> consentList)
        {
            // This required-fraction check spans all four category predicates but only the
            // indicator year, whereas ValidateFractionDoseHigh uses AllGoodYears.
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                List<RadiotherapiesRow> lRadiotherapiesRow = c.GetRadiotherapiesRows().ToList<RadiotherapiesRow>();

                lRadiotherapiesRow.ForEach(delegate (RadiotherapiesRow r)
                {
                    // Only emptiness matters: a Fraction of "0" passes here, and values above 10
                    // are left to ValidateFractionDoseHigh.
                    if (r.RadiotherapyType == "P" && !Utils.isValueEmpty(r.RadiotherapyInitiation) &&
                                       PossibleValuesList.RadiotherapyOngoingTherapyList2.Contains(r.OngoingRadio) && Utils.isValueEmpty(r.Fraction))
                    {
                        String patientError = Utils.SetTagNamesFormatted(DataFields.RadiotherapyType, DataFields.RadiotherapyInitiation, DataFields.OngoingRadio, DataFields.Fraction);
                        String errorValue = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyInitiation, r.OngoingRadio, r.Fraction);
                        String errorMessage = ErrorMessages.FractionDose;

                        // Reported with the shared errorType passed in by the caller, like every
                        // other check in this class.
                        ValidationHelper.AddValidationErrorRow(errorType, c, patientError, errorValue, errorMessage);
                    }
                });

            }
        }
    }
}

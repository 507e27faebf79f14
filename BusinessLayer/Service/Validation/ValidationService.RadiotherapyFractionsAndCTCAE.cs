/*
 * Checks a case's radiotherapy rows against rules on fraction and dose, end date versus ongoing
 * therapy, and CTCAE grade and domain, and adds a validation error row through
 * ValidationHelper.AddValidationErrorRow for each breach found. Every method takes the case row,
 * an error type that is passed straight through, and a consent list. Each method first gates on
 * CommonService case-type checks, a year check and whether the case's Consent is in the list; if
 * the gate fails, nothing is reported. Most rules then walk each radiotherapy row, or each CTCAE
 * grade row below it, and report per offending row; the total-dose rule reports at most once per
 * case. The methods keep no state of their own and only read the indicator year and the value
 * lists they consult.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using OP.Data;
using OP.CustomResources.ResourceFiles.Validations;
using CustomResXML = OP.CustomResources.ResourceFiles.XMLDatafields;
using OP.Util;
using OP.BusinessLayer.Service.Common;

namespace OP.BusinessLayer.Service.Validation
{
    /// <summary>
    /// This class contains all the tests which relate to Treatment's data
    /// </summary>
    public partial class ValidationService
    {
        #region Treatment
        #region Fraction

        /// <summary>
        /// Fractions in radiotherapy fields where 'Radiotherapy type' = P 
        /// and the ongoing therapy value is one of the accepted values must not be blank or zero.
        /// Treatments: P
        /// Return non-mandatory message
        /// </summary>
        /// <param name="c"></param>
        /// <param name="errorType"></param>
        private void ValidateFractionDoseStudy(DSPatients.CaseRow c, ConstantsBL.Constants.ErrorType errorType, List<string> consentList)
        {
            String errorMessage = ErrorMessages.FractionDoseStudy;

            // The rule applies only when the case passes one of the four case-type checks, falls
            // in the years accepted by IsCaseInAllGoodYears and has a Consent value found in
            // consentList; otherwise the method returns without adding anything.
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) 
                && CommonService.IsCaseInAllGoodYears(c)
                && consentList.Contains(c.Consent))
            {
                // Materialised as a List so ForEach can be used; each row is judged only on its
                // own fields, with no comparison across rows.
                var radiotherapysrows = c.GetRadiotherapiesRows().ToList();

                radiotherapysrows.ForEach(r =>
                    {
                        // Flags a started type P row whose OngoingRadio is in
                        // RadiotherapyOngoingTherapyList2 and whose Fraction is blank or parses to
                        // zero. An OngoingRadio value outside that list skips the row even when
                        // Fraction is missing. The emptiness test runs first, so GetDecimal is
                        // reached only for non-empty Fraction text.
                        if (r.RadiotherapyType == "P"
                            && !Utils.isValueEmpty(r.RadiotherapyInitiation)
                            && PossibleValuesList.RadiotherapyOngoingTherapyList2.Contains(r.OngoingRadio)
                            && (Utils.isValueEmpty(r.Fraction) || Utils.GetDecimal(r.Fraction) == 0)
                            )
                        {
                            // incorrectValues names the four fields involved and errorPath carries
                            // their values in the same order, so the two strings line up position
                            // by position.
                            var incorrectValues = Utils.SetTagNamesFormatted(CustomResXML.DataFields.RadiotherapyType, CustomResXML.DataFields.RadiotherapyInitiation, CustomResXML.DataFields.OngoingRadio, CustomResXML.DataFields.Fraction);
                            var errorPath = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyInitiation, r.OngoingRadio, r.Fraction);
                            // One error row is added per offending radiotherapy, so a case with
                            // two such rows receives two errors.
                            ValidationHelper.AddValidationErrorRow(errorType, c, incorrectValues, errorPath, errorMessage);
                        }
                    });
            }
        }

        /// <summary>
        /// Dose per fraction must not exceed 50
        /// Treatments: P
        /// Return non-mandatory message
        /// </summary>
        /// <param name="c"></param>
        /// <param name="errorType"></param>
        private void ValidateFraction(DSPatients.CaseRow c, ConstantsBL.Constants.ErrorType errorType, List<string> consentList)
        {
            String errorMessage = ErrorMessages.Fraction;

            // This uses the same case gate as ValidateFractionDoseStudy: all four case-type
            // checks, IsCaseInAllGoodYears and the consent test.
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) 
                && CommonService.IsCaseInAllGoodYears(c)
                && consentList.Contains(c.Consent))
            {
                var radiotherapysrows = c.GetRadiotherapiesRows().ToList();

                radiotherapysrows.ForEach(r =>
                {
                    // The Dose > 0 and Fraction > 0 tests come before the division, and && stops
                    // at the first false operand, so the division never runs with a zero Fraction;
                    // for decimal that would throw DivideByZeroException. Example: Dose 60 and
                    // Fraction 1 give 60 > 50 and are flagged; Dose 100 and Fraction 2 give
                    // exactly 50 and pass, because the limit is strict.
                    if (r.RadiotherapyType == "P"
                        && !Utils.isValueEmpty(r.RadiotherapyInitiation)
                        && !Utils.isValueEmpty(r.Dose)
                        && !Utils.isValueEmpty(r.Fraction)
                        && Utils.GetDecimal(r.Dose) > 0
                        && Utils.GetDecimal(r.Fraction) > 0
                        && Utils.GetDecimal(r.Dose) / Utils.GetDecimal(r.Fraction) > 50)
                    {
                        var incorrectValues = Utils.SetTagNamesFormatted(CustomResXML.DataFields.RadiotherapyType, CustomResXML.DataFields.RadiotherapyInitiation, CustomResXML.DataFields.Dose, CustomResXML.DataFields.Fraction);
                        var errorPath = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyInitiation, r.Dose, r.Fraction);
                        // The message is raised per radiotherapy row, with dose and fraction
                        // values in the path so the offending pair can be located.
                        ValidationHelper.AddValidationErrorRow(errorType, c, incorrectValues, errorPath, errorMessage);
                    }
                });
            }
        }

        /// <summary>
        /// Maximal dose is 120 Gy
        /// Treatments: P
        /// Return non-mandatory message
        /// </summary>
        /// <param name="c"></param>
        /// <param name="errorType"></param>
        private void ValidateFraction120(DSPatients.CaseRow c, ConstantsBL.Constants.ErrorType errorType, List<string> consentList)
        {
            String errorMessage = ErrorMessages.Fraction120;

            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) 
                && CommonService.IsCaseInAllGoodYears(c)
                && consentList.Contains(c.Consent))
            {
                var radiotherapysrows = c.GetRadiotherapiesRows().ToList();

                radiotherapysrows.ForEach(r =>
                {
                    // Flags a single row whose Dose exceeds 120, but only when Fraction is also
                    // filled and positive. Dose 121 with Fraction 5 is flagged; Dose 121 with
                    // Fraction 0 or blank is not. The bound is strict, so exactly 120 passes.
                    if (r.RadiotherapyType == "P"
                        && !Utils.isValueEmpty(r.RadiotherapyInitiation)
                        && !Utils.isValueEmpty(r.Dose)
                        && !Utils.isValueEmpty(r.Fraction)
                        && Utils.GetDecimal(r.Dose) > 120
                        && Utils.GetDecimal(r.Fraction) > 0
                        )
                    {
                        var incorrectValues = Utils.SetTagNamesFormatted(CustomResXML.DataFields.RadiotherapyType, CustomResXML.DataFields.RadiotherapyInitiation, CustomResXML.DataFields.Dose, CustomResXML.DataFields.Fraction);
                        var errorPath = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyInitiation, r.Dose, r.Fraction);
                        ValidationHelper.AddValidationErrorRow(errorType, c, incorrectValues, errorPath, errorMessage);
                    }
                });
            }
        }

        /// <summary>
        /// Maximal total dose is 120 Gy
        /// Treatments: P
        /// Return non-mandatory message
        /// </summary>
        /// <param name="c"></param>
        /// <param name="errorType"></param>
        private void ValidateFraction120Total(DSPatients.CaseRow c, ConstantsBL.Constants.ErrorType errorType, List<string> consentList)
        {
            String errorMessage = ErrorMessages.Fraction120Total;

            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) 
                && CommonService.IsCaseInAllGoodYears(c)
                && consentList.Contains(c.Consent))
            {
                // Keeps only started type P rows that have a Dose and a positive Fraction. This is
                // the row filter of ValidateFraction120 without its per-row dose bound, so a row
                // with a Dose but a zero Fraction adds nothing to the total.
                var radiotherapysrows =  c.GetRadiotherapiesRows().Where(r => r.RadiotherapyType == "P" 
                                                             && !Utils.isValueEmpty(r.RadiotherapyInitiation)
                                                             && !Utils.isValueEmpty(r.Dose)
                                                             && !Utils.isValueEmpty(r.Fraction)
                                                             && Utils.GetDecimal(r.Fraction) > 0
                                                             ).ToList();

                // Sum over an empty list is 0, so a case with no qualifying rows never triggers.
                // Example: qualifying doses of 60 and 70 give 130, which is over 120, even though
                // neither row alone breaks the per-row limit.
                var totalDose = radiotherapysrows.Sum(r => Utils.GetDecimal(r.Dose));

                // Unlike the per-row rules, this reports at most once per case, however many rows
                // contribute.
                if (totalDose > 120)
                {
                    // No single row is at fault, so both the field list and the value path are
                    // passed as empty strings.
                    var incorrectValues = "";
                    var errorPath = "";
                    ValidationHelper.AddValidationErrorRow(errorType, c, incorrectValues, errorPath, errorMessage);
                }
            }
        }

        #endregion Fraction

        #region Date

        /// <summary>
        /// validate Radiotherapy End. If 'T/M Time' = 'N' or 'A' or 'D' and radio type equals 'P' 
        /// and Radiotherapy initiation is not empty and “Therapy ongoing” = 'N' and end can't be empty
        /// </summary>
        /// <param name="c"></param>
        /// <param name="errorType"></param>
        private void ValidateRadioEnd(DSPatients.CaseRow c, ConstantsBL.Constants.ErrorType errorType, List<string> consentList)
        {
            String errorMessage = ErrorMessages.RadioEnd;

            // This gate is narrower than the fraction rules: it uses only the first two case-type
            // checks, and IsCaseInIndicatorYear instead of IsCaseInAllGoodYears.
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInIndicatorYear(c)
                && consentList.Contains(c.Consent))
            {
                var radiotherapysrows = c.GetRadiotherapiesRows().ToList();

                radiotherapysrows.ForEach(r =>
                {
                    // RadiotherapyTime must be N, A or D, and a blank OngoingRadio counts the same
                    // as N. So a started type P row with no ongoing flag still needs an end date.
                    // Rows with OngoingRadio Y or any other value are not judged by this rule.
                    if (r.RadiotherapyType == "P"
                        && (r.RadiotherapyTime == "N" || r.RadiotherapyTime == "A" || r.RadiotherapyTime == "D")
                        && !Utils.isValueEmpty(r.RadiotherapyInitiation)
                        && (r.OngoingRadio == "N" || Utils.isValueEmpty(r.OngoingRadio))
                        && Utils.isValueEmpty(r.RadiotherapyEnd)
                        )
                    {
                        var incorrectValues = Utils.SetTagNamesFormatted(CustomResXML.DataFields.RadiotherapyType, CustomResXML.DataFields.RadiotherapyTime, CustomResXML.DataFields.RadiotherapyInitiation, CustomResXML.DataFields.OngoingRadio, CustomResXML.DataFields.RadiotherapyEnd);
                        var errorPath = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyTime, r.RadiotherapyInitiation, CustomResXML.DataFields.OngoingRadio, r.RadiotherapyEnd);
                        ValidationHelper.AddValidationErrorRow(errorType, c, incorrectValues, errorPath, errorMessage);
                    }
                });
            }
        }

        /// <summary>
        /// validate Radiotherapy End. IF 'therapy ongoing' = 'Y' and end date not empty
        /// </summary>
        /// <param name="c"></param>
        /// <param name="errorType"></param>
        private void ValidateRadioOngoingWrong2(DSPatients.CaseRow c, ConstantsBL.Constants.ErrorType errorType, List<string> consentList)
        {
            String errorMessage = ErrorMessages.RadioOngoingWrong2;

            // This uses the broad gate of the fraction rules: all four case-type checks and
            // IsCaseInAllGoodYears.
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c))
                && CommonService.IsCaseInAllGoodYears(c)
                && consentList.Contains(c.Consent))
            {
                var radiotherapysrows = c.GetRadiotherapiesRows().ToList();

                radiotherapysrows.ForEach(r =>
                {
                    // There is no RadiotherapyType test here, so a started row of any type is
                    // checked. Only the literal Y counts as ongoing, and an end date alongside it
                    // is the inconsistency reported.
                    if (!Utils.isValueEmpty(r.RadiotherapyInitiation)
                        && r.OngoingRadio == "Y"
                        && !Utils.isValueEmpty(r.RadiotherapyEnd)
                        )
                    {
                        var incorrectValues = Utils.SetTagNamesFormatted(CustomResXML.DataFields.RadiotherapyInitiation, CustomResXML.DataFields.OngoingRadio, CustomResXML.DataFields.RadiotherapyEnd);
                        var errorPath = Utils.SetTagNamesFormatted(r.RadiotherapyInitiation, r.OngoingRadio, r.RadiotherapyEnd);
                        ValidationHelper.AddValidationErrorRow(errorType, c, incorrectValues, errorPath, errorMessage);
                    }
                });
            }
        }

        #endregion Date

        #region CTCAE
        /// <summary>
        /// Validate CTC-grade 1: 'CTC-grade' is not provided in any radiotherapy field but the Previous Radiotherapy Year (ex. 2013)
        /// </summary>
        /// <param name="c"></param>
        /// <param name="errorType"></param>
        private void ValidateCTCGrade1(DSPatients.CaseRow c, ConstantsBL.Constants.ErrorType errorType, List<string> consentList)
        {
            String errorMessage = ErrorMessages.CTCGrade1;
            // Read once per call, before the loops, so every row in the case is compared with the
            // same year.
            var indicatorYear = CommonService.GetIndicatorYear();

            // Gated by IsCaseInCertifiedYears, a different year check from the fraction and
            // end-date rules, and limited to the first two case-type checks.
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInCertifiedYears(c)
                && consentList.Contains(c.Consent))
            {
                var radiotherapysrows = c.GetRadiotherapiesRows().ToList();

                radiotherapysrows.ForEach(r =>
                {
                    // Errors are raised per CTCAE grade row. A radiotherapy with no grade rows
                    // never reaches the test below and produces nothing, while one with two blank
                    // grade rows produces two errors.
                    var ctcrows = r.GetCTCAEGradesRows().ToList();

                    ctcrows.ForEach(g =>
                    {
                        // DateIntroduce is tested for emptiness before its Year is read. Only
                        // cases introduced exactly one year before the indicator year qualify:
                        // with an indicator year of 2015, a 2014 case is checked and a 2013 case
                        // is not. The type must be in RadiotherapyTypeList rather than equal to P.
                        if (!Utils.isValueEmpty(c.DateIntroduce) &&
                            (c.DateIntroduce.Year == (indicatorYear - 1)
                            && PossibleValuesList.RadiotherapyTypeList.Contains(r.RadiotherapyType)
                            && !Utils.isValueEmpty(r.RadiotherapyInitiation)
                            && (Utils.isValueEmpty(g.CTCAEGrade))))
                        {
                            var incorrectValues = Utils.SetTagNamesFormatted(CustomResXML.DataFields.RadiotherapyType, CustomResXML.DataFields.RadiotherapyInitiation, CustomResXML.DataFields.CTCAEGrade);
                            var errorPath = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyInitiation, g.CTCAEGrade);
                            ValidationHelper.AddValidationErrorRow(errorType, c, incorrectValues, errorPath, errorMessage);
                        }
                    });
                });
            }
        }

        /// <summary>
        /// Validate CTC-grade 2: 'CTC-grade' is not supplied in any radiotherapy field while the date of introduction is earlier than the indicator year
        /// </summary>
        /// <param name="c"></param>
        /// <param name="errorType"></param>
        private void ValidateCTCGrade2(DSPatients.CaseRow c, ConstantsBL.Constants.ErrorType errorType, List<string> consentList)
        {
            String errorMessage = ErrorMessages.CTCGrade2;
            var indicatorYear = CommonService.GetIndicatorYear();

            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInCertifiedYears(c)
                && consentList.Contains(c.Consent))
            {
                var radiotherapysrows = c.GetRadiotherapiesRows().ToList();

                radiotherapysrows.ForEach(r =>
                {
                    // As in ValidateCTCGrade1, the check runs once per grade row, so missing grade
                    // rows mean no error at all.
                    var ctcrows = r.GetCTCAEGradesRows().ToList();

                    ctcrows.ForEach(g =>
                    {
                        // Year < indicatorYear covers every earlier introduction year, not just
                        // the previous one: with an indicator year of 2015, cases from 2014 and
                        // from 2013 both qualify. A 2014 case with a blank grade therefore meets
                        // the conditions of both this rule and ValidateCTCGrade1.
                        if (!Utils.isValueEmpty(c.DateIntroduce) &&
                            (c.DateIntroduce.Year < indicatorYear
                            && PossibleValuesList.RadiotherapyTypeList.Contains(r.RadiotherapyType)
                            && !Utils.isValueEmpty(r.RadiotherapyInitiation)
                            && (Utils.isValueEmpty(g.CTCAEGrade))))
                        {
                            var incorrectValues = Utils.SetTagNamesFormatted(CustomResXML.DataFields.RadiotherapyType, CustomResXML.DataFields.RadiotherapyInitiation, CustomResXML.DataFields.CTCAEGrade);
                            var errorPath = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyInitiation, g.CTCAEGrade);
                            ValidationHelper.AddValidationErrorRow(errorType, c, incorrectValues, errorPath, errorMessage);
                        }
                    });
                });
            }
        }

        /// <summary>
        /// Validate CTC-grade RD: 'CTC-grade' is not supplied in any radiotherapy field in RD-cases while the introduction year is the previous indicator year
        /// </summary>
        /// <param name="c"></param>
        /// <param name="errorType"></param>
        private void ValidateCTCGradeRD(DSPatients.CaseRow c, ConstantsBL.Constants.ErrorType errorType, List<string> consentList)
        {
            String errorMessage = ErrorMessages.CTCGradeRD;
            var indicatorYear = CommonService.GetIndicatorYear();

            // Mirrors ValidateCTCGrade1 for cases passing IsR or IsD. The year, type, initiation
            // and blank-grade tests are identical; only the case-type gate and the message differ.
            if ((CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInCertifiedYears(c)
                && consentList.Contains(c.Consent))
            {
                var radiotherapysrows = c.GetRadiotherapiesRows().ToList();

                radiotherapysrows.ForEach(r =>
                {
                    var ctcrows = r.GetCTCAEGradesRows().ToList();

                    ctcrows.ForEach(g =>
                    {
                        if (!Utils.isValueEmpty(c.DateIntroduce) &&
                            (c.DateIntroduce.Year == indicatorYear - 1
                            && PossibleValuesList.RadiotherapyTypeList.Contains(r.RadiotherapyType)
                            && !Utils.isValueEmpty(r.RadiotherapyInitiation)
                            && (Utils.isValueEmpty(g.CTCAEGrade))))
                        {
                            var incorrectValues = Utils.SetTagNamesFormatted(CustomResXML.DataFields.RadiotherapyType, CustomResXML.DataFields.RadiotherapyInitiation, CustomResXML.DataFields.CTCAEGrade);
                            var errorPath = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyInitiation, g.CTCAEGrade);
                            ValidationHelper.AddValidationErrorRow(errorType, c, incorrectValues, errorPath, errorMessage);
                        }
                    });
                });
            }
        }
        
        /// <summary>
        /// Validate CTCAE Domain:
        /// No domain provided while CTCAE grade is 1,2,3,4,5 AND 
        /// introduction year = ind year -1 AND 
        /// radio type is P, S, H or O
        /// AND therapy-initiation can’t be empty
        /// </summary>
        /// <param name="c"></param>
        /// <param name="errorType"></param>
        private void ValidateCTCDomain(DSPatients.CaseRow c, ConstantsBL.Constants.ErrorType errorType, List<string> consentList)
        {
            String errorMessage = ErrorMessages.CTCDomain;
            var indicatorYear = CommonService.GetIndicatorYear();

            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInCertifiedYears(c)
                && consentList.Contains(c.Consent))
            {
                var radiotherapysrows = c.GetRadiotherapiesRows().ToList();

                radiotherapysrows.ForEach(r =>
                {
                    // Domain and grade rows are evaluated per radiotherapy row, and at most one
                    // error is added per radiotherapy, unlike the grade rules, which add one per
                    // grade row.
                    var domainsrows = r.GetDomainsRows();
                    var ctcaerows = r.GetCTCAEGradesRows();

                    // All returns true for an empty collection, so a radiotherapy with no domain
                    // rows counts as having every domain empty.
                    var allDomainsEmpty = domainsrows.All(d => d.Domain == string.Empty);
                    // Every grade row must hold a value from RadiotherapyCTCAEListWithoutZero; a
                    // single row outside it turns this false. Like the test above, it is true when
                    // there are no grade rows, so a started radiotherapy with neither grade nor
                    // domain rows still meets the condition.
                    var hasctcaegrade = ctcaerows.All(ctc => PossibleValuesList.RadiotherapyCTCAEListWithoutZero.Contains(ctc.CTCAEGrade)); //present

                    // The emptiness check guards the read of DateIntroduce.Year. The two
                    // precomputed booleans are joined with & and the rest with &&; since both
                    // booleans are already evaluated, the result is the same either way.
                    if (!Utils.isValueEmpty(c.DateIntroduce)
                        && (c.DateIntroduce.Year == indicatorYear - 1)
                        & allDomainsEmpty
                        & hasctcaegrade
                        && !Utils.isValueEmpty(r.RadiotherapyInitiation)
                        && PossibleValuesList.RadiotherapyTypeList.Contains(r.RadiotherapyType))
                    {
                        var incorrectValues = Utils.SetTagNamesFormatted(CustomResXML.DataFields.RadiotherapyType, CustomResXML.DataFields.RadiotherapyInitiation, CustomResXML.DataFields.CTCAEGrade, CustomResXML.DataFields.Domain);
                        // The value path reports the last grade row's CTCAEGrade and the last
                        // domain row's Domain, falling back to String.Empty when either collection
                        // is empty. A radiotherapy with several grade rows therefore shows only
                        // the final one.
                        var errorPath = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyInitiation,
                                                                    (r.GetCTCAEGradesRows() != null && r.GetCTCAEGradesRows().Count() > 0) ? r.GetCTCAEGradesRows().LastOrDefault().CTCAEGrade : String.Empty,
                                                                    (r.GetDomainsRows() != null && r.GetDomainsRows().Count() > 0) ? r.GetDomainsRows().LastOrDefault().Domain : String.Empty);
                        ValidationHelper.AddValidationErrorRow(errorType, c, incorrectValues, errorPath, errorMessage);
                    }
                });
            }
        }

        /// <summary>
        /// Validate CTCAE Domain RD:
        /// No domain provided while CTCAE grade is 1,2,3,4,5 AND 
        /// introduction year = ind year -1 AND 
        /// case is R or D
        /// AND therapy-initiation can’t be empty
        /// </summary>
        /// <param name="c"></param>
        /// <param name="errorType"></param>
        private void ValidateCTCDomainRD(DSPatients.CaseRow c, ConstantsBL.Constants.ErrorType errorType, List<string> consentList)
        {
            String errorMessage = ErrorMessages.CTCDomainRD;
            var indicatorYear = CommonService.GetIndicatorYear();

            // Same rule as ValidateCTCDomain, applied to cases passing IsR or IsD instead of the
            // first two case-type checks.
            if ((CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInCertifiedYears(c)
                && consentList.Contains(c.Consent))
            {
                var radiotherapysrows = c.GetRadiotherapiesRows().ToList();

                radiotherapysrows.ForEach(r =>
                {
                    var domainsrows = r.GetDomainsRows();
                    var ctcaerows = r.GetCTCAEGradesRows();

                    // Domain emptiness means equality with string.Empty; with no domain rows at
                    // all, All yields true.
                    var allDomainsEmpty = domainsrows.All(d => d.Domain == string.Empty);
                    var hasctcaegrade = ctcaerows.All(ctc => PossibleValuesList.RadiotherapyCTCAEListWithoutZero.Contains(ctc.CTCAEGrade)); //present

                    // The introduction year must equal indicatorYear - 1: with an indicator year
                    // of 2015, only cases introduced in 2014 are checked.
                    if ((c.DateIntroduce.Year == (indicatorYear - 1))
                        & allDomainsEmpty
                        & hasctcaegrade
                        && !Utils.isValueEmpty(r.RadiotherapyInitiation)
                        && PossibleValuesList.RadiotherapyTypeList.Contains(r.RadiotherapyType))
                    {
                        var incorrectValues = Utils.SetTagNamesFormatted(CustomResXML.DataFields.RadiotherapyType, CustomResXML.DataFields.RadiotherapyInitiation, CustomResXML.DataFields.CTCAEGrade, CustomResXML.DataFields.Domain);
                        // The value path is built as in ValidateCTCDomain, from the last grade and
                        // last domain rows, or empty strings when those collections are empty.
                        var errorPath = Utils.SetTagNamesFormatted(r.RadiotherapyType, r.RadiotherapyInitiation,
                                                                    (r.GetCTCAEGradesRows() != null && r.GetCTCAEGradesRows().Count() > 0) ? r.GetCTCAEGradesRows().LastOrDefault().CTCAEGrade : String.Empty,
                                                                    (r.GetDomainsRows() != null && r.GetDomainsRows().Count() > 0) ? r.GetDomainsRows().LastOrDefault().Domain : String.Empty);
                        ValidationHelper.AddValidationErrorRow(errorType, c, incorrectValues, errorPath, errorMessage);
                    }
                });
            }
        }
        #endregion CTCAE

        #endregion Treatment
    }
}

/*
 * Checks a single patient case row against diagnosis, biopsy, staging, PSA, tumour-board and
 * surgery rules, and records each failed rule as an error row instead of returning a result. Every
 * method has the same two-stage shape. An outer gate requires the case to match certain
 * CommonService categories, pass a year check and carry a Consent value found in consentList. An
 * inner test then looks at one or more fields, and when it fails,
 * ValidationHelper.AddValidationErrorRow receives the caller's errorType, the case, the field name
 * or names, the offending value and a message from ErrorMessages. The methods hold no state of
 * their own, and several come in pairs that test the same field but differ in year check or
 * threshold.
 */
using log4net;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Service.Common;
using OP.CustomResources.ResourceFiles.Validations;
using OP.CustomResources.ResourceFiles.XMLDatafields;
using OP.Data;
using OP.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OP.BusinessLayer.Service.Validation
{
    public partial class ValidationService
    {

        #region Plausibility
        /// <summary>
        /// Validation Introduction
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidateIntroduction(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            // Unlike the other checks here, the introduction rule also admits the IF category, and
            // its year gate is the indicator year only. A case whose Consent is not in consentList
            // is skipped entirely, and consentList must not be null because Contains is called on
            // it directly.
            if ((CommonService.IsNI(c) || CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                if (Utils.isValueEmpty(c.PatientIntroduced))
                {
                    // Single-field errors pass the DataFields name and the raw column value
                    // straight through, without SetTagNamesFormatted.
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.PatientIntroduced, c.PatientIntroduced, ErrorMessages.Introduction);
                }
            }
        }

        /// <summary>
        /// Validation Pyschooncology
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidatePsychooncology(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            // Psychooncology and social service use an identical gate: any case accepted by
            // IsCaseAllCategories, in the indicator year only.
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                if (Utils.isValueEmpty(c.PsychooncologicalCounseling))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.PsychooncologicalCounseling, c.PsychooncologicalCounseling, ErrorMessages.Psychooncology);
                }
            }
        }

        /// <summary>
        /// Validation Social service
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidateSocialService(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                // Only emptiness is tested, so any non-empty value passes whatever it contains.
                if (Utils.isValueEmpty(c.SocialserviceCounseling))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.SocialserviceCounseling, c.SocialserviceCounseling, ErrorMessages.Socialservice);
                }
            }
        }

        #endregion Plausibility

        #region HardCriteria
        /// <summary>
        /// Validation Metastasis
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidateMetastasisPCO(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            // Uses IsCaseInAllGoodYears rather than the indicator year, so the rule applies to a
            // wider range of case years than the completeness checks above.
            if (CommonService.IsD(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // Adds Consent == "Y" on top of the consentList gate, so this error can only
                // appear when "Y" is in consentList and the row has exactly "Y" with primary
                // tumour "D". Both comparisons are case-sensitive.
                if (c.PrimaryTumour == "D" && c.Consent == "Y")
                {
                    // The two field names and the two values are combined with
                    // SetTagNamesFormatted in matching order, so the error row carries both fields
                    // together.
                    var propName = Utils.SetTagNamesFormatted(DataFields.PrimaryTumour, DataFields.Consent);
                    var propValue = Utils.SetTagNamesFormatted(c.PrimaryTumour, c.Consent);
                    var errorMsg = ErrorMessages.MetastasisPCO;
                    ValidationHelper.AddValidationErrorRow(errorType, c, propName, propValue, errorMsg);
                }
            }
        }

        /// <summary>
        /// Validation Date Diagnosis
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidateDateDiagnosis(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (Utils.isValueEmpty(c.DateDiagnosis))
                {
                    // The date is passed through Utils.FormatDateEvenIfItIsMinValue with an empty
                    // second argument, so the error row receives a string form of the date column
                    // rather than the raw value.
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.DateDiagnosis, Utils.FormatDateEvenIfItIsMinValue(c.DateDiagnosis, ""), ErrorMessages.DateDiagnosis);
                }
            }
        }

        /// <summary>
        /// Validation cT Notacceptible
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidateTXnotacceptable(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            // The TX, NX and MX checks share this gate: R or D categories in the indicator year.
            if ((CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                // Exact, case-sensitive comparison: only the literal "TX" triggers, so a value
                // such as "tx" or "TX " passes.
                if (c.cT == "TX")
                {
                    // Even for one field, name and value go through SetTagNamesFormatted, matching
                    // the format of the multi-field errors.
                    var propName = Utils.SetTagNamesFormatted(DataFields.cT);
                    var propValue = Utils.SetTagNamesFormatted(c.cT);
                    var errorMsg = ErrorMessages.TXnotacceptable;
                    ValidationHelper.AddValidationErrorRow(errorType, c, propName, propValue, errorMsg);
                }
            }
        }

        /// <summary>
        /// Validation cN Notacceptable
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidateNXnotacceptable(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                // Same exact match as the TX rule, here against the literal "NX".
                if (c.cN == "NX")
                {
                    var propName = Utils.SetTagNamesFormatted(DataFields.cN);
                    var propValue = Utils.SetTagNamesFormatted(c.cN);
                    var errorMsg = ErrorMessages.NXnotacceptable;
                    ValidationHelper.AddValidationErrorRow(errorType, c, propName, propValue, errorMsg);
                }
            }
        }

        /// <summary>
        /// Validation cM Notacceptable
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidateMXnotacceptable(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                // Same exact match as the TX rule, here against the literal "MX".
                if (c.cM == "MX")
                {
                    var propName = Utils.SetTagNamesFormatted(DataFields.cM);
                    var propValue = Utils.SetTagNamesFormatted(c.cM);
                    var errorMsg = ErrorMessages.MXnotacceptable;
                    ValidationHelper.AddValidationErrorRow(errorType, c, propName, propValue, errorMsg);
                }
            }
        }

        /// <summary>
        /// Validation Percentage wrong
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidatePercentageWrong(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            // The five percentage checks share this gate (NI or IV, all good years) and split the
            // possible values between them. Each tests PercentageComputed or the pair parsed from
            // PercentageOriginal, and every one reports PercentageOriginal as the offending value.
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // Fires only for text that is present but not numeric; an empty value is left to
                // the core-percentage checks. For example, "abc" fires, while "" and "45" do not.
                if (!Utils.IsNumeric(c.PercentageComputed) && !Utils.isValueEmpty(c.PercentageComputed))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.Percentage, Utils.SetTagNamesFormatted(c.PercentageOriginal), ErrorMessages.PercentageWrong);
                }
            }
        }

        /// <summary>
        /// Validation Percentage wrong 2
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidatePercentageWrong2(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // IsNumeric is checked first, so GetDecimal is only reached for numeric text. At
                // the boundary, 100 passes and 100.5 fires.
                if (Utils.IsNumeric(c.PercentageComputed) && Utils.GetDecimal(c.PercentageComputed) > 100)
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.Percentage, Utils.SetTagNamesFormatted(c.PercentageOriginal), ErrorMessages.PercentageWrong2);
                }
            }
        }

        /// <summary>
        /// Validation Percentage wrong 3
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidatePercentageWrong3(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // Negative values are checked only when the row is not marked fractional;
                // fractional entries are handled by ValidatePercentageWrong4 and 5. For example,
                // "-5" on a non-fractional row fires.
                if (!c.IsPercentageFractional && Utils.IsNumeric(c.PercentageComputed) && Utils.GetDecimal(c.PercentageComputed) < 0.0M)
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.Percentage, Utils.SetTagNamesFormatted(c.PercentageOriginal), ErrorMessages.PercentageWrong3);
                }
            }
        }

        /// <summary>
        /// Validation Percentage wrong 4
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidatePercentageWrong4(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // Only rows flagged IsPercentageFractional reach the pair checks below; every
                // other row passes this rule.
                if (c.IsPercentageFractional)
                {
                    // GetFraction is called once per item, parsing the same PercentageOriginal
                    // twice; the first item is kept as fraction and the second as dividor.
                    var fraction = Utils.GetFraction(c.PercentageOriginal).Item1;
                    var dividor = Utils.GetFraction(c.PercentageOriginal).Item2;

                    // Fires when either part is empty or zero, for example a pair (0, 12) or (3,
                    // 0). A zero dividor is reported here without any division being attempted.
                    if (Utils.isValueEmpty(fraction) || fraction == 0 || Utils.isValueEmpty(dividor) || dividor == 0)
                    {
                        ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.Percentage, Utils.SetTagNamesFormatted(c.PercentageOriginal), ErrorMessages.PercentageWrong4);
                    }
                }
            }
        }

        /// <summary>
        /// Validation Percentage wrong 5
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidatePercentageWrong5(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (c.IsPercentageFractional)
                {
                    // Only the first item of the parsed pair is used; the dividor plays no part in
                    // this rule.
                    var fraction = Utils.GetFraction(c.PercentageOriginal).Item1;

                    // Strict limit: a first item of 51 fires, 50 does not.
                    if (fraction > 50)
                    {
                        ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.Percentage, Utils.SetTagNamesFormatted(c.PercentageOriginal), ErrorMessages.PercentageWrong5);
                    }
                }
            }
        }

        /// <summary>
        /// Validation Basis of diagnosis
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidateBasisDiagnosis(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                // Completeness check in the indicator year only; any non-empty basis value passes.
                if (Utils.isValueEmpty(c.BasisDiagnosis))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.BasisDiagnosis, c.BasisDiagnosis, ErrorMessages.BasisDiagnosis);
                }
            }
        }

        /// <summary>
        /// Validation PSA wrong
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidatePSAWrong(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            // The three PSA checks share this gate and each parses PSALevel with Utils.GetDecimal,
            // so they can fire together. For example, a level of 250 with a cM in PosValCMPMList2
            // yields both PSAWrong and PSA100.
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // Strictly greater: 200 passes, 200.1 fires.
                if (Utils.GetDecimal(c.PSALevel) > 200)
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.PSALevel, c.PSALevel, ErrorMessages.PSAWrong);
                }
            }
        }

        /// <summary>
        /// Validation PSA negative
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidatePSANegative(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // Any level below zero fires; zero itself passes.
                if (Utils.GetDecimal(c.PSALevel) < 0M)
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.PSALevel, c.PSALevel, ErrorMessages.PSANegative);
                }
            }
        }

        /// <summary>
        /// Validation PSA 100
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidatePSA100(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // Inclusive threshold that applies only when cM is one of the values in
                // PossibleValuesList.PosValCMPMList2. A level of 100 fires and 99.9 does not, so a
                // level between 100 and 200 can trigger this rule without PSAWrong.
                if (Utils.GetDecimal(c.PSALevel) >= 100 && PossibleValuesList.PosValCMPMList2.Contains(c.cM))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.PSALevel, c.PSALevel, ErrorMessages.PSA100);
                }
            }
        }

        /// <summary>
        /// Validation Cores taken
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidateCoresTaken(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            // ValidateCoresTaken and ValidateCoresTakenEQ test the same emptiness and differ only
            // in year check and message. A case that passes both year checks gets both errors when
            // both methods run.
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                if (Utils.isValueEmpty(c.CoresTaken))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.CoresTaken, Utils.SetTagNamesFormatted(c.CoresTaken), ErrorMessages.CoresTaken);
                }
            }
        }

        /// <summary>
        /// Validation Cores taken EQ
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidateCoresTakenEQ(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // Same test as ValidateCoresTaken, under the all-good-years gate and with the
                // CoresTakenEQ message.
                if (Utils.isValueEmpty(c.CoresTaken))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.CoresTaken, Utils.SetTagNamesFormatted(c.CoresTaken), ErrorMessages.CoresTakenEQ);
                }
            }
        }

        /// <summary>
        /// Validation Cores taken 2
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidateCoresTaken2(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // Emptiness is tested before the comparison. The limit is exclusive, so 99 passes
                // and 100 fires.
                if (!Utils.isValueEmpty(c.CoresTaken) && c.CoresTaken > 99)
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.CoresTaken, Utils.SetTagNamesFormatted(c.CoresTaken), ErrorMessages.CoresTaken2);
                }
            }
        }

        /// <summary>
        /// Validation Cores involved 2
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidateCoresInvolved2(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // Same bound as for cores taken: 99 passes, 100 fires.
                if (!Utils.isValueEmpty(c.CoresInvolved) && c.CoresInvolved > 99)
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.CoresInvolved, Utils.SetTagNamesFormatted(c.CoresInvolved), ErrorMessages.CoresInvolved2);
                }
            }
        }


        /// <summary>
        /// Validation Cores involved
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidateCoresInvolved(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                // Involved cores are required only when CoresTaken is above zero, so with
                // CoresTaken of 0 no error is raised.
                if (c.CoresTaken > 0 && Utils.isValueEmpty(c.CoresInvolved))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.CoresInvolved, Utils.SetTagNamesFormatted(c.CoresInvolved), ErrorMessages.CoresInvolved);
                }
            }
        }

        /// <summary>
        /// Validation Cores involved EQ
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidateCoresInvolvedEQ(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // Same condition as ValidateCoresInvolved, but gated by all good years and
                // reported with CoresInvolvedEQ.
                if (c.CoresTaken > 0 && Utils.isValueEmpty(c.CoresInvolved))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.CoresInvolved, Utils.SetTagNamesFormatted(c.CoresInvolved), ErrorMessages.CoresInvolvedEQ);
                }
            }
        }

        /// <summary>
        /// Validation Cores Percentage
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidateCoresPercentage(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                // Requires a percentage once any core was taken. The reported value is
                // PercentageComputed, unlike the percentage checks above, which report
                // PercentageOriginal.
                if (c.CoresTaken > 0 && Utils.isValueEmpty(c.PercentageComputed))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.Percentage, Utils.SetTagNamesFormatted(c.PercentageComputed), ErrorMessages.CoresPercentage);
                }
            }
        }

        /// <summary>
        /// Validation Cores Percentage Zero
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidateCoresPercentageZero(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // When both taken and involved are above zero, a computed percentage of exactly 0
                // is rejected as well as an empty one, using the same CoresPercentage message. The
                // || short-circuits, so GetDecimal runs only on non-empty text. For example, 12
                // taken, 3 involved and a percentage of "0" fires.
                if (c.CoresTaken > 0 && c.CoresInvolved > 0 && (Utils.isValueEmpty(c.PercentageComputed) || Utils.GetDecimal(c.PercentageComputed) == 0.0M))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.Percentage, Utils.SetTagNamesFormatted(c.PercentageComputed), ErrorMessages.CoresPercentage);
                }
            }
        }

        /// <summary>
        /// Validation Cores Involved Greater
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void CoresInvolvedGreater(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // For example, 12 taken and 14 involved fires, while 12 and 12 passes.
                if (c.CoresTaken > 0 && c.CoresInvolved > c.CoresTaken)
                {
                    // Both counts go into the reported value, involved first, while the field name
                    // is only CoresInvolved.
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.CoresInvolved, Utils.SetTagNamesFormatted(c.CoresInvolved, c.CoresTaken), ErrorMessages.CoresInvolvedGreater);
                }
            }
        }

        /// <summary>
        /// Validation Tumourboard Wrong
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidateTumourBoardWrong(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // The tumour board child rows are copied into a list and each one is checked
                // separately. One case can therefore receive several errors, one per offending
                // board row, all attached to the case row c.
                var tumourBoardRows = c.GetTumourBoardsRows().ToList<DSPatients.TumourBoardsRow>();

                tumourBoardRows.ForEach(r => {
                    // A row with a date fails when its BoardTime is filled but is not PRE, POST or
                    // G (case-sensitive). An empty BoardTime is excluded here because
                    // ValidateTumourBoard reports that situation.
                    if (!Utils.isValueEmpty(r.BoardDate)
                        && r.BoardTime != "PRE"
                        && r.BoardTime != "POST"
                        && r.BoardTime != "G"
                        && !Utils.isValueEmpty(r.BoardTime))
                    {
                        // The date and time of the offending board row, not of the case, are what
                        // is reported.
                        var propName = Utils.SetTagNamesFormatted(DataFields.BoardDate, DataFields.BoardTime);
                        var propValue = Utils.SetTagNamesFormatted(r.BoardDate, r.BoardTime);
                        var errorMsg = ErrorMessages.TumourboardWrong;
                        ValidationHelper.AddValidationErrorRow(errorType, c, propName, propValue, errorMsg);
                    }
                });

            }
        }

        /// <summary>
        /// Validation Tumourboard 
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidateTumourBoard(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                var tumourBoardRows = c.GetTumourBoardsRows().ToList<DSPatients.TumourBoardsRow>();

                tumourBoardRows.ForEach(r => {
                    // Counterpart of ValidateTumourBoardWrong: it flags a dated row with an empty
                    // BoardTime. Rows without a date are checked by neither method.
                    if (!Utils.isValueEmpty(r.BoardDate) && Utils.isValueEmpty(r.BoardTime))
                    {
                        var propName = Utils.SetTagNamesFormatted(DataFields.BoardDate, DataFields.BoardTime);
                        var propValue = Utils.SetTagNamesFormatted(r.BoardDate, r.BoardTime);
                        var errorMsg = ErrorMessages.Tumourboard;
                        ValidationHelper.AddValidationErrorRow(errorType, c, propName, propValue, errorMsg);
                    }
                });
            }
        }


        /// <summary>
        /// Validation OP
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidateOP(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            // The two surgery checks share this gate: IV, R or D categories in all good years.
            if ((CommonService.IsIV(c) || CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // Any surgery with a date must have type RPE or RZE. An empty SurgeryType
                // alongside a date also fires, since it differs from both, while a row with no
                // SurgeryDate is skipped whatever its type.
                if (!Utils.isValueEmpty(c.SurgeryDate) && c.SurgeryType != "RPE" && c.SurgeryType != "RZE")
                {
                    var propName = Utils.SetTagNamesFormatted(DataFields.SurgeryDate, DataFields.SurgeryType);
                    var propValue = Utils.SetTagNamesFormatted(c.SurgeryDate, c.SurgeryType);
                    var errorMsg = ErrorMessages.OP;
                    ValidationHelper.AddValidationErrorRow(errorType, c, propName, propValue, errorMsg);
                }
            }
        }


        /// <summary>
        /// Validation Surgeon Different
        /// </summary>
        /// <param name="c">Current case row</param>
        /// <returns></returns>
        private void ValidateSurgeonDifferent(DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // Both names must be present before they are trimmed and compared. The comparison
                // ignores surrounding whitespace and letter case, so "AB " and "ab" count as the
                // same surgeon and raise SurgeonDifferent.
                if (!Utils.isValueEmpty(c.Surgeon1) && !Utils.isValueEmpty(c.Surgeon2)
                    && c.Surgeon1.Trim().ToLower() == c.Surgeon2.Trim().ToLower())
                {
                    // Both surgeon fields and both values are reported together so the duplicate
                    // pair is visible in one error row.
                    var propName = Utils.SetTagNamesFormatted(DataFields.Surgeon1, DataFields.Surgeon2);
                    var propValue = Utils.SetTagNamesFormatted(c.Surgeon1, c.Surgeon2);
                    var errorMsg = ErrorMessages.SurgeonDifferent;
                    ValidationHelper.AddValidationErrorRow(errorType, c, propName, propValue, errorMsg);
                }
            }
        }
        #endregion HardCriteria
    }
}

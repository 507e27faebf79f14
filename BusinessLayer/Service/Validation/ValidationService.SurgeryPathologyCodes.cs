/*
 * Runs plausibility checks on the surgery and pathology fields of a single case row, each as a
 * private method that appends an error row through ValidationHelper.AddValidationErrorRow when its
 * rule fails. Every method first gates the case on CommonService category checks, a year range
 * (IsCaseInAllGoodYears or IsCaseInIndicatorYear) and on c.Consent being in consentList, and only
 * then tests the field values. Each error row carries field names from DataFields, the matching
 * values from the row and a message from ErrorMessages; two-field reports are joined with
 * Utils.SetTagNamesFormatted. The methods share no state and only append, so their order does not
 * matter, and one faulty value can trigger several overlapping rules.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using OP.BusinessLayer.Service.Common;
using OP.CustomResources.ResourceFiles.Validations;
using OP.CustomResources.ResourceFiles.XMLDatafields;
using static OP.Data.DSPatients;
using OP.Util;
using static OP.BusinessLayer.ConstantsBL.Constants;

namespace OP.BusinessLayer.Service.Validation
{
    public partial class ValidationService
    {
        /// <summary>
        /// Reports a filled Lymphadenectomy that is not exactly "Y", "N" or "U", but only once
        /// SurgeryDate is set. For example, SurgeryDate set and Lymphadenectomy "X" gives a
        /// LymphWrong error, while "y" also fails because the comparison is case-sensitive.
        /// </summary>
        private void ValidateLymphWrong(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            // The case is examined only if it passes one of the four CommonService category
            // checks, lies in the all-good-years range and its Consent appears in consentList;
            // otherwise the method adds nothing.
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) &&
                CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // An empty Lymphadenectomy is excluded so a missing value is not reported as a
                // wrong one; ValidateLymph reports missing values for RPE/RZE cases in the
                // indicator year.
                if (!Utils.isValueEmpty(c.SurgeryDate) &&
                    c.Lymphadenectomy != "Y" && c.Lymphadenectomy != "N" && c.Lymphadenectomy != "U" &&
                    !Utils.isValueEmpty(c.Lymphadenectomy))
                {
                    // Names and values are built in the same order so the error row pairs
                    // SurgeryDate with its date and Lymphadenectomy with the offending code.
                    var tagNames = Utils.SetTagNamesFormatted(DataFields.SurgeryDate, DataFields.Lymphadenectomy);
                    var tagValues = Utils.SetTagNamesFormatted(c.SurgeryDate, c.Lymphadenectomy);
                    var errorMessage = ErrorMessages.LymphWrong;
                    ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, tagValues, errorMessage);
                }
            }
        }

        /// <summary>
        /// Same shape as ValidateLymphWrong, but the accepted values come from
        /// PossibleValuesList.SurgicalMethodList instead of a literal set, so changing that list
        /// changes what this rule accepts.
        /// </summary>
        private void ValidateMethodWrong(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) &&
                CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // An empty SurgicalMethod passes; List.Contains compares with string equality, so
                // a value that differs from a list entry only in case is reported.
                if (!Utils.isValueEmpty(c.SurgeryDate) && !PossibleValuesList.SurgicalMethodList.Contains(c.SurgicalMethod) &&
                    !Utils.isValueEmpty(c.SurgicalMethod))
                {
                    var tagNames = Utils.SetTagNamesFormatted(DataFields.SurgeryDate, DataFields.SurgicalMethod);
                    var tagValues = Utils.SetTagNamesFormatted(c.SurgeryDate, c.SurgicalMethod);
                    var errorMessage = ErrorMessages.MethodWrong;
                    ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, tagValues, errorMessage);
                }
            }
        }

        /// <summary>
        /// Nervesparing accepts the same three codes as Lymphadenectomy; with SurgeryDate set, a
        /// filled value such as "X" produces a NerveWrong error.
        /// </summary>
        private void ValidateNerveWrong(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) &&
                CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (!Utils.isValueEmpty(c.SurgeryDate) && c.Nervesparing != "Y" && c.Nervesparing != "N" &&
                    c.Nervesparing != "U" && !Utils.isValueEmpty(c.Nervesparing))
                {
                    var tagNames = Utils.SetTagNamesFormatted(DataFields.SurgeryDate, DataFields.Nervesparing);
                    var tagValues = Utils.SetTagNamesFormatted(c.SurgeryDate, c.Nervesparing);
                    var errorMessage = ErrorMessages.NerveWrong;
                    ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, tagValues, errorMessage);
                }
            }
        }

        /// <summary>
        /// Reverse of the date-gated checks above: it flags a case whose SurgeryType is "RPE" or
        /// "RZE" but whose SurgeryDate is empty. Any other SurgeryType, including an empty one,
        /// never triggers this error.
        /// </summary>
        private void ValidateOPDate(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) &&
                CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {

                if (Utils.isValueEmpty(c.SurgeryDate) && (c.SurgeryType == "RPE" || c.SurgeryType == "RZE"))
                {
                    var tagNames = Utils.SetTagNamesFormatted(DataFields.SurgeryDate, DataFields.SurgeryType);
                    // The empty SurgeryDate is still passed as a value so the error row shows
                    // which of the two fields is missing.
                    var tagValues = Utils.SetTagNamesFormatted(c.SurgeryDate, c.SurgeryType);
                    var errorMessage = ErrorMessages.OPDate;
                    ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, tagValues, errorMessage);
                }
            }
        }

        /// <summary>
        /// Narrower scope than the wrong-value checks: only the IsIV or IsIF categories and only
        /// cases in the indicator year. It flags RPE/RZE surgery with no Lymphadenectomy entry.
        /// </summary>
        private void ValidateLymph(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInIndicatorYear(c) &&
                consentList.Contains(c.Consent))
            {

                if ((c.SurgeryType == "RPE" || c.SurgeryType == "RZE") && Utils.isValueEmpty(c.Lymphadenectomy))
                {
                    var tagNames = Utils.SetTagNamesFormatted(DataFields.SurgeryType, DataFields.Lymphadenectomy);
                    var tagValues = Utils.SetTagNamesFormatted(c.SurgeryType, c.Lymphadenectomy);
                    var errorMessage = ErrorMessages.Lymph;
                    ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, tagValues, errorMessage);
                }
            }
        }

        /// <summary>
        /// Revision accepts only "Y" or "N", with no "U" as allowed for Lymphadenectomy and
        /// Nervesparing, so a filled "U" is reported here.
        /// </summary>
        private void ValidateRevisionWrong(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) &&
                consentList.Contains(c.Consent))
            {
                if (!Utils.isValueEmpty(c.SurgeryDate) && c.Revision != "Y" && c.Revision != "N" &&
                    !Utils.isValueEmpty(c.Revision))
                {
                    var tagNames = Utils.SetTagNamesFormatted(DataFields.SurgeryDate, DataFields.Revision);
                    var tagValues = Utils.SetTagNamesFormatted(c.SurgeryDate, c.Revision);
                    var errorMessage = ErrorMessages.RevisionWrong;
                    ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, tagValues, errorMessage);
                }
            }
        }
        /// <summary>
        /// Flags an incidental finding ("Y") with no SurgeryType when the case has a radiotherapy
        /// row of type P, HDR or LDR and time "D". Any stops at the first matching row, so a case
        /// gets at most one RadiotherapyWrong error however many rows match.
        /// </summary>
        private void ValidateRadiotherapy(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) &&
                consentList.Contains(c.Consent))
            {
                // The list is rebuilt on each call and matched exactly; a radiotherapy row with
                // another type or time does not count toward the error.
                List<string> radTypes = new List<string>() { "P", "HDR", "LDR" };
                if (c.IncidentalFinding == "Y" && Utils.isValueEmpty(c.SurgeryType) &&
                    c.GetRadiotherapiesRows().Any(r => radTypes.Contains(r.RadiotherapyType) && r.RadiotherapyTime == "D"))
                {
                    string tagNames = Utils.SetTagNamesFormatted(DataFields.IncidentalFinding, DataFields.SurgeryType);
                    string tagValues = Utils.SetTagNamesFormatted(c.IncidentalFinding, c.SurgeryType);
                    string errorMessage = ErrorMessages.RadiotherapyWrong;
                    ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, tagValues, errorMessage);
                }
            }
        }

        /// <summary>
        /// Same structure as ValidateRadiotherapy, but it looks at treatment rows instead: an
        /// incidental finding without SurgeryType and a WS or AS treatment at time "D" gives a
        /// SurgeryWrong error.
        /// </summary>
        private void ValidateSurgery(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) &&
                consentList.Contains(c.Consent))
            {
                List<string> treatmentTypes = new List<string>() { "WS", "AS" };
                if (c.IncidentalFinding == "Y" && Utils.isValueEmpty(c.SurgeryType) &&
                    c.GetTreatmentRows().Any(t => treatmentTypes.Contains(t.TreatmentType) && t.TreatmentTime == "D"))
                {
                    string tagNames = Utils.SetTagNamesFormatted(DataFields.IncidentalFinding, DataFields.SurgeryType);
                    string tagValues = Utils.SetTagNamesFormatted(c.IncidentalFinding, c.SurgeryType);
                    string errorMessage = ErrorMessages.SurgeryWrong;
                    ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, tagValues, errorMessage);
                }
            }
        }

        /// <summary>
        /// For RPE/RZE cases, MarginStatus must be empty or one of R0, R1, R2, RX; for example "R3"
        /// on an RZE case is reported, while any value on a case without RPE/RZE surgery is never
        /// checked here.
        /// </summary>
        private void ValidateMarginStatus(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) &&
                consentList.Contains(c.Consent))
            {
                if ((c.SurgeryType == "RPE" || c.SurgeryType == "RZE") && c.MarginStatus != "R0" && c.MarginStatus != "R1" &&
                    c.MarginStatus != "R2" && c.MarginStatus != "RX" && !Utils.isValueEmpty(c.MarginStatus))
                {
                    var tagNames = Utils.SetTagNamesFormatted(DataFields.SurgeryType, DataFields.MarginStatus);
                    var tagValues = Utils.SetTagNamesFormatted(c.SurgeryType, c.MarginStatus);
                    var errorMessage = ErrorMessages.MarginWrong;
                    ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, tagValues, errorMessage);
                }
            }
        }

        /// <summary>
        /// MarginStatusFocal must be empty, "F" or "MF"; unlike the margin status check there is no
        /// surgery type or date condition, so any case passing the gate is tested.
        /// </summary>
        private void ValidateMarginWrong1(CaseRow c, ErrorType errorType, List<string> consentList)
        {

            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) &&
                consentList.Contains(c.Consent))
            {
                if (c.MarginStatusFocal != "F" && c.MarginStatusFocal != "MF" && !Utils.isValueEmpty(c.MarginStatusFocal))
                {
                    // A single field is reported, so name and value are passed directly without
                    // SetTagNamesFormatted.
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.MarginStatusFocal, c.MarginStatusFocal, ErrorMessages.MarginWrong1);
                }
            }
        }

        /// <summary>
        /// Reports RPE/RZE cases with an empty pM; filled but invalid pM values are left to
        /// ValidatePathoMwrong.
        /// </summary>
        private void ValidatePathoMempty(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            // The list is built before the gate, so it is created even for cases that the gate
            // then skips.
            List<string> surgeryTypes = new List<string> { "RPE", "RZE" };

            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) &&
                consentList.Contains(c.Consent))
            {
                if (surgeryTypes.Contains(c.SurgeryType) && Utils.isValueEmpty(c.pM))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.pM, c.pM, ErrorMessages.PathoMempty);
                }
            }
        }

        /// <summary>
        /// Counterpart of ValidatePathoMempty for pT: RPE/RZE with an empty pT gives a PathoTempty
        /// error.
        /// </summary>
        private void ValidatePathoTempty(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            List<string> surgeryTypes = new List<string> { "RPE", "RZE" };

            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) &&
                consentList.Contains(c.Consent))
            {
                if (surgeryTypes.Contains(c.SurgeryType) && Utils.isValueEmpty(c.pT))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.pT, c.pT, ErrorMessages.PathoTempty);
                }
            }
        }

        /// <summary>
        /// For RPE/RZE cases, pN must be one of N0, N1, N+, NX or empty; for example "N2" is
        /// reported.
        /// </summary>
        private void ValidatePathoNwrong(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            List<string> surgeryTypes = new List<string> { "RPE", "RZE" };
            // string.Empty is in the accepted list, so an empty pN passes this rule.
            List<string> nonErrorTypes = new List<string> { "N0", "N1", "N+", "NX", string.Empty };

            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) &&
                consentList.Contains(c.Consent))
            {
                if (surgeryTypes.Contains(c.SurgeryType) && !nonErrorTypes.Contains(c.pN))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.pN, c.pN, ErrorMessages.PathoNwrong);
                }
            }
        }

        /// <summary>
        /// postGleason1 is checked against PossibleValuesList.PostGleasonScore1List for IsIV or
        /// IsIF cases in the indicator year; an empty value passes.
        /// </summary>
        private void ValidatePGleason1Wrong(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInIndicatorYear(c) &&
                consentList.Contains(c.Consent))
            {
                if (!Utils.isValueEmpty(c.postGleason1) && !PossibleValuesList.PostGleasonScore1List.Contains(c.postGleason1))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.postGleason1, c.postGleason1, ErrorMessages.pGleason1Wrong);
                }
            }
        }

        /// <summary>
        /// Same value test as ValidatePGleason1Wrong but limited to IsIV cases over all good years,
        /// with its own message, so one bad value can raise both errors.
        /// </summary>
        private void ValidatePGleason1WrongStudy(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) &&
                consentList.Contains(c.Consent))
            {
                if (!Utils.isValueEmpty(c.postGleason1) && !PossibleValuesList.PostGleasonScore1List.Contains(c.postGleason1))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.postGleason1, c.postGleason1, ErrorMessages.pGleason1WrongStudy);
                }
            }
        }

        /// <summary>
        /// Counterpart of ValidatePGleason1Wrong for postGleason2, using PostGleasonScore2List; an
        /// empty value passes.
        /// </summary>
        private void ValidatePGleason2Wrong(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInIndicatorYear(c) &&
                consentList.Contains(c.Consent))
            {
                if (!Utils.isValueEmpty(c.postGleason2) && !PossibleValuesList.PostGleasonScore2List.Contains(c.postGleason2))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.postGleason2, c.postGleason2, ErrorMessages.pGleason2Wrong);
                }
            }
        }

        /// <summary>
        /// Same value test as ValidatePGleason2Wrong, limited to IsIV cases over all good years,
        /// reported with pGleason2WrongStudy.
        /// </summary>
        private void ValidatepGleason2WrongStudy(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) &&
                consentList.Contains(c.Consent))
            {
                if (!Utils.isValueEmpty(c.postGleason2) && !PossibleValuesList.PostGleasonScore2List.Contains(c.postGleason2))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.postGleason2, c.postGleason2, ErrorMessages.pGleason2WrongStudy);
                }
            }
        }

        /// <summary>
        /// For RPE/RZE cases, a filled pM outside M0, M1, M1A, M1B, M1C, MX is reported; despite
        /// its name, errorTypes holds the accepted codes.
        /// </summary>
        private void ValidatePathoMwrong(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            List<string> errorTypes = new List<string> { "M0", "M1", "M1A", "M1B", "M1C", "MX" };
            List<string> surgeryTypes = new List<string> { "RPE", "RZE" };

            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) &&
                consentList.Contains(c.Consent))
            {
                if (surgeryTypes.Contains(c.SurgeryType) && !errorTypes.Contains(c.pM) && !Utils.isValueEmpty(c.pM))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.pM, c.pM, ErrorMessages.PathoMwrong);
                }
            }
        }

        /// <summary>
        /// Reports pM "MX" on RPE/RZE cases; "MX" passes ValidatePathoMwrong, so this separate rule
        /// catches it with its own message.
        /// </summary>
        private void ValidatePathoMwrong3(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            List<string> surgeryTypes = new List<string> { "RPE", "RZE" };
            List<string> errorTypes = new List<string> { "MX" };

            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) &&
                consentList.Contains(c.Consent))
            {
                if (surgeryTypes.Contains(c.SurgeryType) && errorTypes.Contains(c.pM))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c, DataFields.pM, c.pM, ErrorMessages.PathoMwrong3);
                }
            }
        }

        /// <summary>
        /// For RPE/RZE cases, pT must be one of T2A, T2B, T2C, T3A, T3B, T4 or empty; for example
        /// "T1C" is reported, while an empty pT is left to ValidatePathoTempty.
        /// </summary>
        private void ValidatePathoTwrong(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            List<string> errorTypes = new List<string> { "T2A", "T2B", "T2C", "T3A", "T3B", "T4", string.Empty };
            List<string> surgeryTypes = new List<string> { "RPE", "RZE" };

            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) &&
                consentList.Contains(c.Consent))
            {
                if (surgeryTypes.Contains(c.SurgeryType) && !errorTypes.Contains(c.pT))
                {
                    string tagNames = Utils.SetTagNamesFormatted(DataFields.SurgeryType, DataFields.pT);
                    string tagValues = Utils.SetTagNamesFormatted(c.SurgeryType, c.pT);
                    string errorMessage = ErrorMessages.PathoTwrong;
                    ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, tagValues, errorMessage);

                }
            }
        }

        /// <summary>
        /// Condition identical to ValidatePathoTwrong, differing only in the PathoTwrong4 message,
        /// so the same inputs trigger both.
        /// </summary>
        private void ValidatePathoTwrong4(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            List<string> errorTypes = new List<string> { "T2A", "T2B", "T2C", "T3A", "T3B", "T4", string.Empty };
            List<string> surgeryTypes = new List<string> { "RPE", "RZE" };

            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) &&
                consentList.Contains(c.Consent))
            {
                if (surgeryTypes.Contains(c.SurgeryType) && !errorTypes.Contains(c.pT))
                {
                    string tagNames = Utils.SetTagNamesFormatted(DataFields.SurgeryType, DataFields.pT);
                    string tagValues = Utils.SetTagNamesFormatted(c.SurgeryType, c.pT);
                    string errorMessage = ErrorMessages.PathoTwrong4;
                    ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, tagValues, errorMessage);

                }
            }
        }

        /// <summary>
        /// Same pT test, but the year gate is IsCaseInIndicatorYear instead of all good years, and
        /// the message is PathoTwrong5.
        /// </summary>
        private void ValidatePathoTwrong5(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            List<string> errorTypes = new List<string> { "T2A", "T2B", "T2C", "T3A", "T3B", "T4", string.Empty };
            List<string> surgeryTypes = new List<string> { "RPE", "RZE" };

            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInIndicatorYear(c) &&
                consentList.Contains(c.Consent))
            {
                if (surgeryTypes.Contains(c.SurgeryType) && !errorTypes.Contains(c.pT))
                {
                    string tagNames = Utils.SetTagNamesFormatted(DataFields.SurgeryType, DataFields.pT);
                    string tagValues = Utils.SetTagNamesFormatted(c.SurgeryType, c.pT);
                    string errorMessage = ErrorMessages.PathoTwrong5;
                    ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, tagValues, errorMessage);

                }
            }
        }

        /// <summary>
        /// Flags more involved nodes than taken: NodesTaken 3 and NodesInvolved 5 give an error,
        /// while equal counts pass.
        /// </summary>
        private void ValidateNodes(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) &&
                consentList.Contains(c.Consent))
            {
                if (c.NodesTaken < c.NodesInvolved)
                {
                    string tagNames = Utils.SetTagNamesFormatted(DataFields.NodesTaken, DataFields.NodesInvolved);
                    string tagValues = Utils.SetTagNamesFormatted(c.NodesTaken, c.NodesInvolved);
                    string errorMessage = ErrorMessages.Nodes;
                    ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, tagValues, errorMessage);

                }
            }
        }

        /// <summary>
        /// Unlike the other checks, this one works per radiotherapy row and can add several errors
        /// to one case, one for each row with a RadiotherapyInitiation whose type is not P, HDR or
        /// LDR.
        /// </summary>
        private void ValidateRadioTypeWrong(CaseRow c, ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c)) &&
                CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // ToList materializes the related rows so List.ForEach can walk them.
                List<RadiotherapiesRow> radTherapies = c.GetRadiotherapiesRows().ToList();

                radTherapies.ForEach(r =>
                {
                    // Rows without an initiation value are skipped whatever their type, while a
                    // row with an initiation and an empty type is reported.
                    if (!Utils.isValueEmpty(r.RadiotherapyInitiation) &&
                        r.RadiotherapyType != "P" &&
                        r.RadiotherapyType != "HDR" &&
                        r.RadiotherapyType != "LDR")
                    {
                        // The error is attached to the case c, not the row, so only the reported
                        // initiation and type values tell which radiotherapy row failed.
                        string tagNames = Utils.SetTagNamesFormatted(DataFields.RadiotherapyInitiation,
                            DataFields.RadiotherapyType);
                        string tagValues = Utils.SetTagNamesFormatted(r.RadiotherapyInitiation, r.RadiotherapyType);
                        string errorMessage = ErrorMessages.RadioTypeWrong;
                        ValidationHelper.AddValidationErrorRow(errorType, c, tagNames, tagValues, errorMessage);
                    }
                });

            }
        }
    }
}

/*
 * Runs plausibility checks on a single case row and on the patient row it belongs to, adding a
 * finding for each rule that fails. Almost every validator has two stages. First a scope gate: the
 * case must pass CommonService category predicates and a year predicate, and its Consent must be
 * in the consentList passed in. Then a field test, which on failure calls
 * ValidationHelper.AddValidationErrorRow with the caller's error type, the field name, the
 * offending value and a resource message. The primary-case and recurrence rules also look at the
 * patient's other cases through c.PatientRow.GetCaseRows(). No state is kept between calls; every
 * result goes through ValidationHelper.
 */
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Service.Common;
using static OP.Data.DSPatients;
using OP.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using Constants = OP.BusinessLayer.ConstantsBL.Constants;
using Validations = OP.CustomResources.ResourceFiles.Validations;
using XMLDatafields = OP.CustomResources.ResourceFiles.XMLDatafields;

namespace OP.BusinessLayer.Service.Validation
{
    public partial class ValidationService
    {
        /// <summary>
        /// Runs the study checks on one case, each with PossibleValuesList.YesConsentList as the
        /// consent filter. All of them report DocumentationDeficiencyError except the cut-off date
        /// check, which reports ConspicuityError. The calls run in the order written, so their
        /// findings are added in that order.
        /// </summary>
        private void DoPCOStudyValidations(CaseRow c)
        {
            ValidateIFConsent(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            ValidateNIQuesAfter(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            ValidateNIQuesBefore(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            ValidateSurgeryQuesAfter(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            ValidateSurgeryQuesEarly(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            ValidateRadioQuesAfter(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            ValidateRadioQuesEarly(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            ValidateTreatQuesAfter(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            ValidateTreatQuesEarly(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            ValidateNoQuestionnaire(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            ValidateDeactivated(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            ValidatePCOScoresOver100(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            ValidateNIConsentBD(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            ValidateNoTreatConsentBD(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            ValidatePCOCutOffDate(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesConsentList);
        }

        /// <summary>
        /// Adds the PrimaryCase finding to c when c passes IsIV or IsIF and IsCaseInAllGoodYears,
        /// and the patient has at least two such cases with consent. The consent of c itself is not
        /// checked here; it only counts as one of the patient's cases.
        /// </summary>
        private void ValidatePrimaryCase(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c))
            {
                // The finding is attached to c and has no field name or value, because the rule
                // concerns the patient's set of cases rather than any one field.
                if (IsValidatePrimaryCaseConditionTrue(c, consentList))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        string.Empty, string.Empty,
                        Validations.ErrorMessages.PrimaryCase);
                }
            }
        }

        /// <summary>
        /// Counts every case of the patient, c included, whose Consent is in consentList and which
        /// passes IsIV or IsIF. Example: three cases, two IV-or-IF with consent and one NI, gives a
        /// count of 2 and returns true.
        /// </summary>
        private bool IsValidatePrimaryCaseConditionTrue(CaseRow c, List<string> consentList)
        {
            bool conditionTrue = false;
            var cases = c.PatientRow.GetCaseRows();
            // A patient with only one case can never have two competing primary cases, so this
            // returns early. Zero cases skips both branches and also returns false.
            if (cases.Count() == 1)
                return false;
            if (cases.Count() > 1)
                if (cases
                    .Where(cs => consentList.Contains(cs.Consent) && (CommonService.IsIV(cs) || CommonService.IsIF(cs)))
                    .Count() >= 2)
                {
                    conditionTrue = true;
                }
            return conditionTrue;
        }

        /// <summary>
        /// Same rule as ValidatePrimaryCase, but limited to IsNI cases. It adds PrimaryCaseNI when
        /// the patient has two or more NI cases with consent.
        /// </summary>
        private void ValidatePrimaryCaseNI(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsNI(c) && CommonService.IsCaseInAllGoodYears(c))
            {
                if (IsValidatePrimaryCaseNIConditionTrue(c, consentList))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        string.Empty, string.Empty,
                        Validations.ErrorMessages.PrimaryCaseNI);
                }
            }
        }

        /// <summary>
        /// Works like IsValidatePrimaryCaseConditionTrue, but the count only includes cases that
        /// pass IsNI. Example: two NI cases, both with a consent value from the list, give true;
        /// one NI and one IV case give false.
        /// </summary>
        private bool IsValidatePrimaryCaseNIConditionTrue(CaseRow c, List<string> consentList)
        {
            bool conditionTrue = false;
            var cases = c.PatientRow.GetCaseRows();
            if (cases.Count() == 1)
                return false;
            if (cases.Count() > 1)
                if (cases.Where(cs => consentList.Contains(cs.Consent) && CommonService.IsNI(cs)).Count() >= 2)
                {
                    conditionTrue = true;
                }
            return conditionTrue;
        }

        /// <summary>
        /// The scope gate covers the NI, IV, IF and R categories, and it also needs the case's own
        /// consent to be in the list before the patient's other cases are looked at.
        /// </summary>
        private void ValidateRecurrenceNoPrimary(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c) || CommonService.IsIF(c) || CommonService.IsR(c))
                && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (IsRecurrenceNoPrimaryConditionTrue(c))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        string.Empty, string.Empty,
                        Validations.ErrorMessages.RecurrenceNoPrimary);
                }
            }
        }

        /// <summary>
        /// Returns true only when the patient has more than one case, c is an "R"/"Y" case, some
        /// case is "P" with consent "N", and some case is "R" with consent "Y". Example: cases R/Y
        /// and P/N give true; cases R/Y and P/Y give false.
        /// </summary>
        private bool IsRecurrenceNoPrimaryConditionTrue(CaseRow c)
        {
            bool conditionTrue = false;
            var cases = c.PatientRow.GetCaseRows();
            if (cases.Count() == 1)
                return false;
            if (cases.Count() > 1)
                if (c.PrimaryTumour == "R" && c.Consent == "Y")
                {
                    // The second Any scans every case of the patient, so c itself can satisfy it.
                    if (cases.Any(cs => cs.PrimaryTumour == "P" && cs.Consent == "N")
                        && cases.Any(cs => cs.PrimaryTumour == "R" && cs.Consent == "Y"))
                        conditionTrue = true;
                }
            return conditionTrue;
        }

        /// <summary>
        /// Checks only R cases. It reports the same RecurrenceNoPrimary message as the other
        /// recurrence rules, but its condition is no other "P" case at all, whatever that case's
        /// consent.
        /// </summary>
        private void ValidateRecurrence2NoPrimary(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsR(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (IsRecurrence2NoPrimaryConditionTrue(c))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        string.Empty, string.Empty,
                        Validations.ErrorMessages.RecurrenceNoPrimary);
                }
            }
        }

        private bool IsRecurrence2NoPrimaryConditionTrue(CaseRow theCase)
        {
            bool conditionTrue = false;
            var cases = theCase.PatientRow.GetCaseRows();
            // One case returns false here; ValidateRecurrence3NoPrimary covers that single-case
            // situation.
            if (cases.Count() == 1)
                return false;
            if (cases.Count() > 1)
                if (theCase.PrimaryTumour == "R" && theCase.Consent == "Y")
                {
                    // The lambda parameter c is another case of the same patient, and theCase is
                    // the one being checked. The finding is raised only when no other case has
                    // PrimaryTumour "P". Example: cases R/Y and R/N give true, while
                    // cases R/Y and P/N give false.
                    if (!cases.Any(c => c.PrimaryTumour == "P" && (c != theCase)))
                        conditionTrue = true;
                }
            return conditionTrue;
        }

        /// <summary>
        /// Handles the single-case form of the recurrence rule for R or D cases: a patient whose
        /// only case is "R"/"Y" has no primary case. With two or more cases nothing is added here,
        /// because the two helper-based rules above cover that.
        /// </summary>
        private void ValidateRecurrence3NoPrimary(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var cases = c.PatientRow.GetCaseRows();
                if (cases.Count() == 1 && c.PrimaryTumour == "R" && c.Consent == "Y")
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        string.Empty, string.Empty,
                        Validations.ErrorMessages.RecurrenceNoPrimary);
                }
            }
        }

        /// <summary>
        /// The risk checks that follow share one scope gate: NI or IV cases with consent. All of
        /// them use IsCaseInAllGoodYears except RiskPFT1 and RiskPFT3, which use
        /// IsCaseInIndicatorYear. This one flags an empty PSALevel when cN is in PosValCNPNList1
        /// and cM is in PosValCMPMList1.
        /// </summary>
        private void ValidateRiskPFPSA(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (PossibleValuesList.PosValCNPNList1.Contains(c.cN) && PossibleValuesList.PosValCMPMList1.Contains(c.cM) && Utils.isValueEmpty(c.PSALevel))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        XMLDatafields.DataFields.PSALevel, c.PSALevel,
                        Validations.ErrorMessages.RiskPFPSA);
                }
            }
        }

        /// <summary>
        /// Flags cT exactly "T1" under the same cN and cM conditions. The comparison is ordinal and
        /// case-sensitive, so "t1" does not trigger it. Only cases in the indicator year are
        /// checked.
        /// </summary>
        private void ValidateRiskPFT1(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                if (PossibleValuesList.PosValCNPNList1.Contains(c.cN) && PossibleValuesList.PosValCMPMList1.Contains(c.cM) && c.cT == "T1")
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        XMLDatafields.DataFields.cT, c.cT,
                        Validations.ErrorMessages.RiskPFT1);
                }
            }
        }

        /// <summary>
        /// The same test as RiskPFT1 but for cT "T2", and it runs for all good years rather than
        /// only the indicator year.
        /// </summary>
        private void ValidateRiskPFT2(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (PossibleValuesList.PosValCNPNList1.Contains(c.cN) && PossibleValuesList.PosValCMPMList1.Contains(c.cM) && c.cT == "T2")
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        XMLDatafields.DataFields.cT, c.cT,
                        Validations.ErrorMessages.RiskPFT2);
                }
            }
        }

        /// <summary>
        /// Unlike the T1 and T2 rules, cN must be exactly "N1" rather than a member of
        /// PosValCNPNList1, and only indicator-year cases are checked. Example: cN "N1", cM in the
        /// list and cT "T2" adds RiskPFT3.
        /// </summary>
        private void ValidateRiskPFT3(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInIndicatorYear(c) && consentList.Contains(c.Consent))
            {
                if (c.cN == "N1" && PossibleValuesList.PosValCMPMList1.Contains(c.cM) && c.cT == "T2")
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        XMLDatafields.DataFields.cT, c.cT,
                        Validations.ErrorMessages.RiskPFT3);
                }
            }
        }

        /// <summary>
        /// Treats both "TX" and an empty cT as a missing T stage when cN and cM fall in the first
        /// lists.
        /// </summary>
        private void ValidateRiskPFT(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (PossibleValuesList.PosValCNPNList1.Contains(c.cN) && PossibleValuesList.PosValCMPMList1.Contains(c.cM) && (c.cT == "TX" || Utils.isValueEmpty(c.cT)))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        XMLDatafields.DataFields.cT, c.cT,
                        Validations.ErrorMessages.RiskPFT);
                }
            }
        }

        /// <summary>
        /// Flags a missing N stage ("NX" or empty) whenever cM is in PosValCMPMList1, whatever cT
        /// holds.
        /// </summary>
        private void ValidateRiskPFN(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (PossibleValuesList.PosValCMPMList1.Contains(c.cM) && (c.cN == "NX" || Utils.isValueEmpty(c.cN)))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        XMLDatafields.DataFields.cN, c.cN,
                        Validations.ErrorMessages.RiskPFN);
                }
            }
        }

        /// <summary>
        /// The only risk rule with no condition on cT or cN: any NI or IV case with consent whose
        /// cM is "MX" or empty is flagged.
        /// </summary>
        private void ValidateRiskPFM(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (c.cM == "MX" || Utils.isValueEmpty(c.cM))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        XMLDatafields.DataFields.cM, c.cM,
                        Validations.ErrorMessages.RiskPFM);
                }
            }
        }

        /// <summary>
        /// Uses PosValCMPMList2 for cM, not the first list, and flags an empty preGleason1.
        /// </summary>
        private void ValidateRiskPFGleason1(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (PossibleValuesList.PosValCMPMList2.Contains(c.cM) && Utils.isValueEmpty(c.preGleason1))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        XMLDatafields.DataFields.preGleason1, c.preGleason1,
                        Validations.ErrorMessages.RiskPFGleason1);
                }
            }
        }

        /// <summary>
        /// Mirrors RiskPFGleason1 for the second value, preGleason2.
        /// </summary>
        private void ValidateRiskPFGleason2(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (PossibleValuesList.PosValCMPMList2.Contains(c.cM) && Utils.isValueEmpty(c.preGleason2))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        XMLDatafields.DataFields.preGleason2, c.preGleason2,
                        Validations.ErrorMessages.RiskPFGleason2);
                }
            }
        }

        /// <summary>
        /// The country code is upper-cased before the lookup in the CountryCodes dictionary, so
        /// "de" and "DE" both match an upper-case key. The finding still reports the value as
        /// stored.
        /// </summary>
        private void ValidateCountryCode(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (!PossibleValuesList.CountryCodes.ContainsKey(c.PatientRow.CountryCode.ToUpper()))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        XMLDatafields.DataFields.CountryCode, c.PatientRow.CountryCode,
                        Validations.ErrorMessages.CountryCode);
                }
            }
        }

        /// <summary>
        /// CommonService.IsCaseAllCategories takes the place of the category predicates, so the
        /// patient-level checks here and below cover every case category. Because a patient can
        /// have several cases in scope, one patient-level fault can produce one finding per case.
        /// </summary>
        private void ValidateBirthday(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (Utils.isValueEmpty(c.PatientRow.Birthday))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        XMLDatafields.DataFields.Birthday, Utils.SetTagNamesFormatted(c.PatientRow.Birthday),
                        Validations.ErrorMessages.Birthday);
                }
            }
        }

        /// <summary>
        /// DateTime.Today is midnight of the current local date. A birthday dated today is not
        /// flagged, but one dated tomorrow is, and so is any value with a time of day later than
        /// midnight today.
        /// </summary>
        private void ValidateBirthdayFuture(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (c.PatientRow.Birthday > DateTime.Today)
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        XMLDatafields.DataFields.Birthday, Utils.SetTagNamesFormatted(c.PatientRow.Birthday),
                        Validations.ErrorMessages.BirthdayFuture);
                }
            }
        }

        /// <summary>
        /// Uses the same comparison against DateTime.Today as ValidateBirthdayFuture, applied to
        /// the patient's DateOfDeath.
        /// </summary>
        private void ValidateDateOfDeathFuture(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (c.PatientRow.DateOfDeath > DateTime.Today)
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        XMLDatafields.DataFields.DateOfDeath, Utils.SetTagNamesFormatted(c.PatientRow.DateOfDeath),
                        Validations.ErrorMessages.DeathFuture);
                }
            }
        }

        /// <summary>
        /// Gender must be a member of PosValGenderList; the value is passed through
        /// Utils.SetTagNamesFormatted before it is recorded in the finding.
        /// </summary>
        private void ValidateGenderWrong(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (!PossibleValuesList.PosValGenderList.Contains(c.PatientRow.Gender))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        XMLDatafields.DataFields.Gender, Utils.SetTagNamesFormatted(c.PatientRow.Gender),
                        Validations.ErrorMessages.GenderWrong);
                }
            }
        }

        /// <summary>
        /// Empty is accepted; only a non-empty value outside PatientIntroducedList is reported.
        /// Example: "" passes, and a value not in the list adds IntroductionWrong.
        /// </summary>
        private void ValidateIntroductionWrong(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if ((CommonService.IsNI(c) || CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (!PossibleValuesList.PatientIntroducedList.Contains(c.PatientIntroduced) && !Utils.isValueEmpty(c.PatientIntroduced))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        XMLDatafields.DataFields.PatientIntroduced, c.PatientIntroduced,
                        Validations.ErrorMessages.IntroductionWrong);
                }
            }
        }

        /// <summary>
        /// Has no field test after the scope gate: every case that passes the gate, including
        /// consentList membership, gets a ConsentWrong finding that carries its Consent value.
        /// </summary>
        private void ValidateConsentWrong(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                ValidationHelper.AddValidationErrorRow(errorType, c,
                        XMLDatafields.DataFields.Consent, c.Consent,
                        Validations.ErrorMessages.ConsentWrong);
            }
        }

        /// <summary>
        /// Allowed values are "N", "Y", "U" or empty. The comparisons are case-sensitive, so "y" is
        /// reported.
        /// </summary>
        private void ValidatePsychooncologyWrong(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (c.PsychooncologicalCounseling != "N" && c.PsychooncologicalCounseling != "Y" && c.PsychooncologicalCounseling != "U" && !Utils.isValueEmpty(c.PsychooncologicalCounseling))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        XMLDatafields.DataFields.PsychooncologicalCounseling, c.PsychooncologicalCounseling,
                        Validations.ErrorMessages.PsychooncologyWrong);
                }
            }
        }

        /// <summary>
        /// Applies the same allowed set ("N", "Y", "U" or empty) to SocialserviceCounseling.
        /// </summary>
        private void ValidateSocialserviceWrong(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (c.SocialserviceCounseling != "N" && c.SocialserviceCounseling != "Y" && c.SocialserviceCounseling != "U" && !Utils.isValueEmpty(c.SocialserviceCounseling))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        XMLDatafields.DataFields.SocialserviceCounseling, c.SocialserviceCounseling,
                        Validations.ErrorMessages.SocialserviceWrong);
                }
            }
        }

        /// <summary>
        /// Any non-empty comorbidity outside ComorbiditiesList triggers one finding per case.
        /// FirstOrDefault then uses the same predicate to report only the first offending value.
        /// Example: entries "X" and "Z", both outside the list, give a single finding that names
        /// "X".
        /// </summary>
        private void ValidateComrobWrong(CaseRow c,
            Constants.ErrorType errorType, List<string> consentList)
        {
            if (CommonService.IsCaseAllCategories(c) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                if (c.GetComorbiditiesRows().Any(cmb => !Utils.isValueEmpty(cmb.Comorbidity) && !PossibleValuesList.ComorbiditiesList.Contains(cmb.Comorbidity)))
                {
                    ValidationHelper.AddValidationErrorRow(errorType, c,
                        XMLDatafields.DataFields.Comorbidities, c.GetComorbiditiesRows().FirstOrDefault(cmb => !Utils.isValueEmpty(cmb.Comorbidity) && !PossibleValuesList.ComorbiditiesList.Contains(cmb.Comorbidity)).Comorbidity,
                        Validations.ErrorMessages.ComrobWrong);
                }
            }
        }
    }
}

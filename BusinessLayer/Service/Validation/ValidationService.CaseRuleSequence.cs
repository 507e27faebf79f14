/*
 * Runs the complete set of per-case rule checks against one patient case row by calling the rule
 * methods of the ValidationService partial class one after another in a fixed order. Nearly every
 * call passes the row, an error type from Constants.ErrorType and a list from PossibleValuesList.
 * This method never looks at those arguments itself. It reads no result between calls, so no
 * rule's outcome decides whether a later rule runs. The only condition is the
 * fractional-percentage gate. Because the method returns nothing, any finding has to be recorded
 * by the rule methods themselves, and a rule that throws stops every rule after it.
 */
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Service.Common;
using OP.Data;

namespace OP.BusinessLayer.Service.Validation
{
    /// <summary>
    /// Class used to validate one Case
    /// </summary>
    public partial class ValidationService
    {

        /// <summary>
        /// Takes a single case row and hands the same row object to every rule. Being private, it
        /// can only be reached from code inside ValidationService, whose members span several
        /// partial files. Nothing is caught here, so an exception from any rule propagates to the
        /// caller and leaves the remaining rules unrun for this case.
        /// </summary>
        private void DoValidations(DSPatients.CaseRow c)
        {
            // Sets the pattern used throughout. When one method is called on two consecutive
            // lines, the first call passes DocumentationDeficiencyError with YesConsentList and
            // the second passes ConspicuityError with NoConsentList. Every doubled call in this
            // method keeps that order, so a new rule that needs both variants should follow it.
            this.ValidatePrimaryCase(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidatePrimaryCase(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            // ValidatePrimaryCaseNI is a separate rule from ValidatePrimaryCase, not a retry of
            // it. It receives the identical pair of error type and list arguments.
            this.ValidatePrimaryCaseNI(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidatePrimaryCaseNI(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            // Each of the three recurrence rules runs only once, with DocumentationDeficiencyError
            // and YesConsentList. None of them has a ConspicuityError counterpart in this method.
            this.ValidateRecurrenceNoPrimary(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateRecurrence2NoPrimary(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateRecurrence3NoPrimary(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            // Written without the this. prefix, as are a few later calls. C# resolves the name
            // through the same member lookup either way, so the prefix does not change which rule
            // runs.
            ValidateRiskPFPSA(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            ValidateRiskPFPSA(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            // ValidateRiskPFT1 does not follow the doubled pattern of its T2 and T3 neighbours. It
            // runs once, with ConspicuityError and YesNoConsentList.
            this.ValidateRiskPFT1(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidateRiskPFT2(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateRiskPFT2(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateRiskPFT3(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateRiskPFT3(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            // ValidateRiskPFT runs after the numbered T rules, followed by the N and M rules. All
            // three get the standard DocumentationDeficiencyError/YesConsentList then
            // ConspicuityError/NoConsentList pair.
            this.ValidateRiskPFT(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateRiskPFT(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateRiskPFN(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateRiskPFN(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateRiskPFM(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateRiskPFM(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            // The two Gleason risk rules are both doubled in the standard way.
            this.ValidateRiskPFGleason1(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateRiskPFGleason1(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateRiskPFGleason2(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateRiskPFGleason2(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            // ValidateCountryCode runs once with ConspicuityError and YesNoConsentList, the same
            // combination most of the single-call rules below use.
            this.ValidateCountryCode(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            // The birthday, future-birthday and future-death rules each run once with
            // DocumentationDeficiencyError and YesConsentList. None has a ConspicuityError
            // variant.
            this.ValidateBirthday(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateBirthdayFuture(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateDateOfDeathFuture(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            // ValidateGenderWrong pairs ConspicuityError with YesConsentList rather than
            // NoConsentList. The same combination appears only for ValidateCoresPercentageZero,
            // ValidatePathoTwrong4, ValidateNodes, ValidatePSA12M, ValidatePSA24M and the two
            // Gleason ADTNeo rules.
            this.ValidateGenderWrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesConsentList);
            this.ValidateIntroductionWrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            // ValidateConsentWrong is the only call in the method that passes EmptyConsentList.
            this.ValidateConsentWrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.EmptyConsentList);
            this.ValidatePsychooncologyWrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidateSocialserviceWrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            // ValidateComrobWrong is the one DocumentationDeficiencyError call among these single
            // ConspicuityError rules.
            this.ValidateComrobWrong(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            // The introduction, psychooncology and social service rules run again under names
            // without the Wrong suffix. They are distinct methods from the Wrong variants above,
            // and both sets use ConspicuityError with YesNoConsentList.
            this.ValidateIntroduction(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidatePsychooncology(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidateSocialService(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            // ValidateMetastasisPCO runs once, as a DocumentationDeficiencyError with
            // YesConsentList.
            this.ValidateMetastasisPCO(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            // Standard doubled call: DocumentationDeficiencyError with YesConsentList first, then
            // ConspicuityError with NoConsentList.
            this.ValidateDateDiagnosis(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateDateDiagnosis(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            // The three X-notacceptable rules each run once with ConspicuityError and
            // YesNoConsentList.
            this.ValidateTXnotacceptable(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidateNXnotacceptable(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidateMXnotacceptable(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            // The first three percentage rules run for every case, each as a standard pair,
            // regardless of the fractional flag checked next.
            this.ValidatePercentageWrong(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidatePercentageWrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidatePercentageWrong2(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidatePercentageWrong2(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidatePercentageWrong3(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidatePercentageWrong3(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            // This is the only branch in the method. When IsPercentageFractional is false,
            // ValidatePercentageWrong4 and ValidatePercentageWrong5 are skipped, so they
            // contribute nothing under either error type. For example, a case with the flag false
            // gets six percentage calls; with the flag true it gets ten.
            if (c.IsPercentageFractional)
            {
                // Inside the gate, both rules keep the standard doubled pattern.
                this.ValidatePercentageWrong4(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
                this.ValidatePercentageWrong4(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
                this.ValidatePercentageWrong5(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
                this.ValidatePercentageWrong5(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            }
            // ValidateBasisDiagnosis runs once with ConspicuityError and YesNoConsentList.
            ValidateBasisDiagnosis(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            // Among the PSA rules, ValidatePSAWrong and ValidatePSA100 run once each with
            // ConspicuityError and YesNoConsentList. ValidatePSANegative between them is a
            // standard pair.
            this.ValidatePSAWrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidatePSANegative(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidatePSANegative(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidatePSA100(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            // ValidateCoresTaken and ValidateCoresTakenEQ are two different methods rather than
            // one doubled call. The first runs under ConspicuityError with NoConsentList, the
            // second under DocumentationDeficiencyError with YesConsentList.
            this.ValidateCoresTaken(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateCoresTakenEQ(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            // ValidateCoresTaken2 and ValidateCoresInvolved2 are standard pairs.
            // ValidateCoresInvolved and ValidateCoresInvolvedEQ then repeat the two-method split
            // seen for the taken-cores rules.
            this.ValidateCoresTaken2(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateCoresTaken2(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateCoresInvolved2(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateCoresInvolved2(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateCoresInvolved(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateCoresInvolvedEQ(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            // Both core percentage rules use ConspicuityError but with different lists:
            // NoConsentList for ValidateCoresPercentage and YesConsentList for
            // ValidateCoresPercentageZero.
            ValidateCoresPercentage(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            ValidateCoresPercentageZero(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesConsentList);
            // CoresInvolvedGreater lacks the Validate prefix but is called like the other rules,
            // as a standard pair.
            CoresInvolvedGreater(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            CoresInvolvedGreater(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            // The tumour board, operation, surgeon and lymph rules here each run once with
            // ConspicuityError and YesNoConsentList.
            this.ValidateTumourBoardWrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidateTumourBoard(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidateOP(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidateSurgeonDifferent(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidateLymphWrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            // Method, nerve and operation-date rules are standard pairs. ValidateLymph follows as
            // a single ConspicuityError/YesNoConsentList call.
            this.ValidateMethodWrong(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateMethodWrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateNerveWrong(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateNerveWrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateOPDate(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateOPDate(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateLymph(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            // ValidateRevisionWrong is another unprefixed call and runs once with ConspicuityError
            // and YesNoConsentList.
            ValidateRevisionWrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            // Radiotherapy, surgery and margin-status rules are standard pairs.
            this.ValidateRadiotherapy(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateRadiotherapy(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateSurgery(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateSurgery(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateMarginStatus(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateMarginStatus(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            // ValidateMarginWrong1 runs only as a DocumentationDeficiencyError with
            // YesConsentList.
            this.ValidateMarginWrong1(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            // ValidatePathoMempty runs once with ConspicuityError and YesNoConsentList. The
            // T-empty and N-wrong pathology rules that follow are standard pairs.
            this.ValidatePathoMempty(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidatePathoTempty(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidatePathoTempty(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidatePathoNwrong(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidatePathoNwrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            // Each pathology Gleason rule is split across two methods: the Wrong method runs with
            // ConspicuityError and NoConsentList, and the WrongStudy method with
            // DocumentationDeficiencyError and YesConsentList. ValidatepGleason2WrongStudy keeps
            // its lower-case p.
            this.ValidatePGleason1Wrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidatePGleason1WrongStudy(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidatePGleason2Wrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidatepGleason2WrongStudy(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            // ValidatePathoMwrong runs once with ConspicuityError and YesNoConsentList, while
            // ValidatePathoMwrong3 is a standard pair.
            this.ValidatePathoMwrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidatePathoMwrong3(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidatePathoMwrong3(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            // The three pathology T rules each use a different combination: ConspicuityError with
            // NoConsentList, ConspicuityError with YesConsentList, and
            // DocumentationDeficiencyError with YesConsentList.
            this.ValidatePathoTwrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidatePathoTwrong4(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesConsentList);
            this.ValidatePathoTwrong5(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            // ValidateNodes uses ConspicuityError with YesConsentList.
            this.ValidateNodes(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesConsentList);
            // The radiotherapy type and time rules with the Wrong suffix are standard pairs,
            // separate from the unsuffixed ValidateRadioType and ValidateRadioTime called further
            // down.
            this.ValidateRadioTypeWrong(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateRadioTypeWrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateRadioTimeWrong(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateRadioTimeWrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            // ValidateIntentWrong is a single ConspicuityError/YesNoConsentList call.
            // ValidateOngoingWrong is a single DocumentationDeficiencyError/YesConsentList call.
            this.ValidateIntentWrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidateOngoingWrong(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            // ValidateCTCDomainWrong is a standard pair and is a different method from
            // ValidateCTCDomain below.
            this.ValidateCTCDomainWrong(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateCTCDomainWrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            // The time, intent and type radiotherapy rules interleave: the plain-named rules that
            // are doubled get the standard pair, while the RD variants and ValidateRadioIntent run
            // once with ConspicuityError and YesNoConsentList.
            this.ValidateRadioTime(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateRadioTime(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateRadioTimeRD(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidateRadioIntent(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidateRadioType(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateRadioType(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateRadioTypeRD(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            // The IV and high total-dose rules are standard pairs. The high fraction-dose, RD and
            // LDR dose rules run once each with ConspicuityError and YesNoConsentList.
            this.ValidateTotalDoseIV(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateTotalDoseIV(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateTotalDoseHigh(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateTotalDoseHigh(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateFractionDoseHigh(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidateTotalDoseRD(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidateTotalDoseLDR(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            // ValidateFractionDose and ValidateFractionDoseStudy split the two error types between
            // two methods, in the same way as the pathology Gleason Wrong/WrongStudy rules.
            this.ValidateFractionDose(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateFractionDoseStudy(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            // The three fraction-count rules run once each, only as DocumentationDeficiencyError
            // with YesConsentList.
            this.ValidateFraction(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateFraction120(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateFraction120Total(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            // ValidateRadioEnd is a single ConspicuityError/YesNoConsentList call.
            // ValidateRadioOngoingWrong2 is a single DocumentationDeficiencyError/YesConsentList
            // call.
            this.ValidateRadioEnd(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidateRadioOngoingWrong2(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            // The two CTC grade rules split the error types between separate methods.
            // ValidateCTCGradeRD then runs with ConspicuityError and YesNoConsentList.
            this.ValidateCTCGrade1(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateCTCGrade2(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateCTCGradeRD(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            // ValidateCTCDomain is a standard pair. Its RD variant runs once with ConspicuityError
            // and YesNoConsentList.
            this.ValidateCTCDomain(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateCTCDomain(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateCTCDomainRD(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            // The systemic type rule is a standard pair, and the systemic intent-wrong rule runs
            // once with ConspicuityError and YesNoConsentList.
            this.ValidateSystType(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateSystType(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateSystIntentWrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            // ValidateOngoingTreatWrong runs only under DocumentationDeficiencyError, while its
            // numbered variant ValidateOngoingTreatWrong2 is a standard pair.
            this.ValidateOngoingTreatWrong(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateOngoingTreatWrong2(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateOngoingTreatWrong2(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            // The systemic time, AS/WS definitive, initiation and end-initiation rules are all
            // standard pairs. ValidateSystIntent closes the group with a single
            // ConspicuityError/YesNoConsentList call.
            this.ValidateSystTime(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateSystTime(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateASWSDefinitive(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateASWSDefinitive(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateSystInition(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateSystInition(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateEndIntitiationWrong(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateEndIntitiationWrong(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateSystIntent(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            // This is the only call that passes just the row. No error type or list is supplied
            // from here, so whatever classification the follow-up checks use is decided inside
            // ValidateAllFollowUps.
            this.ValidateAllFollowUps(c);
            // The 12- and 24-month PSA rules run after the follow-up checks, each once with
            // ConspicuityError and YesConsentList.
            this.ValidatePSA12M(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesConsentList);
            this.ValidatePSA24M(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesConsentList);

            // ValidateHighRiskAS runs with ConspicuityError and YesNoConsentList.
            this.ValidateHighRiskAS(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            // These two AS exclusion rules are the only calls that combine
            // DocumentationDeficiencyError with YesNoConsentList.
            this.ValidateASNIExcluded(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesNoConsentList);
            this.ValidateASNIExcluded2(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesNoConsentList);

            // The future diagnosis date, diagnosis/surgery and future surgery rules each run once
            // with DocumentationDeficiencyError and YesConsentList.
            this.ValidateDateDiagnosisFuture(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);

            this.ValidateDiagnosisSurgery(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateSurgeryFuture(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);

            // ValidateMethodEmpty and ValidateMarginFocalR0 are single
            // DocumentationDeficiencyError calls. ValidateMarginEmpty between them is a standard
            // pair.
            this.ValidateMethodEmpty(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateMarginEmpty(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateMarginEmpty(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateMarginFocalR0(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);

            // ValidateAllComorbiditiesEmpty runs with ConspicuityError and YesNoConsentList.
            // ValidateNerveEmpty runs with DocumentationDeficiencyError and YesConsentList.
            this.ValidateAllComorbiditiesEmpty(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidateNerveEmpty(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);

            // In the pathology Gleason block, the Empty and ADTnotNeo rules use
            // DocumentationDeficiencyError with YesConsentList. The ADTNeo rules use
            // ConspicuityError, also with YesConsentList, not the NoConsentList that the doubled
            // calls use.
            this.ValidatePathoGleason1Empty(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidatePathoGleason2Empty(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidatePathoGleason1ADTnotNeo(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidatePathoGleason2ADTnotNeo(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidatePathoGleason1ADTNeo(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesConsentList);
            this.ValidatePathoGleason2ADTNeo(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesConsentList);

            // All eight radiotherapy and treatment date rules here run once each with
            // DocumentationDeficiencyError and YesConsentList. None has a ConspicuityError
            // counterpart.
            this.ValidateRadioInitiationEnd(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateRadioDateDiag(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateRadioInitFuture(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateRadioEndFuture(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateASWWDiag(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateTreatInitFuture(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateTreatEndFuture(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateTreatDateDiag(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);

            // ValidateClavien1 and ValidateClavien2 split the two error types between separate
            // methods. The lymph removed and involved rules then run once each with
            // ConspicuityError and YesNoConsentList.
            this.ValidateClavien1(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateClavien2(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateLymphRemoved(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            this.ValidateLymphInvolved(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            // The pathology N-empty surgery rule and the margin EQ rule are standard pairs.
            this.ValidatePathoNemptySurgery(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidatePathoNemptySurgery(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateMarginEQ(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateMarginEQ(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);

            // Surgery combined with radiotherapy: ValidateSurgeryRadio, the Adj rule and the Neo
            // rule are standard pairs. ValidateNoSurgeryRadio runs only under
            // DocumentationDeficiencyError.
            this.ValidateSurgeryRadio(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateSurgeryRadio(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateNoSurgeryRadio(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateSurgeryRadioAdj(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateSurgeryRadioAdj(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateSurgeryRadioNeo(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateSurgeryRadioNeo(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            // ValidateRadioHistology runs once with ConspicuityError and YesNoConsentList.
            this.ValidateRadioHistology(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);
            // Surgery combined with systemic treatment: the plain, Adj and Neo rules are standard
            // pairs. ValidateSurgeryTreatHisto runs only under ConspicuityError with
            // NoConsentList.
            this.ValidateSurgeryTreatment(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateSurgeryTreatment(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateSurgeryTreatAdj(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateSurgeryTreatAdj(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateSurgeryTreatNeo(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateSurgeryTreatNeo(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateSurgeryTreatHisto(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            // ValidateRadioTreatDefinitive runs once with ConspicuityError and YesNoConsentList.
            this.ValidateRadioTreatDefinitive(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.YesNoConsentList);

            // The life-status block pairs the diagnosis, radiotherapy, systemic and death-date
            // rules in the standard way. ValidateAge and ValidateLifeStatusMissing run only under
            // DocumentationDeficiencyError with YesConsentList.
            this.ValidateLifeDiagnosis(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateLifeDiagnosis(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateAge(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateLifeRadiotherapy(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateLifeRadiotherapy(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateLifeSystemic(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateLifeSystemic(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateDateDeath(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateDateDeath(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateLifeStatusMissing(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);

            // The final four rules are all standard pairs. They are the last calls made for the
            // case, so anything they record comes after every earlier rule has run.
            this.ValidateDiagnosisFU(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateDiagnosisFU(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateDiagnosisRecurrence(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateDiagnosisRecurrence(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateDiagnosisBioRecurrence(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateDiagnosisBioRecurrence(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
            this.ValidateDiagnosisMetastasis(c, Constants.ErrorType.DocumentationDeficiencyError, PossibleValuesList.YesConsentList);
            this.ValidateDiagnosisMetastasis(c, Constants.ErrorType.ConspicuityError, PossibleValuesList.NoConsentList);
        }

    }
}

/*
 * Sorts case rows into the case lists of a BasicDataDTO and collects per-patient case selections
 * for basic-data counts. For each case, ComputePrimaryCasesBasicData first runs the risk-group
 * pass in ComputeLowRiskToNonDeterminableCasesBasicData and then a separate pass that checks
 * whether the case is the first of its R or D category. Both passes are else-if chains, so each
 * chain adds a case to at most one list, and a case can land in one list from each pass. The
 * remaining helpers look across all cases of a patient through PatientRow.GetCaseRows to find
 * first NI cases, find IV cases from the same year, and find patients shared by two lists.
 */
using OP.BusinessLayer.Service.Common;
using OP.Data;
using static OP.Data.DSPatients;
using OP.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BasicDataDTO = OP.DataAccesLayer.DTO.BasicDataDTO;

namespace OP.BusinessLayer.Service.BasicData
{
    public partial class BasicDataService
    {
        /// <summary>
        /// Fills the DTO lists in place and returns nothing. Calling it twice with the same DTO
        /// adds the same cases again, because List.Add does no duplicate check.
        /// </summary>
        private void ComputePrimaryCasesBasicData(BasicDataDTO dto, List<CaseRow> goodCases)
        {
            // Cases are handled one at a time in list order, so each DTO list keeps the order of
            // goodCases.
            goodCases.ForEach(c =>
            {
                // The risk-group pass runs for every case, whatever the R and D checks below
                // decide. A case can therefore sit in a risk list and also in a
                // patientNewlyDiagnosed list.
                ComputeLowRiskToNonDeterminableCasesBasicData(dto, c);

                // The category predicates are passed to IsCaseFirstCaseFromThatCategory so that
                // one method can test "first case of this category" for both R and D.
                Func<CaseRow, bool> firstNIspecification = x => CommonService.IsR(x);
                Func<CaseRow, bool> firstDspecification = x => CommonService.IsD(x);

                // R is tested before D, so a case that passes both first-case checks goes only to
                // the R lists. Inside, the first matching treatment predicate wins. For example, a
                // case that matches both IsTypeOfSurgeryRPE and IsSystematicTreatment is added
                // only to RPEDueToPca.
                if (CommonService.IsCaseFirstCaseFromThatCategory(c, firstNIspecification))
                {
                    // This chain uses the numbered predicates
                    // (IsDefinitivePercutaneousRadiotherapy2, IsLDRBrachytherapy2,
                    // IsOtherLocalTherapy2 and so on) and IsOtherTreatmentRow22Row23. The
                    // risk-group pass uses the unnumbered versions and IsOtherTreatment. Changing
                    // one set does not change the other.
                    if (IsTypeOfSurgeryRPE(c))
                        dto.patientNewlyDiagnosedRelapsRecurence_RPEDueToPca.Add(c);
                    else if (IsTypeOfSurgeryRPEWithDefSystematicTreatment(c))
                        dto.patientNewlyDiagnosedRelapsRecurence_RPEWithSystematicTreatment.Add(c);
                    else if (IsTypeOfSurgeryRZE(c))
                        dto.patientNewlyDiagnosedRelapsRecurence_RCEDueToPca.Add(c);
                    else if (IsTypeOfSurgeryRZE(c))
                        dto.patientNewlyDiagnosedRelapsRecurence_incidentalFindingRCE.Add(c);
                    else if (IsDefinitivePercutaneousRadiotherapy2(c))
                        dto.patientNewlyDiagnosedRelapsRecurence_definitivePercutaneousRadiotherapy.Add(c);
                    else if (IsDefinitivePercutaneousRadiotherapy2WithSystematicTreatment(c))
                        dto.patientNewlyDiagnosedRelapsRecurence_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(c);
                    else if (IsLDRBrachytherapy2(c))
                        dto.patientNewlyDiagnosedRelapsRecurence_LDRBrachytherapy.Add(c);
                    else if (IsHDRBrachytherapy2(c))
                        dto.patientNewlyDiagnosedRelapsRecurence_HDRBrachytherapy.Add(c);
                    else if (IsOtherLocalTherapy2(c))
                        dto.patientNewlyDiagnosedRelapsRecurence_otherLocalTherapy.Add(c);
                    else if (IsSystematicTreatment(c))
                        dto.patientNewlyDiagnosedRelapsRecurence_systemicTreatment.Add(c);
                    else if (IsTreatmentTypeWS(c))
                        dto.patientNewlyDiagnosedRelapsRecurence_watchfulWaiting.Add(c);
                    else if (IsOtherTreatmentRow22Row23(c))
                        dto.patientNewlyDiagnosedRelapsRecurence_otherTreatment.Add(c);
                }
                else if (CommonService.IsCaseFirstCaseFromThatCategory(c, firstDspecification))
                {

                    // Only three targets exist for first D cases. A D case whose treatment matches
                    // none of these three predicates, such as surgery alone, is added to no list
                    // here.
                    if (IsSystematicTreatment(c))
                        dto.patientNewlyDiagnosedDistantMetastasis_systemicTreatment.Add(c);
                    else if (IsTreatmentTypeWS(c))
                        dto.patientNewlyDiagnosedDistantMetastasis_watchfulWaiting.Add(c);
                    else if (IsOtherTreatmentRow22Row23(c))
                        dto.patientNewlyDiagnosedDistantMetastasis_otherTreatment.Add(c);
                }
            });
        }

        /// <summary>
        /// Picks one risk group from a fixed order: low, medium, high, locally advanced, N1, M1,
        /// then non-determinable. A case that matches an earlier group is never checked against a
        /// later one. Inside the group, the active-surveillance and watchful-waiting lists require
        /// IsFirstNICaseAndNoIVCaseInTheSameYear, and the treatment lists require IsFirstIVCase.
        /// The first branch whose two conditions both hold decides the one list the case joins. A
        /// case that matches no risk group or no branch is added nowhere. Each else-if calls the
        /// CommonService check again for the same case.
        /// </summary>
        public void ComputeLowRiskToNonDeterminableCasesBasicData(BasicDataDTO dto, CaseRow c)
        {
            // Low risk is tested first, so a case that also passes a later risk check is counted
            // only as low risk.
            if (CommonService.IsLocallyLimitedLowRisk(c))
            {
                // The AS branch comes before the WS branch. A first NI case that matches both
                // predicates is counted only under activeSurveillance.
                if (CommonService.IsFirstNICaseAndNoIVCaseInTheSameYear(c) && IsTreatmentTypeAS(c))
                    dto.lowRisk_activeSurveillance.Add(c);
                else if (CommonService.IsFirstNICaseAndNoIVCaseInTheSameYear(c) && IsTreatmentTypeWS(c))
                    dto.lowRisk_watchfulWaiting.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRPE(c))
                    dto.lowRisk_RPEDueToPca.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRPEWithDefSystematicTreatment(c))
                    dto.lowRisk_RPEWithSystematicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRZE(c))
                    dto.lowRisk_RCEDueToPca.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsDefinitivePercutaneousRadiotherapy(c))
                    dto.lowRisk_definitivePercutaneousRadiotherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsDefinitivePercutaneousRadiotherapyWithSystematicTreatment(c))
                    dto.lowRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsLDRBrachytherapy(c))
                    dto.lowRisk_LDRBrachytherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsHDRBrachytherapy(c))
                    dto.lowRisk_HDRBrachytherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsOtherLocalTherapy(c))
                    dto.lowRisk_otherLocalTherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsSystematicTreatment(c))
                    dto.lowRisk_systemicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsOtherTreatment(c))
                    dto.lowRisk_otherTreatment.Add(c);
            }
            else if (CommonService.IsLocallyLimitedMediumRisk(c))
            {
                // This has the same branch order as low risk: AS, then WS, then the IV treatment
                // branches from RPE down to IsOtherTreatment.
                if (CommonService.IsFirstNICaseAndNoIVCaseInTheSameYear(c) && IsTreatmentTypeAS(c))
                    dto.mediumRisk_activeSurveillance.Add(c);
                else if (CommonService.IsFirstNICaseAndNoIVCaseInTheSameYear(c) && IsTreatmentTypeWS(c))
                    dto.mediumRisk_watchfulWaiting.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRPE(c))
                    dto.mediumRisk_RPEDueToPca.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRPEWithDefSystematicTreatment(c))
                    dto.mediumRisk_RPEWithSystematicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRZE(c))
                    dto.mediumRisk_RCEDueToPca.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsDefinitivePercutaneousRadiotherapy(c))
                    dto.mediumRisk_definitivePercutaneousRadiotherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsDefinitivePercutaneousRadiotherapyWithSystematicTreatment(c))
                    dto.mediumRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsLDRBrachytherapy(c))
                    dto.mediumRisk_LDRBrachytherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsHDRBrachytherapy(c))
                    dto.mediumRisk_HDRBrachytherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsOtherLocalTherapy(c))
                    dto.mediumRisk_otherLocalTherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsSystematicTreatment(c))
                    dto.mediumRisk_systemicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsOtherTreatment(c))
                    dto.mediumRisk_otherTreatment.Add(c);
            }
            else if (CommonService.IsLocallyLimitedHighRisk(c))
            {
                // High risk has no active-surveillance list. A first NI case with AS treatment and
                // no matching WS predicate falls through to the IV branches and is added only if
                // it is also a first IV case with a matching treatment.
                if (CommonService.IsFirstNICaseAndNoIVCaseInTheSameYear(c) && IsTreatmentTypeWS(c))
                    dto.highRisk_watchfulWaiting.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRPE(c))
                    dto.highRisk_RPEDueToPca.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRPEWithDefSystematicTreatment(c))
                    dto.highRisk_RPEWithSystematicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRZE(c))
                    dto.highRisk_RCEDueToPca.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsDefinitivePercutaneousRadiotherapy(c))
                    dto.highRisk_definitivePercutaneousRadiotherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsDefinitivePercutaneousRadiotherapyWithSystematicTreatment(c))
                    dto.highRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsLDRBrachytherapy(c))
                    dto.highRisk_LDRBrachytherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsHDRBrachytherapy(c))
                    dto.highRisk_HDRBrachytherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsOtherLocalTherapy(c))
                    dto.highRisk_otherLocalTherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsSystematicTreatment(c))
                    dto.highRisk_systemicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsOtherTreatment(c))
                    dto.highRisk_otherTreatment.Add(c);
            }
            else if (CommonService.IsLocallyAdvancedRisk(c))
            {
                // Locally advanced, like high risk, has only a watchful-waiting list for first NI
                // cases. The IV treatment branches follow in the same order as the other groups.
                if (CommonService.IsFirstNICaseAndNoIVCaseInTheSameYear(c) && IsTreatmentTypeWS(c))
                    dto.locallyAdvanced_watchfulWaiting.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRPE(c))
                    dto.locallyAdvanced_RPEDueToPca.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRPEWithDefSystematicTreatment(c))
                    dto.locallyAdvanced_RPEWithSystematicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRZE(c))
                    dto.locallyAdvanced_RCEDueToPca.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsDefinitivePercutaneousRadiotherapy(c))
                    dto.locallyAdvanced_definitivePercutaneousRadiotherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsDefinitivePercutaneousRadiotherapyWithSystematicTreatment(c))
                    dto.locallyAdvanced_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsLDRBrachytherapy(c))
                    dto.locallyAdvanced_LDRBrachytherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsHDRBrachytherapy(c))
                    dto.locallyAdvanced_HDRBrachytherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsOtherLocalTherapy(c))
                    dto.locallyAdvanced_otherLocalTherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsSystematicTreatment(c))
                    dto.locallyAdvanced_systemicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsOtherTreatment(c))
                    dto.locallyAdvanced_otherTreatment.Add(c);
            }
            else if (CommonService.IsAdvancedN1Risk(c))
            {
                // This chain targets the advancedN1M0 lists. It has the same structure as locally
                // advanced, with watchful waiting as its only NI branch.
                if (CommonService.IsFirstNICaseAndNoIVCaseInTheSameYear(c) && IsTreatmentTypeWS(c))
                    dto.advancedN1M0_watchfulWaiting.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRPE(c))
                    dto.advancedN1M0_RPEDueToPca.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRPEWithDefSystematicTreatment(c))
                    dto.advancedN1M0_RPEWithSystematicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRZE(c))
                    dto.advancedN1M0_RCEDueToPca.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsDefinitivePercutaneousRadiotherapy(c))
                    dto.advancedN1M0_definitivePercutaneousRadiotherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsDefinitivePercutaneousRadiotherapyWithSystematicTreatment(c))
                    dto.advancedN1M0_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsLDRBrachytherapy(c))
                    dto.advancedN1M0_LDRBrachytherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsHDRBrachytherapy(c))
                    dto.advancedN1M0_HDRBrachytherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsOtherLocalTherapy(c))
                    dto.advancedN1M0_otherLocalTherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsSystematicTreatment(c))
                    dto.advancedN1M0_systemicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsOtherTreatment(c))
                    dto.advancedN1M0_otherTreatment.Add(c);
            }
            else if (CommonService.IsAdvancedM1Risk(c))
            {
                // The M1 group writes to the advancedN01M1 lists. Its structure matches the N1
                // group.
                if (CommonService.IsFirstNICaseAndNoIVCaseInTheSameYear(c) && IsTreatmentTypeWS(c))
                    dto.advancedN01M1_watchfulWaiting.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRPE(c))
                    dto.advancedN01M1_RPEDueToPca.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRPEWithDefSystematicTreatment(c))
                    dto.advancedN01M1_RPEWithSystematicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRZE(c))
                    dto.advancedN01M1_RCEDueToPca.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsDefinitivePercutaneousRadiotherapy(c))
                    dto.advancedN01M1_definitivePercutaneousRadiotherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsDefinitivePercutaneousRadiotherapyWithSystematicTreatment(c))
                    dto.advancedN01M1_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsLDRBrachytherapy(c))
                    dto.advancedN01M1_LDRBrachytherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsHDRBrachytherapy(c))
                    dto.advancedN01M1_HDRBrachytherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsOtherLocalTherapy(c))
                    dto.advancedN01M1_otherLocalTherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsSystematicTreatment(c))
                    dto.advancedN01M1_systemicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsOtherTreatment(c))
                    dto.advancedN01M1_otherTreatment.Add(c);
            }
            else if (CommonService.IsNonDeterminableRisk(c))
            {
                // Non-determinable is the only group with an IF branch, which feeds
                // incidentalFindingRCE. That branch comes after the IV RZE branch, so an RZE case
                // that is both a first IV case and a first IF case goes to RCEDueToPca.
                if (CommonService.IsFirstNICaseAndNoIVCaseInTheSameYear(c) && IsTreatmentTypeAS(c))
                    dto.nonDeterminable_activeSurveillance.Add(c);
                else if (CommonService.IsFirstNICaseAndNoIVCaseInTheSameYear(c) && IsTreatmentTypeWS(c))
                    dto.nonDeterminable_watchfulWaiting.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRPE(c))
                    dto.nonDeterminable_RPEDueToPca.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRPEWithDefSystematicTreatment(c))
                    dto.nonDeterminable_RPEWithSystematicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsTypeOfSurgeryRZE(c))
                    dto.nonDeterminable_RCEDueToPca.Add(c);
                else if (CommonService.IsFirstIFCase(c) && IsTypeOfSurgeryRZE(c))
                    dto.nonDeterminable_incidentalFindingRCE.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsDefinitivePercutaneousRadiotherapy(c))
                    dto.nonDeterminable_definitivePercutaneousRadiotherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsDefinitivePercutaneousRadiotherapyWithSystematicTreatment(c))
                    dto.nonDeterminable_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsLDRBrachytherapy(c))
                    dto.nonDeterminable_LDRBrachytherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsHDRBrachytherapy(c))
                    dto.nonDeterminable_HDRBrachytherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsOtherLocalTherapy(c))
                    dto.nonDeterminable_otherLocalTherapy.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsSystematicTreatment(c))
                    dto.nonDeterminable_systemicTreatment.Add(c);
                else if (CommonService.IsFirstIVCase(c) && IsOtherTreatment(c))
                    dto.nonDeterminable_otherTreatment.Add(c);
            }
        }

        /// <summary>
        /// Builds one combined list. It holds every input case whose treatment is AS or WS, plus
        /// each input patient's first NI case as found by GetFirstNICaseFromThePatient. It then
        /// keeps a single case per PatientID, so the count equals the number of distinct patients
        /// found either way.
        /// </summary>
        private List<CaseRow> GetPatientsPriorASWW(List<CaseRow> primaryCasePatientsTotalList)
        {
            // AS and WS cases are added before the first NI cases. This order decides which of a
            // patient's cases is still in the list when the de-duplication by PatientID picks one.
            List<CaseRow> list = new List<CaseRow>();

            // The AS/WS filter looks only at the passed case itself and not at the patient's other
            // cases.
            list.AddRange(primaryCasePatientsTotalList.Where(c =>

            IsTreatmentTypeAS(c) || IsTreatmentTypeWS(c)));

            // Select is deferred. GetFirstNICaseFromThePatient runs again for each input case
            // every time the sequence is enumerated, here once by Any and once by Where. The
            // result holds null for patients with a single case or with no case that IsFirstNICase
            // accepts.
            var firstNIcaseFromPatient = primaryCasePatientsTotalList.Select(x => GetFirstNICaseFromThePatient(x));

            // Only non-null NI cases are added. Patients with several input cases can add the same
            // NI case several times, and the DistinctBy below collapses these.
            if (firstNIcaseFromPatient != null && firstNIcaseFromPatient.Any(c => c != null))
                list.AddRange(firstNIcaseFromPatient.Where(c => c != null));

            // The key is PatientID rather than the case, so two different cases of one patient
            // count once.
            return list.DistinctBy(x => x.PatientRow.PatientID).ToList();
        }

        /// <summary>
        /// Searches the patient's cases for a first NI case. A patient with exactly one case
        /// returns null even when that case is itself a first NI case, and zero cases also end in
        /// null. With two or more cases, the result is the first case in GetCaseRows order that
        /// IsFirstNICase accepts. The passed case itself can be that result.
        /// </summary>
        private CaseRow GetFirstNICaseFromThePatient(CaseRow c)
        {
            // GetCaseRows is enumerated by each Count call and by the loop, so the patient's rows
            // are read up to three times.
            var allCasesFromThePatient = c.PatientRow.GetCaseRows();
            // Example: a patient whose only case is a first NI case returns null here. The same
            // case with one further case of the patient returns that case from the loop below.
            if (allCasesFromThePatient.Count() == 1)
                return null;

            else if (allCasesFromThePatient.Count() > 1)
            {
                //a NI case among all cases of a patient
                foreach (var cas in allCasesFromThePatient)
                {
                    // Each case is tested on its own. GetTheFirstNIcase does no search; it only
                    // passes the case through or gives null.
                    var nicase = GetTheFirstNIcase(cas);
                    if (nicase != null)
                    {
                        // The loop returns on the first hit, so later first NI cases of the same
                        // patient are never looked at.
                        return nicase;
                    }
                }
            }
            // This is reached when the count is zero or when no case of the patient passes
            // IsFirstNICase.
            return null;
        }

        /// <summary>
        /// Returns cas itself when CommonService.IsFirstNICase accepts it, and null otherwise.
        /// </summary>
        private CaseRow GetTheFirstNIcase(CaseRow cas)
        {
            CaseRow firstNIcase = null;
            if (CommonService.IsFirstNICase(cas))
            {
                firstNIcase = cas;
            }
            return firstNIcase;
        }

        /// <summary>
        /// Returns true only when the patient has more than one case and at least one IV case of
        /// that patient has the same DateIntroduce.Year as c. Only the year is compared. Cases in
        /// March and November of one year match. Cases in December of one year and January of the
        /// next do not, even though they are weeks apart.
        /// </summary>
        private bool IsAtLeastOneIVCaseInTheSameYear(CaseRow c)
        {
            var allCasesFromThePatient = c.PatientRow.GetCaseRows();
            // With a single case, the result is false even if that case is IV, because the check
            // is about other cases of the same patient.
            if (allCasesFromThePatient.Count() > 1)
            {
                // The filter does not exclude c. When a patient has two cases and c itself is IV,
                // c matches its own year and the method returns true.
                var allIVCases = allCasesFromThePatient.Where(cs => CommonService.IsIV(cs));

                // Count() walks the filtered sequence once, and the loop below walks it again.
                if (allIVCases.Count() > 0)
                {
                    foreach (var cas in allIVCases)
                    {
                        //If the years are the same return true
                        if (cas.DateIntroduce.Year == c.DateIntroduce.Year)
                        {

                            // The first same-year IV case ends the search. How many such cases
                            // exist does not matter.
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns one case row for each patient that appears in both lists. Intersect compares the
        /// PatientRow objects with their default equality. The first DistinctBy removes repeated
        /// patients. SelectMany then expands every case of those patients, and the second
        /// DistinctBy reduces them back to a single case per PatientID. The returned case need not
        /// be one of the cases in either input list. It is whichever row the de-duplication keeps
        /// from GetCaseRows. Example: patient P has cases A in firstList and B in secondList, and
        /// GetCaseRows gives A, B, C. P is shared, so its three cases are expanded and one of them
        /// is returned for P.
        /// </summary>
        private static List<CaseRow> GetPatientSimultaneousPrimaryCasePatient(List<CaseRow> firstList, List<CaseRow> secondList)
        {
            return firstList.Select(c => c.PatientRow).ToList().Intersect(secondList.Select(c => c.PatientRow).ToList())
                .DistinctBy(x => x.PatientID).ToList().SelectMany(x => x.GetCaseRows()).ToList().DistinctBy(x => x.PatientRow.PatientID).ToList();
        }
    }
}

/*
 * Builds an empty basic-data DTO and supplies the yes/no tests that decide which treatment column
 * a case belongs to. InitBasicDataDTO gives each property it names a fresh, empty CaseRow list, so
 * code that fills the DTO can call Add without first checking for null. The private predicates
 * read one CaseRow and its child treatment and radiotherapy rows. None of them change the row or
 * keep state, so they can be called in any order and as often as needed. Several come in pairs
 * split by IsDefSystematicTreatment, so a case that meets the shared conditions lands in exactly
 * one of the two.
 */
using OP.Data;
using static OP.Data.DSPatients;
using OP.DataAccesLayer.DTO;
using System;
using System.Linq;

namespace OP.BusinessLayer.Service.BasicData
{
    public partial class BasicDataService
    {
        /// <summary>
        /// Creates new lists on each call, so two DTOs from separate calls never share a list, and
        /// filling one leaves the other empty. Each property joins a patient-category prefix to a
        /// treatment suffix. The groups do not all carry the same suffixes, and any property this
        /// method does not assign keeps whatever the DTO type itself gives it.
        /// </summary>
        public BasicDataDTO InitBasicDataDTO()
        {            
            // The DTO comes from its parameterless constructor, and every list set below overrides
            // any default that type may have.
            BasicDataDTO basicDataDTO = new BasicDataDTO();
            //set default values for all Lists
            basicDataDTO.lowRisk_activeSurveillance = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.lowRisk_watchfulWaiting = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.lowRisk_RPEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.lowRisk_RPEWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.lowRisk_RCEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.lowRisk_incidentalFindingRCE = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.lowRisk_definitivePercutaneousRadiotherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.lowRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.lowRisk_LDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.lowRisk_HDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.lowRisk_otherLocalTherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.lowRisk_systemicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.lowRisk_otherTreatment = new System.Collections.Generic.List<CaseRow>();
            // The total list starts empty like the per-treatment lists beside it. Nothing here
            // ties its contents to theirs.
            basicDataDTO.lowRisk_total = new System.Collections.Generic.List<CaseRow>();

            // The medium-risk group carries the same fourteen suffixes as the low-risk group. Only
            // the order differs: the two systematic-treatment variants are set after total, which
            // has no effect because each assignment stands alone.
            basicDataDTO.mediumRisk_activeSurveillance = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.mediumRisk_watchfulWaiting = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.mediumRisk_RPEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.mediumRisk_RCEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.mediumRisk_incidentalFindingRCE = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.mediumRisk_definitivePercutaneousRadiotherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.mediumRisk_LDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.mediumRisk_HDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.mediumRisk_otherLocalTherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.mediumRisk_systemicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.mediumRisk_otherTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.mediumRisk_total = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.mediumRisk_RPEWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.mediumRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();

            // The high-risk group again sets all fourteen suffixes, active surveillance included.
            basicDataDTO.highRisk_activeSurveillance = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.highRisk_watchfulWaiting = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.highRisk_RPEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.highRisk_RCEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.highRisk_incidentalFindingRCE = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.highRisk_definitivePercutaneousRadiotherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.highRisk_LDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.highRisk_HDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.highRisk_otherLocalTherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.highRisk_systemicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.highRisk_otherTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.highRisk_total = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.highRisk_RPEWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.highRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();

            // The locally advanced group also sets the full set of fourteen lists.
            basicDataDTO.locallyAdvanced_activeSurveillance = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.locallyAdvanced_watchfulWaiting = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.locallyAdvanced_RPEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.locallyAdvanced_RCEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.locallyAdvanced_incidentalFindingRCE = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.locallyAdvanced_definitivePercutaneousRadiotherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.locallyAdvanced_LDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.locallyAdvanced_HDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.locallyAdvanced_otherLocalTherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.locallyAdvanced_systemicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.locallyAdvanced_otherTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.locallyAdvanced_total = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.locallyAdvanced_RPEWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.locallyAdvanced_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();

            // The N1M0 group has no activeSurveillance list, so only thirteen lists are set. That
            // property is left as the DTO type defines it.
            basicDataDTO.advancedN1M0_watchfulWaiting = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN1M0_RPEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN1M0_RCEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN1M0_incidentalFindingRCE = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN1M0_definitivePercutaneousRadiotherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN1M0_LDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN1M0_HDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN1M0_otherLocalTherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN1M0_systemicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN1M0_otherTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN1M0_total = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN1M0_RPEWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN1M0_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();

            // Like N1M0, the N01M1 group omits activeSurveillance and sets thirteen lists.
            basicDataDTO.advancedN01M1_watchfulWaiting = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN01M1_RPEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN01M1_RCEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN01M1_incidentalFindingRCE = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN01M1_definitivePercutaneousRadiotherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN01M1_LDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN01M1_HDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN01M1_otherLocalTherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN01M1_systemicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN01M1_otherTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN01M1_total = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN01M1_RPEWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.advancedN01M1_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();

            // The non-determinable group returns to the full fourteen, active surveillance
            // included.
            basicDataDTO.nonDeterminable_activeSurveillance = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.nonDeterminable_watchfulWaiting = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.nonDeterminable_RPEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.nonDeterminable_RCEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.nonDeterminable_incidentalFindingRCE = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.nonDeterminable_definitivePercutaneousRadiotherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.nonDeterminable_LDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.nonDeterminable_HDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.nonDeterminable_otherLocalTherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.nonDeterminable_systemicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.nonDeterminable_otherTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.nonDeterminable_total = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.nonDeterminable_RPEWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.nonDeterminable_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();

            // The primary-case total group sets all fourteen lists, matching the risk groups above
            // it.
            basicDataDTO.primaryCasePatientsTotal_activeSurveillance = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.primaryCasePatientsTotal_watchfulWaiting = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.primaryCasePatientsTotal_RPEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.primaryCasePatientsTotal_RCEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.primaryCasePatientsTotal_incidentalFindingRCE = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.primaryCasePatientsTotal_definitivePercutaneousRadiotherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.primaryCasePatientsTotal_LDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.primaryCasePatientsTotal_HDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.primaryCasePatientsTotal_otherLocalTherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.primaryCasePatientsTotal_systemicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.primaryCasePatientsTotal_otherTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.primaryCasePatientsTotal_total = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.primaryCasePatientsTotal_RPEWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.primaryCasePatientsTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();

            // The prior-AS/WW group sets only twelve lists. It omits both activeSurveillance and
            // watchfulWaiting, which stay as the DTO type defines them.
            basicDataDTO.patientPriorASWW_RPEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientPriorASWW_RCEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientPriorASWW_incidentalFindingRCE = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientPriorASWW_definitivePercutaneousRadiotherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientPriorASWW_LDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientPriorASWW_HDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientPriorASWW_otherLocalTherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientPriorASWW_systemicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientPriorASWW_otherTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientPriorASWW_total = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientPriorASWW_RPEWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientPriorASWW_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();

            // This group and the next three each set thirteen lists and omit activeSurveillance.
            basicDataDTO.patientNewlyDiagnosedRelapsRecurence_watchfulWaiting = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedRelapsRecurence_RPEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedRelapsRecurence_RCEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedRelapsRecurence_incidentalFindingRCE = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedRelapsRecurence_definitivePercutaneousRadiotherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedRelapsRecurence_LDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedRelapsRecurence_HDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedRelapsRecurence_otherLocalTherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedRelapsRecurence_systemicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedRelapsRecurence_otherTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedRelapsRecurence_total = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedRelapsRecurence_RPEWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedRelapsRecurence_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();

            basicDataDTO.patientNewlyDiagnosedDistantMetastasis_watchfulWaiting = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedDistantMetastasis_RPEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedDistantMetastasis_RCEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedDistantMetastasis_incidentalFindingRCE = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedDistantMetastasis_definitivePercutaneousRadiotherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedDistantMetastasis_LDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedDistantMetastasis_HDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedDistantMetastasis_otherLocalTherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedDistantMetastasis_systemicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedDistantMetastasis_otherTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedDistantMetastasis_total = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedDistantMetastasis_RPEWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientNewlyDiagnosedDistantMetastasis_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();

            basicDataDTO.patientTotal_watchfulWaiting = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientTotal_RPEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientTotal_RCEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientTotal_incidentalFindingRCE = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientTotal_definitivePercutaneousRadiotherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientTotal_LDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientTotal_HDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientTotal_otherLocalTherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientTotal_systemicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientTotal_otherTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientTotal_total = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientTotal_RPEWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();

            basicDataDTO.patientSimultaneousPrimaryCasePatient_watchfulWaiting = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientSimultaneousPrimaryCasePatient_RPEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientSimultaneousPrimaryCasePatient_RCEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientSimultaneousPrimaryCasePatient_incidentalFindingRCE = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientSimultaneousPrimaryCasePatient_definitivePercutaneousRadiotherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientSimultaneousPrimaryCasePatient_LDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientSimultaneousPrimaryCasePatient_HDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientSimultaneousPrimaryCasePatient_otherLocalTherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientSimultaneousPrimaryCasePatient_systemicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientSimultaneousPrimaryCasePatient_otherTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientSimultaneousPrimaryCasePatient_total = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientSimultaneousPrimaryCasePatient_RPEWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.patientSimultaneousPrimaryCasePatient_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();


            // The center total group sets activeSurveillance again, for fourteen lists in all.
            basicDataDTO.centerPatientTotal_activeSurveillance = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.centerPatientTotal_watchfulWaiting = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.centerPatientTotal_RPEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.centerPatientTotal_RCEDueToPca = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.centerPatientTotal_incidentalFindingRCE = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.centerPatientTotal_definitivePercutaneousRadiotherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.centerPatientTotal_LDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.centerPatientTotal_HDRBrachytherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.centerPatientTotal_otherLocalTherapy = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.centerPatientTotal_systemicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.centerPatientTotal_otherTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.centerPatientTotal_total = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.centerPatientTotal_RPEWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.centerPatientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = new System.Collections.Generic.List<CaseRow>();


            // The operative-expertise group has just four lists (PRE, RCEDueToPc,
            // incidentalFindRCE and total) and no split by treatment.
            basicDataDTO.operativeExpertise_PRE = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.operativeExpertise_RCEDueToPc = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.operativeExpertise_incidentalFindRCE = new System.Collections.Generic.List<CaseRow>();
            basicDataDTO.operativeExpertise_total = new System.Collections.Generic.List<CaseRow>();

            // Every list assigned above has a Count of 0 at this point, until cases are added.
            return basicDataDTO;
        }


        /// <summary>
        /// True when at least one treatment row of the case has TreatmentType exactly "AS". The
        /// comparison is ordinal and case-sensitive, so "as" does not match. A case with no
        /// treatment rows gives false. This method is static, so it needs no instance; the other
        /// predicates here are instance methods.
        /// </summary>
        private static bool IsTreatmentTypeAS(CaseRow c)
        {
            return c.GetTreatmentRows().Any(r => r.TreatmentType == "AS");
        }

        /// <summary>
        /// Same test as the AS check, but for "WS", again exact and case-sensitive. A case with one
        /// AS row and one WS row satisfies both, since neither check excludes the other.
        /// </summary>
        private bool IsTreatmentTypeWS(CaseRow c)
        {
            return c.GetTreatmentRows().Any(r => r.TreatmentType == "WS");
        }

        /// <summary>
        /// Matches an "RPE" surgery only when no defining systematic treatment row is present. For
        /// example, SurgeryType "RPE" with one treatment row ADT/N gives false here and true in the
        /// paired method, while "RPE" with no treatment rows gives true here. SurgeryType is
        /// compared exactly, so "rpe" matches neither method.
        /// </summary>
        private bool IsTypeOfSurgeryRPE(CaseRow c)
        {
            return c.SurgeryType == "RPE" && !IsDefSystematicTreatment(c);
        }

        /// <summary>
        /// Counterpart of the plain RPE test: the same surgery condition with the opposite
        /// systematic-treatment result. Every "RPE" case is therefore true in exactly one of the
        /// two.
        /// </summary>
        private bool IsTypeOfSurgeryRPEWithDefSystematicTreatment(CaseRow c)
        {
            return c.SurgeryType == "RPE" && IsDefSystematicTreatment(c);
        }

        /// <summary>
        /// True when a single treatment row has a type of ADT, CH or IM and a time of N, A, C or D.
        /// Both conditions must hold on the same row. For example, rows ADT/X and AS/N give false,
        /// because the first fails the time list and the second fails the type list.
        /// </summary>
        private bool IsDefSystematicTreatment(CaseRow c)
        {
            // Both fields are upper-cased before lookup, so "adt" with time "a" counts. ToUpper is
            // called on each field, so rows reaching this call need non-null TreatmentType and
            // TreatmentTime. The two lookup lists are built anew for every row checked.
            return c.GetTreatmentRows().Any(r => (new System.Collections.Generic.List<string>() { "ADT", "CH", "IM" }.Contains(r.TreatmentType.ToUpper()) && new System.Collections.Generic.List<string>() { "N", "A", "C", "D" }.Contains(r.TreatmentTime.ToUpper())));
        }

        /// <summary>
        /// An exact, case-sensitive match on "RZE". Unlike RPE, there is no split by systematic
        /// treatment, so this is true whether or not such a treatment exists.
        /// </summary>
        private bool IsTypeOfSurgeryRZE(CaseRow c)
        {
            return c.SurgeryType == "RZE";
        }

        /// <summary>
        /// Requires all four conditions. SurgeryType must be exactly the empty string, so any other
        /// text, even whitespace, fails. Some radiotherapy row must be P with time D and intent C.
        /// No radiotherapy row may be HDR with time D. And there must be no defining systematic
        /// treatment. The HDR exclusion ignores intent. For example, rows P/D/C and HDR/D/X give
        /// false, while P/D/C alone with no treatment rows gives true. Radiotherapy codes are
        /// compared case-sensitively, unlike the treatment codes.
        /// </summary>
        private bool IsDefinitivePercutaneousRadiotherapy(CaseRow c)
        {
            // The && chain short-circuits, so the radiotherapy and treatment rows are read only
            // after the surgery-type check passes. The radiotherapy rows are then fetched twice,
            // once for each Any.
            return c.SurgeryType == string.Empty
                            && c.GetRadiotherapiesRows().Any(r => r.RadiotherapyType == "P" && r.RadiotherapyTime == "D" && r.RadiotherapyIntent == "C")
                            && !c.GetRadiotherapiesRows().Any(r => r.RadiotherapyType == "HDR" && r.RadiotherapyTime == "D") && !IsDefSystematicTreatment(c);
        }

        /// <summary>
        /// Uses the same surgery and radiotherapy conditions as the previous method but requires a
        /// defining systematic treatment, so the two never both return true for one case. An HDR/D
        /// row, or a non-empty SurgeryType, excludes the case from both.
        /// </summary>
        private bool IsDefinitivePercutaneousRadiotherapyWithSystematicTreatment(CaseRow c)
        {
            return c.SurgeryType == string.Empty
                            && c.GetRadiotherapiesRows().Any(r => r.RadiotherapyType == "P" && r.RadiotherapyTime == "D" && r.RadiotherapyIntent == "C")
                            && !c.GetRadiotherapiesRows().Any(r => r.RadiotherapyType == "HDR" && r.RadiotherapyTime == "D") && IsDefSystematicTreatment(c);
        }

    }
}

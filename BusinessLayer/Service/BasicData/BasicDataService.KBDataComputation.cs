/*
 * Builds the KB basic-data figures for the indicator year and saves them twice through
 * DataManager. Primary-case lists are copied from a standard case DTO, keeping only cases that
 * CommonService.IsCaseInIndicatorYear accepts. A prior active surveillance/watchful waiting row is
 * then derived from those filtered totals. Cases loaded after the first validation are sorted into
 * relapse/recurrence or distant-metastasis treatment columns, and helper calls on this service
 * fill the patient total, simultaneous primary-case and center total rows. Operative expertise
 * combines primary-case and patient-total surgery lists, and the finished DTO goes to the standard
 * save and then to the filtered save.
 */
using System.Collections.Generic;
using System.Linq;
using OP.Data;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.BusinessLayer.Service.Common;


namespace OP.BusinessLayer.Service.BasicData
{
    public partial class BasicDataService
    {
         /// <summary>
         /// Takes no parameters and returns nothing; every result lives in the local dto, which is
         /// handed to both save calls at the end of the method. The sections form a chain of
         /// dependencies. The prior AS/WW row reads the filtered primary totals. The simultaneous
         /// row and operative expertise read dto.patientTotal_* lists, which no statement in this
         /// method assigns, so GetPatientTotalRow must stay ahead of them. Nothing here catches
         /// exceptions, so a failure in a load, a predicate or a helper ends the method before
         /// either save runs, and nothing is stored.
         /// </summary>
         public void ComputeBasicDataKB()
        {
            #region Init

            // This instance supplies the standard DTO and later receives both save calls. The
            // relapse section creates its own separate instance for its single load.
            DataManager dataManager = new DataManager();
            // Source of every primary-case list below. Where and ToList only read these lists and
            // never change them. Each list read must be non-null, because Where throws on a null
            // source.
            BasicDataDTO dtoStandard = dataManager.GetBasicDataCaseStandardDTO();   
            // Target object for all results. The relapse and distant-metastasis columns are only
            // ever Added to, so InitBasicDataDTO must already have created those lists. Any field
            // this method never assigns keeps whatever InitBasicDataDTO gave it.
            BasicDataDTO dto = InitBasicDataDTO(); 

            #endregion Init



            #region PRIMARY CASE PATIENTS

            #region LowRisk

                    // Each risk group follows the same pattern. Take the standard list for one
                    // treatment column, keep the cases the year check accepts, and materialise the
                    // result with ToList. Later sums then work on a fixed list, not a deferred
                    // query that would re-run the check. An empty source gives an empty list, not
                    // null.
                    dto.lowRisk_activeSurveillance = dtoStandard.lowRisk_activeSurveillance.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.lowRisk_watchfulWaiting = dtoStandard.lowRisk_watchfulWaiting.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.lowRisk_RPEDueToPca = dtoStandard.lowRisk_RPEDueToPca.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.lowRisk_RPEWithSystematicTreatment = dtoStandard.lowRisk_RPEWithSystematicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.lowRisk_RCEDueToPca = dtoStandard.lowRisk_RCEDueToPca.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.lowRisk_incidentalFindingRCE = dtoStandard.lowRisk_incidentalFindingRCE.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.lowRisk_definitivePercutaneousRadiotherapy = dtoStandard.lowRisk_definitivePercutaneousRadiotherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.lowRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = dtoStandard.lowRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.lowRisk_LDRBrachytherapy = dtoStandard.lowRisk_LDRBrachytherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.lowRisk_HDRBrachytherapy = dtoStandard.lowRisk_HDRBrachytherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.lowRisk_otherLocalTherapy = dtoStandard.lowRisk_otherLocalTherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.lowRisk_systemicTreatment = dtoStandard.lowRisk_systemicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.lowRisk_otherTreatment = dtoStandard.lowRisk_otherTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    // The group total is filtered from the standard total list on its own rather
                    // than summed from the filtered columns above. It therefore matches those
                    // columns only as far as the standard DTO's total already matched its own
                    // columns.
                    dto.lowRisk_total = dtoStandard.lowRisk_total.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
            #endregion LowRisk
                    
            #region MediumRisk

                    // Same fourteen columns and the same per-case year filter as the low-risk
                    // group, read from the medium-risk lists of the standard DTO.
                    dto.mediumRisk_activeSurveillance = dtoStandard.mediumRisk_activeSurveillance.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.mediumRisk_watchfulWaiting = dtoStandard.mediumRisk_watchfulWaiting.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.mediumRisk_RPEDueToPca = dtoStandard.mediumRisk_RPEDueToPca.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.mediumRisk_RPEWithSystematicTreatment = dtoStandard.mediumRisk_RPEWithSystematicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.mediumRisk_RCEDueToPca = dtoStandard.mediumRisk_RCEDueToPca.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.mediumRisk_incidentalFindingRCE = dtoStandard.mediumRisk_incidentalFindingRCE.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.mediumRisk_definitivePercutaneousRadiotherapy = dtoStandard.mediumRisk_definitivePercutaneousRadiotherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.mediumRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = dtoStandard.mediumRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.mediumRisk_LDRBrachytherapy = dtoStandard.mediumRisk_LDRBrachytherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.mediumRisk_HDRBrachytherapy = dtoStandard.mediumRisk_HDRBrachytherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.mediumRisk_otherLocalTherapy = dtoStandard.mediumRisk_otherLocalTherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.mediumRisk_systemicTreatment = dtoStandard.mediumRisk_systemicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.mediumRisk_otherTreatment = dtoStandard.mediumRisk_otherTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    // As in every group, the total comes from the standard total list and is not
                    // recomputed from this group's columns.
                    dto.mediumRisk_total = dtoStandard.mediumRisk_total.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
            #endregion MediumRisk
            
            #region HighRisk

                    // High-risk group, again fourteen assignments in the same column order as the
                    // groups above.
                    dto.highRisk_activeSurveillance = dtoStandard.highRisk_activeSurveillance.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.highRisk_watchfulWaiting = dtoStandard.highRisk_watchfulWaiting.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.highRisk_RPEDueToPca = dtoStandard.highRisk_RPEDueToPca.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.highRisk_RPEWithSystematicTreatment = dtoStandard.highRisk_RPEWithSystematicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.highRisk_RCEDueToPca = dtoStandard.highRisk_RCEDueToPca.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.highRisk_incidentalFindingRCE = dtoStandard.highRisk_incidentalFindingRCE.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.highRisk_definitivePercutaneousRadiotherapy = dtoStandard.highRisk_definitivePercutaneousRadiotherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.highRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = dtoStandard.highRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.highRisk_LDRBrachytherapy = dtoStandard.highRisk_LDRBrachytherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.highRisk_HDRBrachytherapy = dtoStandard.highRisk_HDRBrachytherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.highRisk_otherLocalTherapy = dtoStandard.highRisk_otherLocalTherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.highRisk_systemicTreatment = dtoStandard.highRisk_systemicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.highRisk_otherTreatment = dtoStandard.highRisk_otherTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.highRisk_total = dtoStandard.highRisk_total.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
            #endregion HighRisk
            
            #region LocallyAdvanced

                    // Locally advanced group, fourteen assignments with the same per-case filter.
                    dto.locallyAdvanced_activeSurveillance = dtoStandard.locallyAdvanced_activeSurveillance.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.locallyAdvanced_watchfulWaiting = dtoStandard.locallyAdvanced_watchfulWaiting.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.locallyAdvanced_RPEDueToPca = dtoStandard.locallyAdvanced_RPEDueToPca.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.locallyAdvanced_RPEWithSystematicTreatment = dtoStandard.locallyAdvanced_RPEWithSystematicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.locallyAdvanced_RCEDueToPca = dtoStandard.locallyAdvanced_RCEDueToPca.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.locallyAdvanced_incidentalFindingRCE = dtoStandard.locallyAdvanced_incidentalFindingRCE.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.locallyAdvanced_definitivePercutaneousRadiotherapy = dtoStandard.locallyAdvanced_definitivePercutaneousRadiotherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.locallyAdvanced_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = dtoStandard.locallyAdvanced_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.locallyAdvanced_LDRBrachytherapy = dtoStandard.locallyAdvanced_LDRBrachytherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.locallyAdvanced_HDRBrachytherapy = dtoStandard.locallyAdvanced_HDRBrachytherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.locallyAdvanced_otherLocalTherapy = dtoStandard.locallyAdvanced_otherLocalTherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.locallyAdvanced_systemicTreatment = dtoStandard.locallyAdvanced_systemicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.locallyAdvanced_otherTreatment = dtoStandard.locallyAdvanced_otherTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.locallyAdvanced_total = dtoStandard.locallyAdvanced_total.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
            #endregion LocallyAdvanced

            #region AdvancedN1M0

                    // This group assigns no active surveillance list; its thirteen assignments
                    // start at watchful waiting. Whatever InitBasicDataDTO placed in an active
                    // surveillance field for this group stays as it was.
                    dto.advancedN1M0_watchfulWaiting = dtoStandard.advancedN1M0_watchfulWaiting.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN1M0_RPEDueToPca = dtoStandard.advancedN1M0_RPEDueToPca.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN1M0_RPEWithSystematicTreatment = dtoStandard.advancedN1M0_RPEWithSystematicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN1M0_RCEDueToPca = dtoStandard.advancedN1M0_RCEDueToPca.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN1M0_incidentalFindingRCE = dtoStandard.advancedN1M0_incidentalFindingRCE.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN1M0_definitivePercutaneousRadiotherapy = dtoStandard.advancedN1M0_definitivePercutaneousRadiotherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN1M0_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = dtoStandard.advancedN1M0_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN1M0_LDRBrachytherapy = dtoStandard.advancedN1M0_LDRBrachytherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN1M0_HDRBrachytherapy = dtoStandard.advancedN1M0_HDRBrachytherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN1M0_otherLocalTherapy = dtoStandard.advancedN1M0_otherLocalTherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN1M0_systemicTreatment = dtoStandard.advancedN1M0_systemicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN1M0_otherTreatment = dtoStandard.advancedN1M0_otherTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    // Group total, filtered from the standard total list like the others.
                    dto.advancedN1M0_total = dtoStandard.advancedN1M0_total.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
            #endregion AdvancedN1M0

            #region  AdvancedN01M1

                    // Like the N1M0 group, this group begins at watchful waiting and assigns
                    // thirteen lists, with no active surveillance column.
                    dto.advancedN01M1_watchfulWaiting = dtoStandard.advancedN01M1_watchfulWaiting.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN01M1_RPEDueToPca = dtoStandard.advancedN01M1_RPEDueToPca.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN01M1_RPEWithSystematicTreatment = dtoStandard.advancedN01M1_RPEWithSystematicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN01M1_RCEDueToPca = dtoStandard.advancedN01M1_RCEDueToPca.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN01M1_incidentalFindingRCE = dtoStandard.advancedN01M1_incidentalFindingRCE.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN01M1_definitivePercutaneousRadiotherapy = dtoStandard.advancedN01M1_definitivePercutaneousRadiotherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN01M1_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = dtoStandard.advancedN01M1_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN01M1_LDRBrachytherapy = dtoStandard.advancedN01M1_LDRBrachytherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN01M1_HDRBrachytherapy = dtoStandard.advancedN01M1_HDRBrachytherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN01M1_otherLocalTherapy = dtoStandard.advancedN01M1_otherLocalTherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN01M1_systemicTreatment = dtoStandard.advancedN01M1_systemicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN01M1_otherTreatment = dtoStandard.advancedN01M1_otherTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.advancedN01M1_total = dtoStandard.advancedN01M1_total.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
            #endregion AdvancedN01M1
            
            #region  NonDeterminable
                    // Non-determinable group, again with the full fourteen columns including
                    // active surveillance.
                    dto.nonDeterminable_activeSurveillance = dtoStandard.nonDeterminable_activeSurveillance.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.nonDeterminable_watchfulWaiting = dtoStandard.nonDeterminable_watchfulWaiting.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.nonDeterminable_RPEDueToPca = dtoStandard.nonDeterminable_RPEDueToPca.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.nonDeterminable_RPEWithSystematicTreatment = dtoStandard.nonDeterminable_RPEWithSystematicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.nonDeterminable_RCEDueToPca = dtoStandard.nonDeterminable_RCEDueToPca.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.nonDeterminable_incidentalFindingRCE = dtoStandard.nonDeterminable_incidentalFindingRCE.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.nonDeterminable_definitivePercutaneousRadiotherapy = dtoStandard.nonDeterminable_definitivePercutaneousRadiotherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.nonDeterminable_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = dtoStandard.nonDeterminable_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.nonDeterminable_LDRBrachytherapy = dtoStandard.nonDeterminable_LDRBrachytherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.nonDeterminable_HDRBrachytherapy = dtoStandard.nonDeterminable_HDRBrachytherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.nonDeterminable_otherLocalTherapy = dtoStandard.nonDeterminable_otherLocalTherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.nonDeterminable_systemicTreatment = dtoStandard.nonDeterminable_systemicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.nonDeterminable_otherTreatment = dtoStandard.nonDeterminable_otherTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.nonDeterminable_total = dtoStandard.nonDeterminable_total.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
            #endregion NonDeterminable

            #region PrimaryCasePatientsTotal

                    // The primary-case total row is read from the standard DTO's own total lists
                    // and filtered the same way. It is not built from the risk groups above, so
                    // the two agree only as far as the standard DTO's lists agree.
                    dto.primaryCasePatientsTotal_activeSurveillance = dtoStandard.primaryCasePatientsTotal_activeSurveillance.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.primaryCasePatientsTotal_watchfulWaiting = dtoStandard.primaryCasePatientsTotal_watchfulWaiting.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.primaryCasePatientsTotal_RPEDueToPca = dtoStandard.primaryCasePatientsTotal_RPEDueToPca.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.primaryCasePatientsTotal_RPEWithSystematicTreatment = dtoStandard.primaryCasePatientsTotal_RPEWithSystematicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.primaryCasePatientsTotal_RCEDueToPca = dtoStandard.primaryCasePatientsTotal_RCEDueToPca.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.primaryCasePatientsTotal_incidentalFindingRCE = dtoStandard.primaryCasePatientsTotal_incidentalFindingRCE.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.primaryCasePatientsTotal_definitivePercutaneousRadiotherapy = dtoStandard.primaryCasePatientsTotal_definitivePercutaneousRadiotherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.primaryCasePatientsTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = dtoStandard.primaryCasePatientsTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.primaryCasePatientsTotal_LDRBrachytherapy = dtoStandard.primaryCasePatientsTotal_LDRBrachytherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.primaryCasePatientsTotal_HDRBrachytherapy = dtoStandard.primaryCasePatientsTotal_HDRBrachytherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.primaryCasePatientsTotal_otherLocalTherapy = dtoStandard.primaryCasePatientsTotal_otherLocalTherapy.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.primaryCasePatientsTotal_systemicTreatment = dtoStandard.primaryCasePatientsTotal_systemicTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    dto.primaryCasePatientsTotal_otherTreatment = dtoStandard.primaryCasePatientsTotal_otherTreatment.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
                    // This filtered overall total is the reference set passed to every
                    // GetPatientSimultaneousPrimaryCasePatient call in the patient section.
                    dto.primaryCasePatientsTotal_total = dtoStandard.primaryCasePatientsTotal_total.Where(c => CommonService.IsCaseInIndicatorYear(c)).ToList();
            #endregion PrimaryCasePatientsTotal

            #region PatientPriorASWW

                    // Must come after the primary-case total row, because each call receives the
                    // year-filtered dto list, not the standard one. Moving this block earlier
                    // would pass the lists left by InitBasicDataDTO. Only eleven treatment columns
                    // are derived: this row has no active surveillance or watchful waiting column.
                    dto.patientPriorASWW_RPEDueToPca = GetPatientsPriorASWW(dto.primaryCasePatientsTotal_RPEDueToPca);
                    dto.patientPriorASWW_RPEWithSystematicTreatment = GetPatientsPriorASWW(dto.primaryCasePatientsTotal_RPEWithSystematicTreatment);
                    dto.patientPriorASWW_RCEDueToPca = GetPatientsPriorASWW(dto.primaryCasePatientsTotal_RCEDueToPca);
                    dto.patientPriorASWW_incidentalFindingRCE = GetPatientsPriorASWW(dto.primaryCasePatientsTotal_incidentalFindingRCE);
                    dto.patientPriorASWW_definitivePercutaneousRadiotherapy = GetPatientsPriorASWW(dto.primaryCasePatientsTotal_definitivePercutaneousRadiotherapy);
                    dto.patientPriorASWW_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = GetPatientsPriorASWW(dto.primaryCasePatientsTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment);
                    dto.patientPriorASWW_LDRBrachytherapy = GetPatientsPriorASWW(dto.primaryCasePatientsTotal_LDRBrachytherapy);
                    dto.patientPriorASWW_HDRBrachytherapy = GetPatientsPriorASWW(dto.primaryCasePatientsTotal_HDRBrachytherapy);
                    dto.patientPriorASWW_otherLocalTherapy = GetPatientsPriorASWW(dto.primaryCasePatientsTotal_otherLocalTherapy);
                    dto.patientPriorASWW_systemicTreatment = GetPatientsPriorASWW(dto.primaryCasePatientsTotal_systemicTreatment);
                    dto.patientPriorASWW_otherTreatment = GetPatientsPriorASWW(dto.primaryCasePatientsTotal_otherTreatment);
                    // The row total is a GetSumOfCases over the eleven derived lists in the order
                    // they were assigned; it is not taken from primaryCasePatientsTotal_total. A
                    // new treatment column has to be added both as an assignment above and to this
                    // argument list.
                    dto.patientPriorASWW_total = CommonService.GetSumOfCases(dto.patientPriorASWW_RPEDueToPca, dto.patientPriorASWW_RPEWithSystematicTreatment, dto.patientPriorASWW_RCEDueToPca, dto.patientPriorASWW_incidentalFindingRCE, dto.patientPriorASWW_definitivePercutaneousRadiotherapy, dto.patientPriorASWW_DefinitivePercutaneousRadiotherapyWithSystematicTreatment, dto.patientPriorASWW_LDRBrachytherapy, dto.patientPriorASWW_HDRBrachytherapy, dto.patientPriorASWW_otherLocalTherapy, dto.patientPriorASWW_systemicTreatment, dto.patientPriorASWW_otherTreatment);
            #endregion PatientPriorASWW

            #endregion PRIMARY CASE PATIENTS




            #region PATIENTS
                                      
                    #region Newly diagnosed relapse or recurrence
                            // Separate DataManager used only for the validated-case load below.
                            // The standard DTO above comes from the other instance.
                            DataManager dm = new DataManager();
                            // These validated cases are the only input for the relapse/recurrence
                            // and distant-metastasis rows. Any restriction to the indicator year
                            // comes from the per-case category checks inside the loop, not from
                            // this load.
                            List<DSPatients.CaseRow> dtosItemsAfterFirstValidation = dm.GetGoodCasesAfterFirstValidation();

                            // The lambda appends to dto's lists, so each case lands in at most one
                            // list. The two category checks form an if/else-if, and each branch is
                            // an else-if chain that stops at its first true predicate. A case that
                            // fits neither category, or no predicate in its branch, is counted
                            // nowhere.
                            dtosItemsAfterFirstValidation.ForEach(c =>
                            {
                                // The category picked out by CommonService.IsR is tried first. A
                                // case passing this check is never tested for the IsD category, so
                                // it can never appear in both newly-diagnosed rows.
                                if (CommonService.IsCaseFirstCaseFromThatCategoryInIndicatorYear(c, x => CommonService.IsR(x)))
                                {
                                    // Predicate order decides the column. For example, a case for
                                    // which IsTypeOfSurgeryRPE and IsSystematicTreatment are both
                                    // true goes to RPEDueToPca only, because the chain stops at
                                    // the first true test; reordering these lines shifts counts
                                    // between columns. No branch targets the incidental-finding
                                    // RCE list, so when the total below is summed, that list holds
                                    // only what InitBasicDataDTO put there.
                                    if (IsTypeOfSurgeryRPE(c))
                                        dto.patientNewlyDiagnosedRelapsRecurence_RPEDueToPca.Add(c);
                                    else if (IsTypeOfSurgeryRPEWithDefSystematicTreatment(c))
                                        dto.patientNewlyDiagnosedRelapsRecurence_RPEWithSystematicTreatment.Add(c);
                                    else if (IsTypeOfSurgeryRZE(c))
                                        dto.patientNewlyDiagnosedRelapsRecurence_RCEDueToPca.Add(c);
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
                                else if (CommonService.IsCaseFirstCaseFromThatCategoryInIndicatorYear(c, x => CommonService.IsD(x)))
                                {
                                    // Distant-metastasis cases are routed to only three columns:
                                    // systemic treatment, watchful waiting and other treatment,
                                    // tested in that order. Systemic treatment wins when several
                                    // predicates hold, and a case matching none of the three is
                                    // dropped.
                                    if (IsSystematicTreatment(c))
                                        dto.patientNewlyDiagnosedDistantMetastasis_systemicTreatment.Add(c);
                                    else if (IsTreatmentTypeWS(c))
                                        dto.patientNewlyDiagnosedDistantMetastasis_watchfulWaiting.Add(c);
                                    else if (IsOtherTreatmentRow22Row23(c))
                                        dto.patientNewlyDiagnosedDistantMetastasis_otherTreatment.Add(c);
                                }
                            });

                            // Summed after ForEach has finished, so every routed case is present.
                            // The arguments include incidentalFindingRCE, which the loop never
                            // fills, and put watchful waiting first rather than following the
                            // primary-case column order.
                            dto.patientNewlyDiagnosedRelapsRecurence_total = CommonService.GetSumOfCases(dto.patientNewlyDiagnosedRelapsRecurence_watchfulWaiting,
                                                                                                        dto.patientNewlyDiagnosedRelapsRecurence_RPEDueToPca,
                                                                                                        dto.patientNewlyDiagnosedRelapsRecurence_RPEWithSystematicTreatment,
                                                                                                        dto.patientNewlyDiagnosedRelapsRecurence_RCEDueToPca,
                                                                                                        dto.patientNewlyDiagnosedRelapsRecurence_incidentalFindingRCE,
                                                                                                        dto.patientNewlyDiagnosedRelapsRecurence_definitivePercutaneousRadiotherapy,
                                                                                                        dto.patientNewlyDiagnosedRelapsRecurence_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                                                        dto.patientNewlyDiagnosedRelapsRecurence_LDRBrachytherapy,
                                                                                                        dto.patientNewlyDiagnosedRelapsRecurence_HDRBrachytherapy,
                                                                                                        dto.patientNewlyDiagnosedRelapsRecurence_otherLocalTherapy,
                                                                                                        dto.patientNewlyDiagnosedRelapsRecurence_systemicTreatment,
                                                                                                        dto.patientNewlyDiagnosedRelapsRecurence_otherTreatment);
                    #endregion Newly diagnosed relapse or recurrence

             



                    #region Newly diagnosed with distant metastasis

                            // Placed in its own region, but it also depends on the loop above
                            // having run. Of the twelve lists summed, only watchful waiting,
                            // systemic treatment and other treatment are filled in this method;
                            // the other nine contribute only what InitBasicDataDTO gave them.
                            dto.patientNewlyDiagnosedDistantMetastasis_total = CommonService.GetSumOfCases(dto.patientNewlyDiagnosedDistantMetastasis_watchfulWaiting,
                                                                                                            dto.patientNewlyDiagnosedDistantMetastasis_RPEDueToPca,
                                                                                                            dto.patientNewlyDiagnosedDistantMetastasis_RPEWithSystematicTreatment,
                                                                                                            dto.patientNewlyDiagnosedDistantMetastasis_RCEDueToPca,
                                                                                                            dto.patientNewlyDiagnosedDistantMetastasis_incidentalFindingRCE,
                                                                                                            dto.patientNewlyDiagnosedDistantMetastasis_definitivePercutaneousRadiotherapy,
                                                                                                            dto.patientNewlyDiagnosedDistantMetastasis_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                                                            dto.patientNewlyDiagnosedDistantMetastasis_LDRBrachytherapy,
                                                                                                            dto.patientNewlyDiagnosedDistantMetastasis_HDRBrachytherapy,
                                                                                                            dto.patientNewlyDiagnosedDistantMetastasis_otherLocalTherapy,
                                                                                                            dto.patientNewlyDiagnosedDistantMetastasis_systemicTreatment,
                                                                                                            dto.patientNewlyDiagnosedDistantMetastasis_otherTreatment);
                    #endregion Newly diagnosed with distant metastasis
             
                    #region PatientTotalRow
                            // Receives the whole dto after both newly-diagnosed rows are complete.
                            // The patientTotal_* lists read by the simultaneous row and by
                            // operative expertise are not assigned anywhere else in this method,
                            // so this call has to stay ahead of those blocks.
                            GetPatientTotalRow(dto);
                    #endregion PatientTotalRow

                    #region  Patients with simultaneous primary casel PCa

                            // Each column pairs the full filtered primary-case total with the
                            // matching patient-total list, so the same reference set is passed
                            // twelve times. Unlike the prior AS/WW row, this row includes watchful
                            // waiting; it has no active surveillance column.
                            dto.patientSimultaneousPrimaryCasePatient_watchfulWaiting = GetPatientSimultaneousPrimaryCasePatient(dto.primaryCasePatientsTotal_total, dto.patientTotal_watchfulWaiting);
                            dto.patientSimultaneousPrimaryCasePatient_RPEDueToPca = GetPatientSimultaneousPrimaryCasePatient(dto.primaryCasePatientsTotal_total,dto.patientTotal_RPEDueToPca);
                            dto.patientSimultaneousPrimaryCasePatient_RPEWithSystematicTreatment = GetPatientSimultaneousPrimaryCasePatient(dto.primaryCasePatientsTotal_total, dto.patientTotal_RPEWithSystematicTreatment);
                            dto.patientSimultaneousPrimaryCasePatient_RCEDueToPca = GetPatientSimultaneousPrimaryCasePatient(dto.primaryCasePatientsTotal_total, dto.patientTotal_RCEDueToPca);
                            dto.patientSimultaneousPrimaryCasePatient_incidentalFindingRCE = GetPatientSimultaneousPrimaryCasePatient(dto.primaryCasePatientsTotal_total, dto.patientTotal_incidentalFindingRCE);
                            dto.patientSimultaneousPrimaryCasePatient_definitivePercutaneousRadiotherapy = GetPatientSimultaneousPrimaryCasePatient(dto.primaryCasePatientsTotal_total, dto.patientTotal_definitivePercutaneousRadiotherapy);
                            dto.patientSimultaneousPrimaryCasePatient_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = GetPatientSimultaneousPrimaryCasePatient(dto.primaryCasePatientsTotal_total, dto.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment);
                            dto.patientSimultaneousPrimaryCasePatient_LDRBrachytherapy = GetPatientSimultaneousPrimaryCasePatient(dto.primaryCasePatientsTotal_total, dto.patientTotal_LDRBrachytherapy);
                            dto.patientSimultaneousPrimaryCasePatient_HDRBrachytherapy = GetPatientSimultaneousPrimaryCasePatient(dto.primaryCasePatientsTotal_total, dto.patientTotal_HDRBrachytherapy);
                            dto.patientSimultaneousPrimaryCasePatient_otherLocalTherapy = GetPatientSimultaneousPrimaryCasePatient(dto.primaryCasePatientsTotal_total, dto.patientTotal_otherLocalTherapy);
                            dto.patientSimultaneousPrimaryCasePatient_systemicTreatment = GetPatientSimultaneousPrimaryCasePatient(dto.primaryCasePatientsTotal_total, dto.patientTotal_systemicTreatment);
                            dto.patientSimultaneousPrimaryCasePatient_otherTreatment = GetPatientSimultaneousPrimaryCasePatient(dto.primaryCasePatientsTotal_total, dto.patientTotal_otherTreatment);
                            // The row total is summed from the twelve column results just
                            // computed, listed with watchful waiting first as in the other patient
                            // rows.
                            dto.patientSimultaneousPrimaryCasePatient_total = CommonService.GetSumOfCases(dto.patientSimultaneousPrimaryCasePatient_watchfulWaiting, 
                                                                                                          dto.patientSimultaneousPrimaryCasePatient_RPEDueToPca,
                                                                                                          dto.patientSimultaneousPrimaryCasePatient_RPEWithSystematicTreatment,
                                                                                                          dto.patientSimultaneousPrimaryCasePatient_RCEDueToPca,
                                                                                                          dto.patientSimultaneousPrimaryCasePatient_incidentalFindingRCE,
                                                                                                          dto.patientSimultaneousPrimaryCasePatient_definitivePercutaneousRadiotherapy,
                                                                                                          dto.patientSimultaneousPrimaryCasePatient_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                                                          dto.patientSimultaneousPrimaryCasePatient_LDRBrachytherapy,
                                                                                                          dto.patientSimultaneousPrimaryCasePatient_HDRBrachytherapy,
                                                                                                          dto.patientSimultaneousPrimaryCasePatient_otherLocalTherapy,
                                                                                                          dto.patientSimultaneousPrimaryCasePatient_systemicTreatment,
                                                                                                          dto.patientSimultaneousPrimaryCasePatient_otherTreatment);
                    #endregion  Patients with simultaneous primary casel PCa

                    #region CenterPatientsTotalRow
                            // Runs after all other patient rows, including the simultaneous row,
                            // are complete, and before operative expertise. Any return value is
                            // discarded, so its effect has to come through dto.
                            GetCenterPatientsTotalRow(dto);
                    #endregion CenterPatientsTotalRow
             
            #endregion PATIENTS




            #region Prostatectomy operative expertise
                    
                    // Operative expertise pairs primary-case lists with patient-total lists for
                    // the same surgery. The first figure takes four lists: plain RPE and RPE with
                    // systematic treatment, each from both the primary-case side and the patient
                    // side. It depends on GetPatientTotalRow having already filled the
                    // patientTotal_* lists.
                    dto.operativeExpertise_PRE = CommonService.GetSumOfCases(dto.primaryCasePatientsTotal_RPEDueToPca, dto.patientTotal_RPEDueToPca, dto.primaryCasePatientsTotal_RPEWithSystematicTreatment, dto.patientTotal_RPEWithSystematicTreatment);
                    // RCE combines just one primary-case list with its patient-total counterpart;
                    // no systematic-treatment variant is included.
                    dto.operativeExpertise_RCEDueToPc = CommonService.GetSumOfCases(dto.primaryCasePatientsTotal_RCEDueToPca, dto.patientTotal_RCEDueToPca);
                    // The incidental-finding figure follows the same two-list pattern. On the
                    // patient side, nothing in this method fills any incidental-finding list
                    // before GetPatientTotalRow runs.
                    dto.operativeExpertise_incidentalFindRCE = CommonService.GetSumOfCases(dto.primaryCasePatientsTotal_incidentalFindingRCE, dto.patientTotal_incidentalFindingRCE);
                    // The grand total sums the three derived results rather than the eight source
                    // lists, so it must stay after them. After it, this same dto object is passed
                    // first to SaveBasicDataKBStandardDTO and then to SaveBasicDataKBFilteredDTO.
                    dto.operativeExpertise_total = CommonService.GetSumOfCases(dto.operativeExpertise_PRE, dto.operativeExpertise_RCEDueToPc, dto.operativeExpertise_incidentalFindRCE);
            #endregion Prostatectomy operative expertise

            //save
            dataManager.SaveBasicDataKBStandardDTO(dto);

            //save filtered
            dataManager.SaveBasicDataKBFilteredDTO(dto);

        }



    }
}

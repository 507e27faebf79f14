/*
 * Narrows a DTO full of case lists to the cases that pass the current filter, then stores the
 * narrowed DTO and the filter choice for one of two forms. FilterBasicDataDTO builds one
 * specification from the FilterModel through SpecificationManagement. It applies that
 * specification with List.FindAll to each cohort-and-treatment list on the input and writes each
 * result into the matching property of a fresh BasicDataDTO. Two BasicDataService calls sit part
 * way through the sequence, so their position fixes which filtered lists are already in place when
 * they run. Finally the BasicDataType decides whether DataManager saves the result as case data,
 * as KB data, or not at all, and the DTO is returned in every case.
 */
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.Service.BasicData;
using OP.BusinessLayer.SpecificationPattern;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Util;
using static OP.BusinessLayer.Service.BasicData.ConstantsBasicData;

namespace OP.BusinessLayer.Service.Filter
{
    /// <summary>
    /// Holds no fields, so nothing carries over between calls on one instance; each call creates
    /// its own DataManager, BasicDataService and CommonFilterService.
    /// </summary>
    public class BasicDataFilterService
    {
        /// <summary>
        /// Returns a new DTO whose lists are filtered versions of the input's lists. The input
        /// lists are not changed, because FindAll builds a new list and leaves its source as it
        /// was. Every input list read below must be non-null, or the FindAll call on it throws
        /// NullReferenceException before any save is reached. An empty input list yields an empty
        /// output list. If the filter admits every case, each output list holds the same elements
        /// in the same order as its input.
        /// </summary>
        public OP.Interfaces.BasicData.IBasicDataDTO FilterBasicDataDTO(OP.Interfaces.BasicData.IBasicDataDTO inputDto, FilterModel filter, BasicDataType basicDataType)
        {
            // Created up front but used only in the two save branches at the end; for any
            // BasicDataType other than BasicDataCase or BasicDataKB it is never used.
            DataManager dataManager = new DataManager();
            // A second name for the same input object, not a copy; every read below goes through
            // it.
            OP.Interfaces.BasicData.IBasicDataDTO dto = inputDto;
            // The single specification built here is reused for every list below, so all cohorts
            // are judged by identical criteria. Because it is typed on CaseRow, every list
            // filtered below must hold CaseRow elements. IsSatisfiedBy runs once per element per
            // list, so a case that appears in several lists, such as a treatment list and the
            // matching total, is tested once for each list.
            OP.SpecificationPattern.Generic.ISpecification<OP.Data.DSPatients.CaseRow> filterSpec = SpecificationManagement.GetCommonFilter(filter);
            // Output properties that no line below assigns, such as activeSurveillance for the
            // advanced cohorts, keep whatever value the BasicDataDTO constructor gives them.
            OP.DataAccesLayer.DTO.BasicDataDTO outputDto = new BasicDataDTO();
            // Used only for the two total-row calls placed between the filtering blocks.
            BasicDataService basicDataService = new BasicDataService();

            // Filter cohorts
            // Low-risk
            outputDto.lowRisk_activeSurveillance = dto.lowRisk_activeSurveillance.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // Every assignment in this method follows one pattern: FindAll keeps the elements for
            // which IsSatisfiedBy returns true, in their original order. For example, if the input
            // list holds 5 cases and 2 pass the filter, the output list holds exactly those 2.
            // Each line reads one input list and writes one output property, so the lines do not
            // depend on each other.
            outputDto.lowRisk_watchfulWaiting = dto.lowRisk_watchfulWaiting.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.lowRisk_RPEDueToPca = dto.lowRisk_RPEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.lowRisk_RPEWithSystematicTreatment = dto.lowRisk_RPEWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.lowRisk_RCEDueToPca = dto.lowRisk_RCEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.lowRisk_incidentalFindingRCE = dto.lowRisk_incidentalFindingRCE.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.lowRisk_definitivePercutaneousRadiotherapy = dto.lowRisk_definitivePercutaneousRadiotherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.lowRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = dto.lowRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.lowRisk_LDRBrachytherapy = dto.lowRisk_LDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.lowRisk_HDRBrachytherapy = dto.lowRisk_HDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.lowRisk_otherLocalTherapy = dto.lowRisk_otherLocalTherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.lowRisk_systemicTreatment = dto.lowRisk_systemicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.lowRisk_otherTreatment = dto.lowRisk_otherTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // The total list is filtered on its own rather than rebuilt from the filtered
            // treatment lists. Because filtering works element by element, a case that sits in
            // both a treatment list and this total either stays in both or leaves both. For
            // example, say lowRisk_activeSurveillance holds 3 cases, all also in lowRisk_total,
            // and 1 of them passes. That 1 remains in both outputs, and the other 2 drop from
            // both.
            outputDto.lowRisk_total = dto.lowRisk_total.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // Mediumrisk
            outputDto.mediumRisk_activeSurveillance = dto.mediumRisk_activeSurveillance.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // Medium risk has the same fourteen lists as low risk, but the two
            // WithSystematicTreatment lists are assigned last instead of in the middle. This order
            // has no effect, because no line reads another line's output.
            outputDto.mediumRisk_watchfulWaiting = dto.mediumRisk_watchfulWaiting.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.mediumRisk_RPEDueToPca = dto.mediumRisk_RPEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.mediumRisk_RCEDueToPca = dto.mediumRisk_RCEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.mediumRisk_incidentalFindingRCE = dto.mediumRisk_incidentalFindingRCE.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.mediumRisk_definitivePercutaneousRadiotherapy = dto.mediumRisk_definitivePercutaneousRadiotherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.mediumRisk_LDRBrachytherapy = dto.mediumRisk_LDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.mediumRisk_HDRBrachytherapy = dto.mediumRisk_HDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.mediumRisk_otherLocalTherapy = dto.mediumRisk_otherLocalTherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.mediumRisk_systemicTreatment = dto.mediumRisk_systemicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.mediumRisk_otherTreatment = dto.mediumRisk_otherTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.mediumRisk_total = dto.mediumRisk_total.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.mediumRisk_RPEWithSystematicTreatment = dto.mediumRisk_RPEWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.mediumRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = dto.mediumRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // Highrisk
            outputDto.highRisk_activeSurveillance = dto.highRisk_activeSurveillance.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // High risk filters the same fourteen lists in the same order as medium risk.
            outputDto.highRisk_watchfulWaiting = dto.highRisk_watchfulWaiting.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.highRisk_RPEDueToPca = dto.highRisk_RPEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.highRisk_RCEDueToPca = dto.highRisk_RCEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.highRisk_incidentalFindingRCE = dto.highRisk_incidentalFindingRCE.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.highRisk_definitivePercutaneousRadiotherapy = dto.highRisk_definitivePercutaneousRadiotherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.highRisk_LDRBrachytherapy = dto.highRisk_LDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.highRisk_HDRBrachytherapy = dto.highRisk_HDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.highRisk_otherLocalTherapy = dto.highRisk_otherLocalTherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.highRisk_systemicTreatment = dto.highRisk_systemicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.highRisk_otherTreatment = dto.highRisk_otherTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.highRisk_total = dto.highRisk_total.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.highRisk_RPEWithSystematicTreatment = dto.highRisk_RPEWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.highRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = dto.highRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // LocallyAdvanced
            outputDto.locallyAdvanced_activeSurveillance = dto.locallyAdvanced_activeSurveillance.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // Locally advanced again covers all fourteen lists, including activeSurveillance.
            outputDto.locallyAdvanced_watchfulWaiting = dto.locallyAdvanced_watchfulWaiting.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.locallyAdvanced_RPEDueToPca = dto.locallyAdvanced_RPEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.locallyAdvanced_RCEDueToPca = dto.locallyAdvanced_RCEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.locallyAdvanced_incidentalFindingRCE = dto.locallyAdvanced_incidentalFindingRCE.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.locallyAdvanced_definitivePercutaneousRadiotherapy = dto.locallyAdvanced_definitivePercutaneousRadiotherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.locallyAdvanced_LDRBrachytherapy = dto.locallyAdvanced_LDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.locallyAdvanced_HDRBrachytherapy = dto.locallyAdvanced_HDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.locallyAdvanced_otherLocalTherapy = dto.locallyAdvanced_otherLocalTherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.locallyAdvanced_systemicTreatment = dto.locallyAdvanced_systemicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.locallyAdvanced_otherTreatment = dto.locallyAdvanced_otherTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.locallyAdvanced_total = dto.locallyAdvanced_total.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.locallyAdvanced_RPEWithSystematicTreatment = dto.locallyAdvanced_RPEWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.locallyAdvanced_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = dto.locallyAdvanced_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // advancedN1M0
            outputDto.advancedN1M0_watchfulWaiting = dto.advancedN1M0_watchfulWaiting.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // This cohort has thirteen lists starting at watchfulWaiting. No activeSurveillance
            // list is filtered for it, so any such output property stays as constructed.
            outputDto.advancedN1M0_RPEDueToPca = dto.advancedN1M0_RPEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN1M0_RCEDueToPca = dto.advancedN1M0_RCEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN1M0_incidentalFindingRCE = dto.advancedN1M0_incidentalFindingRCE.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN1M0_definitivePercutaneousRadiotherapy = dto.advancedN1M0_definitivePercutaneousRadiotherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN1M0_LDRBrachytherapy = dto.advancedN1M0_LDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN1M0_HDRBrachytherapy = dto.advancedN1M0_HDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN1M0_otherLocalTherapy = dto.advancedN1M0_otherLocalTherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN1M0_systemicTreatment = dto.advancedN1M0_systemicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN1M0_otherTreatment = dto.advancedN1M0_otherTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN1M0_total = dto.advancedN1M0_total.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN1M0_RPEWithSystematicTreatment = dto.advancedN1M0_RPEWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN1M0_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = dto.advancedN1M0_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // advancedN01M1
            outputDto.advancedN01M1_watchfulWaiting = dto.advancedN01M1_watchfulWaiting.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // Same thirteen lists as the cohort above, again without activeSurveillance.
            outputDto.advancedN01M1_RPEDueToPca = dto.advancedN01M1_RPEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN01M1_RCEDueToPca = dto.advancedN01M1_RCEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN01M1_incidentalFindingRCE = dto.advancedN01M1_incidentalFindingRCE.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN01M1_definitivePercutaneousRadiotherapy = dto.advancedN01M1_definitivePercutaneousRadiotherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN01M1_LDRBrachytherapy = dto.advancedN01M1_LDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN01M1_HDRBrachytherapy = dto.advancedN01M1_HDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN01M1_otherLocalTherapy = dto.advancedN01M1_otherLocalTherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN01M1_systemicTreatment = dto.advancedN01M1_systemicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN01M1_otherTreatment = dto.advancedN01M1_otherTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN01M1_total = dto.advancedN01M1_total.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN01M1_RPEWithSystematicTreatment = dto.advancedN01M1_RPEWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.advancedN01M1_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = dto.advancedN01M1_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // nonDeterminable
            outputDto.nonDeterminable_activeSurveillance = dto.nonDeterminable_activeSurveillance.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // Unlike the two advanced cohorts above, this cohort includes activeSurveillance, so
            // all fourteen lists are filtered.
            outputDto.nonDeterminable_watchfulWaiting = dto.nonDeterminable_watchfulWaiting.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.nonDeterminable_RPEDueToPca = dto.nonDeterminable_RPEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.nonDeterminable_RCEDueToPca = dto.nonDeterminable_RCEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.nonDeterminable_incidentalFindingRCE = dto.nonDeterminable_incidentalFindingRCE.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.nonDeterminable_definitivePercutaneousRadiotherapy = dto.nonDeterminable_definitivePercutaneousRadiotherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.nonDeterminable_LDRBrachytherapy = dto.nonDeterminable_LDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.nonDeterminable_HDRBrachytherapy = dto.nonDeterminable_HDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.nonDeterminable_otherLocalTherapy = dto.nonDeterminable_otherLocalTherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.nonDeterminable_systemicTreatment = dto.nonDeterminable_systemicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.nonDeterminable_otherTreatment = dto.nonDeterminable_otherTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.nonDeterminable_total = dto.nonDeterminable_total.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.nonDeterminable_RPEWithSystematicTreatment = dto.nonDeterminable_RPEWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.nonDeterminable_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = dto.nonDeterminable_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // primaryCasePatientsTotal
            outputDto.primaryCasePatientsTotal_activeSurveillance = dto.primaryCasePatientsTotal_activeSurveillance.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // These total lists are filtered directly from the input rather than summed from the
            // cohort lists above. A case present both in a cohort list and in the matching list
            // here passes or fails in both together, since the same specification judges it each
            // time.
            outputDto.primaryCasePatientsTotal_watchfulWaiting = dto.primaryCasePatientsTotal_watchfulWaiting.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.primaryCasePatientsTotal_RPEDueToPca = dto.primaryCasePatientsTotal_RPEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.primaryCasePatientsTotal_RCEDueToPca = dto.primaryCasePatientsTotal_RCEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.primaryCasePatientsTotal_incidentalFindingRCE = dto.primaryCasePatientsTotal_incidentalFindingRCE.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.primaryCasePatientsTotal_definitivePercutaneousRadiotherapy = dto.primaryCasePatientsTotal_definitivePercutaneousRadiotherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.primaryCasePatientsTotal_LDRBrachytherapy = dto.primaryCasePatientsTotal_LDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.primaryCasePatientsTotal_HDRBrachytherapy = dto.primaryCasePatientsTotal_HDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.primaryCasePatientsTotal_otherLocalTherapy = dto.primaryCasePatientsTotal_otherLocalTherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.primaryCasePatientsTotal_systemicTreatment = dto.primaryCasePatientsTotal_systemicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.primaryCasePatientsTotal_otherTreatment = dto.primaryCasePatientsTotal_otherTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.primaryCasePatientsTotal_total = dto.primaryCasePatientsTotal_total.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.primaryCasePatientsTotal_RPEWithSystematicTreatment = dto.primaryCasePatientsTotal_RPEWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.primaryCasePatientsTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = dto.primaryCasePatientsTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // patientPriorASWW
            outputDto.patientPriorASWW_RPEDueToPca = dto.patientPriorASWW_RPEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // Twelve lists starting at RPEDueToPca: neither activeSurveillance nor watchfulWaiting
            // is filtered for this group, so those output properties, if present, stay as
            // constructed.
            outputDto.patientPriorASWW_RCEDueToPca = dto.patientPriorASWW_RCEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientPriorASWW_incidentalFindingRCE = dto.patientPriorASWW_incidentalFindingRCE.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientPriorASWW_definitivePercutaneousRadiotherapy = dto.patientPriorASWW_definitivePercutaneousRadiotherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientPriorASWW_LDRBrachytherapy = dto.patientPriorASWW_LDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientPriorASWW_HDRBrachytherapy = dto.patientPriorASWW_HDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientPriorASWW_otherLocalTherapy = dto.patientPriorASWW_otherLocalTherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientPriorASWW_systemicTreatment = dto.patientPriorASWW_systemicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientPriorASWW_otherTreatment = dto.patientPriorASWW_otherTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientPriorASWW_total = dto.patientPriorASWW_total.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientPriorASWW_RPEWithSystematicTreatment = dto.patientPriorASWW_RPEWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientPriorASWW_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = dto.patientPriorASWW_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // patientNewlyDiagnosedRelapsRecurence
            outputDto.patientNewlyDiagnosedRelapsRecurence_watchfulWaiting = dto.patientNewlyDiagnosedRelapsRecurence_watchfulWaiting.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // Thirteen lists starting at watchfulWaiting, with no activeSurveillance entry; the
            // names keep the spelling RelapsRecurence, which must match the DTO's properties
            // exactly.
            outputDto.patientNewlyDiagnosedRelapsRecurence_RPEDueToPca = dto.patientNewlyDiagnosedRelapsRecurence_RPEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedRelapsRecurence_RCEDueToPca = dto.patientNewlyDiagnosedRelapsRecurence_RCEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedRelapsRecurence_incidentalFindingRCE = dto.patientNewlyDiagnosedRelapsRecurence_incidentalFindingRCE.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedRelapsRecurence_definitivePercutaneousRadiotherapy = dto.patientNewlyDiagnosedRelapsRecurence_definitivePercutaneousRadiotherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedRelapsRecurence_LDRBrachytherapy = dto.patientNewlyDiagnosedRelapsRecurence_LDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedRelapsRecurence_HDRBrachytherapy = dto.patientNewlyDiagnosedRelapsRecurence_HDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedRelapsRecurence_otherLocalTherapy = dto.patientNewlyDiagnosedRelapsRecurence_otherLocalTherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedRelapsRecurence_systemicTreatment = dto.patientNewlyDiagnosedRelapsRecurence_systemicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedRelapsRecurence_otherTreatment = dto.patientNewlyDiagnosedRelapsRecurence_otherTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedRelapsRecurence_total = dto.patientNewlyDiagnosedRelapsRecurence_total.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedRelapsRecurence_RPEWithSystematicTreatment = dto.patientNewlyDiagnosedRelapsRecurence_RPEWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedRelapsRecurence_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = dto.patientNewlyDiagnosedRelapsRecurence_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // patientNewlyDiagnosedDistantMetastasis
            outputDto.patientNewlyDiagnosedDistantMetastasis_watchfulWaiting = dto.patientNewlyDiagnosedDistantMetastasis_watchfulWaiting.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // Same thirteen-list shape as the relapse group above, again without
            // activeSurveillance.
            outputDto.patientNewlyDiagnosedDistantMetastasis_RPEDueToPca = dto.patientNewlyDiagnosedDistantMetastasis_RPEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedDistantMetastasis_RCEDueToPca = dto.patientNewlyDiagnosedDistantMetastasis_RCEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedDistantMetastasis_incidentalFindingRCE = dto.patientNewlyDiagnosedDistantMetastasis_incidentalFindingRCE.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedDistantMetastasis_definitivePercutaneousRadiotherapy = dto.patientNewlyDiagnosedDistantMetastasis_definitivePercutaneousRadiotherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedDistantMetastasis_LDRBrachytherapy = dto.patientNewlyDiagnosedDistantMetastasis_LDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedDistantMetastasis_HDRBrachytherapy = dto.patientNewlyDiagnosedDistantMetastasis_HDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedDistantMetastasis_otherLocalTherapy = dto.patientNewlyDiagnosedDistantMetastasis_otherLocalTherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedDistantMetastasis_systemicTreatment = dto.patientNewlyDiagnosedDistantMetastasis_systemicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedDistantMetastasis_otherTreatment = dto.patientNewlyDiagnosedDistantMetastasis_otherTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedDistantMetastasis_total = dto.patientNewlyDiagnosedDistantMetastasis_total.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedDistantMetastasis_RPEWithSystematicTreatment = dto.patientNewlyDiagnosedDistantMetastasis_RPEWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientNewlyDiagnosedDistantMetastasis_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = dto.patientNewlyDiagnosedDistantMetastasis_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));

            // Runs after every list from low risk through patientNewlyDiagnosedDistantMetastasis
            // has been filtered. It runs before the patientSimultaneousPrimaryCasePatient and
            // operativeExpertise lists are set. Whatever it reads from outputDto at this moment
            // therefore reflects the filter for the former groups, while the latter are not yet
            // assigned. Moving the call changes which filtered lists it can see. Any return value
            // is discarded.
            basicDataService.GetPatientTotalRow(outputDto);

            // patientSimultaneousPrimaryCasePatient
            outputDto.patientSimultaneousPrimaryCasePatient_watchfulWaiting = dto.patientSimultaneousPrimaryCasePatient_watchfulWaiting.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // Thirteen lists starting at watchfulWaiting, with no activeSurveillance. They are
            // filtered after the patient total-row call above, so that call cannot see them, but
            // before the center total-row call below, which can.
            outputDto.patientSimultaneousPrimaryCasePatient_RPEDueToPca = dto.patientSimultaneousPrimaryCasePatient_RPEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientSimultaneousPrimaryCasePatient_RCEDueToPca = dto.patientSimultaneousPrimaryCasePatient_RCEDueToPca.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientSimultaneousPrimaryCasePatient_incidentalFindingRCE = dto.patientSimultaneousPrimaryCasePatient_incidentalFindingRCE.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientSimultaneousPrimaryCasePatient_definitivePercutaneousRadiotherapy = dto.patientSimultaneousPrimaryCasePatient_definitivePercutaneousRadiotherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientSimultaneousPrimaryCasePatient_LDRBrachytherapy = dto.patientSimultaneousPrimaryCasePatient_LDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientSimultaneousPrimaryCasePatient_HDRBrachytherapy = dto.patientSimultaneousPrimaryCasePatient_HDRBrachytherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientSimultaneousPrimaryCasePatient_otherLocalTherapy = dto.patientSimultaneousPrimaryCasePatient_otherLocalTherapy.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientSimultaneousPrimaryCasePatient_systemicTreatment = dto.patientSimultaneousPrimaryCasePatient_systemicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientSimultaneousPrimaryCasePatient_otherTreatment = dto.patientSimultaneousPrimaryCasePatient_otherTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientSimultaneousPrimaryCasePatient_total = dto.patientSimultaneousPrimaryCasePatient_total.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientSimultaneousPrimaryCasePatient_RPEWithSystematicTreatment = dto.patientSimultaneousPrimaryCasePatient_RPEWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.patientSimultaneousPrimaryCasePatient_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = dto.patientSimultaneousPrimaryCasePatient_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.FindAll(o => filterSpec.IsSatisfiedBy(o));

            // Placed after the simultaneous-primary-case lists and all earlier groups are
            // filtered, and before the operativeExpertise lists are assigned. Like the call above,
            // any return value is dropped.
            basicDataService.GetCenterPatientsTotalRow(outputDto);

            // operativeExpertise
            outputDto.operativeExpertise_PRE = dto.operativeExpertise_PRE.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // Only four lists make up this group, named PRE, RCEDueToPc, incidentalFindRCE and
            // total rather than following the cohort naming above; they are read and written under
            // exactly these names. They are filtered after both total-row calls, so neither call
            // sees them in filtered form.
            outputDto.operativeExpertise_RCEDueToPc = dto.operativeExpertise_RCEDueToPc.FindAll(o => filterSpec.IsSatisfiedBy(o));
            outputDto.operativeExpertise_incidentalFindRCE = dto.operativeExpertise_incidentalFindRCE.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // As with the cohort totals, this total is filtered independently. A case in both it
            // and one of the three lists above is kept or dropped in both.
            outputDto.operativeExpertise_total = dto.operativeExpertise_total.FindAll(o => filterSpec.IsSatisfiedBy(o));

            // update basic data
            CommonFilterService commonFilterService = new CommonFilterService();
            // Saving starts only after every list is filtered, so an exception in any FindAll
            // above means neither the DTO nor the filter selection is stored. Each branch stores
            // the DTO and then the filter selection, keyed by its own form's name. Any other
            // BasicDataType skips both stores, yet the filtered DTO is still returned.
            if (basicDataType == BasicDataType.BasicDataCase)
            {
                // Stores the result as the case-form data. The filter selection is stored only on
                // the next line, so if this call throws, the form's saved filter selection is not
                // updated either.
                dataManager.SaveBasicDataCaseFilteredDTO(outputDto);
                // Records the FilterModel that produced this result under the case form's name,
                // taken via ToDescription on the form-name value. Code that reads this selection
                // back has to use that same name.
                commonFilterService.SaveCurrentFilterSelectionToApplicationData(filter, ConstantsBL.Constants.FormNames.BasicDataCaseForm.ToDescription());
            }
            else if (basicDataType == BasicDataType.BasicDataKB)
            {
                // Stores the result as the KB-form data. The filter selection follows, so a throw
                // here also leaves the KB form's saved filter selection unchanged.
                dataManager.SaveBasicDataKBFilteredDTO(outputDto);
                // Records the same FilterModel under the KB form's name, so the case form and the
                // KB form each keep their own last filter selection, independent of each other.
                commonFilterService.SaveCurrentFilterSelectionToApplicationData(filter, ConstantsBL.Constants.FormNames.BasicDataKBForm.ToDescription());
            }

            // Returned whether or not a save branch ran. When one did, this is the same object
            // that was passed to the DataManager save call.
            return outputDto;
        }
    }
}

/*
 * Carries a grid of case lists from the data layer to whatever reads it through IBasicDataDTO, and
 * it has no logic of its own. Each property name is a row group, then an underscore, then a column
 * such as a treatment category or total. Its value is the list of CaseRow entries placed in that
 * cell, so the cell's figure comes from the list's Count. Nothing is filled in here: a producer
 * must assign every list before a consumer reads it. The class neither checks nor combines the
 * lists, so any relation between a total list and its sibling lists rests on the producer.
 */
using OP.Data;
using CaseRow = OP.Data.DSPatients.CaseRow;
using OP.Interfaces.BasicData;
using System.Collections.Generic;

namespace OP.DataAccesLayer.DTO
{
    /// <summary>
    /// Every member is an auto-property with a public setter and no initializer, so a new instance
    /// has all lists null; reading Count on one that was never assigned throws
    /// NullReferenceException. A setter stores the reference it is given. A list assigned to two
    /// properties is therefore the same list in both places, as is one the producer keeps and
    /// changes later.
    /// </summary>
    public class BasicDataDTO : IBasicDataDTO
    {

        #region Case

        /// <summary>
        /// The lowRisk group carries the full set of fourteen columns, from activeSurveillance
        /// through total; the mediumRisk, highRisk, locallyAdvanced, nonDeterminable,
        /// primaryCasePatientsTotal and centerPatientTotal groups repeat these same fourteen
        /// suffixes in the same order.
        /// </summary>
        public List<CaseRow> lowRisk_activeSurveillance { get; set; }

        public List<CaseRow> lowRisk_watchfulWaiting { get; set; }

        public List<CaseRow> lowRisk_RPEDueToPca { get; set; }

        public List<CaseRow> lowRisk_RPEWithSystematicTreatment { get; set; }

        public List<CaseRow> lowRisk_RCEDueToPca { get; set; }

        public List<CaseRow> lowRisk_incidentalFindingRCE { get; set; }

        public List<CaseRow> lowRisk_definitivePercutaneousRadiotherapy { get; set; }

        /// <summary>
        /// This column's name starts with a capital D while its sibling
        /// definitivePercutaneousRadiotherapy starts lowercase, and the same holds in every group;
        /// C# names are case-sensitive, so code that builds these property names as strings must
        /// reproduce that casing exactly.
        /// </summary>
        public List<CaseRow> lowRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment { get; set; }

        public List<CaseRow> lowRisk_LDRBrachytherapy { get; set; }

        public List<CaseRow> lowRisk_HDRBrachytherapy { get; set; }

        public List<CaseRow> lowRisk_otherLocalTherapy { get; set; }

        public List<CaseRow> lowRisk_systemicTreatment { get; set; }

        public List<CaseRow> lowRisk_otherTreatment { get; set; }

        /// <summary>
        /// The total column is a separate list that this class does not derive from the columns
        /// above. Whether its count equals their sum depends on how the producer fills it, and
        /// nothing here stops one row from appearing in several lists.
        /// </summary>
        public List<CaseRow> lowRisk_total { get; set; }

        /// <summary>
        /// Same fourteen columns as lowRisk; because the suffixes match across groups, a cell can
        /// be named by joining a group prefix and a column suffix with an underscore.
        /// </summary>
        public List<CaseRow> mediumRisk_activeSurveillance { get; set; }

        public List<CaseRow> mediumRisk_watchfulWaiting { get; set; }

        public List<CaseRow> mediumRisk_RPEDueToPca { get; set; }

        public List<CaseRow> mediumRisk_RPEWithSystematicTreatment { get; set; }

        public List<CaseRow> mediumRisk_RCEDueToPca { get; set; }

        public List<CaseRow> mediumRisk_incidentalFindingRCE { get; set; }

        public List<CaseRow> mediumRisk_definitivePercutaneousRadiotherapy { get; set; }

        public List<CaseRow> mediumRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment { get; set; }

        public List<CaseRow> mediumRisk_LDRBrachytherapy { get; set; }

        public List<CaseRow> mediumRisk_HDRBrachytherapy { get; set; }

        public List<CaseRow> mediumRisk_otherLocalTherapy { get; set; }

        public List<CaseRow> mediumRisk_systemicTreatment { get; set; }

        public List<CaseRow> mediumRisk_otherTreatment { get; set; }

        public List<CaseRow> mediumRisk_total { get; set; }

        public List<CaseRow> highRisk_activeSurveillance { get; set; }

        public List<CaseRow> highRisk_watchfulWaiting { get; set; }

        public List<CaseRow> highRisk_RPEDueToPca { get; set; }

        public List<CaseRow> highRisk_RPEWithSystematicTreatment { get; set; }

        public List<CaseRow> highRisk_RCEDueToPca { get; set; }

        public List<CaseRow> highRisk_incidentalFindingRCE { get; set; }

        public List<CaseRow> highRisk_definitivePercutaneousRadiotherapy { get; set; }

        public List<CaseRow> highRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment { get; set; }

        public List<CaseRow> highRisk_LDRBrachytherapy { get; set; }

        public List<CaseRow> highRisk_HDRBrachytherapy { get; set; }

        public List<CaseRow> highRisk_otherLocalTherapy { get; set; }

        public List<CaseRow> highRisk_systemicTreatment { get; set; }

        public List<CaseRow> highRisk_otherTreatment { get; set; }

        /// <summary>
        /// Closes the highRisk row; like every total property it is assigned on its own, so it can
        /// stay null while the columns are set, and readers must handle that.
        /// </summary>
        public List<CaseRow> highRisk_total { get; set; }

        /// <summary>
        /// Fourth group with the complete fourteen-column layout, in the same order as the three
        /// above it.
        /// </summary>
        public List<CaseRow> locallyAdvanced_activeSurveillance { get; set; }

        public List<CaseRow> locallyAdvanced_watchfulWaiting { get; set; }

        public List<CaseRow> locallyAdvanced_RPEDueToPca { get; set; }

        public List<CaseRow> locallyAdvanced_RPEWithSystematicTreatment { get; set; }

        public List<CaseRow> locallyAdvanced_RCEDueToPca { get; set; }

        public List<CaseRow> locallyAdvanced_incidentalFindingRCE { get; set; }

        public List<CaseRow> locallyAdvanced_definitivePercutaneousRadiotherapy { get; set; }

        public List<CaseRow> locallyAdvanced_DefinitivePercutaneousRadiotherapyWithSystematicTreatment { get; set; }

        public List<CaseRow> locallyAdvanced_LDRBrachytherapy { get; set; }

        public List<CaseRow> locallyAdvanced_HDRBrachytherapy { get; set; }

        public List<CaseRow> locallyAdvanced_otherLocalTherapy { get; set; }

        public List<CaseRow> locallyAdvanced_systemicTreatment { get; set; }

        public List<CaseRow> locallyAdvanced_otherTreatment { get; set; }

        public List<CaseRow> locallyAdvanced_total { get; set; }

        /// <summary>
        /// From advancedN1M0 onward several groups lack the activeSurveillance column. This group
        /// starts at watchfulWaiting and has thirteen properties, so a consumer walking the lowRisk
        /// suffix list must skip the missing one rather than expect a property for each.
        /// </summary>
        public List<CaseRow> advancedN1M0_watchfulWaiting { get; set; }

        public List<CaseRow> advancedN1M0_RPEDueToPca { get; set; }

        public List<CaseRow> advancedN1M0_RPEWithSystematicTreatment { get; set; }

        public List<CaseRow> advancedN1M0_RCEDueToPca { get; set; }

        public List<CaseRow> advancedN1M0_incidentalFindingRCE { get; set; }

        public List<CaseRow> advancedN1M0_definitivePercutaneousRadiotherapy { get; set; }

        public List<CaseRow> advancedN1M0_DefinitivePercutaneousRadiotherapyWithSystematicTreatment { get; set; }

        public List<CaseRow> advancedN1M0_LDRBrachytherapy { get; set; }

        public List<CaseRow> advancedN1M0_HDRBrachytherapy { get; set; }

        public List<CaseRow> advancedN1M0_otherLocalTherapy { get; set; }

        public List<CaseRow> advancedN1M0_systemicTreatment { get; set; }

        public List<CaseRow> advancedN1M0_otherTreatment { get; set; }

        public List<CaseRow> advancedN1M0_total { get; set; }

        /// <summary>
        /// advancedN01M1 has the same thirteen columns as advancedN1M0, again with no
        /// activeSurveillance property.
        /// </summary>
        public List<CaseRow> advancedN01M1_watchfulWaiting { get; set; }

        public List<CaseRow> advancedN01M1_RPEDueToPca { get; set; }

        public List<CaseRow> advancedN01M1_RPEWithSystematicTreatment { get; set; }

        public List<CaseRow> advancedN01M1_RCEDueToPca { get; set; }

        public List<CaseRow> advancedN01M1_incidentalFindingRCE { get; set; }

        public List<CaseRow> advancedN01M1_definitivePercutaneousRadiotherapy { get; set; }

        public List<CaseRow> advancedN01M1_DefinitivePercutaneousRadiotherapyWithSystematicTreatment { get; set; }

        public List<CaseRow> advancedN01M1_LDRBrachytherapy { get; set; }

        public List<CaseRow> advancedN01M1_HDRBrachytherapy { get; set; }

        public List<CaseRow> advancedN01M1_otherLocalTherapy { get; set; }

        public List<CaseRow> advancedN01M1_systemicTreatment { get; set; }

        public List<CaseRow> advancedN01M1_otherTreatment { get; set; }

        public List<CaseRow> advancedN01M1_total { get; set; }

        /// <summary>
        /// nonDeterminable returns to the full fourteen columns including activeSurveillance.
        /// </summary>
        public List<CaseRow> nonDeterminable_activeSurveillance { get; set; }

        public List<CaseRow> nonDeterminable_watchfulWaiting { get; set; }

        public List<CaseRow> nonDeterminable_RPEDueToPca { get; set; }

        public List<CaseRow> nonDeterminable_RPEWithSystematicTreatment { get; set; }

        public List<CaseRow> nonDeterminable_RCEDueToPca { get; set; }

        public List<CaseRow> nonDeterminable_incidentalFindingRCE { get; set; }

        public List<CaseRow> nonDeterminable_definitivePercutaneousRadiotherapy { get; set; }

        public List<CaseRow> nonDeterminable_DefinitivePercutaneousRadiotherapyWithSystematicTreatment { get; set; }

        public List<CaseRow> nonDeterminable_LDRBrachytherapy { get; set; }

        public List<CaseRow> nonDeterminable_HDRBrachytherapy { get; set; }

        public List<CaseRow> nonDeterminable_otherLocalTherapy { get; set; }

        public List<CaseRow> nonDeterminable_systemicTreatment { get; set; }

        public List<CaseRow> nonDeterminable_otherTreatment { get; set; }

        public List<CaseRow> nonDeterminable_total { get; set; }

        /// <summary>
        /// primaryCasePatientsTotal keeps all fourteen columns; whether each of its lists is the
        /// union of the group lists above is decided where it is filled, not here.
        /// </summary>
        public List<CaseRow> primaryCasePatientsTotal_activeSurveillance { get; set; }

        public List<CaseRow> primaryCasePatientsTotal_watchfulWaiting { get; set; }

        public List<CaseRow> primaryCasePatientsTotal_RPEDueToPca { get; set; }

        public List<CaseRow> primaryCasePatientsTotal_RPEWithSystematicTreatment { get; set; }

        public List<CaseRow> primaryCasePatientsTotal_RCEDueToPca { get; set; }

        public List<CaseRow> primaryCasePatientsTotal_incidentalFindingRCE { get; set; }

        public List<CaseRow> primaryCasePatientsTotal_definitivePercutaneousRadiotherapy { get; set; }

        public List<CaseRow> primaryCasePatientsTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment { get; set; }

        public List<CaseRow> primaryCasePatientsTotal_LDRBrachytherapy { get; set; }

        public List<CaseRow> primaryCasePatientsTotal_HDRBrachytherapy { get; set; }

        public List<CaseRow> primaryCasePatientsTotal_otherLocalTherapy { get; set; }

        public List<CaseRow> primaryCasePatientsTotal_systemicTreatment { get; set; }

        public List<CaseRow> primaryCasePatientsTotal_otherTreatment { get; set; }

        public List<CaseRow> primaryCasePatientsTotal_total { get; set; }

        /// <summary>
        /// patientPriorASWW is the shortest treatment group, twelve properties starting at
        /// RPEDueToPca, so it has neither activeSurveillance nor watchfulWaiting.
        /// </summary>
        public List<CaseRow> patientPriorASWW_RPEDueToPca { get; set; }

        public List<CaseRow> patientPriorASWW_RPEWithSystematicTreatment { get; set; }

        public List<CaseRow> patientPriorASWW_RCEDueToPca { get; set; }

        public List<CaseRow> patientPriorASWW_incidentalFindingRCE { get; set; }

        public List<CaseRow> patientPriorASWW_definitivePercutaneousRadiotherapy { get; set; }

        public List<CaseRow> patientPriorASWW_DefinitivePercutaneousRadiotherapyWithSystematicTreatment { get; set; }

        public List<CaseRow> patientPriorASWW_LDRBrachytherapy { get; set; }

        public List<CaseRow> patientPriorASWW_HDRBrachytherapy { get; set; }

        public List<CaseRow> patientPriorASWW_otherLocalTherapy { get; set; }

        public List<CaseRow> patientPriorASWW_systemicTreatment { get; set; }

        public List<CaseRow> patientPriorASWW_otherTreatment { get; set; }

        public List<CaseRow> patientPriorASWW_total { get; set; }

        /// <summary>
        /// The patientNewlyDiagnosedRelapsRecurence, patientNewlyDiagnosedDistantMetastasis,
        /// patientTotal and patientSimultaneousPrimaryCasePatient groups each have thirteen columns
        /// starting at watchfulWaiting.
        /// </summary>
        public List<CaseRow> patientNewlyDiagnosedRelapsRecurence_watchfulWaiting { get; set; }

        public List<CaseRow> patientNewlyDiagnosedRelapsRecurence_RPEDueToPca { get; set; }

        public List<CaseRow> patientNewlyDiagnosedRelapsRecurence_RPEWithSystematicTreatment { get; set; }

        public List<CaseRow> patientNewlyDiagnosedRelapsRecurence_RCEDueToPca { get; set; }

        public List<CaseRow> patientNewlyDiagnosedRelapsRecurence_incidentalFindingRCE { get; set; }

        public List<CaseRow> patientNewlyDiagnosedRelapsRecurence_definitivePercutaneousRadiotherapy { get; set; }

        public List<CaseRow> patientNewlyDiagnosedRelapsRecurence_DefinitivePercutaneousRadiotherapyWithSystematicTreatment { get; set; }

        public List<CaseRow> patientNewlyDiagnosedRelapsRecurence_LDRBrachytherapy { get; set; }

        public List<CaseRow> patientNewlyDiagnosedRelapsRecurence_HDRBrachytherapy { get; set; }

        public List<CaseRow> patientNewlyDiagnosedRelapsRecurence_otherLocalTherapy { get; set; }

        public List<CaseRow> patientNewlyDiagnosedRelapsRecurence_systemicTreatment { get; set; }

        public List<CaseRow> patientNewlyDiagnosedRelapsRecurence_otherTreatment { get; set; }

        public List<CaseRow> patientNewlyDiagnosedRelapsRecurence_total { get; set; }

        public List<CaseRow> patientNewlyDiagnosedDistantMetastasis_watchfulWaiting { get; set; }

        public List<CaseRow> patientNewlyDiagnosedDistantMetastasis_RPEDueToPca { get; set; }

        public List<CaseRow> patientNewlyDiagnosedDistantMetastasis_RPEWithSystematicTreatment { get; set; }

        public List<CaseRow> patientNewlyDiagnosedDistantMetastasis_RCEDueToPca { get; set; }

        public List<CaseRow> patientNewlyDiagnosedDistantMetastasis_incidentalFindingRCE { get; set; }

        public List<CaseRow> patientNewlyDiagnosedDistantMetastasis_definitivePercutaneousRadiotherapy { get; set; }

        public List<CaseRow> patientNewlyDiagnosedDistantMetastasis_DefinitivePercutaneousRadiotherapyWithSystematicTreatment { get; set; }

        public List<CaseRow> patientNewlyDiagnosedDistantMetastasis_LDRBrachytherapy { get; set; }

        public List<CaseRow> patientNewlyDiagnosedDistantMetastasis_HDRBrachytherapy { get; set; }

        public List<CaseRow> patientNewlyDiagnosedDistantMetastasis_otherLocalTherapy { get; set; }

        public List<CaseRow> patientNewlyDiagnosedDistantMetastasis_systemicTreatment { get; set; }

        public List<CaseRow> patientNewlyDiagnosedDistantMetastasis_otherTreatment { get; set; }

        public List<CaseRow> patientNewlyDiagnosedDistantMetastasis_total { get; set; }

        /// <summary>
        /// patientTotal has no activeSurveillance column, unlike primaryCasePatientsTotal and
        /// centerPatientTotal, so the three total-named groups cannot be swapped by suffix.
        /// </summary>
        public List<CaseRow> patientTotal_watchfulWaiting { get; set; }

        public List<CaseRow> patientTotal_RPEDueToPca { get; set; }

        public List<CaseRow> patientTotal_RPEWithSystematicTreatment { get; set; }

        public List<CaseRow> patientTotal_RCEDueToPca { get; set; }

        public List<CaseRow> patientTotal_incidentalFindingRCE { get; set; }

        public List<CaseRow> patientTotal_definitivePercutaneousRadiotherapy { get; set; }

        public List<CaseRow> patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment { get; set; }

        public List<CaseRow> patientTotal_LDRBrachytherapy { get; set; }

        public List<CaseRow> patientTotal_HDRBrachytherapy { get; set; }

        public List<CaseRow> patientTotal_otherLocalTherapy { get; set; }

        public List<CaseRow> patientTotal_systemicTreatment { get; set; }

        public List<CaseRow> patientTotal_otherTreatment { get; set; }

        public List<CaseRow> patientTotal_total { get; set; }

        /// <summary>
        /// patientSimultaneousPrimaryCasePatient follows the thirteen-column layout; its lists are
        /// separate objects from those of other groups unless the producer assigns the same list
        /// reference to both.
        /// </summary>
        public List<CaseRow> patientSimultaneousPrimaryCasePatient_watchfulWaiting { get; set; }

        public List<CaseRow> patientSimultaneousPrimaryCasePatient_RPEDueToPca { get; set; }

        public List<CaseRow> patientSimultaneousPrimaryCasePatient_RPEWithSystematicTreatment { get; set; }

        public List<CaseRow> patientSimultaneousPrimaryCasePatient_RCEDueToPca { get; set; }

        public List<CaseRow> patientSimultaneousPrimaryCasePatient_incidentalFindingRCE { get; set; }

        public List<CaseRow> patientSimultaneousPrimaryCasePatient_definitivePercutaneousRadiotherapy { get; set; }

        public List<CaseRow> patientSimultaneousPrimaryCasePatient_DefinitivePercutaneousRadiotherapyWithSystematicTreatment { get; set; }

        public List<CaseRow> patientSimultaneousPrimaryCasePatient_LDRBrachytherapy { get; set; }

        public List<CaseRow> patientSimultaneousPrimaryCasePatient_HDRBrachytherapy { get; set; }

        public List<CaseRow> patientSimultaneousPrimaryCasePatient_otherLocalTherapy { get; set; }

        public List<CaseRow> patientSimultaneousPrimaryCasePatient_systemicTreatment { get; set; }

        public List<CaseRow> patientSimultaneousPrimaryCasePatient_otherTreatment { get; set; }

        public List<CaseRow> patientSimultaneousPrimaryCasePatient_total { get; set; }

        /// <summary>
        /// centerPatientTotal is the last group in the fourteen-column layout and the last one laid
        /// out by treatment column.
        /// </summary>
        public List<CaseRow> centerPatientTotal_activeSurveillance { get; set; }

        public List<CaseRow> centerPatientTotal_watchfulWaiting { get; set; }

        public List<CaseRow> centerPatientTotal_RPEDueToPca { get; set; }

        public List<CaseRow> centerPatientTotal_RPEWithSystematicTreatment { get; set; }

        public List<CaseRow> centerPatientTotal_RCEDueToPca { get; set; }

        public List<CaseRow> centerPatientTotal_incidentalFindingRCE { get; set; }

        public List<CaseRow> centerPatientTotal_definitivePercutaneousRadiotherapy { get; set; }

        public List<CaseRow> centerPatientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment { get; set; }

        public List<CaseRow> centerPatientTotal_LDRBrachytherapy { get; set; }

        public List<CaseRow> centerPatientTotal_HDRBrachytherapy { get; set; }

        public List<CaseRow> centerPatientTotal_otherLocalTherapy { get; set; }

        public List<CaseRow> centerPatientTotal_systemicTreatment { get; set; }

        public List<CaseRow> centerPatientTotal_otherTreatment { get; set; }

        public List<CaseRow> centerPatientTotal_total { get; set; }

        /// <summary>
        /// operativeExpertise uses a different four-property layout with its own suffixes PRE,
        /// RCEDueToPc and incidentalFindRCE. These do not match the RPEDueToPca, RCEDueToPca and
        /// incidentalFindingRCE suffixes above, so this group cannot be addressed by the shared
        /// column names.
        /// </summary>
        public List<CaseRow> operativeExpertise_PRE { get; set; }

        public List<CaseRow> operativeExpertise_RCEDueToPc { get; set; }

        public List<CaseRow> operativeExpertise_incidentalFindRCE { get; set; }

        /// <summary>
        /// Like the other totals, operativeExpertise_total is set separately and is null until
        /// assigned.
        /// </summary>
        public List<CaseRow> operativeExpertise_total { get; set; }

        #endregion

    }
}

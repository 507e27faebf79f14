/*
 * Builds the rows of a patient table for a data grid from counts held in an IBasicDataDTO. One
 * method creates a BindingList of BasicDataModel rows, each made of a text label followed by
 * fourteen cell strings. Each number cell is the Count() of one collection on the dto turned into
 * a string. No totals are computed here: total rows read their own dto collections. The rows fall
 * into a primary-case block, then a block for newly diagnosed relapse or metastasis and overall
 * totals, with the AddEmptyRow helper called between the two.
 */
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model.BasicData;
using OP.Interfaces.BasicData;
using System;
using System.ComponentModel;
using System.Linq;

using OP.CustomResources.ResourceFiles.BasicData;
using OP.Data;

namespace OP.BusinessLayer.Service.BasicData
{
    public partial class BasicDataService
    {
        /// <summary>
        /// Returns one grid row per BasicDataModel, in fixed display order, and adds no row
        /// conditionally. Every row has a label and fourteen cells in the same column order: active
        /// surveillance, watchful waiting, RPE due to PCa, RPE with systemic treatment, RCE due to
        /// PCa, incidental finding RCE, definitive percutaneous radiotherapy, the same with
        /// systemic treatment, LDR brachytherapy, HDR brachytherapy, other local therapy, systemic
        /// treatment, other treatment and total. A cell is either a count or String.Empty. Empty
        /// marks a cell the table leaves blank, so it reads apart from a real count of "0". Every
        /// dto member used must be non-null, since Enumerable.Count throws ArgumentNullException on
        /// a null source.
        /// </summary>
        public BindingList<BasicDataModel> GetDataSourceForCenterPatientProstateGrid(IBasicDataDTO dto)
        {
            // A new list is built on each call, so the caller owns it and later calls never share
            // rows. Sub-rows get their indent only from Constants.SpaceX4 placed before a label
            // that Trim() has cleared of edge whitespace. Section headers and total rows get no
            // prefix, so they sit flush left. Each count is built as Count().ToString(): a
            // collection of 3 items gives the cell "3", and an empty collection gives "0", not a
            // blank. If a dto member is a deferred query, calling Count() runs it once per cell as
            // the row is built.
            BindingList<BasicDataModel> list = new BindingList<BasicDataModel>();

            #region CenterPatientTable
            //----------------------------------------------Primary
            list.Add(new BasicDataModel(ResourceBasicData.row_PrimaryCasePatients.Trim()
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          ));
            //----------------------------------------------LowRisk
            list.Add(new BasicDataModel(Constants.SpaceX4 + ResourceBasicData.row_LowRisk.Trim()
                                         , dto.lowRisk_activeSurveillance.Count().ToString()
                                         , dto.lowRisk_watchfulWaiting.Count().ToString()
                                         , dto.lowRisk_RPEDueToPca.Count().ToString()
                                         , dto.lowRisk_RPEWithSystematicTreatment.Count().ToString()
                                         , dto.lowRisk_RCEDueToPca.Count().ToString()
                                         , dto.lowRisk_incidentalFindingRCE.Count().ToString()
                                         , dto.lowRisk_definitivePercutaneousRadiotherapy.Count().ToString()
                                         , dto.lowRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Count().ToString()                                         
                                         , dto.lowRisk_LDRBrachytherapy.Count().ToString()
                                         , dto.lowRisk_HDRBrachytherapy.Count().ToString()
                                         , dto.lowRisk_otherLocalTherapy.Count().ToString()
                                         , dto.lowRisk_systemicTreatment.Count().ToString()
                                         , dto.lowRisk_otherTreatment.Count().ToString()
                                         , dto.lowRisk_total.Count().ToString()));
            //----------------------------------------------MediumRisk
            list.Add(new BasicDataModel(Constants.SpaceX4 + ResourceBasicData.row_MediumRisk.Trim()
                                          , dto.mediumRisk_activeSurveillance.Count().ToString()
                                          , dto.mediumRisk_watchfulWaiting.Count().ToString()
                                          , dto.mediumRisk_RPEDueToPca.Count().ToString()
                                          , dto.mediumRisk_RPEWithSystematicTreatment.Count().ToString()
                                          , dto.mediumRisk_RCEDueToPca.Count().ToString()
                                          , dto.mediumRisk_incidentalFindingRCE.Count().ToString()
                                          , dto.mediumRisk_definitivePercutaneousRadiotherapy.Count().ToString()
                                          , dto.mediumRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Count().ToString()                                          
                                          , dto.mediumRisk_LDRBrachytherapy.Count().ToString()
                                          , dto.mediumRisk_HDRBrachytherapy.Count().ToString()
                                          , dto.mediumRisk_otherLocalTherapy.Count().ToString()
                                          , dto.mediumRisk_systemicTreatment.Count().ToString()
                                          , dto.mediumRisk_otherTreatment.Count().ToString()
                                          , dto.mediumRisk_total.Count().ToString()));
            //----------------------------------------------HighRisk
            list.Add(new BasicDataModel(Constants.SpaceX4 + ResourceBasicData.row_HighRisk.Trim()
                                           , String.Empty
                                           , dto.highRisk_watchfulWaiting.Count().ToString()
                                           , dto.highRisk_RPEDueToPca.Count().ToString()
                                           , dto.highRisk_RPEWithSystematicTreatment.Count().ToString()
                                           , dto.highRisk_RCEDueToPca.Count().ToString()
                                           , dto.highRisk_incidentalFindingRCE.Count().ToString()
                                           , dto.highRisk_definitivePercutaneousRadiotherapy.Count().ToString()
                                           , dto.highRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Count().ToString()                                           
                                           , dto.highRisk_LDRBrachytherapy.Count().ToString()
                                           , dto.highRisk_HDRBrachytherapy.Count().ToString()
                                           , dto.highRisk_otherLocalTherapy.Count().ToString()
                                           , dto.highRisk_systemicTreatment.Count().ToString()
                                           , dto.highRisk_otherTreatment.Count().ToString()
                                           , dto.highRisk_total.Count().ToString()));
            //----------------------------------------------LocallyAdvanced   
            list.Add(new BasicDataModel(Constants.SpaceX4 + ResourceBasicData.row_LocallyAdvanced.Trim()
                                          , String.Empty
                                          , dto.locallyAdvanced_watchfulWaiting.Count().ToString()
                                          , dto.locallyAdvanced_RPEDueToPca.Count().ToString()
                                          , dto.locallyAdvanced_RPEWithSystematicTreatment.Count().ToString()
                                          , dto.locallyAdvanced_RCEDueToPca.Count().ToString()
                                          , dto.locallyAdvanced_incidentalFindingRCE.Count().ToString()
                                          , dto.locallyAdvanced_definitivePercutaneousRadiotherapy.Count().ToString()
                                          , dto.locallyAdvanced_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Count().ToString()  
                                          , dto.locallyAdvanced_LDRBrachytherapy.Count().ToString()
                                          , dto.locallyAdvanced_HDRBrachytherapy.Count().ToString()
                                          , dto.locallyAdvanced_otherLocalTherapy.Count().ToString()
                                          , dto.locallyAdvanced_systemicTreatment.Count().ToString()
                                          , dto.locallyAdvanced_otherTreatment.Count().ToString()
                                          , dto.locallyAdvanced_total.Count().ToString()));
            //----------------------------------------------AdvancedN1M0
            list.Add(new BasicDataModel(Constants.SpaceX4 + ResourceBasicData.row_AdvancedN1M0.Trim()
                                         , String.Empty
                                         , dto.advancedN1M0_watchfulWaiting.Count().ToString()
                                         , dto.advancedN1M0_RPEDueToPca.Count().ToString()
                                         , dto.advancedN1M0_RPEWithSystematicTreatment.Count().ToString()
                                         , dto.advancedN1M0_RCEDueToPca.Count().ToString()
                                         , dto.advancedN1M0_incidentalFindingRCE.Count().ToString()
                                         , dto.advancedN1M0_definitivePercutaneousRadiotherapy.Count().ToString()
                                         , dto.advancedN1M0_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Count().ToString()
                                         , dto.advancedN1M0_LDRBrachytherapy.Count().ToString()
                                         , dto.advancedN1M0_HDRBrachytherapy.Count().ToString()
                                         , dto.advancedN1M0_otherLocalTherapy.Count().ToString()
                                         , dto.advancedN1M0_systemicTreatment.Count().ToString()
                                         , dto.advancedN1M0_otherTreatment.Count().ToString()
                                         , dto.advancedN1M0_total.Count().ToString()));
            //----------------------------------------------AdvancedN0M1            
            list.Add(new BasicDataModel(Constants.SpaceX4 + ResourceBasicData.row_AdvancedN0M1.Trim()
                                          , String.Empty
                                          , dto.advancedN01M1_watchfulWaiting.Count().ToString()
                                          , dto.advancedN01M1_RPEDueToPca.Count().ToString()
                                          , dto.advancedN01M1_RPEWithSystematicTreatment.Count().ToString()
                                          , dto.advancedN01M1_RCEDueToPca.Count().ToString()
                                          , dto.advancedN01M1_incidentalFindingRCE.Count().ToString()
                                          , dto.advancedN01M1_definitivePercutaneousRadiotherapy.Count().ToString()
                                          , dto.advancedN01M1_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Count().ToString()
                                          , dto.advancedN01M1_LDRBrachytherapy.Count().ToString()
                                          , dto.advancedN01M1_HDRBrachytherapy.Count().ToString()
                                          , dto.advancedN01M1_otherLocalTherapy.Count().ToString()
                                          , dto.advancedN01M1_systemicTreatment.Count().ToString()
                                          , dto.advancedN01M1_otherTreatment.Count().ToString()
                                          , dto.advancedN01M1_total.Count().ToString()));
            //----------------------------------------------NonDeterminable       
            list.Add(new BasicDataModel(Constants.SpaceX4 + ResourceBasicData.row_NonDeterminable.Trim()
                                          , dto.nonDeterminable_activeSurveillance.Count().ToString()
                                          , dto.nonDeterminable_watchfulWaiting.Count().ToString()
                                          , dto.nonDeterminable_RPEDueToPca.Count().ToString()
                                          , dto.nonDeterminable_RPEWithSystematicTreatment.Count().ToString()
                                          , dto.nonDeterminable_RCEDueToPca.Count().ToString()
                                          , dto.nonDeterminable_incidentalFindingRCE.Count().ToString()
                                          , dto.nonDeterminable_definitivePercutaneousRadiotherapy.Count().ToString()
                                          , dto.nonDeterminable_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Count().ToString()
                                          , dto.nonDeterminable_LDRBrachytherapy.Count().ToString()
                                          , dto.nonDeterminable_HDRBrachytherapy.Count().ToString()
                                          , dto.nonDeterminable_otherLocalTherapy.Count().ToString()
                                          , dto.nonDeterminable_systemicTreatment.Count().ToString()
                                          , dto.nonDeterminable_otherTreatment.Count().ToString()
                                          , dto.nonDeterminable_total.Count().ToString()));
            //----------------------------------------------SummaryCenter Primary Patients
            list.Add(new BasicDataModel(ResourceBasicData.row_PrimaryCasePatientsTotal.Trim()
                                          , dto.primaryCasePatientsTotal_activeSurveillance.Count().ToString()
                                          , dto.primaryCasePatientsTotal_watchfulWaiting.Count().ToString()
                                          , dto.primaryCasePatientsTotal_RPEDueToPca.Count().ToString()
                                          , dto.primaryCasePatientsTotal_RPEWithSystematicTreatment.Count().ToString()
                                          , dto.primaryCasePatientsTotal_RCEDueToPca.Count().ToString()
                                          , dto.primaryCasePatientsTotal_incidentalFindingRCE.Count().ToString()
                                          , dto.primaryCasePatientsTotal_definitivePercutaneousRadiotherapy.Count().ToString()
                                          , dto.primaryCasePatientsTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Count().ToString()
                                          , dto.primaryCasePatientsTotal_LDRBrachytherapy.Count().ToString()
                                          , dto.primaryCasePatientsTotal_HDRBrachytherapy.Count().ToString()
                                          , dto.primaryCasePatientsTotal_otherLocalTherapy.Count().ToString()
                                          , dto.primaryCasePatientsTotal_systemicTreatment.Count().ToString()
                                          , dto.primaryCasePatientsTotal_otherTreatment.Count().ToString()
                                          , dto.primaryCasePatientsTotal_total.Count().ToString()));
            //----------------------------------------------SummaryCenter PriorTreatment
            list.Add(new BasicDataModel(Constants.SpaceX4 + ResourceBasicData.row_PatientwithPrior.Trim()
                                          , String.Empty
                                          , String.Empty
                                          , dto.patientPriorASWW_RPEDueToPca.Count().ToString()
                                          , dto.patientPriorASWW_RPEWithSystematicTreatment.Count().ToString()
                                          , dto.patientPriorASWW_RCEDueToPca.Count().ToString()
                                          , dto.patientPriorASWW_incidentalFindingRCE.Count().ToString()
                                          , dto.patientPriorASWW_definitivePercutaneousRadiotherapy.Count().ToString()
                                          , dto.patientPriorASWW_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Count().ToString()
                                          , dto.patientPriorASWW_LDRBrachytherapy.Count().ToString()
                                          , dto.patientPriorASWW_HDRBrachytherapy.Count().ToString()
                                          , dto.patientPriorASWW_otherLocalTherapy.Count().ToString()
                                          , dto.patientPriorASWW_systemicTreatment.Count().ToString()
                                          , dto.patientPriorASWW_otherTreatment.Count().ToString()
                                          , dto.patientPriorASWW_total.Count().ToString()));
            // The first block ends here after ten rows: a header whose cells are all empty, seven
            // indented risk-group rows, the primary-case total and the indented prior-treatment
            // row. In the three risk rows from high risk down to advanced N0M1 (five group rows in
            // all), the first cell, active surveillance, stays empty. Only the low-risk,
            // medium-risk and non-determinable rows fill it. The prior-treatment row leaves both
            // active surveillance and watchful waiting empty. The second block begins with a
            // header whose label is used without Trim(), unlike the other labels. Its
            // distant-metastasis row fills only the watchful waiting, systemic treatment, other
            // treatment and total cells.
            AddEmptyRow(list);
            //----------------------------------------------SummaryCenter Recurrence and Distant Metastasis
            list.Add(new BasicDataModel(ResourceBasicData.row_NewlyDiagnosedRelaps
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          ));
            //----------------------------------------------
            list.Add(new BasicDataModel(Constants.SpaceX4 + ResourceBasicData.row_PatientWithNewlyDiagnosedRelaps.Trim()
                                          , String.Empty
                                          , dto.patientNewlyDiagnosedRelapsRecurence_watchfulWaiting.Count().ToString()
                                          , dto.patientNewlyDiagnosedRelapsRecurence_RPEDueToPca.Count().ToString()
                                          , dto.patientNewlyDiagnosedRelapsRecurence_RPEWithSystematicTreatment.Count().ToString()
                                          , dto.patientNewlyDiagnosedRelapsRecurence_RCEDueToPca.Count().ToString()
                                          , dto.patientNewlyDiagnosedRelapsRecurence_incidentalFindingRCE.Count().ToString()
                                          , dto.patientNewlyDiagnosedRelapsRecurence_definitivePercutaneousRadiotherapy.Count().ToString()
                                          , dto.patientNewlyDiagnosedRelapsRecurence_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Count().ToString()
                                          , dto.patientNewlyDiagnosedRelapsRecurence_LDRBrachytherapy.Count().ToString()
                                          , dto.patientNewlyDiagnosedRelapsRecurence_HDRBrachytherapy.Count().ToString()
                                          , dto.patientNewlyDiagnosedRelapsRecurence_otherLocalTherapy.Count().ToString()
                                          , dto.patientNewlyDiagnosedRelapsRecurence_systemicTreatment.Count().ToString()
                                          , dto.patientNewlyDiagnosedRelapsRecurence_otherTreatment.Count().ToString()
                                          , dto.patientNewlyDiagnosedRelapsRecurence_total.Count().ToString()));
            //----------------------------------------------
            list.Add(new BasicDataModel(Constants.SpaceX4 + ResourceBasicData.row_PatientWithNewlyDiagnosedDistant.Trim()
                                          , String.Empty
                                          , dto.patientNewlyDiagnosedDistantMetastasis_watchfulWaiting.Count().ToString()
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , String.Empty
                                          , dto.patientNewlyDiagnosedDistantMetastasis_systemicTreatment.Count().ToString()
                                          , dto.patientNewlyDiagnosedDistantMetastasis_otherTreatment.Count().ToString()
                                          , dto.patientNewlyDiagnosedDistantMetastasis_total.Count().ToString()));
            //----------------------------------------------SummaryCenter 
            list.Add(new BasicDataModel(ResourceBasicData.row_PatientTotal.Trim()
                                          , String.Empty
                                          , dto.patientTotal_watchfulWaiting.Count().ToString()
                                          , dto.patientTotal_RPEDueToPca.Count().ToString()
                                          , dto.patientTotal_RPEWithSystematicTreatment.Count().ToString()
                                          , dto.patientTotal_RCEDueToPca.Count().ToString()
                                          , dto.patientTotal_incidentalFindingRCE.Count().ToString()
                                          , dto.patientTotal_definitivePercutaneousRadiotherapy.Count().ToString()
                                          , dto.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Count().ToString()
                                          , dto.patientTotal_LDRBrachytherapy.Count().ToString()
                                          , dto.patientTotal_HDRBrachytherapy.Count().ToString()
                                          , dto.patientTotal_otherLocalTherapy.Count().ToString()
                                          , dto.patientTotal_systemicTreatment.Count().ToString()
                                          , dto.patientTotal_otherTreatment.Count().ToString()
                                          , dto.patientTotal_total.Count().ToString()));
            //----------------------------------------------SummaryCenterPatientSimultaneous
            list.Add(new BasicDataModel(Constants.SpaceX4 + ResourceBasicData.row_PatientSimultaneous.Trim()
                                          , String.Empty
                                          , dto.patientSimultaneousPrimaryCasePatient_watchfulWaiting.Count().ToString()
                                          , dto.patientSimultaneousPrimaryCasePatient_RPEDueToPca.Count().ToString()
                                          , dto.patientSimultaneousPrimaryCasePatient_RPEWithSystematicTreatment.Count().ToString()
                                          , dto.patientSimultaneousPrimaryCasePatient_RCEDueToPca.Count().ToString()
                                          , dto.patientSimultaneousPrimaryCasePatient_incidentalFindingRCE.Count().ToString()
                                          , dto.patientSimultaneousPrimaryCasePatient_definitivePercutaneousRadiotherapy.Count().ToString()
                                          , dto.patientSimultaneousPrimaryCasePatient_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Count().ToString()
                                          , dto.patientSimultaneousPrimaryCasePatient_LDRBrachytherapy.Count().ToString()
                                          , dto.patientSimultaneousPrimaryCasePatient_HDRBrachytherapy.Count().ToString()
                                          , dto.patientSimultaneousPrimaryCasePatient_otherLocalTherapy.Count().ToString()
                                          , dto.patientSimultaneousPrimaryCasePatient_systemicTreatment.Count().ToString()
                                          , dto.patientSimultaneousPrimaryCasePatient_otherTreatment.Count().ToString()
                                          , dto.patientSimultaneousPrimaryCasePatient_total.Count().ToString()));
            //----------------------------------------------SummaryCenterTotal
            list.Add(new BasicDataModel(ResourceBasicData.row_CenterPatientTotal.Trim()
                                          , dto.centerPatientTotal_activeSurveillance.Count().ToString()
                                          , dto.centerPatientTotal_watchfulWaiting.Count().ToString()
                                          , dto.centerPatientTotal_RPEDueToPca.Count().ToString()
                                          , dto.centerPatientTotal_RPEWithSystematicTreatment.Count().ToString()
                                          , dto.centerPatientTotal_RCEDueToPca.Count().ToString()
                                          , dto.centerPatientTotal_incidentalFindingRCE.Count().ToString()
                                          , dto.centerPatientTotal_definitivePercutaneousRadiotherapy.Count().ToString()
                                          , dto.centerPatientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Count().ToString()
                                          , dto.centerPatientTotal_LDRBrachytherapy.Count().ToString()
                                          , dto.centerPatientTotal_HDRBrachytherapy.Count().ToString()
                                          , dto.centerPatientTotal_otherLocalTherapy.Count().ToString()
                                          , dto.centerPatientTotal_systemicTreatment.Count().ToString()
                                          , dto.centerPatientTotal_otherTreatment.Count().ToString()
                                          , dto.centerPatientTotal_total.Count().ToString()));
            #endregion

            // The second block adds six rows in order: the relapse header, the indented relapse
            // row, the indented distant-metastasis row, the patient total, the indented
            // simultaneous-patient row and the center total. The center total and the primary-case
            // total are the only total rows that fill the active surveillance cell, and the
            // patient total leaves it empty. The list is returned as built. Because it is a
            // BindingList, a grid bound to it is notified of rows that are added or removed later.
            return list;
        }
    }
}

/*
 * Computes the total rows of the treatment columns held in a BasicDataDTO. It also answers two
 * patient-level indicator-year checks and builds the patient-name list for a selected cell.
 * GetPatientTotalRow fills the patientTotal_ fields one column at a time, and each call receives
 * the combined results of the columns filled before it. It then adds them up into
 * patientTotal_total. GetCenterPatientsTotalRow reads those patientTotal_ fields, together with
 * the simultaneous-primary-case and primary-case fields, to fill the centerPatientTotal_ fields,
 * so it only sees current patient totals if GetPatientTotalRow ran first. The two Fullfilled
 * checks look at every case of the given case's patient, not just the case passed in.
 */
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.Common;
using OP.CustomResources;
using OP.Data;
using static OP.Data.DSPatients;
using OP.DataAccesLayer.DTO;
using OP.Interfaces.BasicData;
using OP.Util;
using System;
using System.Linq;
using static OP.BusinessLayer.Service.Common.CommonService;

namespace OP.BusinessLayer.Service.BasicData
{
    public partial class BasicDataService
    {
        /// <summary>
        /// Fills one centerPatientTotal_ value per treatment column and then their overall total.
        /// The dto is changed in place and nothing is returned.
        /// </summary>
        public void GetCenterPatientsTotalRow(BasicDataDTO dto)
        {


            // Active surveillance does not go through GetCenterPatientTotal, because no
            // patientTotal_ or simultaneous-primary-case field is used for it. Its center total is
            // the primary-case total taken as it is.
            dto.centerPatientTotal_activeSurveillance = dto.primaryCasePatientsTotal_activeSurveillance;
            // Each of the other twelve columns passes the same three inputs in the same argument
            // order: the patient total, the simultaneous primary-case patients and the
            // primary-case patients. Swapping two arguments would still compile if their types
            // match, so keep this order when adding a column.
            dto.centerPatientTotal_watchfulWaiting = GetCenterPatientTotal(dto.patientTotal_watchfulWaiting, dto.patientSimultaneousPrimaryCasePatient_watchfulWaiting, dto.primaryCasePatientsTotal_watchfulWaiting);
            dto.centerPatientTotal_RPEDueToPca = GetCenterPatientTotal(dto.patientTotal_RPEDueToPca, dto.patientSimultaneousPrimaryCasePatient_RPEDueToPca, dto.primaryCasePatientsTotal_RPEDueToPca);
            dto.centerPatientTotal_RPEWithSystematicTreatment = GetCenterPatientTotal(dto.patientTotal_RPEWithSystematicTreatment, dto.patientSimultaneousPrimaryCasePatient_RPEWithSystematicTreatment, dto.primaryCasePatientsTotal_RPEWithSystematicTreatment);
            dto.centerPatientTotal_RCEDueToPca = GetCenterPatientTotal(dto.patientTotal_RCEDueToPca, dto.patientSimultaneousPrimaryCasePatient_RCEDueToPca, dto.primaryCasePatientsTotal_RCEDueToPca);
            dto.centerPatientTotal_incidentalFindingRCE = GetCenterPatientTotal(dto.patientTotal_incidentalFindingRCE, dto.patientSimultaneousPrimaryCasePatient_incidentalFindingRCE, dto.primaryCasePatientsTotal_incidentalFindingRCE);
            dto.centerPatientTotal_definitivePercutaneousRadiotherapy = GetCenterPatientTotal(dto.patientTotal_definitivePercutaneousRadiotherapy, dto.patientSimultaneousPrimaryCasePatient_definitivePercutaneousRadiotherapy, dto.primaryCasePatientsTotal_definitivePercutaneousRadiotherapy);
            dto.centerPatientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = GetCenterPatientTotal(dto.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment, dto.patientSimultaneousPrimaryCasePatient_DefinitivePercutaneousRadiotherapyWithSystematicTreatment, dto.primaryCasePatientsTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment);
            dto.centerPatientTotal_LDRBrachytherapy = GetCenterPatientTotal(dto.patientTotal_LDRBrachytherapy, dto.patientSimultaneousPrimaryCasePatient_LDRBrachytherapy, dto.primaryCasePatientsTotal_LDRBrachytherapy);
            dto.centerPatientTotal_HDRBrachytherapy = GetCenterPatientTotal(dto.patientTotal_HDRBrachytherapy, dto.patientSimultaneousPrimaryCasePatient_HDRBrachytherapy, dto.primaryCasePatientsTotal_HDRBrachytherapy);
            dto.centerPatientTotal_otherLocalTherapy = GetCenterPatientTotal(dto.patientTotal_otherLocalTherapy, dto.patientSimultaneousPrimaryCasePatient_otherLocalTherapy, dto.primaryCasePatientsTotal_otherLocalTherapy);
            dto.centerPatientTotal_systemicTreatment = GetCenterPatientTotal(dto.patientTotal_systemicTreatment, dto.patientSimultaneousPrimaryCasePatient_systemicTreatment, dto.primaryCasePatientsTotal_systemicTreatment);
            dto.centerPatientTotal_otherTreatment = GetCenterPatientTotal(dto.patientTotal_otherTreatment, dto.patientSimultaneousPrimaryCasePatient_otherTreatment, dto.primaryCasePatientsTotal_otherTreatment);

            // The total combines all thirteen center columns, including active surveillance, so it
            // must stay after every assignment above. Otherwise it would read values left over
            // from an earlier run or from the dto's initial state.
            dto.centerPatientTotal_total = CommonService.GetSumOfCases(dto.centerPatientTotal_activeSurveillance,
                                                         dto.centerPatientTotal_watchfulWaiting,
                                                         dto.centerPatientTotal_RPEDueToPca,
                                                         dto.centerPatientTotal_RPEWithSystematicTreatment,
                                                         dto.centerPatientTotal_RCEDueToPca,
                                                         dto.centerPatientTotal_incidentalFindingRCE,
                                                         dto.centerPatientTotal_definitivePercutaneousRadiotherapy,
                                                         dto.centerPatientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                         dto.centerPatientTotal_LDRBrachytherapy,
                                                         dto.centerPatientTotal_HDRBrachytherapy,
                                                         dto.centerPatientTotal_otherLocalTherapy,
                                                         dto.centerPatientTotal_systemicTreatment,
                                                         dto.centerPatientTotal_otherTreatment);
        }

        /// <summary>
        /// Fills the patientTotal_ fields in a fixed order: RPE due to PCa first and watchful
        /// waiting last. Each later column's call receives everything computed before it, so moving
        /// an assignment changes what every following column is given. Active surveillance has no
        /// patient total in this row.
        /// </summary>
        public void GetPatientTotalRow(BasicDataDTO dto)
        {
            // RPE due to PCa is first, so nothing earlier is passed to it. Instead of calling
            // GetPatientTotal, its two source lists are combined and reduced to one entry per
            // PatientID. For example, a patient with entries in both the relapse/recurrence and
            // the distant-metastasis list appears once in the result.
            dto.patientTotal_RPEDueToPca = CommonService.GetSumOfCases(dto.patientNewlyDiagnosedRelapsRecurence_RPEDueToPca, dto.patientNewlyDiagnosedDistantMetastasis_RPEDueToPca).DistinctBy(x => x.PatientRow.PatientID).ToList();

            // From here on, each call gets its column's two source lists plus, as the third
            // argument, the totals already computed. RPE with systematic treatment is second, so
            // it receives only the RPE-due-to-PCa total.
            dto.patientTotal_RPEWithSystematicTreatment = GetPatientTotal(dto.patientNewlyDiagnosedRelapsRecurence_RPEWithSystematicTreatment,
                                                           dto.patientNewlyDiagnosedDistantMetastasis_RPEWithSystematicTreatment,
                                                           dto.patientTotal_RPEDueToPca);

            // The third argument grows by one column at each step. Here the extension form of
            // GetSumOfCases combines the first two totals, and the next step adds the result of
            // this line.
            dto.patientTotal_RCEDueToPca = GetPatientTotal(dto.patientNewlyDiagnosedRelapsRecurence_RCEDueToPca,
                                                           dto.patientNewlyDiagnosedDistantMetastasis_RCEDueToPca,
                                                           dto.patientTotal_RPEDueToPca.GetSumOfCases(dto.patientTotal_RPEWithSystematicTreatment));

            dto.patientTotal_incidentalFindingRCE = GetPatientTotal(dto.patientNewlyDiagnosedRelapsRecurence_incidentalFindingRCE,
                                                           dto.patientNewlyDiagnosedDistantMetastasis_incidentalFindingRCE,
                                                           dto.patientTotal_RPEDueToPca.GetSumOfCases(dto.patientTotal_RPEWithSystematicTreatment, dto.patientTotal_RCEDueToPca));


            // This is the fifth column, and it receives the four totals before it: both RPE
            // columns, RCE due to PCa and incidental finding RCE.
            dto.patientTotal_definitivePercutaneousRadiotherapy = GetPatientTotal(dto.patientNewlyDiagnosedRelapsRecurence_definitivePercutaneousRadiotherapy,
                                                           dto.patientNewlyDiagnosedDistantMetastasis_definitivePercutaneousRadiotherapy,
                                                           dto.patientTotal_RPEDueToPca.GetSumOfCases(dto.patientTotal_RPEWithSystematicTreatment, dto.patientTotal_RCEDueToPca, dto.patientTotal_incidentalFindingRCE));


            dto.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = GetPatientTotal(dto.patientNewlyDiagnosedRelapsRecurence_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                           dto.patientNewlyDiagnosedDistantMetastasis_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                           dto.patientTotal_RPEDueToPca.GetSumOfCases(dto.patientTotal_RPEWithSystematicTreatment, dto.patientTotal_RCEDueToPca, dto.patientTotal_incidentalFindingRCE, dto.patientTotal_definitivePercutaneousRadiotherapy));

            // The LDR and HDR brachytherapy lines follow the same pattern. LDR receives six
            // earlier totals, and HDR receives those six plus LDR.
            dto.patientTotal_LDRBrachytherapy = GetPatientTotal(dto.patientNewlyDiagnosedRelapsRecurence_LDRBrachytherapy,
                                                           dto.patientNewlyDiagnosedDistantMetastasis_LDRBrachytherapy,
                                                           dto.patientTotal_RPEDueToPca.GetSumOfCases(dto.patientTotal_RPEWithSystematicTreatment, dto.patientTotal_RCEDueToPca, dto.patientTotal_incidentalFindingRCE, dto.patientTotal_definitivePercutaneousRadiotherapy, dto.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment));

            dto.patientTotal_HDRBrachytherapy = GetPatientTotal(dto.patientNewlyDiagnosedRelapsRecurence_HDRBrachytherapy,
                                                           dto.patientNewlyDiagnosedDistantMetastasis_HDRBrachytherapy,
                                                           dto.patientTotal_RPEDueToPca.GetSumOfCases(dto.patientTotal_RPEWithSystematicTreatment, dto.patientTotal_RCEDueToPca, dto.patientTotal_incidentalFindingRCE, dto.patientTotal_definitivePercutaneousRadiotherapy, dto.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment, dto.patientTotal_LDRBrachytherapy));

            dto.patientTotal_otherLocalTherapy = GetPatientTotal(dto.patientNewlyDiagnosedRelapsRecurence_otherLocalTherapy,
                                                           dto.patientNewlyDiagnosedDistantMetastasis_otherLocalTherapy,
                                                           dto.patientTotal_RPEDueToPca.GetSumOfCases(dto.patientTotal_RPEWithSystematicTreatment, dto.patientTotal_RCEDueToPca, dto.patientTotal_incidentalFindingRCE, dto.patientTotal_definitivePercutaneousRadiotherapy, dto.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment, dto.patientTotal_LDRBrachytherapy, dto.patientTotal_HDRBrachytherapy));


            dto.patientTotal_systemicTreatment = GetPatientTotal(dto.patientNewlyDiagnosedRelapsRecurence_systemicTreatment,
                                                           dto.patientNewlyDiagnosedDistantMetastasis_systemicTreatment,
                                                           dto.patientTotal_RPEDueToPca.GetSumOfCases(dto.patientTotal_RPEWithSystematicTreatment, dto.patientTotal_RCEDueToPca, dto.patientTotal_incidentalFindingRCE, dto.patientTotal_definitivePercutaneousRadiotherapy, dto.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment, dto.patientTotal_LDRBrachytherapy, dto.patientTotal_HDRBrachytherapy, dto.patientTotal_otherLocalTherapy));


            // Other treatment receives the nine totals before it, including systemic treatment.
            // Watchful waiting is the only column computed after it.
            dto.patientTotal_otherTreatment = GetPatientTotal(dto.patientNewlyDiagnosedRelapsRecurence_otherTreatment,
                                                           dto.patientNewlyDiagnosedDistantMetastasis_otherTreatment,
                                                           dto.patientTotal_RPEDueToPca.GetSumOfCases(dto.patientTotal_RPEWithSystematicTreatment, dto.patientTotal_RCEDueToPca, dto.patientTotal_incidentalFindingRCE, dto.patientTotal_definitivePercutaneousRadiotherapy, dto.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment, dto.patientTotal_LDRBrachytherapy, dto.patientTotal_HDRBrachytherapy, dto.patientTotal_otherLocalTherapy, dto.patientTotal_systemicTreatment));

            // Watchful waiting comes last, so its third argument holds all eleven other
            // patientTotal_ columns. It appears second in the center row, but moving it earlier
            // here would change both what it receives and what the later columns receive.
            dto.patientTotal_watchfulWaiting = GetPatientTotal(dto.patientNewlyDiagnosedRelapsRecurence_watchfulWaiting,
                                                           dto.patientNewlyDiagnosedDistantMetastasis_watchfulWaiting,
                                                           dto.patientTotal_RPEDueToPca.GetSumOfCases(dto.patientTotal_RPEWithSystematicTreatment, dto.patientTotal_RCEDueToPca, dto.patientTotal_incidentalFindingRCE, dto.patientTotal_definitivePercutaneousRadiotherapy, dto.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment, dto.patientTotal_LDRBrachytherapy, dto.patientTotal_HDRBrachytherapy, dto.patientTotal_otherLocalTherapy, dto.patientTotal_systemicTreatment, dto.patientTotal_otherTreatment));

            // The total combines the twelve patientTotal_ fields just assigned. Unlike the
            // RPE-due-to-PCa column, no DistinctBy by PatientID is applied to this result here.
            dto.patientTotal_total = CommonService.GetSumOfCases(dto.patientTotal_watchfulWaiting,
                                                         dto.patientTotal_RPEDueToPca,
                                                         dto.patientTotal_RPEWithSystematicTreatment,
                                                         dto.patientTotal_RCEDueToPca,
                                                         dto.patientTotal_incidentalFindingRCE,
                                                         dto.patientTotal_definitivePercutaneousRadiotherapy,
                                                         dto.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                         dto.patientTotal_LDRBrachytherapy,
                                                         dto.patientTotal_HDRBrachytherapy,
                                                         dto.patientTotal_otherLocalTherapy,
                                                         dto.patientTotal_systemicTreatment,
                                                         dto.patientTotal_otherTreatment);
        }

        #region R & D

        /// <summary>
        /// Returns true when any case of the patient owning c, c itself included, satisfies IsR or
        /// IsD and lies in the indicator year. The type and year of c do not matter. For example,
        /// if c is a primary-tumor case from another year and the same patient has an IsD case in
        /// the indicator year, the result is true.
        /// </summary>
        public bool IsCaseInIndicatorYearConditionFullfilledRAndD(CaseRow c)
        {
            bool result = false;

            // GetCaseRows is read through c.PatientRow, so every case of that patient is checked
            // and the first match ends the search.
            if (c.PatientRow.GetCaseRows().Any(cs => (cs.IsR() || cs.IsD()) && cs.IsCaseInIndicatorYear()))
                result = true;

            return result;
        }

        #endregion

        #region P & R & D

        /// <summary>
        /// Both conditions must hold over the same patient's cases, but different cases may satisfy
        /// them. A single case that is both a primary tumor and IsR or IsD in the indicator year
        /// satisfies both. For example, a primary case in the indicator year plus an IsR case from
        /// an earlier year gives false.
        /// </summary>
        public bool IsCaseInIndicatorYearConditionFullfilledPandRandD(CaseRow c)
        {
            bool result = false;

            // Each Any enumerates the patient's case rows separately. The second scan runs only if
            // the first one finds a match, because of the short-circuit &&.
            if (c.PatientRow.GetCaseRows().Any(cs => cs.isPrimaryTumor() && cs.IsCaseInIndicatorYear()) &&
            c.PatientRow.GetCaseRows().Any(cs => (cs.IsR() || cs.IsD()) && cs.IsCaseInIndicatorYear()))
                result = true;

            return result;
        }

        #endregion

        /// <summary>
        /// Builds the model shown for a selected cell of the table. selectedRowName must not be
        /// null, because Trim is called on it before any emptiness check. The trimmed row name is
        /// used for the lookup, while the untrimmed one appears in the title.
        /// selectedColumnFieldName goes to the lookup unchanged, and selectedColumnCaption is used
        /// only for the title.
        /// </summary>
        public IPatientNamesModel GetPatientNames(IBasicDataDTO dto, string selectedRowName, string selectedColumnFieldName, string selectedColumnCaption)
        {

            IPatientNamesModel model = new PatientNamesModel();
            // The ID list is filled before the title checks, so it is set even when no title is
            // produced.
            model.PatientAndCaseIDList = GetPatientAndCaseIDList(dto, selectedRowName.Trim(), selectedColumnFieldName);

            // With row "A" and caption "B" the title is "A (B)". With an empty caption it is just
            // "A". With an empty row name neither branch runs, and TextTitle keeps whatever value
            // a new PatientNamesModel gives it.
            if (!Utils.isValueEmpty(selectedRowName) && !Utils.isValueEmpty(selectedColumnCaption))
                model.TextTitle = string.Format("{0} ({1})", selectedRowName, selectedColumnCaption);
            else if (!Utils.isValueEmpty(selectedRowName) && Utils.isValueEmpty(selectedColumnCaption))
                model.TextTitle = string.Format("{0}", selectedRowName);

            return model;
        }
        
    }
}

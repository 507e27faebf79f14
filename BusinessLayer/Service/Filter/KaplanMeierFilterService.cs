/*
 * Builds two filtered Kaplan-Meier case sets from one stored standard case set, and supplies and
 * stores the filter selections that drive them. FilterKaplanMeierDTOs loads the standard DTO
 * through DataManager, turns each FilterModel into a specification over case rows, and keeps only
 * the rows each specification accepts, list by list, for the DFS and the OAS groups.
 * GetDefaultFilter1 and GetDefaultFilter2 build starting FilterModels over the certified year
 * range, with opposite values on the seven stage flags. The two save methods copy a FilterModel
 * field by field into a selection DTO and pass it to DataManager under slot 1 or slot 2. Each
 * method creates its own DataManager, so the class keeps no state between calls.
 */
using OP.SpecificationPattern.Generic;
using System;
using OP.Data;
using log4net;
using System.Windows.Forms;
using OP.DataAccesLayer.DTO;
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.SpecificationPattern;
using OP.DataAccesLayer.ApplicationData;

namespace OP.BusinessLayer.Service.Filter
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of calls in any order.
    /// </summary>
    public class KaplanMeierFilterService
    {
        /// <summary>
        /// Runs the same filtering twice, once per FilterModel, over each case list of the standard
        /// DTO, then saves both results together in one KaplanMeierFilteredDTO. The standard lists
        /// are only read: FindAll builds new lists and leaves its source unchanged. If, for
        /// example, PrimaryCases holds 200 rows and filter1 accepts 120 of them,
        /// KMPatientsDFSFilter1.PrimaryCases holds those 120 in their original order, while the
        /// standard list still holds all 200.
        /// </summary>
        public void FilterKaplanMeierDTOs(FilterModel filter1, FilterModel filter2)
        {
            // Result container that gets the two DFS and the two OAS groups before being handed to
            // DataManager at the end.
            KaplanMeierFilteredDTO kaplanMeierFilteredDTO = new KaplanMeierFilteredDTO();
            DataManager dataManager = new DataManager();
            // Every list below is cut from this single standard DTO, so both filters see exactly
            // the same input rows.
            KaplanMeierStandardDTO kaplanMeierStandardDTO = dataManager.GetKaplanMeierStandardDTO();

            // Each specification is built once here and reused for every list, so all lists of one
            // filter apply the same criteria.
            ISpecification<Data.DSPatients.CaseRow> filter1Spec = SpecificationManagement.GetCommonFilter(filter1);
            ISpecification<Data.DSPatients.CaseRow> filter2Spec = SpecificationManagement.GetCommonFilter(filter2);

            // Each DFS list is filtered on its own; a row kept in one list says nothing about
            // whether it is kept in another. If no row matches, FindAll returns an empty list, not
            // null.
            KaplanMeierDFSDTO kmDTODFSfilter1 = new KaplanMeierDFSDTO();
            kmDTODFSfilter1.PrimaryCases = kaplanMeierStandardDTO.KMPatientsDFSStandard.PrimaryCases.FindAll(o => filter1Spec.IsSatisfiedBy(o));
            kmDTODFSfilter1.CasesAtLeastOneFollowUp = kaplanMeierStandardDTO.KMPatientsDFSStandard.CasesAtLeastOneFollowUp.FindAll(o => filter1Spec.IsSatisfiedBy(o));
            kmDTODFSfilter1.PostoperativeNotFree = kaplanMeierStandardDTO.KMPatientsDFSStandard.PostoperativeNotFree.FindAll(o => filter1Spec.IsSatisfiedBy(o));
            kmDTODFSfilter1.CaseRelevanteCancer = kaplanMeierStandardDTO.KMPatientsDFSStandard.CaseRelevanteCancer.FindAll(o => filter1Spec.IsSatisfiedBy(o));
            kmDTODFSfilter1.NoValidFollowUp = kaplanMeierStandardDTO.KMPatientsDFSStandard.NoValidFollowUp.FindAll(o => filter1Spec.IsSatisfiedBy(o));
            kmDTODFSfilter1.CasesAtRisk = kaplanMeierStandardDTO.KMPatientsDFSStandard.CasesAtRisk.FindAll(o => filter1Spec.IsSatisfiedBy(o));

            // Mirrors the filter1 block with filter2Spec; the two results are independent and a
            // row may appear in both, one or neither.
            KaplanMeierDFSDTO kmDTODFSfilter2 = new KaplanMeierDFSDTO();
            kmDTODFSfilter2.PrimaryCases = kaplanMeierStandardDTO.KMPatientsDFSStandard.PrimaryCases.FindAll(o => filter2Spec.IsSatisfiedBy(o));
            kmDTODFSfilter2.CasesAtLeastOneFollowUp = kaplanMeierStandardDTO.KMPatientsDFSStandard.CasesAtLeastOneFollowUp.FindAll(o => filter2Spec.IsSatisfiedBy(o));
            kmDTODFSfilter2.PostoperativeNotFree = kaplanMeierStandardDTO.KMPatientsDFSStandard.PostoperativeNotFree.FindAll(o => filter2Spec.IsSatisfiedBy(o));
            kmDTODFSfilter2.CaseRelevanteCancer = kaplanMeierStandardDTO.KMPatientsDFSStandard.CaseRelevanteCancer.FindAll(o => filter2Spec.IsSatisfiedBy(o));
            kmDTODFSfilter2.NoValidFollowUp = kaplanMeierStandardDTO.KMPatientsDFSStandard.NoValidFollowUp.FindAll(o => filter2Spec.IsSatisfiedBy(o));
            kmDTODFSfilter2.CasesAtRisk = kaplanMeierStandardDTO.KMPatientsDFSStandard.CasesAtRisk.FindAll(o => filter2Spec.IsSatisfiedBy(o));



            // A new DFS object is created and given the list references from kmDTODFSfilter1; the
            // lists are assigned, not copied, so the saved DTO shares those list instances.
            kaplanMeierFilteredDTO.KMPatientsDFSFilter1 = new KaplanMeierDFSDTO();
            kaplanMeierFilteredDTO.KMPatientsDFSFilter1.PrimaryCases = kmDTODFSfilter1.PrimaryCases;
            kaplanMeierFilteredDTO.KMPatientsDFSFilter1.CasesAtLeastOneFollowUp = kmDTODFSfilter1.CasesAtLeastOneFollowUp;
            kaplanMeierFilteredDTO.KMPatientsDFSFilter1.PostoperativeNotFree = kmDTODFSfilter1.PostoperativeNotFree;
            kaplanMeierFilteredDTO.KMPatientsDFSFilter1.CaseRelevanteCancer = kmDTODFSfilter1.CaseRelevanteCancer;
            kaplanMeierFilteredDTO.KMPatientsDFSFilter1.NoValidFollowUp = kmDTODFSfilter1.NoValidFollowUp;
            kaplanMeierFilteredDTO.KMPatientsDFSFilter1.CasesAtRisk = kmDTODFSfilter1.CasesAtRisk;

            // Same hand-over as above for the filter2 DFS results.
            kaplanMeierFilteredDTO.KMPatientsDFSFilter2 = new KaplanMeierDFSDTO();
            kaplanMeierFilteredDTO.KMPatientsDFSFilter2.PrimaryCases = kmDTODFSfilter2.PrimaryCases;
            kaplanMeierFilteredDTO.KMPatientsDFSFilter2.CasesAtLeastOneFollowUp = kmDTODFSfilter2.CasesAtLeastOneFollowUp;
            kaplanMeierFilteredDTO.KMPatientsDFSFilter2.PostoperativeNotFree = kmDTODFSfilter2.PostoperativeNotFree;
            kaplanMeierFilteredDTO.KMPatientsDFSFilter2.CaseRelevanteCancer = kmDTODFSfilter2.CaseRelevanteCancer;
            kaplanMeierFilteredDTO.KMPatientsDFSFilter2.NoValidFollowUp = kmDTODFSfilter2.NoValidFollowUp;
            kaplanMeierFilteredDTO.KMPatientsDFSFilter2.CasesAtRisk = kmDTODFSfilter2.CasesAtRisk;




            // The OAS group has only three lists (PrimaryCases, NoValidFollowUp, CasesAtRisk), so
            // only these are filtered here, each with the same specification as its DFS
            // counterpart.
            KaplanMeierOASDTO kmDTOOASfilter1 = new KaplanMeierOASDTO();
            kmDTOOASfilter1.PrimaryCases = kaplanMeierStandardDTO.KMPatientsOASStandard.PrimaryCases.FindAll(o => filter1Spec.IsSatisfiedBy(o));
            kmDTOOASfilter1.NoValidFollowUp = kaplanMeierStandardDTO.KMPatientsOASStandard.NoValidFollowUp.FindAll(o => filter1Spec.IsSatisfiedBy(o));
            kmDTOOASfilter1.CasesAtRisk = kaplanMeierStandardDTO.KMPatientsOASStandard.CasesAtRisk.FindAll(o => filter1Spec.IsSatisfiedBy(o));

            // Same three OAS lists, filtered with filter2Spec.
            KaplanMeierOASDTO kmDTOOASfilter2 = new KaplanMeierOASDTO();
            kmDTOOASfilter2.PrimaryCases = kaplanMeierStandardDTO.KMPatientsOASStandard.PrimaryCases.FindAll(o => filter2Spec.IsSatisfiedBy(o));
            kmDTOOASfilter2.NoValidFollowUp = kaplanMeierStandardDTO.KMPatientsOASStandard.NoValidFollowUp.FindAll(o => filter2Spec.IsSatisfiedBy(o));
            kmDTOOASfilter2.CasesAtRisk = kaplanMeierStandardDTO.KMPatientsOASStandard.CasesAtRisk.FindAll(o => filter2Spec.IsSatisfiedBy(o));




            // As with DFS, the OAS list references are moved onto fresh objects inside the result
            // DTO without copying their contents.
            kaplanMeierFilteredDTO.KMPatientsOASFilter1 = new KaplanMeierOASDTO();
            kaplanMeierFilteredDTO.KMPatientsOASFilter1.PrimaryCases = kmDTOOASfilter1.PrimaryCases;
            kaplanMeierFilteredDTO.KMPatientsOASFilter1.NoValidFollowUp = kmDTOOASfilter1.NoValidFollowUp;
            kaplanMeierFilteredDTO.KMPatientsOASFilter1.CasesAtRisk = kmDTOOASfilter1.CasesAtRisk;

            kaplanMeierFilteredDTO.KMPatientsOASFilter2 = new KaplanMeierOASDTO();
            kaplanMeierFilteredDTO.KMPatientsOASFilter2.PrimaryCases = kmDTOOASfilter2.PrimaryCases;
            kaplanMeierFilteredDTO.KMPatientsOASFilter2.NoValidFollowUp = kmDTOOASfilter2.NoValidFollowUp;
            kaplanMeierFilteredDTO.KMPatientsOASFilter2.CasesAtRisk = kmDTOOASfilter2.CasesAtRisk;

            // The filtered DTO is stored only after all four groups are filled; if building a
            // specification or filtering throws earlier, nothing is saved.
            dataManager.SaveKaplanMeierFilteredDTO(kaplanMeierFilteredDTO);
        }

        /// <summary>
        /// Builds the starting selection for filter 1; the year range comes from the stored general
        /// information, and every other field is a fixed value.
        /// </summary>
        public FilterModel GetDefaultFilter1()
        {
            FilterModel filterM = new FilterModel();

            DataManager dataManager = new DataManager();
            // Read on every call, so a change to the certified years is picked up the next time a
            // default is built.
            GeneralInformationDTO generalInfo = dataManager.GetGeneralInformation();

           
            // Turns whole years into a full calendar span: with StartYearCertified 2015 and
            // EndYearCertified 2019 the range is 1 January 2015 to 31 December 2019. The DateTime
            // constructor throws ArgumentOutOfRangeException for a year outside 1 to 9999.
            filterM.IndicatorYearStart = new DateTime(generalInfo.StartYearCertified, 1, 1);
            filterM.IndicatorYearEnd = new DateTime(generalInfo.EndYearCertified, 12, 31);


           

            // The age bounds are fixed at 0 and 100 in both defaults.
            filterM.AgeAtDiagnosisStart = 0;            
            filterM.AgeAtDiagnosisEnd = 100;
            // Filter 1 sets the four localized and locally advanced flags to false and the N1M0,
            // N0M1 and non-determinable flags to true, the reverse of GetDefaultFilter2.
            filterM.LocalizedLowRisk = false;
            filterM.LocalizedAverageRisk = false;
            filterM.LocalizedHighRisk = false;
            filterM.LocallyAdvanced = false;
            filterM.AdvancedN1M0 = true;
            filterM.AdvancedN0M1 = true;
            filterM.NonDeterminable = true;
            

            // All thirteen therapy flags start as false; the two defaults differ only in the stage
            // flags.
            filterM.ActiveSurveillance = false;
            filterM.WatchfullWaiting = false;
            filterM.RPEdueToPCA = false;
            filterM.RPE_with_Systematic_Treatment = false;
            filterM.IncidentalFindingsRZE = false;
            filterM.RCEdueToPCA = false;
            filterM.DefinitivePercutaneousRadiotherapy = false;
            filterM.DefinitivePercutaneousWithSystematicTreatment = false;
            filterM.LDRBrachythrapy = false;
            filterM.HDRBrachythrapy = false;
            filterM.OtherLocalTherapy = false;
            filterM.SystemicTreatment = false;
            filterM.OtherTreatment= false;

            return filterM;

        }


        /// <summary>
        /// Builds the starting selection for filter 2 in the same way as GetDefaultFilter1,
        /// including the same year and age bounds.
        /// </summary>
        public FilterModel GetDefaultFilter2()
        {
            FilterModel filterM = new FilterModel();

            DataManager dataManager = new DataManager();
            GeneralInformationDTO generalInfo = dataManager.GetGeneralInformation();


            filterM.IndicatorYearStart = new DateTime(generalInfo.StartYearCertified, 1, 1);
            filterM.IndicatorYearEnd = new DateTime(generalInfo.EndYearCertified, 12, 31);


            filterM.AgeAtDiagnosisStart = 0;
            filterM.AgeAtDiagnosisEnd = 100;
            // The stage flags here are the exact opposite of filter 1: the four localized and
            // locally advanced flags are true and the other three are false.
            filterM.LocalizedLowRisk = true;
            filterM.LocalizedAverageRisk = true;
            filterM.LocalizedHighRisk = true;
            filterM.LocallyAdvanced = true;
            filterM.AdvancedN1M0 = false;
            filterM.AdvancedN0M1 = false;
            filterM.NonDeterminable = false;
            // Therapy flags match filter 1, all false.
            filterM.ActiveSurveillance = false;
            filterM.WatchfullWaiting = false;
            filterM.RPEdueToPCA = false;
            filterM.RPE_with_Systematic_Treatment = false;
            filterM.IncidentalFindingsRZE = false;
            filterM.RCEdueToPCA = false;
            filterM.DefinitivePercutaneousRadiotherapy = false;
            filterM.DefinitivePercutaneousWithSystematicTreatment = false;
            filterM.LDRBrachythrapy = false;
            filterM.HDRBrachythrapy = false;
            filterM.OtherLocalTherapy = false;
            filterM.SystemicTreatment = false;
            filterM.OtherTreatment = false;

            return filterM;

        }


        /// <summary>
        /// Copies every field of the FilterModel into a KaplanMeierFilterSelectionDTO and stores it
        /// as the filter 1 selection. It does not run any filtering; FilterKaplanMeierDTOs has to
        /// be called separately for the case lists to reflect the selection.
        /// </summary>
        public void SaveCurrentFilter1SelectionToApplicationData(FilterModel fModel)
        {
            // Fields are copied one by one, so a field added to FilterModel is not stored until a
            // matching assignment is added here and in the filter 2 method.
            KaplanMeierFilterSelectionDTO kmFilterSelectDTO = new KaplanMeierFilterSelectionDTO();

            kmFilterSelectDTO.IndicatorYearStart = fModel.IndicatorYearStart;
            kmFilterSelectDTO.IndicatorYearEnd = fModel.IndicatorYearEnd;
            kmFilterSelectDTO.AgeAtDiagnosisStart = fModel.AgeAtDiagnosisStart;
            kmFilterSelectDTO.AgeAtDiagnosisEnd = fModel.AgeAtDiagnosisEnd;
            kmFilterSelectDTO.LocalizedLowRisk = fModel.LocalizedLowRisk;
            kmFilterSelectDTO.LocalizedAverageRisk = fModel.LocalizedAverageRisk;
            kmFilterSelectDTO.LocalizedHighRisk = fModel.LocalizedHighRisk;
            kmFilterSelectDTO.LocallyAdvanced = fModel.LocallyAdvanced;
            kmFilterSelectDTO.AdvancedN1M0 = fModel.AdvancedN1M0;
            kmFilterSelectDTO.AdvancedN0M1 = fModel.AdvancedN0M1;
            kmFilterSelectDTO.NonDeterminable = fModel.NonDeterminable;
            kmFilterSelectDTO.ActiveSurveillance = fModel.ActiveSurveillance;
            kmFilterSelectDTO.WatchfullWaiting = fModel.WatchfullWaiting;
            kmFilterSelectDTO.RPEdueToPCA = fModel.RPEdueToPCA;
            kmFilterSelectDTO.RPE_with_Systematic_Treatment = fModel.RPE_with_Systematic_Treatment;
            kmFilterSelectDTO.IncidentalFindingsRZE = fModel.IncidentalFindingsRZE;
            kmFilterSelectDTO.RCEdueToPCA = fModel.RCEdueToPCA;
            kmFilterSelectDTO.DefinitivePercutaneousRadiotherapy = fModel.DefinitivePercutaneousRadiotherapy;
            kmFilterSelectDTO.DefinitivePercutaneousWithSystematicTreatment = fModel.DefinitivePercutaneousWithSystematicTreatment;
            kmFilterSelectDTO.LDRBrachythrapy = fModel.LDRBrachythrapy;
            kmFilterSelectDTO.HDRBrachythrapy = fModel.HDRBrachythrapy;
            kmFilterSelectDTO.OtherLocalTherapy = fModel.OtherLocalTherapy;
            kmFilterSelectDTO.SystemicTreatment = fModel.SystemicTreatment;
            kmFilterSelectDTO.OtherTreatment = fModel.OtherTreatment;

            // The only place this method touches storage; everything before it works on local
            // objects.
            DataManager dataManager = new DataManager();
            dataManager.SaveKMFilter1SelectionDTO(kmFilterSelectDTO);
        }


        /// <summary>
        /// Same copy as for filter 1, stored through the filter 2 save call so that the two
        /// selections are kept apart.
        /// </summary>
        public void SaveCurrentFilter2SelectionToApplicationData(FilterModel fModel)
        {
            KaplanMeierFilterSelectionDTO kmFilterSelectDTO = new KaplanMeierFilterSelectionDTO();

            kmFilterSelectDTO.IndicatorYearStart = fModel.IndicatorYearStart;
            kmFilterSelectDTO.IndicatorYearEnd = fModel.IndicatorYearEnd;
            kmFilterSelectDTO.AgeAtDiagnosisStart = fModel.AgeAtDiagnosisStart;
            kmFilterSelectDTO.AgeAtDiagnosisEnd = fModel.AgeAtDiagnosisEnd;
            kmFilterSelectDTO.LocalizedLowRisk = fModel.LocalizedLowRisk;
            kmFilterSelectDTO.LocalizedAverageRisk = fModel.LocalizedAverageRisk;
            kmFilterSelectDTO.LocalizedHighRisk = fModel.LocalizedHighRisk;
            kmFilterSelectDTO.LocallyAdvanced = fModel.LocallyAdvanced;
            kmFilterSelectDTO.AdvancedN1M0 = fModel.AdvancedN1M0;
            kmFilterSelectDTO.AdvancedN0M1 = fModel.AdvancedN0M1;
            kmFilterSelectDTO.NonDeterminable = fModel.NonDeterminable;
            kmFilterSelectDTO.ActiveSurveillance = fModel.ActiveSurveillance;
            kmFilterSelectDTO.WatchfullWaiting = fModel.WatchfullWaiting;
            kmFilterSelectDTO.RPEdueToPCA = fModel.RPEdueToPCA;
            kmFilterSelectDTO.RPE_with_Systematic_Treatment = fModel.RPE_with_Systematic_Treatment;
            kmFilterSelectDTO.IncidentalFindingsRZE = fModel.IncidentalFindingsRZE;
            kmFilterSelectDTO.RCEdueToPCA = fModel.RCEdueToPCA;
            kmFilterSelectDTO.DefinitivePercutaneousRadiotherapy = fModel.DefinitivePercutaneousRadiotherapy;
            kmFilterSelectDTO.DefinitivePercutaneousWithSystematicTreatment = fModel.DefinitivePercutaneousWithSystematicTreatment;
            kmFilterSelectDTO.LDRBrachythrapy = fModel.LDRBrachythrapy;
            kmFilterSelectDTO.HDRBrachythrapy = fModel.HDRBrachythrapy;
            kmFilterSelectDTO.OtherLocalTherapy = fModel.OtherLocalTherapy;
            kmFilterSelectDTO.SystemicTreatment = fModel.SystemicTreatment;
            kmFilterSelectDTO.OtherTreatment = fModel.OtherTreatment;

            DataManager dataManager = new DataManager();
            // Passing the DTO to SaveKMFilter1SelectionDTO instead would store this selection in
            // the filter 1 slot.
            dataManager.SaveKMFilter2SelectionDTO(kmFilterSelectDTO);
        }

    }
}

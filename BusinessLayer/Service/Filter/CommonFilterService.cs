/*
 * Builds, stores and restores the filter selection for six forms that share one FilterModel shape,
 * with each form identified by its description string. GetDefaultFilter fills a new model from the
 * general information and passes it straight to SaveCurrentFilterSelectionToApplicationData, so
 * asking for a default also overwrites that form's stored selection. Saving copies the model into
 * a FilterSelectionDTO and picks a DataManager save method by form name.
 * GetApplicationDataFilterSelection picks the matching getter and copies the DTO back into a model
 * field by field. The save chain and the get chain must name the same slots, or a saved selection
 * is never found again.
 */
using OP.BusinessLayer.Model.Filter;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Util;
using System;

using static OP.BusinessLayer.ConstantsBL.Constants;

namespace OP.BusinessLayer.Service.Filter
{
    /// <summary>
    /// Holds no state of its own: each method creates its own DataManager, so the methods can be
    /// called in any order and every stored selection lives behind DataManager.
    /// </summary>
    public class CommonFilterService
    {
        #region Constructors

        #endregion

        #region Methods
        /// <summary>
        /// Gets the "All Cases" filter
        /// </summary>
        /// <returns></returns>
        public FilterModel GetDefaultFilter(String formToFilter)
        {
            // Save the all patient filter.
            FilterModel myFilterModel = new FilterModel();
            DataManager myDataManager = new DataManager();

            // The certified year span and the single indicator year both come from this record;
            // which of them bounds the date range depends on which form list matched below.
            GeneralInformationDTO myGeneralInformationsDTO = myDataManager.GetGeneralInformation();

            // Forms in SpinEditFormList get a range over the whole certified span. For example,
            // StartYearCertified S and EndYearCertified S+2 give 1 January of S to 31 December of
            // S+2, three full years. This list is tested first, so a form listed in both gets the
            // certified span. A form in neither list keeps the year bounds FilterModel's
            // constructor gave it. A year outside 1 to 9999 makes the DateTime constructor throw
            // ArgumentOutOfRangeException.
            if (SpinEditFormList.Contains(formToFilter))
            {
                myFilterModel.IndicatorYearStart = new DateTime(myGeneralInformationsDTO.StartYearCertified, 1, 1);
                myFilterModel.IndicatorYearEnd = new DateTime(myGeneralInformationsDTO.EndYearCertified, 12, 31);
            }
            else if (DateEditFormList.Contains(formToFilter))
            {
                // Forms in DateEditFormList get one calendar year: an IndicatorYear of Y gives 1
                // January to 31 December of Y, both as dates at midnight.
                myFilterModel.IndicatorYearStart = new DateTime(myGeneralInformationsDTO.IndicatorYear, 1, 1); ;
                myFilterModel.IndicatorYearEnd = new DateTime(myGeneralInformationsDTO.IndicatorYear, 12, 31); ;
            }

            // The default age window is 0 to 100, and all twenty risk-group and treatment flags
            // that follow start as false.
            myFilterModel.AgeAtDiagnosisStart = 0;
            myFilterModel.AgeAtDiagnosisEnd = 100;
            myFilterModel.LocalizedLowRisk = false;
            myFilterModel.LocalizedAverageRisk = false;
            myFilterModel.LocalizedHighRisk = false;
            myFilterModel.LocallyAdvanced = false;
            myFilterModel.AdvancedN1M0 = false;
            myFilterModel.AdvancedN0M1 = false;
            myFilterModel.NonDeterminable = false;
            myFilterModel.ActiveSurveillance = false;
            myFilterModel.WatchfullWaiting = false;
            myFilterModel.RPEdueToPCA = false;
            myFilterModel.RPE_with_Systematic_Treatment = false;
            myFilterModel.IncidentalFindingsRZE = false;
            myFilterModel.RCEdueToPCA = false;
            myFilterModel.DefinitivePercutaneousRadiotherapy = false;
            myFilterModel.DefinitivePercutaneousWithSystematicTreatment = false;
            myFilterModel.LDRBrachythrapy = false;
            myFilterModel.HDRBrachythrapy = false;
            myFilterModel.OtherLocalTherapy = false;
            myFilterModel.SystemicTreatment = false;
            myFilterModel.OtherTreatment = false;

            // Saving here means that requesting a default replaces whatever was last stored for
            // this form; a form name matching no slot stores nothing.
            SaveCurrentFilterSelectionToApplicationData(myFilterModel, formToFilter);

            return myFilterModel;
        }

        /// <summary>
        /// Copies the four range bounds and twenty flags into a new FilterSelectionDTO, then stores
        /// it in the slot for formToFilter. Names are compared with case-sensitive, ordinal string
        /// equality against each FormNames description. A name matching none of the six falls
        /// through every branch, and nothing is stored, without any error.
        /// </summary>
        public void SaveCurrentFilterSelectionToApplicationData(FilterModel filterModel, String formToFilter)
        {
            DataManager myDataManager = new DataManager();

            FilterSelectionDTO myFilterSelectionDTO = new FilterSelectionDTO();
            myFilterSelectionDTO.IndicatorYearStart = filterModel.IndicatorYearStart;
            myFilterSelectionDTO.IndicatorYearEnd = filterModel.IndicatorYearEnd;
            myFilterSelectionDTO.AgeAtDiagnosisStart = filterModel.AgeAtDiagnosisStart;
            myFilterSelectionDTO.AgeAtDiagnosisEnd = filterModel.AgeAtDiagnosisEnd;
            myFilterSelectionDTO.LocalizedLowRisk = filterModel.LocalizedLowRisk;
            myFilterSelectionDTO.LocalizedAverageRisk = filterModel.LocalizedAverageRisk;
            myFilterSelectionDTO.LocalizedHighRisk = filterModel.LocalizedHighRisk;
            myFilterSelectionDTO.LocallyAdvanced = filterModel.LocallyAdvanced;
            myFilterSelectionDTO.AdvancedN1M0 = filterModel.AdvancedN1M0;
            myFilterSelectionDTO.AdvancedN0M1 = filterModel.AdvancedN0M1;
            myFilterSelectionDTO.NonDeterminable = filterModel.NonDeterminable;
            myFilterSelectionDTO.ActiveSurveillance = filterModel.ActiveSurveillance;
            myFilterSelectionDTO.WatchfullWaiting = filterModel.WatchfullWaiting;
            myFilterSelectionDTO.RPEdueToPCA = filterModel.RPEdueToPCA;
            myFilterSelectionDTO.RPE_with_Systematic_Treatment = filterModel.RPE_with_Systematic_Treatment;
            myFilterSelectionDTO.IncidentalFindingsRZE = filterModel.IncidentalFindingsRZE;
            myFilterSelectionDTO.RCEdueToPCA = filterModel.RCEdueToPCA;
            myFilterSelectionDTO.DefinitivePercutaneousRadiotherapy = filterModel.DefinitivePercutaneousRadiotherapy;
            myFilterSelectionDTO.DefinitivePercutaneousWithSystematicTreatment = filterModel.DefinitivePercutaneousWithSystematicTreatment;
            myFilterSelectionDTO.LDRBrachythrapy = filterModel.LDRBrachythrapy;
            myFilterSelectionDTO.HDRBrachythrapy = filterModel.HDRBrachythrapy;
            myFilterSelectionDTO.OtherLocalTherapy = filterModel.OtherLocalTherapy;
            myFilterSelectionDTO.SystemicTreatment = filterModel.SystemicTreatment;
            myFilterSelectionDTO.OtherTreatment = filterModel.OtherTreatment;

            // QualityOfResultsForm is stored in the Matrix slot, and
            // GetApplicationDataFilterSelection reads that same slot back, so both chains must
            // change together when a form is added or renamed.
            if (formToFilter == FormNames.KeyDataForm.ToDescription())
                myDataManager.SaveKeyDataFilterSelectionDTO(myFilterSelectionDTO);
            else if (formToFilter == FormNames.BasicDataCaseForm.ToDescription())
                myDataManager.SaveBasicDataCaseFilterSelectionDTO(myFilterSelectionDTO);
            else if (formToFilter == FormNames.BasicDataKBForm.ToDescription())
                myDataManager.SaveBasicDataKBFilterSelectionDTO(myFilterSelectionDTO);
            else if (formToFilter == FormNames.QualityOfResultsForm.ToDescription())
                myDataManager.SaveMatrixFilterSelectionDTO(myFilterSelectionDTO);
            else if (formToFilter == FormNames.ICIQIIEFIndicatorYearForm.ToDescription())
                myDataManager.SaveICIQIIEFIndicatorYearFilterSelectionDTO(myFilterSelectionDTO);
            else if (formToFilter == FormNames.ICIQIIEFBeforeIndicatorYearForm.ToDescription())
                myDataManager.SaveICIQIIEFBeforeIndicatorYearFilterSelectionDTO(myFilterSelectionDTO);
           
        }

        /// <summary>
        /// Rebuilds a FilterModel from the DTO stored for formToFilter, choosing the slot by the
        /// same six name comparisons used when saving.
        /// </summary>
        public FilterModel GetApplicationDataFilterSelection(String formToFilter)
        {
            FilterModel myFilterModel = new FilterModel();
            DataManager myDataManager = new DataManager();
            FilterSelectionDTO myFilterSelectionDTO = new FilterSelectionDTO();

            if (myFilterSelectionDTO == null)
                return null;

            // If the name matches none of the branches, the newly constructed DTO is kept and its
            // field values are copied into the model. If the chosen getter returns null, the first
            // field copy below throws NullReferenceException.
            if (formToFilter == FormNames.KeyDataForm.ToDescription())
                myFilterSelectionDTO = myDataManager.GetKeyDataFilterSelectionDTO();
            else if (formToFilter == FormNames.BasicDataCaseForm.ToDescription())
                myFilterSelectionDTO = myDataManager.GetBasicDataCaseFilterSelectionDTO();
            else if (formToFilter == FormNames.BasicDataKBForm.ToDescription())
                myFilterSelectionDTO = myDataManager.GetBasicDataKBFilterSelectionDTO();
            else if (formToFilter == FormNames.QualityOfResultsForm.ToDescription())
                myFilterSelectionDTO = myDataManager.GetMatrixFilterSelectionDTO();
            else if (formToFilter == FormNames.ICIQIIEFIndicatorYearForm.ToDescription())
                myFilterSelectionDTO = myDataManager.GetICIQIIEFIndicatorYearFilterSelectionDTO();
            else if (formToFilter == FormNames.ICIQIIEFBeforeIndicatorYearForm.ToDescription())
                myFilterSelectionDTO = myDataManager.GetICIQIIEFBeforeIndicatorYearFilterSelectionDTO();

            // This mirrors the copy in SaveCurrentFilterSelectionToApplicationData field for
            // field; a property added to only one side is lost across a save and restore.
            myFilterModel.IndicatorYearStart = myFilterSelectionDTO.IndicatorYearStart;
            myFilterModel.IndicatorYearEnd = myFilterSelectionDTO.IndicatorYearEnd;
            myFilterModel.AgeAtDiagnosisStart = myFilterSelectionDTO.AgeAtDiagnosisStart;
            myFilterModel.AgeAtDiagnosisEnd = myFilterSelectionDTO.AgeAtDiagnosisEnd;
            myFilterModel.LocalizedLowRisk = myFilterSelectionDTO.LocalizedLowRisk;
            myFilterModel.LocalizedAverageRisk = myFilterSelectionDTO.LocalizedAverageRisk;
            myFilterModel.LocalizedHighRisk = myFilterSelectionDTO.LocalizedHighRisk;
            myFilterModel.LocallyAdvanced = myFilterSelectionDTO.LocallyAdvanced;
            myFilterModel.AdvancedN1M0 = myFilterSelectionDTO.AdvancedN1M0;
            myFilterModel.AdvancedN0M1 = myFilterSelectionDTO.AdvancedN0M1;
            myFilterModel.NonDeterminable = myFilterSelectionDTO.NonDeterminable;
            myFilterModel.ActiveSurveillance = myFilterSelectionDTO.ActiveSurveillance;
            myFilterModel.WatchfullWaiting = myFilterSelectionDTO.WatchfullWaiting;
            myFilterModel.RPEdueToPCA = myFilterSelectionDTO.RPEdueToPCA;
            myFilterModel.RPE_with_Systematic_Treatment = myFilterSelectionDTO.RPE_with_Systematic_Treatment;
            myFilterModel.IncidentalFindingsRZE = myFilterSelectionDTO.IncidentalFindingsRZE;
            myFilterModel.RCEdueToPCA = myFilterSelectionDTO.RCEdueToPCA;
            myFilterModel.DefinitivePercutaneousRadiotherapy = myFilterSelectionDTO.DefinitivePercutaneousRadiotherapy;
            myFilterModel.DefinitivePercutaneousWithSystematicTreatment = myFilterSelectionDTO.DefinitivePercutaneousWithSystematicTreatment;
            myFilterModel.LDRBrachythrapy = myFilterSelectionDTO.LDRBrachythrapy;
            myFilterModel.HDRBrachythrapy = myFilterSelectionDTO.HDRBrachythrapy;
            myFilterModel.OtherLocalTherapy = myFilterSelectionDTO.OtherLocalTherapy;
            myFilterModel.SystemicTreatment = myFilterSelectionDTO.SystemicTreatment;
            myFilterModel.OtherTreatment = myFilterSelectionDTO.OtherTreatment;

            return myFilterModel;
        }


        #endregion

    }
}

/*
 * Filters the cases that have conspicuities and keeps the conspicuity form's filter selection in
 * application data. GetFilteredConspicuities loads those cases, keeps the ones the specification
 * built from the filter accepts, and then stores the filter. GetDefaultFilter builds a model from
 * the general information and stores it the same way, so whichever of the two ran last decides the
 * stored selection. ConvertToFilterModel reverses the DTO mapping done in
 * SaveFilterToApplicationData.
 */
using OP.BusinessLayer.Model.Filter;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Util;
using System;
using System.Collections.Generic;


namespace OP.BusinessLayer.Service.Filter
{
    /// <summary>
    /// Has no fields: each method that reaches storage creates its own DataManager.
    /// </summary>
    public class ConspicuitiesFilterService
    {


        #region Methods

        public IEnumerable<Data.DSPatients.CaseRow> GetFilteredConspicuities(ConspicuityDeficiencyFilterModel filter)
        {
            DataManager myDataManager = new DataManager();
            var dataset = myDataManager.GetAllCasesWithConspiciuities();

            // Use specification pattern plus predicate to filter 
            var filterSpec = SpecificationPattern.SpecificationManagement.GetConspicuitiesFilter(filter);

            // Runs the specification as a predicate over every loaded case and collects the
            // accepted ones into a new list. The filter is saved only after this step, so if
            // loading or filtering throws, the previously stored selection stays as it was.
            List<Data.DSPatients.CaseRow> filteredDataSet = dataset.FindAll(o => filterSpec.IsSatisfiedBy(o));

            // Save filter to application
            SaveFilterToApplicationData(filter);

            return filteredDataSet;
        }

        /// <summary>
        /// Returns the default filter models of conspicuities form (based in indicator year)
        /// </summary>
        /// <returns></returns>
        public ConspicuityDeficiencyFilterModel GetDefaultFilter()
        {
            ConspicuityDeficiencyFilterModel myFilterModel = new ConspicuityDeficiencyFilterModel();
            DataManager myDataManager = new DataManager();
            GeneralInformationDTO generalInformationDTO = myDataManager.GetGeneralInformation();

            // The indicator range becomes one calendar year of dates, while the quality-of-results
            // range keeps the certified years as bare numbers. For IndicatorYear Y and certified
            // years S to E, the model holds 1 January to 31 December of Y and the pair S, E.
            myFilterModel.IndicatorYearStart = new DateTime(generalInformationDTO.IndicatorYear, 1, 1);
            myFilterModel.IndicatorYearEnd = new DateTime(generalInformationDTO.IndicatorYear, 12, 31);
            myFilterModel.QualityOfResultsStart = generalInformationDTO.StartYearCertified;
            myFilterModel.QualityOfResultsEnd = generalInformationDTO.EndYearCertified;
            // Of the two ranges, the default marks quality of results as selected and the
            // indicator year as not selected; all four treatment-group flags start false.
            myFilterModel.IsIndicatorYearSelected = false;
            myFilterModel.IsQualityOfResultsSelected = true;

            myFilterModel.SurgicallyTreatedCases = false;
            myFilterModel.CasesWithRadiotherapy = false;
            myFilterModel.CasesWithOtherTreatment = false;
            myFilterModel.CasesWithASWS = false;

            // Saving the default overwrites the conspicuity form's stored selection.
            SaveFilterToApplicationData(myFilterModel);

            return myFilterModel;
        }


        /// <summary>
        /// Save the filter selection related to conspicuities form on application data
        /// </summary>
        /// <param name="filterModel"></param>
        public void SaveFilterToApplicationData(ConspicuityDeficiencyFilterModel filterModel)
        {
            // Maps the model's names onto the DTO's Selected… range names and is…Checked flag
            // names. ConvertToFilterModel must stay the exact inverse of this mapping for a saved
            // selection to come back unchanged.
            DataManager myDataManager = new DataManager();
            ConspicuityDeficiencyFilterSelectionDTO myFilterSelectionDTO = new ConspicuityDeficiencyFilterSelectionDTO();
            myFilterSelectionDTO.SelectedIndicatorYearStart = filterModel.IndicatorYearStart;
            myFilterSelectionDTO.SelectedIndicatorYearEnd = filterModel.IndicatorYearEnd;
            myFilterSelectionDTO.SelectedQualityOfResultsStart = filterModel.QualityOfResultsStart;
            myFilterSelectionDTO.SelectedQualityOfResultsEnd = filterModel.QualityOfResultsEnd;
            myFilterSelectionDTO.IsIndicatorYearSelected = filterModel.IsIndicatorYearSelected;
            myFilterSelectionDTO.IsQualityOfResultsSelected = filterModel.IsQualityOfResultsSelected;

            myFilterSelectionDTO.isSurgicallyTreatedCasesChecked = filterModel.SurgicallyTreatedCases;
            myFilterSelectionDTO.isCasesWithRadiotherapyChecked = filterModel.CasesWithRadiotherapy;
            myFilterSelectionDTO.isCasesWithOtherTreatmentChecked = filterModel.CasesWithOtherTreatment;
            myFilterSelectionDTO.isCasesWithASWSChecked = filterModel.CasesWithASWS;

            // Writes only the conspicuities slot; the documentation-deficiency service stores the
            // same DTO type in a slot of its own.
            myDataManager.SaveConspictuitiesFilterSelectionDTO(myFilterSelectionDTO);

        }
        /// <summary>
        /// Convert the filter selection DTO to the Filter Model
        /// </summary>
        /// <param name="filterSelectionModel"></param>
        /// <returns></returns>
        public ConspicuityDeficiencyFilterModel ConvertToFilterModel(ConspicuityDeficiencyFilterSelectionDTO filterSelectionModel)
        {
            // Pure mapping with no storage access; a null argument throws NullReferenceException
            // on the first property read.
            ConspicuityDeficiencyFilterModel myFilterModel = new ConspicuityDeficiencyFilterModel();
            myFilterModel.IndicatorYearStart = filterSelectionModel.SelectedIndicatorYearStart;
            myFilterModel.IndicatorYearEnd = filterSelectionModel.SelectedIndicatorYearEnd;
            myFilterModel.QualityOfResultsStart = filterSelectionModel.SelectedQualityOfResultsStart;
            myFilterModel.QualityOfResultsEnd = filterSelectionModel.SelectedQualityOfResultsEnd;
            myFilterModel.IsIndicatorYearSelected = filterSelectionModel.IsIndicatorYearSelected;
            myFilterModel.IsQualityOfResultsSelected = filterSelectionModel.IsQualityOfResultsSelected;
            myFilterModel.SurgicallyTreatedCases = filterSelectionModel.isSurgicallyTreatedCasesChecked;
            myFilterModel.CasesWithRadiotherapy = filterSelectionModel.isCasesWithRadiotherapyChecked;
            myFilterModel.CasesWithOtherTreatment = filterSelectionModel.isCasesWithOtherTreatmentChecked;
            myFilterModel.CasesWithASWS = filterSelectionModel.isCasesWithASWSChecked;

            return myFilterModel;
        }


        #endregion

    }
}

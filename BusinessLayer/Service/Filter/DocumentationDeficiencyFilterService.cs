/*
 * Filters the cases that have documentation deficiencies and stores the deficiency form's filter
 * selection, reusing the conspicuity filter model, DTO and specification builder.
 * GetFilteredDocumentationDeficiencies loads the deficient cases, keeps those accepted by the
 * specification from GetConspicuitiesFilter, and then saves the filter. GetDefaultFilter builds
 * and saves a default. The logic matches ConspicuitiesFilterService except for the case source and
 * the DataManager slot written. A change to the shared filter fields therefore needs both
 * services, and both ConvertToFilterModel mappings, updated together.
 */
using OP.BusinessLayer.Model.Filter;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Util;
using System;
using System.Collections.Generic;

using static OP.BusinessLayer.ConstantsBL.Constants;

namespace OP.BusinessLayer.Service.Filter
{
    /// <summary>
    /// Has no fields; storage goes through a DataManager created inside each method that needs one.
    /// </summary>
    public class DocumentationDeficiencyFilterService
    {
        #region Methods

        public IEnumerable<Data.DSPatients.CaseRow> GetFilteredDocumentationDeficiencies(ConspicuityDeficiencyFilterModel filter)
        {
            DataManager myDataManager = new DataManager();
            // Only cases the DataManager returns as having documentation deficiencies are
            // candidates, and the filter can only narrow this set.
            var dataset = myDataManager.GetAllCasesWithDocumentationDeficiencies();

            // Use specification pattern plus predicate to filter 
            var filterSpec = SpecificationPattern.SpecificationManagement.GetConspicuitiesFilter(filter);

            // The specification is the one built for conspicuities, so both forms apply the year
            // ranges, range-selection flags and treatment flags the same way. Saving comes after
            // filtering, so a throw in either step leaves the stored selection unchanged.
            List<Data.DSPatients.CaseRow> filteredDataSet = dataset.FindAll(o => filterSpec.IsSatisfiedBy(o));

            // Save filter to application
            SaveFilterToApplicationData(filter);

            return filteredDataSet;
        }

        /// <summary>
        /// Returns the default filter models of documentation deficiency form (based in indicator year)
        /// </summary>
        /// <returns></returns>
        public ConspicuityDeficiencyFilterModel GetDefaultFilter()
        {
            ConspicuityDeficiencyFilterModel myFilterModel = new ConspicuityDeficiencyFilterModel();
            DataManager myDataManager = new DataManager();
            GeneralInformationDTO generalInformationDTO = myDataManager.GetGeneralInformation();

            // With IndicatorYear Y, the indicator range spans 1 January to 31 December of Y as
            // dates, while the quality-of-results bounds take the certified start and end years as
            // numbers.
            myFilterModel.IndicatorYearStart = new DateTime(generalInformationDTO.IndicatorYear, 1, 1);
            myFilterModel.IndicatorYearEnd = new DateTime(generalInformationDTO.IndicatorYear, 12, 31);
            myFilterModel.QualityOfResultsStart = generalInformationDTO.StartYearCertified;
            myFilterModel.QualityOfResultsEnd = generalInformationDTO.EndYearCertified;
            // The default selects the quality-of-results range rather than the indicator year and
            // leaves all four treatment-group flags false.
            myFilterModel.IsIndicatorYearSelected = false;
            myFilterModel.IsQualityOfResultsSelected = true;

            myFilterModel.SurgicallyTreatedCases = false;
            myFilterModel.CasesWithRadiotherapy = false;
            myFilterModel.CasesWithOtherTreatment = false;
            myFilterModel.CasesWithASWS = false;

            // Calling this replaces the deficiency form's stored selection with the default.
            SaveFilterToApplicationData(myFilterModel);

            return myFilterModel;
        }


        /// <summary>
        /// Save the filter selection related to Documentation deficiency form on application data
        /// </summary>
        /// <param name="filterModel"></param>
        public void SaveFilterToApplicationData(ConspicuityDeficiencyFilterModel filterModel)
        {
            // Renames each model field onto the DTO: the Selected prefix for ranges and is…Checked
            // for the treatment flags. ConvertToFilterModel reverses exactly this mapping.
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

            // Writes the documentation-deficiency slot, which is kept apart from the conspicuity
            // slot although both hold the same DTO type.
            myDataManager.SaveDocumentationDeficiencyFilterSelectionDTO(myFilterSelectionDTO);

        }
        /// <summary>
        /// Convert the filter selection DTO to the Filter Model
        /// </summary>
        /// <param name="filterSelectionModel"></param>
        /// <returns></returns>
        public ConspicuityDeficiencyFilterModel ConvertToFilterModel(ConspicuityDeficiencyFilterSelectionDTO filterSelectionModel)
        {
            // Builds a new model purely from the argument without touching storage; a null
            // argument fails with NullReferenceException at the first read.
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

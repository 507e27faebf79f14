/*
 * Narrows a precomputed ICIQ/IIEF indicator dataset to the cases that match a user filter, then
 * stores the result. DataManager supplies the unfiltered dataset as two columns: pretherapeutic
 * and after three years. Each column holds one case list per indicator row. The filter is turned
 * into a specification once, every list in both columns is reduced with it, and the new DTO is
 * passed back to DataManager to save. Nothing is returned to the caller.
 */
using OP.BusinessLayer.SpecificationPattern;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.SpecificationPattern.Generic;

namespace OP.BusinessLayer.Service.ICIQIIEFBeforeIndicatorYear
{
    /// <summary>
    /// Holds no state of its own, and each call creates its own DataManager.
    /// </summary>
    public class ICIQIIEFBeforeIndicatorYearFilterService
    {
        /// <summary>
        /// The filter is used only to build one specification through
        /// SpecificationManagement.GetCommonFilter, so the same criteria apply to every indicator
        /// list.
        /// </summary>
        public void FilterICIQIIEFBeforeIndicatorYearDTO(OP.BusinessLayer.Model.Filter.FilterModel filter)
        {
            #region Getting Dataset info
            // The standard DTO is fetched twice below, once for each column, and both reads go
            // through this one DataManager instance.
            DataManager dataAccesLayer = new DataManager();

            // Pretherapeutic survey column
            ICIQIIEFIndicatorYearDTO pretherapeuticSurveyCol = dataAccesLayer.GetICIQIIEFBeforeIndicatorYearStandardDTO().PretherapeuticSurveyCol;

            // Survey after 3 years column
            ICIQIIEFIndicatorYearDTO surveyAfter3YearsCol = dataAccesLayer.GetICIQIIEFBeforeIndicatorYearStandardDTO().SurveyAfter3YearsCol;
            #endregion

            #region Specification Pattern
            // Filter will be transformed into a spec object
            ISpecification<OP.Data.DSPatients.CaseRow> filterSpec = SpecificationManagement.GetCommonFilter(filter);

            // A fresh DTO is filled so that the lists in the standard DTO are not replaced by
            // their filtered versions.
            ICIQIIEFBeforeIndicatorYearDTO dto = new ICIQIIEFBeforeIndicatorYearDTO();
            // Both column objects must exist before the list assignments below, or those
            // assignments would throw.
            dto.PretherapeuticSurveyCol = new ICIQIIEFIndicatorYearDTO();
            dto.SurveyAfter3YearsCol = new ICIQIIEFIndicatorYearDTO();
            // Filtering by speccification pattern
            dto.PretherapeuticSurveyCol.NumberOfQuestionnaires = pretherapeuticSurveyCol.NumberOfQuestionnaires.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // FindAll returns a new list holding, in their original order, only the elements for
            // which the spec is true. An empty source gives an empty list, and a source of 5 cases
            // with 2 matching gives a 2-element list.
            dto.PretherapeuticSurveyCol.NumberOfPrimaryCases = pretherapeuticSurveyCol.NumberOfPrimaryCases.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.PretherapeuticSurveyCol.NumberOfResponsesContinence = pretherapeuticSurveyCol.NumberOfResponsesContinence.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.PretherapeuticSurveyCol.PatientsWithICIQ0 = pretherapeuticSurveyCol.PatientsWithICIQ0.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.PretherapeuticSurveyCol.PatientsWithICIQ15 = pretherapeuticSurveyCol.PatientsWithICIQ15.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.PretherapeuticSurveyCol.PatientsWithICIQ610 = pretherapeuticSurveyCol.PatientsWithICIQ610.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.PretherapeuticSurveyCol.ICIQGreater11 = pretherapeuticSurveyCol.ICIQGreater11.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.PretherapeuticSurveyCol.NumberOfResponsesPotentz = pretherapeuticSurveyCol.NumberOfResponsesPotentz.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.PretherapeuticSurveyCol.PatientsWithIIEFGreater22 = pretherapeuticSurveyCol.PatientsWithIIEFGreater22.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.PretherapeuticSurveyCol.PatientsWithIIEFLower22 = pretherapeuticSurveyCol.PatientsWithIIEFLower22.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.PretherapeuticSurveyCol.NumberOfResponsesQualityOfLife = pretherapeuticSurveyCol.NumberOfResponsesQualityOfLife.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // The after-three-years column repeats the same eleven list filters with the same
            // spec, so both columns stay comparable row by row.
            dto.SurveyAfter3YearsCol.NumberOfQuestionnaires = surveyAfter3YearsCol.NumberOfQuestionnaires.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.SurveyAfter3YearsCol.NumberOfPrimaryCases = surveyAfter3YearsCol.NumberOfPrimaryCases.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.SurveyAfter3YearsCol.NumberOfResponsesContinence = surveyAfter3YearsCol.NumberOfResponsesContinence.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.SurveyAfter3YearsCol.PatientsWithICIQ0 = surveyAfter3YearsCol.PatientsWithICIQ0.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.SurveyAfter3YearsCol.PatientsWithICIQ15 = surveyAfter3YearsCol.PatientsWithICIQ15.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.SurveyAfter3YearsCol.PatientsWithICIQ610 = surveyAfter3YearsCol.PatientsWithICIQ610.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.SurveyAfter3YearsCol.ICIQGreater11 = surveyAfter3YearsCol.ICIQGreater11.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.SurveyAfter3YearsCol.NumberOfResponsesPotentz = surveyAfter3YearsCol.NumberOfResponsesPotentz.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.SurveyAfter3YearsCol.PatientsWithIIEFGreater22 = surveyAfter3YearsCol.PatientsWithIIEFGreater22.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.SurveyAfter3YearsCol.PatientsWithIIEFLower22 = surveyAfter3YearsCol.PatientsWithIIEFLower22.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.SurveyAfter3YearsCol.NumberOfResponsesQualityOfLife = surveyAfter3YearsCol.NumberOfResponsesQualityOfLife.FindAll(o => filterSpec.IsSatisfiedBy(o));
            #endregion

            // Saving is the method's only output, so callers see the filtered data only through
            // DataManager.
            dataAccesLayer.SaveICIQIIEFBeforeIndicatorYearFilteredDTO(dto);
        }
    }
}

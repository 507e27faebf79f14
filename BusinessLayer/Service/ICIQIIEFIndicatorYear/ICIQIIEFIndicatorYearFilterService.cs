/*
 * Builds a filtered copy of the yearly ICIQ/IIEF indicator data. It loads the unfiltered standard
 * DTO, turns the filter model into one specification, keeps only the items of each indicator list
 * that satisfy it, and saves the new DTO through the same DataManager. The loaded data is not
 * changed, because each filtered list is a new list.
 */
using OP.BusinessLayer.SpecificationPattern;
using OP.DataAccesLayer.ApplicationData;

namespace OP.BusinessLayer.Service.ICIQIIEFIndicatorYear
{
    public class ICIQIIEFIndicatorYearFilterService
    {
        public void FilterICIQIIEFIndicatorYearDTO(Model.Filter.FilterModel filter)
        {
            DataManager dataMan = new DataManager();
            DataAccesLayer.DTO.ICIQIIEFIndicatorYearDTO dtoStd = dataMan.GetICIQIIEFIndicatorYearStandardDTO();

            // The specification is built once and reused for all eleven lists, so every indicator
            // is filtered by the same criteria.
            var filterSpec = SpecificationManagement.GetCommonFilter(filter);

            DataAccesLayer.DTO.ICIQIIEFIndicatorYearDTO dto = new DataAccesLayer.DTO.ICIQIIEFIndicatorYearDTO();

            // FindAll returns a new list, and a source list with no matching items gives an empty
            // list.
            dto.NumberOfQuestionnaires = dtoStd.NumberOfQuestionnaires.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.NumberOfPrimaryCases = dtoStd.NumberOfPrimaryCases.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.NumberOfResponsesContinence = dtoStd.NumberOfResponsesContinence.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.PatientsWithICIQ0 = dtoStd.PatientsWithICIQ0.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.PatientsWithICIQ15 = dtoStd.PatientsWithICIQ15.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.PatientsWithICIQ610 = dtoStd.PatientsWithICIQ610.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.ICIQGreater11 = dtoStd.ICIQGreater11.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.NumberOfResponsesPotentz = dtoStd.NumberOfResponsesPotentz.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.PatientsWithIIEFGreater22 = dtoStd.PatientsWithIIEFGreater22.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.PatientsWithIIEFLower22 = dtoStd.PatientsWithIIEFLower22.FindAll(o => filterSpec.IsSatisfiedBy(o));
            dto.NumberOfResponsesQualityOfLife = dtoStd.NumberOfResponsesQualityOfLife.FindAll(o => filterSpec.IsSatisfiedBy(o));
            
            // The save runs only after every list has been filtered, so the stored DTO holds all
            // eleven filtered lists at once.
            dataMan.SaveICIQIIEFIndicatorYearFilteredDTO(dto);
        }
    }
}

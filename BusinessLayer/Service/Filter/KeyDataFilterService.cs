/*
 * Narrows the stored standard key data to the cases that match a user filter, and saves the result
 * as the filtered key data. FilterKeyDataDTO loads the standard DTO through a DataManager and
 * builds one specification from the filter. It applies that specification to every numerator and
 * denominator list, saves the filtered DTO, and then records the filter as the key data form's
 * current selection. GetDefaultFilter delegates to the shared filter service under the same form
 * name, so both methods work on the same form's selection.
 */
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.SpecificationPattern;
using OP.Data;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Util;

namespace OP.BusinessLayer.Service.Filter
{
    public class KeyDataFilterService
    {
        /// <summary>
        /// Runs the whole filter pass for the key data form. The filtered DTO is not returned; the
        /// only outputs are what SaveKeyDataFilteredDTO stores and the recorded filter selection.
        /// </summary>
        public void FilterKeyDataDTO(FilterModel filter)

        {
            // One DataManager instance serves both the load and the save below.
            var dataManager = new DataManager();

            var keydataStandardDTO = dataManager.GetKeyDataStandardDTO();

            // One specification, built once from the filter, is shared by every FindAll below, so
            // each list is judged by the same criteria. The element types of all the lists must
            // therefore be types this specification accepts.
            var filterSpec = SpecificationManagement.GetCommonFilter(filter);

            // The results go into a new DTO, so the standard DTO fetched above is left as loaded.
            // Any member not assigned below keeps the value the new object starts with.
            var filteredDTO = new KeyDataOfficialDTO();


            // FindAll returns a new list with the matching items in their original order. An empty
            // source or no matches gives an empty list, not null. For example, a numerator list of
            // 120 cases of which 45 satisfy the filter yields a 45-item list. Indicators 1a, 1b1
            // to 1b3 and 1c get only a numerator list here.
            filteredDTO.Indicator1aNumerator = keydataStandardDTO.Indicator1aNumerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator1b1Numerator = keydataStandardDTO.Indicator1b1Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator1b2Numerator = keydataStandardDTO.Indicator1b2Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator1b3Numerator = keydataStandardDTO.Indicator1b3Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator1cNumerator = keydataStandardDTO.Indicator1cNumerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator2aNumerator = keydataStandardDTO.Indicator2aNumerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // From 2a on, numerator and denominator are filtered separately with the same
            // specification. A case that fails the filter therefore leaves both lists it appears
            // in, and a passing case stays in both.
            filteredDTO.Indicator2aDenominator = keydataStandardDTO.Indicator2aDenominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator2bNumerator = keydataStandardDTO.Indicator2bNumerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator2bDenominator = keydataStandardDTO.Indicator2bDenominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator3aNumerator = keydataStandardDTO.Indicator3aNumerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator3aDenominator = keydataStandardDTO.Indicator3aDenominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator3bNumerator = keydataStandardDTO.Indicator3bNumerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator3bDenominator = keydataStandardDTO.Indicator3bDenominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator3cNumerator = keydataStandardDTO.Indicator3cNumerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator3cDenominator = keydataStandardDTO.Indicator3cDenominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator4Numerator = keydataStandardDTO.Indicator4Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator4Denominator = keydataStandardDTO.Indicator4Denominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator5Numerator = keydataStandardDTO.Indicator5Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator5Denominator = keydataStandardDTO.Indicator5Denominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator6Numerator = keydataStandardDTO.Indicator6Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator6Denominator = keydataStandardDTO.Indicator6Denominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator7Numerator = keydataStandardDTO.Indicator7Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator7Denominator = keydataStandardDTO.Indicator7Denominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator8Numerator = keydataStandardDTO.Indicator8Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator8Denominator = keydataStandardDTO.Indicator8Denominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            // Indicator 9 is the only indicator from 2a onward that gets just a numerator list; 10
            // to 21 get both lists again.
            filteredDTO.Indicator9Numerator = keydataStandardDTO.Indicator9Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator10Numerator = keydataStandardDTO.Indicator10Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator10Denominator = keydataStandardDTO.Indicator10Denominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator11Numerator = keydataStandardDTO.Indicator11Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator11Denominator = keydataStandardDTO.Indicator11Denominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator12Numerator = keydataStandardDTO.Indicator12Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator12Denominator = keydataStandardDTO.Indicator12Denominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator13Numerator = keydataStandardDTO.Indicator13Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator13Denominator = keydataStandardDTO.Indicator13Denominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator14Numerator = keydataStandardDTO.Indicator14Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator14Denominator = keydataStandardDTO.Indicator14Denominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator15Numerator = keydataStandardDTO.Indicator15Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator15Denominator = keydataStandardDTO.Indicator15Denominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator16Numerator = keydataStandardDTO.Indicator16Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator16Denominator = keydataStandardDTO.Indicator16Denominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator17Numerator = keydataStandardDTO.Indicator17Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator17Denominator = keydataStandardDTO.Indicator17Denominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator18Numerator = keydataStandardDTO.Indicator18Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator18Denominator = keydataStandardDTO.Indicator18Denominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator19Numerator = keydataStandardDTO.Indicator19Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator19Denominator = keydataStandardDTO.Indicator19Denominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator20Numerator = keydataStandardDTO.Indicator20Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator20Denominator = keydataStandardDTO.Indicator20Denominator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator21Numerator = keydataStandardDTO.Indicator21Numerator.FindAll(o => filterSpec.IsSatisfiedBy(o));
            filteredDTO.Indicator21Denominator = keydataStandardDTO.Indicator21Denominator.FindAll(o => filterSpec.IsSatisfiedBy(o));

            // The filtered data is saved before the filter selection below. If this save throws,
            // the new selection is not recorded either.
            dataManager.SaveKeyDataFilteredDTO(filteredDTO);

            var fs = new CommonFilterService();
            // Records the filter under the key data form's name, the same name GetDefaultFilter
            // passes, so both methods refer to the same form entry.
            fs.SaveCurrentFilterSelectionToApplicationData(filter, Constants.FormNames.KeyDataForm.ToDescription());
        }

        /// <summary>
        /// The "all cases" filter of the key data form (the indicator year, every box unchecked);
        /// it is also stored as the form's current selection.
        /// </summary>
        public FilterModel GetDefaultFilter()
        {
            return new CommonFilterService().GetDefaultFilter(Constants.FormNames.KeyDataForm.ToDescription());
        }
    }
}

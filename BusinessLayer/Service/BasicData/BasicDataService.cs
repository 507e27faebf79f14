/*
 * Reads basic data of two kinds, Case and KB, as either a standard or a filtered copy, each call
 * through its own new DataManager. Filtering is handed to BasicDataFilterService.
 * SetBasicDataFilteredDTOToStandardDTO overwrites the stored filtered copy with the standard one,
 * which resets the filter. The class keeps no fields, so any state between calls lives only in
 * what DataManager stores.
 */
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.Service.Filter;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Interfaces.BasicData;

namespace OP.BusinessLayer.Service.BasicData
{
    public partial class BasicDataService
    {

        /// <summary>
        /// Returns the stored filtered copy for Case, not the standard one.
        /// </summary>
        public IBasicDataDTO GetBasicDataCaseDTO()
        {
            DataManager dm = new DataManager();
            BasicDataDTO basicDataCaseDTO = dm.GetBasicDataCaseFilteredDTO();

            return basicDataCaseDTO;
        }

        /// <summary>
        /// Same as the Case version, but reads the stored filtered copy for KB.
        /// </summary>
        public IBasicDataDTO GetBasicDataKBDTO()
        {
            DataManager dm = new DataManager();
            BasicDataDTO basicDataKBDTO = dm.GetBasicDataKBFilteredDTO();

            return basicDataKBDTO;
        }


        /// <summary>
        /// Filters the given BasicDataDTO with the passed filterFilterModel
        /// </summary>
        /// <param name="filterModel"></param>
        /// <returns></returns>
        public IBasicDataDTO FilterBasicDataDTOBasedOnFilter(IBasicDataDTO dto, FilterModel filterModel, ConstantsBasicData.BasicDataType basicDataType)
        {
            // The filter service only gets the DTO, filter and type passed in, so the caller picks
            // which copy, filtered or standard, is filtered.
            BasicDataFilterService bdfs = new BasicDataFilterService();

            return bdfs.FilterBasicDataDTO(dto, filterModel, basicDataType);
        }

        /// <summary>
        /// Gets the standard dto on the basis of the basicDataType passed
        /// </summary>
        /// <param name="basicDataType"></param>
        /// <returns></returns>
        public IBasicDataDTO GetBasicDataFilteredDTOToStandardDTO(ConstantsBasicData.BasicDataType basicDataType)
        {
            DataManager dm = new DataManager();
            BasicDataDTO basicDataDto = new BasicDataDTO();

            // A type that is neither Case nor KB skips both branches, so the empty BasicDataDTO
            // made above is returned, not null.
            if (basicDataType == ConstantsBasicData.BasicDataType.BasicDataCase)
                basicDataDto = dm.GetBasicDataCaseStandardDTO();

            else if (basicDataType == ConstantsBasicData.BasicDataType.BasicDataKB)
                basicDataDto = dm.GetBasicDataKBStandardDTO();

            return basicDataDto;
        }

        /// <summary>
        /// See comments of GetBasicDataFilteredDTOToStandardDTO
        /// </summary>
        /// <param name="basicDataType"></param>
        public void SetBasicDataFilteredDTOToStandardDTO(ConstantsBasicData.BasicDataType basicDataType)
        {
            DataManager dm = new DataManager();
            BasicDataDTO dto = new BasicDataDTO();
            BasicDataDTO resultDTO = new BasicDataDTO();

            // The standard DTO is saved into the filtered slot. A type that is neither Case nor KB
            // saves nothing.
            if (basicDataType == ConstantsBasicData.BasicDataType.BasicDataCase)
            {
                resultDTO = dm.GetBasicDataCaseStandardDTO();
                dto = resultDTO;
                dm.SaveBasicDataCaseFilteredDTO(dto);
            }

            else if (basicDataType == ConstantsBasicData.BasicDataType.BasicDataKB)
            {
                resultDTO = dm.GetBasicDataKBStandardDTO();
                dto = resultDTO;
                dm.SaveBasicDataKBFilteredDTO(dto);

            }

        }

    }
}

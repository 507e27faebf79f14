/*
 * Filters the stored standard matrix data by a user filter and saves the result as the filtered
 * matrix data. FilterMatrixDTO loads the standard DTO and builds one specification from the
 * filter. It keeps the matching items of the four case lists in a new MatrixDTO via FindAll and
 * hands that DTO to the DataManager. Unlike the key data service, it records no filter selection.
 */
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model.Filter;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using System.Windows.Forms.VisualStyles;
using OP.BusinessLayer.SpecificationPattern;
using OP.Util;

namespace OP.BusinessLayer.Service.Filter
{
    public class MatrixFilterService
    {
        public void FilterMatrixDTO(FilterModel filter)
        {
            var dataManager = new DataManager();

            var matrixStandardDTO = dataManager.GetMatrixStandardDTO();

            var filterSpec = SpecificationManagement.GetCommonFilter(filter);

            var filteredDTO = new MatrixDTO();


            filteredDTO.NumberPrimaryCases = matrixStandardDTO.NumberPrimaryCases.FindAll(o => filterSpec.IsSatisfiedBy(o)); ;
            filteredDTO.PatientWithFollowUp = matrixStandardDTO.PatientWithFollowUp.FindAll(o => filterSpec.IsSatisfiedBy(o)); ;
            filteredDTO.DFSAbsolut = matrixStandardDTO.DFSAbsolut.FindAll(o => filterSpec.IsSatisfiedBy(o)); ;
            filteredDTO.OASAbsolut = matrixStandardDTO.OASAbsolut.FindAll(o => filterSpec.IsSatisfiedBy(o)); ;
            

            dataManager.SaveMatrixFilteredDTO(filteredDTO);

        }
    }
}

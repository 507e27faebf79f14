/*
 * Builds grid rows from basic data: one helper appends a placeholder model whose fifteen fields
 * are all empty strings, and the other turns four collections on a DTO into label and count pairs
 * for a summary grid.
 */
using System.ComponentModel;
using System.Linq;

using OP.Interfaces.BasicData;

using OP.BusinessLayer.Model.BasicData;
using OP.CustomResources.ResourceFiles.BasicData;


namespace OP.BusinessLayer.Service.BasicData
{
    public partial class BasicDataService
    {
        static void AddEmptyRow(BindingList<BasicDataModel> res)
        {
            res.Add(new BasicDataModel
                (string.Empty, string.Empty,
                string.Empty, string.Empty,
				string.Empty, string.Empty,
				string.Empty, string.Empty,
                string.Empty, string.Empty,
                string.Empty, string.Empty,
				string.Empty, string.Empty,
				string.Empty
                )
            );
        }

        /// <summary>
        /// Rows come out in a fixed order. Each label is a trimmed resource string, and each count
        /// comes from Count() on the matching collection, turned into text; three items give "3".
        /// </summary>
        public BindingList<BasicDataModelBottomGrid> GetDataSourceForBasicDataBottomGrid(IBasicDataDTO dto)
        {
			BindingList<BasicDataModelBottomGrid> res = new BindingList<BasicDataModelBottomGrid>();

			res.Add(new BasicDataModelBottomGrid(ResourceBasicData.row_OE_PRE.Trim(), dto.operativeExpertise_PRE.Count().ToString()));
			res.Add(new BasicDataModelBottomGrid(ResourceBasicData.row_OE_RCEDueToPc.Trim(), dto.operativeExpertise_RCEDueToPc.Count().ToString()));
			res.Add(new BasicDataModelBottomGrid(ResourceBasicData.row_OE_IncidentalFindingRCE.Trim(), dto.operativeExpertise_incidentalFindRCE.Count().ToString()));
			// The total row counts its own collection rather than summing the three rows above it.
			res.Add(new BasicDataModelBottomGrid(ResourceBasicData.row_PatientTotal.Trim(), dto.operativeExpertise_total.Count().ToString()));

			return res;
        }
    }
}

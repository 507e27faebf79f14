/*
 * Builds BindingList rows of ConspicuitiesModel for display from validation error rows, copying
 * six fields from each error. The rows come from one of four sources: all errors held by a
 * DataManager, the errors of cases that ConspicuitiesFilterService returns for a filter, the
 * errors of a given case list, or the errors of the listed patients for one chosen error type.
 * Only that last method takes an error type. The other three keep only rows whose ErrorType text
 * equals the description of ConspicuityError.
 */
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model.Conspicuities;
using OP.BusinessLayer.Model.Filter;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Util;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using OP.BusinessLayer.Service.Filter;

namespace OP.BusinessLayer.Service.Conspicuities
{
    public class ConspicuitiesService
    {
        /// <summary>
        /// Get Conspicuities List.
        /// </summary>
        /// <returns></returns>
        public BindingList<ConspicuitiesModel> GetAllConspicuitiesDataSource()
        {
            BindingList<ConspicuitiesModel> res = new BindingList<ConspicuitiesModel>();
            DataAccesLayer.ApplicationData.DataManager datamanager = new DataManager();

            // ErrorType is stored as text, so the enum is compared through its description. Rows
            // are added in the order the DataManager returns them.
            var errors = datamanager.GetValidationErrorsRows().Where(r => r.ErrorType == Constants.ErrorType.ConspicuityError.ToDescription()).ToList();
            errors.ForEach(e =>
                     {
                         var conspicuities = new ConspicuitiesModel();

                         conspicuities.PatientID = e.PatientID;
                         conspicuities.CaseID = e.CaseID;
                         conspicuities.IndicatorYear = e.IndicatorYear;
                         conspicuities.DataFields = e.DataFields;
                         conspicuities.ValuesInXML = e.ValuesInXML;
                         conspicuities.ErrorMessage = e.ErrorMessage;

                         res.Add(conspicuities);
                     });
            return res;
        }

        /// <summary>
        /// Get filtered conspicuities
        /// </summary>
        /// <param name="filterModel"></param>
        /// <returns></returns>
        public BindingList<ConspicuitiesModel> GetFilteredConspicuitiesDataSource(ConspicuityDeficiencyFilterModel filterModel)
        {
            BindingList<ConspicuitiesModel> res = new BindingList<ConspicuitiesModel>();

            DataAccesLayer.ApplicationData.DataManager datamanager = new DataManager();

            //apply filter on cases to get filtered conspicuities
            var filterService = new ConspicuitiesFilterService();
            // Filtering is done on cases. Each case that passes then supplies its own child
            // validation error rows below.
            var cases = filterService.GetFilteredConspicuities(filterModel);
            var dto = new ConspicuityDeficiencyFilteredDTO();

            foreach (var c in cases)
            {
                // A case with no conspicuity errors adds nothing, and an empty filter result gives
                // an empty list.
                var errors = c.GetValidationErrorsRows().Where(r => r.ErrorType == Constants.ErrorType.ConspicuityError.ToDescription()).ToList();
                errors.ForEach(e =>
                    {
                        var conspicuities = new ConspicuitiesModel();

                        conspicuities.PatientID = e.PatientID;
                        conspicuities.CaseID = e.CaseID;
                        conspicuities.IndicatorYear = e.IndicatorYear;
                        conspicuities.DataFields = e.DataFields;
                        conspicuities.ValuesInXML = e.ValuesInXML;
                        conspicuities.ErrorMessage = e.ErrorMessage;

                        // The same six fields are copied in all four methods. A new
                        // ConspicuitiesModel field is filled only where each block sets it.
                        res.Add(conspicuities);
                    });
            }
            return res;
        }

        /// <summary>
        /// Get Conspicuities from given cases list
        /// </summary>
        /// <param name="casesList"></param>
        /// <returns></returns>
        public BindingList<ConspicuitiesModel> GetAllConspicuitiesFromCases(List<OP.Data.DSPatients.CaseRow> casesList)
        {
            BindingList<ConspicuitiesModel> res = new BindingList<ConspicuitiesModel>();
            // Errors come only from each case's child rows, so no DataManager is needed. A null
            // list throws when the foreach starts.
            foreach (var c in casesList)
            {
                var errors = c.GetValidationErrorsRows().Where(r => r.ErrorType == Constants.ErrorType.ConspicuityError.ToDescription()).ToList();
                errors.ForEach(e =>
                    {
                        var conspicuities = new ConspicuitiesModel();

                        conspicuities.PatientID = e.PatientID;
                        conspicuities.CaseID = e.CaseID;
                        conspicuities.IndicatorYear = e.IndicatorYear;
                        conspicuities.DataFields = e.DataFields;
                        conspicuities.ValuesInXML = e.ValuesInXML;
                        conspicuities.ErrorMessage = e.ErrorMessage;

                        res.Add(conspicuities);
                    });
            }
            return res;
        }

        /// <summary>
        /// Get Conspicuities List for the given error and the given patients.
        /// </summary>
        /// <returns></returns>
        public BindingList<ConspicuitiesModel> GetConspicuitieDialogDataSource(Constants.ErrorType errorType, BindingList<OP.BusinessLayer.Model.PatientNames.PatientIDCaseIDModel> patientAndCaseIDList)
        {
            BindingList<ConspicuitiesModel> res = new BindingList<ConspicuitiesModel>();
            DataAccesLayer.ApplicationData.DataManager datamanager = new DataManager();

            // Any error type can be requested here, not only conspicuities.
            var errors = datamanager.GetValidationErrorsRows().Where(r => r.ErrorType == errorType.ToDescription()).ToList();

            // Results follow the order of the patient list. Each error is matched on PatientID
            // alone, so a patient listed with several cases adds all of its matching errors once
            // for each entry.
            patientAndCaseIDList.ForEach(pat =>
                    {
                        errors.Where(err => err.PatientID == pat.PatientID).ForEach(e =>
                    {
                        var conspicuities = new ConspicuitiesModel();

                        conspicuities.PatientID = e.PatientID;
                        conspicuities.CaseID = e.CaseID;
                        conspicuities.IndicatorYear = e.IndicatorYear;
                        conspicuities.DataFields = e.DataFields;
                        conspicuities.ValuesInXML = e.ValuesInXML;
                        conspicuities.ErrorMessage = e.ErrorMessage;

                        res.Add(conspicuities);
                    });
                    });
            return res;
        }
    }
}

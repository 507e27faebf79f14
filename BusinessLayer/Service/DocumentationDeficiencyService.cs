/*
 * Turns validation-error rows whose ErrorType equals the description text of the
 * documentation-deficiency error type into ConspicuitiesModel items in a BindingList. The three
 * entry points differ only in where the rows come from. The first reads every error row the
 * DataManager returns. The second reads the child error rows of cases that
 * DocumentationDeficiencyFilterService selects for a filter model. The third reads the child error
 * rows of a case list the caller passes in. Each call builds a new list, copies six fields per row
 * in the order the source yields them, and returns an empty list when nothing matches.
 */
using OP.BusinessLayer.Model.Conspicuities;
using OP.DataAccesLayer.ApplicationData;
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.Service.Filter;
using OP.DataAccesLayer.DTO;
using OP.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using log4net;
using System.Windows.Forms;
using System.Collections;
using OP.Util;
using OP.BusinessLayer.ConstantsBL;

namespace OP.BusinessLayer.Service
{
    public class DocumentationDeficiencyService
    {
        public BindingList<ConspicuitiesModel> GetAllDocumentationDeficiencyDataSource()
        {
            BindingList<ConspicuitiesModel> res = new BindingList<ConspicuitiesModel>();
            DataManager dbManager = new DataManager();
            // The ErrorType text must equal EnumUtils.ToDescription of the enum value exactly, and
            // rows of any other error type are skipped.
            List<DSPatients.ValidationErrorsRow> errors = dbManager.GetValidationErrorsRows().Where(r => r.ErrorType == EnumUtils.ToDescription(Constants.ErrorType.DocumentationDeficiencyError)).ToList();
            errors.ForEach(e =>
            {
                ConspicuitiesModel model = new ConspicuitiesModel();
                model.PatientID = e.PatientID;
                model.CaseID = e.CaseID;
                model.IndicatorYear = e.IndicatorYear;
                model.DataFields = e.DataFields;
                model.ValuesInXML = e.ValuesInXML;
                model.ErrorMessage = e.ErrorMessage;
                res.Add(model);
            });
            return res;
        }

        public BindingList<ConspicuitiesModel> GetFilteredDocumentationDeficiencyDataSource(ConspicuityDeficiencyFilterModel filterModel)
        {
            BindingList<ConspicuitiesModel> res = new BindingList<ConspicuitiesModel>();
            DataManager db = new DataManager();
            Service.Filter.DocumentationDeficiencyFilterService service = new DocumentationDeficiencyFilterService();
            // The filter service decides which cases qualify, and only those cases' own error rows
            // are read below. A case that passes the filter but has no documentation-deficiency
            // error adds nothing to the result.
            IEnumerable<DSPatients.CaseRow> filteredCases = service.GetFilteredDocumentationDeficiencies(filterModel);
            ConspicuityDeficiencyFilteredDTO filteredModel = new ConspicuityDeficiencyFilteredDTO();

            foreach (var row in filteredCases)
            {
                List<DSPatients.ValidationErrorsRow> errors = row.GetValidationErrorsRows().Where(r => r.ErrorType == EnumUtils.ToDescription(Constants.ErrorType.DocumentationDeficiencyError)).ToList();
                errors.ForEach(e =>
                {
                    ConspicuitiesModel model = new ConspicuitiesModel();
                    model.PatientID = e.PatientID;
                    model.CaseID = e.CaseID;
                    model.IndicatorYear = e.IndicatorYear;
                    model.DataFields = e.DataFields;
                    model.ValuesInXML = e.ValuesInXML;
                    model.ErrorMessage = e.ErrorMessage;
                    res.Add(model);
                });
            }

            return res;
        }

        /// <summary>
        /// Does no filtering of its own, and casesList must not be null. Every case in the list
        /// contributes all of its documentation-deficiency error rows, so a case listed twice
        /// contributes its rows twice.
        /// </summary>
        public BindingList<ConspicuitiesModel> GetAllDocumentationDeficiencyFromCases(List<DSPatients.CaseRow> casesList)
        {
            BindingList<ConspicuitiesModel> res = new BindingList<ConspicuitiesModel>();

            foreach (var row in casesList)
            {
                List<DSPatients.ValidationErrorsRow> errors = row.GetValidationErrorsRows().Where(r => r.ErrorType == EnumUtils.ToDescription(Constants.ErrorType.DocumentationDeficiencyError)).ToList();
                errors.ForEach(e =>
                {
                    ConspicuitiesModel model = new ConspicuitiesModel();
                    model.PatientID = e.PatientID;
                    model.CaseID = e.CaseID;
                    model.IndicatorYear = e.IndicatorYear;
                    model.DataFields = e.DataFields;
                    model.ValuesInXML = e.ValuesInXML;
                    model.ErrorMessage = e.ErrorMessage;
                    res.Add(model);
                });
            }

            return res;
        }

    }
}

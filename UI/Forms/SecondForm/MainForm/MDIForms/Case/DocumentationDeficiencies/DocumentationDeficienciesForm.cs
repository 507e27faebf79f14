/*
 * Fills the shared conspicuity/deficiency screen with documentation deficiencies. Each override
 * hands one step (the default filter, the stored filter, the filtered rows or the export) to a
 * documentation-deficiency service or to DataManager. Every call builds a new service object, so
 * the form itself keeps no data between calls.
 */
using OP.BusinessLayer.Model.Conspicuities;
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.Service;
using OP.BusinessLayer.Service.Filter;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Exports;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.Conspicuities;
using System.ComponentModel;

namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.DocumentationDeficiencies
{
    /// <summary>
    /// The documentation deficiencies of the loaded cases: ConspicuityDeficiencyForm with the
    /// documentation deficiency services.
    /// </summary>
    public class DocumentationDeficienciesForm : ConspicuityDeficiencyForm
    {
        public DocumentationDeficienciesForm()
        {
            this.Name = "DocumentationDeficienciesForm";
        }

        protected override ConspicuityDeficiencyFilterModel GetDefaultFilter()
        {
            return new DocumentationDeficiencyFilterService().GetDefaultFilter();
        }

        protected override ConspicuityDeficiencyFilterModel GetSavedFilter()
        {
            ConspicuityDeficiencyFilterSelectionDTO savedFilter = new DataManager().GetDocumentationDeficiencyFilterSelectionDTO();
            // A missing stored selection is passed on as null rather than converted. Only a found
            // DTO goes through ConvertToFilterModel, so callers of this override must handle null.
            return savedFilter == null ? null : new DocumentationDeficiencyFilterService().ConvertToFilterModel(savedFilter);
        }

        protected override BindingList<ConspicuitiesModel> GetFilteredDataSource(ConspicuityDeficiencyFilterModel filter)
        {
            // The filter model goes straight to the service, which returns the matching rows as a
            // BindingList.
            return new DocumentationDeficiencyService().GetFilteredDocumentationDeficiencyDataSource(filter);
        }

        protected override void Export()
        {
            new ExportLayoutService().ExportDocumentationDeficiencies();
        }
    }
}

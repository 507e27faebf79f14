/*
 * Supplies the conspicuities-specific parts of the shared filter-and-grid screen
 * ConspicuityDeficiencyForm through four overrides: the default filter, the stored filter
 * selection, the grid rows for a filter, and the export. Each override creates a fresh service and
 * keeps no state on the form.
 */
using OP.BusinessLayer.Model.Conspicuities;
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.Service.Conspicuities;
using OP.BusinessLayer.Service.Filter;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Exports;
using System.ComponentModel;

namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.Conspicuities
{
    /// <summary>
    /// The conspicuities of the loaded cases: ConspicuityDeficiencyForm with the conspicuities services.
    /// </summary>
    public class ConspicuitiesForm : ConspicuityDeficiencyForm
    {
        public ConspicuitiesForm()
        {
            this.Name = "ConspicuitiesForm";
        }

        protected override ConspicuityDeficiencyFilterModel GetDefaultFilter()
        {
            return new ConspicuitiesFilterService().GetDefaultFilter();
        }

        protected override ConspicuityDeficiencyFilterModel GetSavedFilter()
        {
            ConspicuityDeficiencyFilterSelectionDTO savedFilter = new DataManager().GetConspicuitiesFilterSelectionDTO();
            // Null when no selection is stored, so a missing selection stays distinguishable from
            // the default filter; otherwise the stored DTO is converted to the filter model.
            return savedFilter == null ? null : new ConspicuitiesFilterService().ConvertToFilterModel(savedFilter);
        }

        protected override BindingList<ConspicuitiesModel> GetFilteredDataSource(ConspicuityDeficiencyFilterModel filter)
        {
            return new ConspicuitiesService().GetFilteredConspicuitiesDataSource(filter);
        }

        protected override void Export()
        {
            // Export takes no argument, so the filter currently applied to the grid is not passed
            // to ExportLayoutService here.
            new ExportLayoutService().ExportConspicuities();
        }
    }
}

/*
 * Supplies the ICIQ/IIEF screen with indicator-year data: one value column of calculations, with
 * the second value column hidden, and each data step handed to a new ICIQIIEFIndicatorYearService.
 * During construction the base form calls SetValueColumns. It resets or filters the service's data
 * before each GetGridDataSource, and passes a double-clicked row with its column's field name and
 * caption to GetPatientNames.
 */
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.Model.ICIQIIEFIndicatorYear;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.ICIQIIEFIndicatorYear;
using OP.CustomResources.ResourceFiles.ICIQ;
using OP.Exports;
using OP.Util;

namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.ICIQ2015
{
    /// <summary>
    /// The ICIQ/IIEF survey of the indicator year: one value column with the results.
    /// </summary>
    public class ICIQIIEFIndicatorYearForm : ICIQIIEFForm
    {
        public ICIQIIEFIndicatorYearForm()
            : base(Constants.FormNames.ICIQIIEFIndicatorYearForm.ToDescription())
        {
        }

        protected override void SetValueColumns()
        {
            gridColumn_Value1.FieldName = PropertyUtils.GetPropertyName<ICIQIIEFIndicatorYearModel>(r => r.Calculations);
            gridColumn_Value1.Caption = ResourceICIQ.col_Calculations;
            // The designer makes Value2 visible, so hiding it here leaves one value column.
            // Double-clicks then reach GetPatientNames with the Calculations field name.
            gridColumn_Value2.Visible = false;
        }

        protected override object GetGridDataSource()
        {
            return new ICIQIIEFIndicatorYearService().GetGridDataSource();
        }

        protected override void FilterDTOBasedOnFilter(FilterModel filterSelection)
        {
            new ICIQIIEFIndicatorYearService().FilterICIQIIEFIndicatorYearDTOBasedOnFilter(filterSelection);
        }

        protected override void SetFilteredDTOToStandardDTO()
        {
            new ICIQIIEFIndicatorYearService().SetICIQIIEFIndicatorYearFilteredToStandardDTO();
        }

        protected override IPatientNamesModel GetPatientNames(object row, string fieldName, string caption)
        {
            return new ICIQIIEFIndicatorYearService().GetPatientNames((ICIQIIEFIndicatorYearModel)row, fieldName, caption);
        }

        protected override void Export()
        {
            new ExportLayoutService().ExportICIQIIEFIndicatorYear();
        }
    }
}

/*
 * Supplies the ICIQ/IIEF screen with the earlier survey's data: two value columns, one
 * pretherapeutic and one after three years, with every data step handed to a new
 * ICIQIIEFBeforeIndicatorYearService. ICIQIIEFForm drives the calls. It calls SetValueColumns once
 * at construction, then SetFilteredDTOToStandardDTO or FilterDTOBasedOnFilter before each
 * GetGridDataSource, GetPatientNames when a non-zero count is double-clicked, and Export from the
 * button.
 */
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.Model.ICIQIIEFBeforeIndicatorYear;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.ICIQIIEFBeforeIndicatorYear;
using OP.CustomResources.ResourceFiles.ICIQ;
using OP.Exports;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.ICIQ2015;
using OP.Util;

namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.ICIQ2012
{
    /// <summary>
    /// The ICIQ/IIEF survey of the primary cases of the indicator year minus 3: the
    /// pretherapeutic survey beside the survey about three years later.
    /// </summary>
    public class ICIQIIEFBeforeIndicatorYearForm : ICIQIIEFForm
    {
        public ICIQIIEFBeforeIndicatorYearForm()
            : base(Constants.FormNames.ICIQIIEFBeforeIndicatorYearForm.ToDescription())
        {
        }

        /// <summary>
        /// Runs from the base constructor before this class's constructor body, so it must not
        /// depend on anything this class's constructor sets.
        /// </summary>
        protected override void SetValueColumns()
        {
            gridColumn_Value1.FieldName = PropertyUtils.GetPropertyName<ICIQIIEFBeforeIndicatorYearModel>(r => r.PretherapeuticSurvey);
            gridColumn_Value1.Caption = ResourceICIQ.col_PretherapeuticSurvey;
            gridColumn_Value2.FieldName = PropertyUtils.GetPropertyName<ICIQIIEFBeforeIndicatorYearModel>(r => r.SurveyAfter3Years);
            gridColumn_Value2.Caption = ResourceICIQ.col_SurveyAfter3Years;
        }

        protected override object GetGridDataSource()
        {
            return new ICIQIIEFBeforeIndicatorYearService().GetGridDataSource();
        }

        protected override void FilterDTOBasedOnFilter(FilterModel filterSelection)
        {
            // Returns nothing, and the base then reads the rows through a new service object in
            // GetGridDataSource, so the filtered state has to outlive this instance.
            new ICIQIIEFBeforeIndicatorYearService().FilterICIQIIEFBeforeIndicatorYearDTOBasedOnFilter(filterSelection);
        }

        protected override void SetFilteredDTOToStandardDTO()
        {
            new ICIQIIEFBeforeIndicatorYearService().SetICIQIIEFBeforeIndicatorYearFilteredToStandardDTO();
        }

        protected override IPatientNamesModel GetPatientNames(object row, string fieldName, string caption)
        {
            // The row comes from the grid bound to GetGridDataSource, so any other row type would
            // throw InvalidCastException here.
            return new ICIQIIEFBeforeIndicatorYearService().GetPatientNames((ICIQIIEFBeforeIndicatorYearModel)row, fieldName, caption);
        }

        protected override void Export()
        {
            new ExportLayoutService().ExportICIQIIEFBeforeIndicatorYear();
        }
    }
}

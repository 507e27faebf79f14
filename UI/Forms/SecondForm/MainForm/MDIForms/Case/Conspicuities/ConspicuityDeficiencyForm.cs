/*
 * A shared filter-and-grid screen whose kind-specific members supply the filters, the rows and the
 * export. On construction it sets captions and column bindings, loads the saved filter (or the
 * default one), writes it into the editors and fills the grid from that same filter. Apply builds
 * a new filter from the editors and rebinds the grid. Reset writes the default filter into the
 * editors and rebinds the grid with it. Each range check box controls whether its start and end
 * editors are enabled.
 */
using DevExpress.XtraEditors;
using OP.BusinessLayer.Model.Conspicuities;
using OP.BusinessLayer.Model.Filter;
using OP.CustomResources.ResourceFiles.Conspicuities;
using OP.CustomResources.ResourceFiles.GeneralOverview;
using OP.Util;
using System;
using System.ComponentModel;

namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.Conspicuities
{
    /// <summary>
    /// The screen shared by the conspicuities and the documentation deficiencies: a filter panel
    /// (indicator year dates, quality-of-results years, four treatment groups), the grid of the
    /// filtered rows and the export. The subclasses name the services of their kind.
    /// </summary>
    public abstract partial class ConspicuityDeficiencyForm : XtraForm
    {
        /// <summary>
        /// The constructor calls the abstract members through InitializeCustomComponent. Overrides
        /// therefore run before the subclass constructor body, so they must not depend on state
        /// that body sets.
        /// </summary>
        protected ConspicuityDeficiencyForm()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because it writes to the designer-created
            // controls that InitializeComponent creates.
            InitializeCustomComponent();
        }

        #region Members the kinds differ in

        /// <summary>
        /// The default filter of the kind; the service also stores it as the current selection.
        /// </summary>
        protected abstract ConspicuityDeficiencyFilterModel GetDefaultFilter();

        /// <summary>
        /// The selection stored by the last filtering of the kind, or null if there is none.
        /// </summary>
        protected abstract ConspicuityDeficiencyFilterModel GetSavedFilter();

        /// <summary>
        /// The rows of the cases that pass the filter; the service stores the filter.
        /// </summary>
        protected abstract BindingList<ConspicuitiesModel> GetFilteredDataSource(ConspicuityDeficiencyFilterModel filter);

        /// <summary>
        /// In this form it is called only by the export button handler, and the form passes it no
        /// filter.
        /// </summary>
        protected abstract void Export();

        #endregion

        /// <summary>
        /// Captions and column field names are set before the grid receives data, so the first
        /// binding already maps columns to model properties.
        /// </summary>
        private void InitializeCustomComponent()
        {
            SetTexts();
            SetFieldnames();
            // A selection applied before (this session) comes back when the screen is opened again.
            ConspicuityDeficiencyFilterModel filter = GetSavedFilter() ?? GetDefaultFilter();
            SetFilterToInterface(filter);
            // The same filter object feeds both the editors and the query, so the screen opens
            // with editors that match the rows shown.
            gridControl_Conspicuities.DataSource = GetFilteredDataSource(filter);
        }

        /// <summary>
        /// Both ranges share the general Start and End label texts; only the row captions and check
        /// box captions come from the kind's own resource file.
        /// </summary>
        private void SetTexts()
        {
            gridColumn_PatientID.Caption = ResourceConspicuities.patientID;
            gridColumn_CaseID.Caption = ResourceConspicuities.caseID;
            gridColumn_IndicatorYear.Caption = ResourceConspicuities.indicatorYear;
            gridColumn_DataFields.Caption = ResourceConspicuities.dataFields;
            gridColumn_ValuesInXML.Caption = ResourceConspicuities.xmlValues;
            gridColumn_ErrorMessage.Caption = ResourceConspicuities.errorMessage;

            simpleLabelItem_Filter.Text = ResourceConspicuities.label_Filter;
            checkEdit_IndicatorYear.Properties.Caption = ResourceConspicuities.indicatorYear;
            layoutControlItem_IndicatorYearStart.Text = ResourceGeneralOverview.label_Start;
            layoutControlItem_IndicatorYearEnd.Text = ResourceGeneralOverview.label_End;
            checkEdit_QualityOfResults.Properties.Caption = ResourceConspicuities.checkEdit_QualityOfResults;
            layoutControlItem_QualityOfResultsStart.Text = ResourceGeneralOverview.label_Start;
            layoutControlItem_QualityOfResultsEnd.Text = ResourceGeneralOverview.label_End;
            checkEdit_SurgicallyTreatedCases.Properties.Caption = ResourceConspicuities.checkEdit_SurgicallyTreatedCases;
            checkEdit_CasesWithRadiotherapy.Properties.Caption = ResourceConspicuities.checkEdit_CasesWithRadiotherapy;
            checkEdit_CasesWithOtherTreatment.Properties.Caption = ResourceConspicuities.checkEdit_CasesWithOtherTreatment;
            checkEdit_CasesWithASWS.Properties.Caption = ResourceConspicuities.checkEdit_CasesWithASWS;
            simpleButton_ApplyFilter.Text = ResourceConspicuities.button_ApplyFilter;
            hyperlinkLabelControl_ResetFilter.Text = ResourceConspicuities.label_HyperlinkResetFilter;
            simpleButton_Export.Text = ResourceConspicuities.button_Export;
        }

        private void SetFieldnames()
        {
            // Each column binds to the name PropertyUtils.GetPropertyName returns for the selected
            // model property, rather than to a typed literal.
            gridColumn_PatientID.FieldName = PropertyUtils.GetPropertyName<ConspicuitiesModel>(r => r.PatientID);
            gridColumn_CaseID.FieldName = PropertyUtils.GetPropertyName<ConspicuitiesModel>(r => r.CaseID);
            gridColumn_IndicatorYear.FieldName = PropertyUtils.GetPropertyName<ConspicuitiesModel>(r => r.IndicatorYear);
            gridColumn_DataFields.FieldName = PropertyUtils.GetPropertyName<ConspicuitiesModel>(r => r.DataFields);
            gridColumn_ValuesInXML.FieldName = PropertyUtils.GetPropertyName<ConspicuitiesModel>(r => r.ValuesInXML);
            gridColumn_ErrorMessage.FieldName = PropertyUtils.GetPropertyName<ConspicuitiesModel>(r => r.ErrorMessage);
        }

        #region Filter

        /// <summary>
        /// Every filter field is written to its editor. EnableRangeEditors is then called
        /// explicitly because assigning Checked its current value raises no CheckedChanged event.
        /// Without this call, a screen reopened with an unchanged check state could keep the wrong
        /// editors enabled.
        /// </summary>
        private void SetFilterToInterface(ConspicuityDeficiencyFilterModel filter)
        {
            checkEdit_IndicatorYear.Checked = filter.IsIndicatorYearSelected;
            dateEdit_IndicatorYearStart.EditValue = filter.IndicatorYearStart;
            dateEdit_IndicatorYearEnd.EditValue = filter.IndicatorYearEnd;
            checkEdit_QualityOfResults.Checked = filter.IsQualityOfResultsSelected;
            spinEdit_QualityOfResultsStart.EditValue = filter.QualityOfResultsStart;
            spinEdit_QualityOfResultsEnd.EditValue = filter.QualityOfResultsEnd;
            checkEdit_SurgicallyTreatedCases.Checked = filter.SurgicallyTreatedCases;
            checkEdit_CasesWithRadiotherapy.Checked = filter.CasesWithRadiotherapy;
            checkEdit_CasesWithOtherTreatment.Checked = filter.CasesWithOtherTreatment;
            checkEdit_CasesWithASWS.Checked = filter.CasesWithASWS;
            EnableRangeEditors();
        }

        /// <summary>
        /// A fresh model is built on every call, so nothing carries over from the filter the form
        /// was opened with. Range values are read even when their check box is clear; the
        /// Is...Selected flags tell the consumer whether to use them.
        /// </summary>
        private ConspicuityDeficiencyFilterModel GetFilterFromInterface()
        {
            ConspicuityDeficiencyFilterModel filter = new ConspicuityDeficiencyFilterModel();
            filter.IsIndicatorYearSelected = checkEdit_IndicatorYear.Checked;
            filter.IndicatorYearStart = dateEdit_IndicatorYearStart.DateTime;
            filter.IndicatorYearEnd = dateEdit_IndicatorYearEnd.DateTime;
            filter.IsQualityOfResultsSelected = checkEdit_QualityOfResults.Checked;
            // SpinEdit.Value is a decimal, and the cast to int truncates toward zero: a value of
            // 2.7 becomes 2.
            filter.QualityOfResultsStart = (int)spinEdit_QualityOfResultsStart.Value;
            filter.QualityOfResultsEnd = (int)spinEdit_QualityOfResultsEnd.Value;
            filter.SurgicallyTreatedCases = checkEdit_SurgicallyTreatedCases.Checked;
            filter.CasesWithRadiotherapy = checkEdit_CasesWithRadiotherapy.Checked;
            filter.CasesWithOtherTreatment = checkEdit_CasesWithOtherTreatment.Checked;
            filter.CasesWithASWS = checkEdit_CasesWithASWS.Checked;
            return filter;
        }

        /// <summary>
        /// A range can only be edited while its check box is ticked.
        /// </summary>
        private void EnableRangeEditors()
        {
            // The range editors are only disabled, not cleared, so their values survive toggling
            // the check box and are still read by GetFilterFromInterface.
            dateEdit_IndicatorYearStart.Enabled = checkEdit_IndicatorYear.Checked;
            dateEdit_IndicatorYearEnd.Enabled = checkEdit_IndicatorYear.Checked;
            spinEdit_QualityOfResultsStart.Enabled = checkEdit_QualityOfResults.Checked;
            spinEdit_QualityOfResultsEnd.Enabled = checkEdit_QualityOfResults.Checked;
        }

        #endregion

        #region Events

        /// <summary>
        /// This recomputes both ranges rather than only the sender's, so one handler can serve
        /// either check box.
        /// </summary>
        private void checkEdit_Range_CheckedChanged(object sender, EventArgs e)
        {
            EnableRangeEditors();
        }

        private void simpleButton_ApplyFilter_Click(object sender, EventArgs e)
        {
            // The grid is given a new list from the service on each apply, replacing the previous
            // data source entirely. Edits in the filter panel have no effect until this click.
            gridControl_Conspicuities.DataSource = GetFilteredDataSource(GetFilterFromInterface());
        }

        /// <summary>
        /// Reset ignores the editors' current state and applies the default filter to both the
        /// editors and the grid, in the same order as construction.
        /// </summary>
        private void hyperlinkLabelControl_ResetFilter_Click(object sender, EventArgs e)
        {
            ConspicuityDeficiencyFilterModel filter = GetDefaultFilter();
            SetFilterToInterface(filter);
            gridControl_Conspicuities.DataSource = GetFilteredDataSource(filter);
        }

        /// <summary>
        /// The export takes the selection stored by the last Apply or Reset.
        /// </summary>
        private void simpleButton_Export_Click(object sender, EventArgs e)
        {
            Export();
        }

        #endregion
    }
}

using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.Model.PatientNames;
using OP.CustomResources.ResourceFiles.ICIQ;
using OP.UI.Forms.SecondForm.UserControls;
using OP.UI.Support;

namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.ICIQ2015
{
    /// <summary>
    /// The ICIQ/IIEF survey screen: filter panel, the grid of survey rows, double-click to the
    /// patients behind a count, export. ICIQIIEFIndicatorYearForm and
    /// ICIQIIEFBeforeIndicatorYearForm differ only in the service they ask, their value columns and
    /// their export.
    /// </summary>
    public abstract partial class ICIQIIEFForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// formName is the form's FormNames description: MainForm finds the open screen by it, and
        /// the filter panel stores its selection under it.
        /// </summary>
        protected ICIQIIEFForm(string formName)
        {
            InitializeComponent();
            Name = formName;
            InitializeCustomComponent();
        }

        #region Members of the two screens

        /// <summary>
        /// Sets captions and field names of the value columns.
        /// </summary>
        protected abstract void SetValueColumns();

        /// <summary>
        /// The rows of the filtered result.
        /// </summary>
        protected abstract object GetGridDataSource();

        protected abstract void FilterDTOBasedOnFilter(FilterModel filterSelection);

        protected abstract void SetFilteredDTOToStandardDTO();

        protected abstract IPatientNamesModel GetPatientNames(object row, string fieldName, string caption);

        protected abstract void Export();

        #endregion

        #region Init

        private void InitializeCustomComponent()
        {
            LayoutUtilities.SetGridViewPropertiesWithOddRowColorWithScrollbar(gridView_ICIQIIEF);
            LayoutUtilities.SetGridViewPropertiesFocusedCellAndFocusedRowColour(gridView_ICIQIIEF);
            // Both row models name their first column TextFirstColumnHeader.
            gridColumn_TextFirstColumnHeader.FieldName = "TextFirstColumnHeader";
            gridColumn_TextFirstColumnHeader.Caption = ResourceICIQ.tab_ICIQ;
            SetValueColumns();
            GetDatasource(ConstantsForLayout.FilteringType.Standard, null);
            gridView_ICIQIIEF.DoubleClick += gridView_ICIQIIEF_DoubleClick;
            LoadFilterUserControl();
        }

        private void LoadFilterUserControl()
        {
            var item = layoutControl_Filter.Root.AddItem();
            item.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            var filterControl = new FilterCommonXtraUserControl(Name);
            item.Control = filterControl;
            item.TextVisible = false;
            filterControl.OnApplyFilterWithFilterSelectionAsParameter += (FilterModel filterSelection) => GetDatasource(ConstantsForLayout.FilteringType.Filtered, filterSelection);
            filterControl.RemoveFilter += (sender, e) => GetDatasource(ConstantsForLayout.FilteringType.Standard, null);
        }

        #endregion

        #region Data

        private void GetDatasource(ConstantsForLayout.FilteringType filterType, FilterModel filterSelection)
        {
            if (filterType == ConstantsForLayout.FilteringType.Filtered && filterSelection != null)
            {
                FilterDTOBasedOnFilter(filterSelection);
            }
            else if (filterType == ConstantsForLayout.FilteringType.Standard)
            {
                SetFilteredDTOToStandardDTO();
            }
            gridControl_ICIQIIEF.DataSource = GetGridDataSource();
        }

        #endregion

        #region EventHandlers

        private void gridView_ICIQIIEF_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            GridHitInfo info = view.CalcHitInfo((e as MouseEventArgs).Location);

            // Only a value cell holding a count other than zero has patients behind it; the first
            // column names the row.
            if ((info.InRow || info.InRowCell) && info.Column != null && info.Column != gridColumn_TextFirstColumnHeader
                && FormUtilities.selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(view.GetFocusedDisplayText()))
            {
                FormUtilities.OpenWaitFormAndSetWaitCursor(this, false);

                IPatientNamesModel patientNames = GetPatientNames(view.GetRow(view.FocusedRowHandle), info.Column.FieldName, info.Column.Caption);
                FormUtilities.OpenFlyoutDialog(patientNames, ParentForm);

                FormUtilities.CloseWaitFormAndSetDefaultCursor();
            }
        }

        private void simpleButton_Export_Click(object sender, EventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, false);
            Export();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        #endregion
    }
}

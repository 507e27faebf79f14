/*
 * Shows basic data of one type in two grids, both built by BasicDataService from the same DTO:
 * counts per therapy above and a single count column below. The constructor stores the type,
 * builds the controls and binds the standard data. The filter panel's apply and remove events
 * rebind both grids through BindData, which also keeps the DTO and upper data source that the cell
 * colouring and the double-click read later. A double-click on a count fetches the patients behind
 * that row and column and shows them in a flyout, and the export button passes the type to
 * ExportLayoutService.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using log4net;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model.BasicData;
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.BasicData;
using OP.CustomResources.ResourceFiles.Common;
using OP.CustomResources.ResourceFiles.KaplanMeier;
using OP.Exports;
using OP.Interfaces.BasicData;
using OP.UI.Support;
using OP.Util;
using static OP.BusinessLayer.Service.BasicData.ConstantsBasicData;

namespace OP.UI.Forms.SecondForm.UserControls
{
    /// <summary>
    /// Content of the basic data screens: the filter panel on the left, the grid of patients per
    /// therapy above and the operative expertise below. The type says whether the case or the KB
    /// basic data is shown; a double-click on a count lists its patients.
    /// </summary>
    public class BasicDataUserControl : XtraUserControl
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Fixed for the control's lifetime. It picks the filter form name, which DTO the service
        /// returns, the reset of the filtered DTO and the export.
        /// </summary>
        private readonly BasicDataType _basicDataType;
        /// <summary>
        /// The DTO last passed to BindData; the double-click asks for patient names against it, so
        /// it always matches what the grids show.
        /// </summary>
        private IBasicDataDTO _dto;
        /// <summary>
        /// Kept because the cell colouring reads the bound rows; BindData replaces it with each new
        /// data source.
        /// </summary>
        private BindingList<BasicDataModel> _upperDataSource;

        private readonly GridControl gridControlBasicData = new GridControl();
        private readonly GridView gridViewBasicData = new GridView();
        private readonly GridControl gridControlBasicDataBottom = new GridControl();
        private readonly GridView gridViewBasicDataBottom = new GridView();
        private readonly SimpleButton simpleButton_Export = new SimpleButton();
        private FilterCommonXtraUserControl _filterUserControl;

        public BasicDataUserControl(BasicDataType basicDataType)
        {
            // Must be set before InitializeComponent, which reads it to choose the form name for
            // the filter panel.
            _basicDataType = basicDataType;
            InitializeComponent();
            InitializeMyComponents();
        }

        #region Layout

        /// <summary>
        /// WinForms docks controls in reverse order of adding. The Fill grid is added to the panel
        /// first, so the button (Top) and the bottom grid (Bottom, 160 px) claim their edges before
        /// it. Likewise, the filter panel is added after panelGrids, so it takes its left strip
        /// first.
        /// </summary>
        private void InitializeComponent()
        {
            string formName = _basicDataType == BasicDataType.BasicDataKB
                ? Constants.FormNames.BasicDataKBForm.ToDescription()
                : Constants.FormNames.BasicDataCaseForm.ToDescription();
            _filterUserControl = new FilterCommonXtraUserControl(formName) { Dock = DockStyle.Left };

            gridControlBasicData.Dock = DockStyle.Fill;
            gridControlBasicData.MainView = gridViewBasicData;
            gridControlBasicData.ViewCollection.Add(gridViewBasicData);
            gridControlBasicDataBottom.Dock = DockStyle.Bottom;
            gridControlBasicDataBottom.Height = 160;
            gridControlBasicDataBottom.MainView = gridViewBasicDataBottom;
            gridControlBasicDataBottom.ViewCollection.Add(gridViewBasicDataBottom);

            simpleButton_Export.Text = "Export";
            simpleButton_Export.Dock = DockStyle.Top;
            simpleButton_Export.Click += simpleButton_Export_Click;

            Panel panelGrids = new Panel { Dock = DockStyle.Fill };
            panelGrids.Controls.Add(gridControlBasicData);
            panelGrids.Controls.Add(gridControlBasicDataBottom);
            panelGrids.Controls.Add(simpleButton_Export);

            Controls.Add(panelGrids);
            Controls.Add(_filterUserControl);
            Name = "BasicDataUserControl";
            Size = new System.Drawing.Size(1300, 700);
        }

        private void InitializeMyComponents()
        {
            // Only the text column gets a fixed width of 250. Every count column passes 0, so it
            // is centred and word-wrapped instead.
            AddColumn(gridViewBasicData, PropertyUtils.GetPropertyName<BasicDataModel>(m => m.TextFirstColumnHeader), " ", 250);
            AddColumn(gridViewBasicData, PropertyUtils.GetPropertyName<BasicDataModel>(m => m.ActiveSurveillance), ResourceKM.label_ActiveSurveillance, 0);
            AddColumn(gridViewBasicData, PropertyUtils.GetPropertyName<BasicDataModel>(m => m.WatchfulWaiting), ResourceKM.label_WatchfulWaiting, 0);
            AddColumn(gridViewBasicData, PropertyUtils.GetPropertyName<BasicDataModel>(m => m.RPEDueToPca), ResourceKM.label_RPE, 0);
            AddColumn(gridViewBasicData, PropertyUtils.GetPropertyName<BasicDataModel>(m => m.RPEWithSystematicTreatment), ResourceKM.label_RPEwithSystematicTreatment, 0);
            AddColumn(gridViewBasicData, PropertyUtils.GetPropertyName<BasicDataModel>(m => m.RCEDueToPCA), ResourceKM.label_RZEPCA, 0);
            AddColumn(gridViewBasicData, PropertyUtils.GetPropertyName<BasicDataModel>(m => m.IncidentalFindingRCE), ResourceKM.label_IncidentalFindingsRZE, 0);
            AddColumn(gridViewBasicData, PropertyUtils.GetPropertyName<BasicDataModel>(m => m.DefinitiveRadiotherapy), ResourceKM.label_DefinitivePercutaneousRadiotherapy, 0);
            AddColumn(gridViewBasicData, PropertyUtils.GetPropertyName<BasicDataModel>(m => m.DefinitivePercutaneousRadiotherapyWithSystematicTreatment), ResourceKM.label_definitivePercutaneousRadiotherapyWithSystematicTreatment, 0);
            AddColumn(gridViewBasicData, PropertyUtils.GetPropertyName<BasicDataModel>(m => m.LDRBrachytherapy), ResourceKM.label_LDRRadiotherapy, 0);
            AddColumn(gridViewBasicData, PropertyUtils.GetPropertyName<BasicDataModel>(m => m.HDRBrachytherapy), ResourceKM.label_HDRBrachytherapy, 0);
            AddColumn(gridViewBasicData, PropertyUtils.GetPropertyName<BasicDataModel>(m => m.OtherLocalTherapy), ResourceKM.label_OtherLocalTherapy, 0);
            AddColumn(gridViewBasicData, PropertyUtils.GetPropertyName<BasicDataModel>(m => m.SystemicTreatment), ResourceKM.label_DevotedSystemicTreatment, 0);
            AddColumn(gridViewBasicData, PropertyUtils.GetPropertyName<BasicDataModel>(m => m.OtherTreatment), ResourceKM.label_OtherTreatment, 0);
            AddColumn(gridViewBasicData, PropertyUtils.GetPropertyName<BasicDataModel>(m => m.Total), ResourceKM.gridColumn_Total, 0);

            // The bottom grid has just the row text and one count column. Its text property has
            // the same name as in BasicDataModel, so the double-click can look up the row text of
            // either grid by one field name.
            AddColumn(gridViewBasicDataBottom, PropertyUtils.GetPropertyName<BasicDataModelBottomGrid>(m => m.TextFirstColumnHeader), " ", 250);
            AddColumn(gridViewBasicDataBottom, PropertyUtils.GetPropertyName<BasicDataModelBottomGrid>(m => m.Calculations), CommonResource.Anzahl_Count, 0);

            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(gridViewBasicData);
            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(gridViewBasicDataBottom);
            LayoutUtilities.WordWrapHeaderText(gridViewBasicData);
            gridViewBasicData.RowCellStyle += gridViewBasicData_RowCellStyle;
            gridViewBasicData.DoubleClick += gridView_DoubleClick;
            gridViewBasicDataBottom.DoubleClick += gridView_DoubleClick;

            // Both filter events end in BindData, so the grids, _dto and _upperDataSource change
            // together.
            _filterUserControl.OnApplyFilterWithFilterSelectionAsParameter += UpdateGridBasedOnFilterSelection;
            _filterUserControl.RemoveFilter += UserControl_RemoveFilter;

            // The screen opens with the standard data computed at load time.
            new BasicDataService().SetBasicDataFilteredDTOToStandardDTO(_basicDataType);
            // Startup does what removing the filter does: reset the filtered DTO of this type to
            // the standard one, then bind.
            BindData(GetDTO());
        }

        /// <summary>
        /// The column name is built from the field name, so each field may be added once per view.
        /// Example: width 250 sets a fixed width of 250, while width 0 centres the text and wraps
        /// it.
        /// </summary>
        private static void AddColumn(GridView view, string fieldName, string caption, int width)
        {
            GridColumn column = new GridColumn { FieldName = fieldName, Name = "gridColumn" + fieldName };
            view.Columns.Add(column);
            column.Caption = caption;
            column.Visible = true;
            if (width > 0)
            {
                LayoutUtilities.SetFixedColumnWidth(column, width);
            }
            else
            {
                LayoutUtilities.CenterTextInColumn(column);
                LayoutUtilities.SetWordWrapForColumn(column);
            }
        }

        #endregion

        #region Data

        /// <summary>
        /// Any type other than BasicDataKB gets the case DTO.
        /// </summary>
        private IBasicDataDTO GetDTO()
        {
            BasicDataService service = new BasicDataService();
            return _basicDataType == BasicDataType.BasicDataKB ? service.GetBasicDataKBDTO() : service.GetBasicDataCaseDTO();
        }

        /// <summary>
        /// Both grids are derived from the same DTO, so the upper and lower tables always describe
        /// the same data.
        /// </summary>
        private void BindData(IBasicDataDTO dto)
        {
            BasicDataService service = new BasicDataService();
            _dto = dto;
            _upperDataSource = service.GetDataSourceForCenterPatientProstateGrid(dto);
            gridControlBasicData.DataSource = _upperDataSource;
            gridControlBasicDataBottom.DataSource = service.GetDataSourceForBasicDataBottomGrid(dto);
        }

        private void UpdateGridBasedOnFilterSelection(FilterModel filterSelection)
        {
            BasicDataService service = new BasicDataService();
            // The filter is applied to the DTO the service returns for this type, not to the one
            // currently bound. Applying a second selection therefore does not stack on the first.
            BindData(service.FilterBasicDataDTOBasedOnFilter(service.GetBasicDataFilteredDTOToStandardDTO(_basicDataType), filterSelection, _basicDataType));
        }

        private void UserControl_RemoveFilter(object sender, EventArgs e)
        {
            new BasicDataService().SetBasicDataFilteredDTOToStandardDTO(_basicDataType);
            BindData(GetDTO());
        }

        #endregion

        #region Eventhandler

        private void gridViewBasicData_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Colours cells by the rows of the current upper data source, which is why BindData
            // must replace it together with the data.
            LayoutUtilities.ColorBackgroundCellsToGrayAtBasicData2(_upperDataSource, e);
        }

        /// <summary>
        /// A double-click on a count opens the list of its patients; the row is named by its
        /// first-column text, the column by its field name.
        /// </summary>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // Both grids share this handler, so the view comes from the sender rather than from a
            // field.
            GridView view = (GridView)sender;
            GridHitInfo info = view.CalcHitInfo((e as MouseEventArgs).Location);
            string textField = PropertyUtils.GetPropertyName<BasicDataModel>(m => m.TextFirstColumnHeader);

            // Acts only when the helper accepts the focused cell's display text, the click is on a
            // row or cell, and the column is not the row-text column, which holds labels rather
            // than counts.
            if (FormUtilities.selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(view.GetFocusedDisplayText())
                && (info.InRow || info.InRowCell) && info.Column != null && info.Column.FieldName != textField)
            {
                FormUtilities.OpenWaitFormAndSetWaitCursor(ParentForm, false);
                // The row is identified by its first-column text and the column by its field name
                // and caption. These are what the service uses to find the matching patients in
                // _dto.
                string rowName = view.GetRowCellValue(view.FocusedRowHandle, textField).ToString();
                IPatientNamesModel patientNames = new BasicDataService().GetPatientNames(_dto, rowName, info.Column.FieldName, info.Column.Caption);
                // The wait form is closed before the flyout opens.
                FormUtilities.CloseWaitFormAndSetDefaultCursor();
                FormUtilities.OpenFlyoutDialog(patientNames, ParentForm?.ParentForm);
            }
        }

        /// <summary>
        /// The finally block restores the cursor and closes the wait form even when the export
        /// throws.
        /// </summary>
        private void simpleButton_Export_Click(object sender, EventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(ParentForm, false);
            try
            {
                new ExportLayoutService().ExportBasicData(_basicDataType);
            }
            finally
            {
                FormUtilities.CloseWaitFormAndSetDefaultCursor();
            }
        }

        #endregion
    }
}

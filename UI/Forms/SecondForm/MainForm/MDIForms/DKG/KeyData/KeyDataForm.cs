/*
 * Shows the key figures of the filtered key data in a grid and opens the patient list behind a
 * count cell when it is double-clicked. The constructor builds the designer controls, then
 * InitializeCustomComponent sets captions and column bindings, loads the rows through
 * GetDatasource, hooks the grid events and adds the filter control. Its apply and remove events
 * call GetDatasource again. GetDatasource updates the filtered key data held through DataManager,
 * reads it back and turns it into rows via GetKeyFigures and GetKeyDataRows. GetPatientNames reads
 * that same stored filtered data again, so the list it returns comes from the data the grid was
 * last built from.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.Model.KeyData;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.Filter;
using OP.BusinessLayer.Service.KeyData;
using OP.BusinessLayer.Service.PatientNames;
using OP.CustomResources.ResourceFiles.KeyData;
using OP.CustomResources.ResourceFiles.OptionalIndicators;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Exports;
using OP.UI.Forms.SecondForm.UserControls;
using OP.UI.Support;
using OP.Util;
using static OP.Data.DSPatients;

namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.KeyData
{
    /// <summary>
    /// The key figures of the indicator year (Kennzahlen 1a to 21), one row per figure with its
    /// numerator, denominator, percentage and data quality, counted over the filtered key data.
    /// </summary>
    public partial class KeyDataForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The rows the grid shows; the grey cells are looked up in it by row index.
        /// </summary>
        private BindingList<KeyDataModel> _keyDataSource = new BindingList<KeyDataModel>();

        /// <summary>
        /// InitializeComponent has to run before InitializeCustomComponent, because the custom
        /// setup writes to the designer's columns and adds an item to the root of
        /// layoutControl_Filter.
        /// </summary>
        public KeyDataForm()
        {
            InitializeComponent();
            InitializeCustomComponent();
        }

        #region Init

        private void InitializeCustomComponent()
        {
            // The grid view's properties are set before any data is bound.
            LayoutUtilities.SetGridViewPropertiesForKeyData(gridView_KeyData);
            SetTexts();
            // Column field names must be set before GetDatasource binds the list, or the columns
            // show nothing. The double-click handler and GetPatientNames also compare against
            // these names.
            SetFieldnames();
            // The first load shows the unfiltered key data, as the filter panel opens on its default.
            GetDatasource(ConstantsForLayout.FilteringType.Standard, null);
            // The style handler colours cells by looking them up in _keyDataSource, which
            // GetDatasource replaces on every load, so the colouring follows the current rows.
            gridView_KeyData.RowCellStyle += gridView_KeyData_RowCellStyle;
            gridView_KeyData.DoubleClick += gridView_KeyData_DoubleClick;
            LoadFilterUserControl();
        }

        /// <summary>
        /// Replaces the designer's placeholder captions with resource texts. The percentage caption
        /// is taken from the optional indicators resources rather than the key data ones.
        /// </summary>
        private void SetTexts()
        {
            gridColumn_KN.Caption = ResourceKeyData.col_Nr;
            gridColumn_Kennzahldefinition.Caption = ResourceKeyData.col_Kennzahldef;
            gridColumn_Zaehler.Caption = ResourceKeyData.col_Zahler;
            gridColumn_Nenner.Caption = ResourceKeyData.col_Nenner;
            gridColumn_Prozent.Caption = ResourceOptionalIndicators.col_Prozent;
            gridColumn_Datenqualitaet.Caption = ResourceKeyData.col_Datenqualitaet;
        }

        /// <summary>
        /// Binds each grid column to the KeyDataModel property that GetKeyDataRows fills for it.
        /// </summary>
        private void SetFieldnames()
        {
            gridColumn_KN.FieldName = PropertyUtils.GetPropertyName<KeyDataModel>(r => r.Nr);
            gridColumn_Kennzahldefinition.FieldName = PropertyUtils.GetPropertyName<KeyDataModel>(r => r.Kennzahldefinition);
            gridColumn_Zaehler.FieldName = PropertyUtils.GetPropertyName<KeyDataModel>(r => r.Zaehler);
            gridColumn_Nenner.FieldName = PropertyUtils.GetPropertyName<KeyDataModel>(r => r.Nenner);
            gridColumn_Prozent.FieldName = PropertyUtils.GetPropertyName<KeyDataModel>(r => r.Prozent);
            gridColumn_Datenqualitaet.FieldName = PropertyUtils.GetPropertyName<KeyDataModel>(r => r.Datenqualitaet);
        }

        /// <summary>
        /// The filter panel has no designer items, so its only content is the filter control added
        /// here. The form's name description identifies this form to that control.
        /// </summary>
        private void LoadFilterUserControl()
        {
            var item = layoutControl_Filter.Root.AddItem();
            item.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            var filterControl = new FilterXtraUserControl(EnumUtils.ToDescription(ConstantsForLayout.FormNames.KeyDataForm));
            item.Control = filterControl;
            item.TextVisible = false;
            // Applying a filter hands its selection to a Filtered load.
            filterControl.OnApplyFilterWithFilterSelectionAsParameter += (FilterModel filterSelection) => GetDatasource(ConstantsForLayout.FilteringType.Filtered, filterSelection);
            // Removing the filter falls back to a Standard load with no selection.
            filterControl.RemoveFilter += (sender, e) => GetDatasource(ConstantsForLayout.FilteringType.Standard, null);
        }

        #endregion

        #region Data

        /// <summary>
        /// Filtered narrows the standard key data by the selection (KeyDataFilterService stores the
        /// result and the selection); Standard makes the standard key data the filtered one again.
        /// The grid always shows the filtered key data.
        /// </summary>
        private void GetDatasource(ConstantsForLayout.FilteringType filterType, FilterModel filterSelection)
        {
            DataManager dataManager = new DataManager();
            // A Filtered call with a null selection takes neither branch. The grid is then rebuilt
            // from whatever filtered data is already stored.
            if (filterType == ConstantsForLayout.FilteringType.Filtered && filterSelection != null)
            {
                new KeyDataFilterService().FilterKeyDataDTO(filterSelection);
            }
            else if (filterType == ConstantsForLayout.FilteringType.Standard)
            {
                // Copies the standard key data into the filtered slot, which undoes any earlier
                // filter.
                dataManager.SaveKeyDataFilteredDTO(dataManager.GetKeyDataStandardDTO());
            }
            // _keyDataSource is replaced before binding so the cell styling, which reads it by row
            // index, sees the new rows.
            _keyDataSource = GetKeyDataRows(dataManager.GetKeyDataFilteredDTO());
            gridControl_KeyData.DataSource = _keyDataSource;
        }

        /// <summary>
        /// One row per key figure in the order of the key figure sheet. Figures without a
        /// denominator (1a to 1c and 9) only count patients: their denominator and percentage stay
        /// empty and their type is OnlyAnzahl.
        /// </summary>
        private BindingList<KeyDataModel> GetKeyDataRows(KeyDataOfficialDTO dto)
        {
            BindingList<KeyDataModel> rows = new BindingList<KeyDataModel>();
            foreach (KeyFigure figure in GetKeyFigures(dto))
            {
                KeyDataModel row = new KeyDataModel();
                row.Nr = figure.Nr;
                row.Kennzahldefinition = figure.Definition;
                // Every figure's numerator list must exist, since its Count is read
                // unconditionally.
                row.Zaehler = figure.Numerator.Count.ToString();
                if (figure.Denominator == null)
                {
                    row.Nenner = string.Empty;
                    row.Prozent = string.Empty;
                    row.KennzahlType = ConstantsKeyData.KennzahlType.OnlyAnzahl.ToDescription();
                }
                else
                {
                    row.Nenner = figure.Denominator.Count.ToString();
                    // The denominator count comes first, then the numerator count and a resource
                    // text for the undefined case. For example, 3 numerator cases over 12
                    // denominator cases give Zaehler "3", Nenner "12" and whatever percentage text
                    // the helper builds from 12 and 3.
                    row.Prozent = Utils.ComputeProzentWithProzentZeichen(figure.Denominator.Count, figure.Numerator.Count, ResourceKeyData.NichtDefiniert);
                    row.KennzahlType = ConstantsKeyData.KennzahlType.Normal.ToDescription();
                }
                // Needs Zaehler, Nenner and Prozent set first.
                row.Datenqualitaet = DataQualityComputations.GetDatenqualitatText(row);
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// Pairs a figure's displayed number and definition with its case lists. A null Denominator
        /// marks a figure that only counts.
        /// </summary>
        private class KeyFigure
        {
            public string Nr;
            public string Definition;
            public List<CaseRow> Numerator;
            public List<CaseRow> Denominator;

            public KeyFigure(string nr, string definition, List<CaseRow> numerator, List<CaseRow> denominator)
            {
                Nr = nr;
                Definition = definition;
                Numerator = numerator;
                Denominator = denominator;
            }
        }

        /// <summary>
        /// Builds 28 figures, 6 of them without a denominator. The list order is the grid's row
        /// order. GetKeyDataRows and GetPatientNames both use this list, so a figure added here
        /// shows up in the grid and in the patient lookup alike.
        /// </summary>
        private static List<KeyFigure> GetKeyFigures(KeyDataOfficialDTO d)
        {
            return new List<KeyFigure>
            {
                new KeyFigure(ResourceKeyData.KN_1a, ResourceKeyData.KennzahlDef_1a, d.Indicator1aNumerator, null),
                new KeyFigure(ResourceKeyData.KN_1b1, ResourceKeyData.KennzahlDef_1b1, d.Indicator1b1Numerator, null),
                new KeyFigure(ResourceKeyData.KN_1b2, ResourceKeyData.KennzahlDef_1b2, d.Indicator1b2Numerator, null),
                new KeyFigure(ResourceKeyData.KN_1b3, ResourceKeyData.KennzahlDef_1b3, d.Indicator1b3Numerator, null),
                new KeyFigure(ResourceKeyData.KN_1c, ResourceKeyData.KennzahlDef_1c, d.Indicator1cNumerator, null),
                new KeyFigure(ResourceKeyData.KN_2a, ResourceKeyData.KennzahlDef_2a, d.Indicator2aNumerator, d.Indicator2aDenominator),
                new KeyFigure(ResourceKeyData.KN_2b, ResourceKeyData.KennzahlDef_2b, d.Indicator2bNumerator, d.Indicator2bDenominator),
                new KeyFigure(ResourceKeyData.KN_3a, ResourceKeyData.KennzahlDef_3a, d.Indicator3aNumerator, d.Indicator3aDenominator),
                new KeyFigure(ResourceKeyData.KN_3b, ResourceKeyData.KennzahlDef_3b, d.Indicator3bNumerator, d.Indicator3bDenominator),
                new KeyFigure(ResourceKeyData.KN_3c, ResourceKeyData.KennzahlDef_3c, d.Indicator3cNumerator, d.Indicator3cDenominator),
                new KeyFigure(ResourceKeyData.KN_4, ResourceKeyData.KennzahlDef_4, d.Indicator4Numerator, d.Indicator4Denominator),
                new KeyFigure(ResourceKeyData.KN_5, ResourceKeyData.KennzahlDef_5, d.Indicator5Numerator, d.Indicator5Denominator),
                new KeyFigure(ResourceKeyData.KN_6, ResourceKeyData.KennzahlDef_6, d.Indicator6Numerator, d.Indicator6Denominator),
                new KeyFigure(ResourceKeyData.KN_7, ResourceKeyData.KennzahlDef_7, d.Indicator7Numerator, d.Indicator7Denominator),
                new KeyFigure(ResourceKeyData.KN_8, ResourceKeyData.KennzahlDef_8, d.Indicator8Numerator, d.Indicator8Denominator),
                new KeyFigure(ResourceKeyData.KN_9, ResourceKeyData.KennzahlDef_9, d.Indicator9Numerator, null),
                new KeyFigure(ResourceKeyData.KN_10, ResourceKeyData.KennzahlDef_10, d.Indicator10Numerator, d.Indicator10Denominator),
                new KeyFigure(ResourceKeyData.KN_11, ResourceKeyData.KennzahlDef_11, d.Indicator11Numerator, d.Indicator11Denominator),
                new KeyFigure(ResourceKeyData.KN_12, ResourceKeyData.KennzahlDef_12, d.Indicator12Numerator, d.Indicator12Denominator),
                new KeyFigure(ResourceKeyData.KN_13, ResourceKeyData.KennzahlDef_13, d.Indicator13Numerator, d.Indicator13Denominator),
                new KeyFigure(ResourceKeyData.KN_14, ResourceKeyData.KennzahlDef_14, d.Indicator14Numerator, d.Indicator14Denominator),
                new KeyFigure(ResourceKeyData.KN_15, ResourceKeyData.KennzahlDef_15, d.Indicator15Numerator, d.Indicator15Denominator),
                new KeyFigure(ResourceKeyData.KN_16, ResourceKeyData.KennzahlDef_16, d.Indicator16Numerator, d.Indicator16Denominator),
                new KeyFigure(ResourceKeyData.KN_17, ResourceKeyData.KennzahlDef_17, d.Indicator17Numerator, d.Indicator17Denominator),
                new KeyFigure(ResourceKeyData.KN_18, ResourceKeyData.KennzahlDef_18, d.Indicator18Numerator, d.Indicator18Denominator),
                new KeyFigure(ResourceKeyData.KN_19, ResourceKeyData.KennzahlDef_19, d.Indicator19Numerator, d.Indicator19Denominator),
                new KeyFigure(ResourceKeyData.KN_20, ResourceKeyData.KennzahlDef_20, d.Indicator20Numerator, d.Indicator20Denominator),
                new KeyFigure(ResourceKeyData.KN_21, ResourceKeyData.KennzahlDef_21, d.Indicator21Numerator, d.Indicator21Denominator)
            };
        }

        /// <summary>
        /// The patients behind a count cell of the filtered key data: the numerator list for the
        /// Zaehler column, the denominator list for the Nenner column; any other column has none.
        /// </summary>
        private IPatientNamesModel GetPatientNames(KeyDataModel row, string fieldName)
        {
            // Matches the clicked row by Nr in a fresh read of the filtered data. First throws if
            // no figure has that Nr, and with repeated Nr texts it takes the earliest one.
            KeyFigure figure = GetKeyFigures(new DataManager().GetKeyDataFilteredDTO()).First(f => f.Nr == row.Nr);
            IPatientNamesModel model = new PatientNamesModel();
            model.PatientAndCaseIDList = new BindingList<PatientIDCaseIDModel>();
            // The field names compared here are the ones SetFieldnames assigned, so the column
            // decides which list is used.
            if (fieldName == gridColumn_Zaehler.FieldName)
            {
                PatientNamesService.AddPatientIDAndCaseIDBindingList(model.PatientAndCaseIDList, figure.Numerator);
                // The title reads as the figure number, its definition, a colon and the numerator
                // column caption.
                model.TextTitle = string.Format("{0} {1}: {2}", row.Nr, row.Kennzahldefinition, ResourceKeyData.col_Zahler);
            }
            else if (fieldName == gridColumn_Nenner.FieldName && figure.Denominator != null)
            {
                PatientNamesService.AddPatientIDAndCaseIDBindingList(model.PatientAndCaseIDList, figure.Denominator);
                model.TextTitle = string.Format("{0} {1}: {2}", row.Nr, row.Kennzahldefinition, ResourceKeyData.col_Nenner);
            }
            return model;
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Runs for each painted cell. It first applies the grey background from the row data, then
        /// the colouring by data quality.
        /// </summary>
        private void gridView_KeyData_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            LayoutUtilities layoutUtilities = new LayoutUtilities();
            layoutUtilities.ColorBackgroundCellsToGrayAtKeyData(_keyDataSource, e);
            layoutUtilities.ColorCellsBasedOnDatenqualitaetBeiKeyData(sender, e);
        }

        private void gridView_KeyData_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            GridHitInfo info = view.CalcHitInfo((e as MouseEventArgs).Location);
            // When the click hits no column, "N/A" is used, which matches neither count field, so
            // nothing opens.
            string fieldName = info.Column == null ? "N/A" : info.Column.FieldName;

            // Only a count cell (numerator or denominator) that is neither empty nor zero has
            // patients behind it.
            if ((info.InRow || info.InRowCell)
                && (fieldName == gridColumn_Zaehler.FieldName || fieldName == gridColumn_Nenner.FieldName)
                && FormUtilities.selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(view.GetFocusedDisplayText()))
            {
                FormUtilities.OpenWaitFormAndSetWaitCursor(this, false);

                // The row comes from the focused handle, and the cell text check above uses the
                // focused cell's display text.
                KeyDataModel row = (KeyDataModel)view.GetRow(view.FocusedRowHandle);
                IPatientNamesModel patientNames = GetPatientNames(row, fieldName);
                // The flyout is opened with the MDI parent form as its owner.
                FormUtilities.OpenFlyoutDialog(patientNames, ParentForm);

                FormUtilities.CloseWaitFormAndSetDefaultCursor();
            }
        }

        /// <summary>
        /// Wraps the key data export in the wait form and wait cursor, restoring the default cursor
        /// afterwards.
        /// </summary>
        private void simpleButton_Export_Click(object sender, EventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, false);

            ExportLayoutService layoutService = new ExportLayoutService();
            layoutService.ExportKeyData();

            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        #endregion
    }
}

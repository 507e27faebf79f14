/*
 * Loads indicator rows from PCOIndicatorsService into a grid whose columns are bound to
 * KeyDataModel properties. A double-click on a numerator or denominator cell opens a patient list.
 * The constructor runs the designer setup, then the custom setup, which styles the grid, sets
 * captions and field names, loads the data and hooks two grid events. The double-click handler
 * asks a new service instance for the patients behind the focused row and column, and shows them
 * in a flyout dialog on the parent form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OP.BusinessLayer.Model.KeyData;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.PCOIndicators;
using OP.CustomResources.ResourceFiles.KeyData;
using OP.CustomResources.ResourceFiles.OptionalIndicators;
using OP.UI.Support;
using OP.Util;

namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.PCOIndicators
{
    /// <summary>
    /// The PCO indicators (1 to 5.2) that PCOIndicatorsService last computed, one row per
    /// indicator with its target, plausibility limits, counts, percentage and data quality.
    /// </summary>
    public partial class PCOIndicatorsForm : XtraForm
    {
        public PCOIndicatorsForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it works on the grid and columns the
            // designer creates.
            InitializeCustomComponent();
        }

        private void InitializeCustomComponent()
        {
            LayoutUtilities.SetGridViewPropertiesWithOddRowColorWithScrollbar(gridView_PCOIndicators);
            LayoutUtilities.SetGridViewPropertiesFocusedCellAndFocusedRowColour(gridView_PCOIndicators);
            SetTexts();
            // Field names are set before the data source is assigned, so the designer's columns
            // already point at KeyDataModel properties when rows arrive.
            SetFieldnames();
            // Rows must be KeyDataModel instances: the column field names come from that type, and
            // the double-click handler casts the focused row to it.
            gridControl_PCOIndicators.DataSource = new PCOIndicatorsService().GetUpperGridDataSource();
            gridView_PCOIndicators.RowCellStyle += (sender, e) => new LayoutUtilities().ColorCellsBasedOnDatenqualitaetBeiKeyData(sender, e);
            gridView_PCOIndicators.DoubleClick += gridView_PCOIndicators_DoubleClick;
        }

        private void SetTexts()
        {
            // Replaces the designer captions at runtime. Only the data-quality caption comes from
            // the key data resources.
            gridColumn_KN.Caption = ResourceOptionalIndicators.col_Nr;
            gridColumn_Kennzahldefinition.Caption = ResourceOptionalIndicators.col_Kennzahldef;
            gridColumn_Sollvorgabe.Caption = ResourceOptionalIndicators.col_Sollvorgabe;
            gridColumn_Plausibilitaetsgrenzen.Caption = ResourceOptionalIndicators.col_Plausibilitatsgrenzen;
            gridColumn_Zaehler.Caption = ResourceOptionalIndicators.col_Zahler;
            gridColumn_Nenner.Caption = ResourceOptionalIndicators.col_Nenner;
            gridColumn_Prozent.Caption = ResourceOptionalIndicators.col_Prozent;
            gridColumn_Datenqualitaet.Caption = ResourceKeyData.col_Datenqualitaet;
        }

        private void SetFieldnames()
        {
            // With property expressions instead of string literals, renaming a KeyDataModel
            // property breaks the build instead of silently unbinding the column.
            gridColumn_KN.FieldName = PropertyUtils.GetPropertyName<KeyDataModel>(r => r.Nr);
            gridColumn_Kennzahldefinition.FieldName = PropertyUtils.GetPropertyName<KeyDataModel>(r => r.Kennzahldefinition);
            gridColumn_Sollvorgabe.FieldName = PropertyUtils.GetPropertyName<KeyDataModel>(r => r.Sollvorgabe);
            gridColumn_Plausibilitaetsgrenzen.FieldName = PropertyUtils.GetPropertyName<KeyDataModel>(r => r.Plausibilitaetsgrenzen);
            gridColumn_Zaehler.FieldName = PropertyUtils.GetPropertyName<KeyDataModel>(r => r.Zaehler);
            gridColumn_Nenner.FieldName = PropertyUtils.GetPropertyName<KeyDataModel>(r => r.Nenner);
            gridColumn_Prozent.FieldName = PropertyUtils.GetPropertyName<KeyDataModel>(r => r.Prozent);
            gridColumn_Datenqualitaet.FieldName = PropertyUtils.GetPropertyName<KeyDataModel>(r => r.Datenqualitaet);
        }

        private void gridView_PCOIndicators_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            GridHitInfo info = view.CalcHitInfo((e as MouseEventArgs).Location);
            // "N/A" marks a hit outside any column. It is not a valid C# property name, so it
            // never matches the numerator or denominator field name below.
            string fieldName = info.Column == null ? "N/A" : info.Column.FieldName;

            // The service lists patients for the numerator and the denominator column; the other
            // columns describe the indicator and have no patients behind them.
            if ((info.InRow || info.InRowCell)
                && (fieldName == gridColumn_Zaehler.FieldName || fieldName == gridColumn_Nenner.FieldName)
                && FormUtilities.selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(view.GetFocusedDisplayText()))
            {
                // The wait form covers the patient lookup and is closed only after
                // OpenFlyoutDialog returns.
                FormUtilities.OpenWaitFormAndSetWaitCursor(this, false);

                KeyDataModel row = (KeyDataModel)view.GetRow(view.FocusedRowHandle);
                IPatientNamesModel patientNames = new PCOIndicatorsService().GetPatientNames(row, fieldName);
                FormUtilities.OpenFlyoutDialog(patientNames, ParentForm);

                FormUtilities.CloseWaitFormAndSetDefaultCursor();
            }
        }
    }
}

/*
 * Shows the optional indicator rows in a grid and, when a value cell is double-clicked, loads
 * patient names for that row's numerator and denominator and shows them in a flyout. The
 * constructor runs the designer setup first, then styles the grid, sets localized captions, binds
 * each column to a model property, loads the rows and hooks the double-click handler. The handler
 * relies on the column field names set here, since it compares the clicked column against the
 * property name of Nr.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OP.BusinessLayer.Model.OptionalIndicator;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.OptionalIndicators;
using OP.CustomResources.ResourceFiles.OptionalIndicators;
using OP.UI.Support;
using OP.Util;
using System.Windows.Forms;

namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.OptionalIndicators;

public partial class OptionalIndicatorsForm : XtraForm
{
    public OptionalIndicatorsForm()
    {
        InitializeComponent();
        // This must follow InitializeComponent because it works on the columns and view that the
        // designer creates.
        InitializeCustomComponent();
    }

    private void InitializeCustomComponent()
    {
        LayoutUtilities.SetGridViewPropertiesWithOddRowColorWithScrollbar(gridView_OptionalIndicators);
        LayoutUtilities.SetGridViewPropertiesFocusedCellAndFocusedRowColour(gridView_OptionalIndicators);
        SetTexts();
        // The columns get their field names before the data source is assigned.
        SetFieldnames();
        GetGridDataSource();
        AddDoubleClickFunctionality(gridView_OptionalIndicators);
    }

    private void SetTexts()
    {
        gridColumn_KN.Caption = ResourceOptionalIndicators.col_Nr;
        gridColumn_Kennzahldefinition.Caption = ResourceOptionalIndicators.col_Kennzahldef;
        gridColumn_Sollvorgabe.Caption = ResourceOptionalIndicators.col_Sollvorgabe;
        gridColumn_Plausibilitaetsgrenzen.Caption = ResourceOptionalIndicators.col_Plausibilitatsgrenzen;
        gridColumn_Zaehler.Caption = ResourceOptionalIndicators.col_Zahler;
        gridColumn_Nenner.Caption = ResourceOptionalIndicators.col_Nenner;
        gridColumn_Prozent.Caption = ResourceOptionalIndicators.col_Prozent;
    }

    private void SetFieldnames()
    {
        // Each field name comes from a lambda, so renaming a model property keeps the column
        // bound. Plausibilitaetsgrenzen is bound too, although the designer leaves that column
        // hidden.
        gridColumn_KN.FieldName = PropertyUtils.GetPropertyName<OptionalIndicatorModel>(r => r.Nr);
        gridColumn_Kennzahldefinition.FieldName = PropertyUtils.GetPropertyName<OptionalIndicatorModel>(r => r.Kennzahldefinition);
        gridColumn_Sollvorgabe.FieldName = PropertyUtils.GetPropertyName<OptionalIndicatorModel>(r => r.Sollvorgabe);
        gridColumn_Plausibilitaetsgrenzen.FieldName = PropertyUtils.GetPropertyName<OptionalIndicatorModel>(r => r.Plausibilitaetsgrenzen);
        gridColumn_Zaehler.FieldName = PropertyUtils.GetPropertyName<OptionalIndicatorModel>(r => r.Zaehler);
        gridColumn_Nenner.FieldName = PropertyUtils.GetPropertyName<OptionalIndicatorModel>(r => r.Nenner);
        gridColumn_Prozent.FieldName = PropertyUtils.GetPropertyName<OptionalIndicatorModel>(r => r.Prozent);
    }

    private void GetGridDataSource()
    {
        var service = new OptionalIndicatorsService();
        gridView_OptionalIndicators.GridControl.DataSource = service.GetDataSource();
    }

    private void AddDoubleClickFunctionality(GridView aGrid)
    {
        aGrid.DoubleClick += gridViewOptionalIndicators_DoubleClick;
    }

    private void gridViewOptionalIndicators_DoubleClick(object? sender, System.EventArgs e)
    {
        var view = (GridView)sender;
        // The hit info for the mouse position decides whether the click landed on a row at all.
        var info = view!.CalcHitInfo((e as MouseEventArgs)!.Location);
        // The check below uses the focused cell's text, while the column comes from the hit info.
        var cellText = view.GetFocusedDisplayText();

        if (FormUtilities.selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(cellText))
        {
            if (info.InRow || info.InRowCell)
            {
                var optionalIndicatorModel = (OptionalIndicatorModel)view.GetRow(view.FocusedRowHandle);
                // A click outside any column gives "N/A", which never equals the Nr field name, so
                // it goes on to open the flyout.
                var fieldName = info.Column == null ? "N/A" : info.Column.FieldName;

                // Double-clicking the number column opens nothing.
                if (fieldName != PropertyUtils.GetPropertyName<OptionalIndicatorModel>(m => m.Nr))
                {
                    FormUtilities.OpenWaitFormAndSetWaitCursor(this, false);
                    var obj = new OptionalIndicatorsService();

                    // Both the numerator and denominator lists are fetched whichever value column
                    // was clicked, keyed by the Zaehler and Nenner property names.
                    IPatientNamesModel patientNames_H30Z = obj.GetPatientNames(optionalIndicatorModel, PropertyUtils.GetPropertyName<OptionalIndicatorModel>(m => m.Zaehler));
                    IPatientNamesModel patientNames_H30N = obj.GetPatientNames(optionalIndicatorModel, PropertyUtils.GetPropertyName<OptionalIndicatorModel>(m => m.Nenner));
                    
                    // The flyout is opened with the MDI parent form as its owner.
                    FormUtilities.OpenFlyoutOptionalIndicatorsClickUserControlDialog(patientNames_H30Z, patientNames_H30N,ParentForm!);

                    FormUtilities.CloseWaitFormAndSetDefaultCursor();
                }
            }
        }
    }
}

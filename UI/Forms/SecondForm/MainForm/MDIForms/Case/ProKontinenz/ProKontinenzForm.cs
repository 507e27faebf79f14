/*
 * Shows a sort-free grid of ProKontinenzModel rows with counts for the intervention group, the
 * control group and in total, loaded once from ProKontinenzService when the form is built. Column
 * bindings come from property expressions, so they follow the model's property names.
 * Double-clicking a count cell whose display text passes a FormUtilities check asks the service
 * for the patient names behind that row and column. The names then appear in a flyout on the
 * parent's parent form, with a wait form shown during the lookup.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Model.ProKontinenz;
using OP.BusinessLayer.Service.ProKontinenz;
using OP.UI.Support;
using OP.Util;
using System;
using System.Windows.Forms;


namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.ProKontinenz
{
    public partial class ProKontinenzForm : XtraForm
    {
        public ProKontinenzForm()
        {
            InitializeComponent();
            InitializeCustomComponent();
        }

        private void InitializeCustomComponent()
        {
            LayoutUtilities.SetGridViewPropertiesWithOddRowColorWithScrollbar(gridView_ProKontinenz);
            SetFieldnames();
            SetTexts();
            // The data source is bound only after every column has its FieldName, so the rows fill
            // the right columns.
            GetGridDataSource();
            AddDoubleClickFunctionality(gridView_ProKontinenz);

            LayoutUtilities layoutUtilities = new();
            layoutUtilities.AddCopyFunctionalityToGrid(gridView_ProKontinenz);
        }

        private void SetTexts()
        {
            gridColumn_Text.Caption = " ";
            gridColumn_Interventionsgruppe.Caption = "Interventionsgruppe";
            gridColumn_Kontrollgruppe.Caption = "Kontrollgruppe";
            gridColumn_Gesamt.Caption = "Gesamt";
        }

        private void SetFieldnames()
        {
            // Each FieldName is the property name read from the lambda, e.g. r =>
            // r.GesamtPatientsCount gives "GesamtPatientsCount", so renaming a model property
            // keeps the binding.
            gridColumn_Text.FieldName = PropertyUtils.GetPropertyName<ProKontinenzModel>(r => r.Text);
            gridColumn_Interventionsgruppe.FieldName = PropertyUtils.GetPropertyName<ProKontinenzModel>(r => r.InterventionsgruppeCount);
            gridColumn_Kontrollgruppe.FieldName = PropertyUtils.GetPropertyName<ProKontinenzModel>(r => r.KontrollgruppeCount);
            gridColumn_Gesamt.FieldName = PropertyUtils.GetPropertyName<ProKontinenzModel>(r => r.GesamtPatientsCount);

            //center the content in the columns InterventionsgruppeCount, KontrollgruppeCount and GesamtPatientsCount
            gridColumn_Interventionsgruppe.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn_Kontrollgruppe.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn_Gesamt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Together with AllowSort = false from the designer, this keeps the rows in the order
            // the service returns them.
            gridColumn_Gesamt.SortOrder = DevExpress.Data.ColumnSortOrder.None;
        }

        private void GetGridDataSource()
        {
            ProKontinenzService service = new();
            gridView_ProKontinenz.GridControl.DataSource = service.GetDataSource();
        }

        private void AddDoubleClickFunctionality(DevExpress.XtraGrid.Views.Grid.GridView aGrid)
        {
            aGrid.DoubleClick += gridViewProKontinenz_DoubleClick;
        }

        private void gridViewProKontinenz_DoubleClick(object? sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // The hit test uses the mouse position, while the value and row below come from the
            // focused cell, which the double-click has just focused.
            GridHitInfo info = view.CalcHitInfo((e as System.Windows.Forms.MouseEventArgs).Location);

            string displayValue = view.GetFocusedDisplayText();
            // Cells that fail the helper's check do nothing, so no lookup is started for them.
            bool cellValid = FormUtilities.selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(displayValue);

            if (cellValid)
            {
                // Clicks outside a data row, such as on a column header, are ignored.
                if (info.InRow || info.InRowCell)
                {
                    ProKontinenzModel focusedRow = (ProKontinenzModel)view.GetRow(view.FocusedRowHandle);
                    string columnName = info.Column == null ? "N/A" : info.Column.FieldName;
                    string columnCaption = info.Column == null ? "N/A" : info.Column.Caption;

                    // The Text column holds only row labels, so only the count columns open the
                    // names, and the column's FieldName tells the service which group to list.
                    if (columnName != PropertyUtils.GetPropertyName<ProKontinenzModel>(m => m.Text))
                    {
                         string texteWert = PropertyUtils.GetPropertyName<ProKontinenzModel>(m => m.Text);

                        string key = view.GetRowCellValue(view.FocusedRowHandle, texteWert).ToString();

                        // The wait form stays up during the service call and until the flyout has
                        // been opened, then the cursor is reset.
                        FormUtilities.OpenWaitFormAndSetWaitCursor(ParentForm, false);
                        ProKontinenzService proKontinenzService = new ProKontinenzService();
                        IPatientNamesModel retVal = proKontinenzService.GetPatientNames(focusedRow, columnName);
                        FormUtilities.OpenFlyoutDialog(retVal, ParentForm.ParentForm);
                        FormUtilities.CloseWaitFormAndSetDefaultCursor();
                    }
                }
            }
        }
    }
}

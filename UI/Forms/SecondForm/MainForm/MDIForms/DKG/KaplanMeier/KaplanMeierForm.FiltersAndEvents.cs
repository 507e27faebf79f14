/*
 * Moves two parallel sets of filter controls (the _filter1 and _filter2 controls) between the
 * screen and FilterModel objects, and wires up the form's grid, chart and export events. Default
 * models from KaplanMeierFilterService fill the controls. On apply, the controls are read back
 * into models, each is saved as the current selection and passed to KaplanMeierService, and the
 * grids and charts are then reloaded through GetDatasourcesForKMGridsAndCharts.
 * AddCustomLabelsToXaxis rebuilds the chart's X axis so each tick shows the time with the at-risk
 * count for each filter. Double-clicking a qualifying grid cell shows the matching patient names
 * in a flyout, and the export handlers hand chart images or stored value lists to
 * ExportLayoutService.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OP.CustomResources.ResourceFiles.KaplanMeier;
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.Service.KaplanMeier;
using OP.BusinessLayer.Service.Filter;
using DevExpress.XtraCharts;
using OP.UI.Support;
using OP.BusinessLayer.Model.KaplanMeier;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing.Imaging;
using OP.BusinessLayer.Model.PatientNames;
using OP.Util;
using OP.Exports;
using System.IO;

namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.KaplanMeier
{
    public partial class KaplanMeierForm : XtraForm
    {
        private void AddCustomLabelsToXaxis(XYDiagram diagram,
            Dictionary<int, int> atRiskFilter1,
            Dictionary<int, int> atRiskFilter2)
        {
            // Clearing first keeps the indexes aligned: the caption label becomes index 0, and
            // each loop pass adds the label found at labelIndex.
            diagram.AxisX.CustomLabels.Clear();
            // Only the first label carries the row captions (year, at risk, Filter I, Filter II)
            // next to the month-0 counts. Its five text lines line up with the five lines of every
            // later label: time, blank, blank, count I, count II.
            string caption = $"        {ResourceKM.label_Year}{Environment.NewLine}{Environment.NewLine}{ResourceKM.label_AtRisk}{Environment.NewLine}" +
                $"   Filter I: {atRiskFilter1[0]}{Environment.NewLine}" +
                $"   Filter II: {atRiskFilter2[0]}";

            diagram.AxisX.CustomLabels.Add(new CustomAxisLabel(
                $@"{caption}")); 
            // Anchors the caption label at axis value 0, the start of the time scale.
            diagram.AxisX.CustomLabels[0].AxisValue = 0;
            int labelIndex = 0;
            double darstellungTime = 0.0;
            // Runs 24 times (months 6, 12, ..., 144). darstellungTime grows by 0.5 per pass, so it
            // always equals months / 12; for example, months 18 gives label text 1.5.
            for (int months = 6; months <= 144; months+=6)
            {
                labelIndex++;
                darstellungTime += 0.5;
                AddCustomLabelFromSecondRow(months, darstellungTime, labelIndex, atRiskFilter1, atRiskFilter2, diagram);
            }
        }

        private static void AddCustomLabelFromSecondRow(int months, double darstellungTime, int labelIndex, 
            Dictionary<int, int> unterRisikoDictFilter1, Dictionary<int, int> unterRisikoDictFilter2, XYDiagram diagram)
        {
            diagram.AxisX.CustomLabels.Add(new CustomAxisLabel(
                $@"{darstellungTime}" +
                $"{Environment.NewLine}" +
                $"{Environment.NewLine}" +
                $"{Environment.NewLine}" +
                $"{unterRisikoDictFilter1[months]}" +
                $"{Environment.NewLine}" +
                $"{unterRisikoDictFilter2[months]}"));
            // Positions the label by scaling months by 30.4368, so 6 lands at 182.6208 and 144 at
            // 4382.8992 on the axis. Relies on labelIndex being the index of the label just added.
            diagram.AxisX.CustomLabels[labelIndex].AxisValue = months * 30.4368;
        }

        private void SetDefaultFilter1()
        {
            KaplanMeierFilterService filterService = new KaplanMeierFilterService();
            FilterModel filterModel = filterService.GetDefaultFilter1();

            // The start year may go as low as _minIndicatorYearValue but no higher than the
            // default end year. The end year edit is bounded below by the default start year, not
            // by the current start value.
            spinEditIndicatorYearStart_filter1.Properties.MinValue = _minIndicatorYearValue;
            spinEditIndicatorYearStart_filter1.Properties.MaxValue = filterModel.IndicatorYearEnd.Year;
            spinEditIndicatorYearStart_filter1.Value = filterModel.IndicatorYearStart.Year;

            spinEditIndicatorYearEnd_filter1.Properties.MinValue = filterModel.IndicatorYearStart.Year;
            spinEditIndicatorYearEnd_filter1.Properties.MaxValue = filterModel.IndicatorYearEnd.Year;
            spinEditIndicatorYearEnd_filter1.Value = filterModel.IndicatorYearEnd.Year;

            // Both age edits share one range, the default start and end ages, so the user can only
            // narrow the default age window.
            spinEditAgeAtDiagnosisStart_filter1.Properties.MinValue = filterModel.AgeAtDiagnosisStart;
            spinEditAgeAtDiagnosisStart_filter1.Properties.MaxValue = filterModel.AgeAtDiagnosisEnd;
            spinEditAgeAtDiagnosisStart_filter1.Value = filterModel.AgeAtDiagnosisStart;

            spinEditAgeAtDiagnosisEnd_filter1.Properties.MinValue = filterModel.AgeAtDiagnosisStart;
            spinEditAgeAtDiagnosisEnd_filter1.Properties.MaxValue = filterModel.AgeAtDiagnosisEnd;
            spinEditAgeAtDiagnosisEnd_filter1.Value = filterModel.AgeAtDiagnosisEnd;

            checkEditHighRisk_filter1.Checked = filterModel.LocalizedHighRisk;
            checkEditAverageRisk_filter1.Checked = filterModel.LocalizedAverageRisk;
            checkEditLowRisk_filter1.Checked = filterModel.LocalizedLowRisk;

            checkEditLocallyAdvanced_filter1.Checked = filterModel.LocallyAdvanced;
            checkEditAdvancedN0M1_filter1.Checked = filterModel.AdvancedN0M1;
            checkEditAdvancedN1M0_filter1.Checked = filterModel.AdvancedN1M0;

            checkEditNotAssigned_filter1.Checked = filterModel.NonDeterminable;

            checkEditActiveSurveillance_filter1.Checked = filterModel.ActiveSurveillance;
            checkEditWatchfullWaiting_filter1.Checked = filterModel.WatchfullWaiting;
            checkEditRPE_filter1.Checked = filterModel.RPEdueToPCA;
            checkEditRPE_with_Systemathic_filter1.Checked = filterModel.RPE_with_Systematic_Treatment;
            checkEditIncidentalFindingsRZE_filter1.Checked = filterModel.IncidentalFindingsRZE;
            checkEditRZEPca_filter1.Checked = filterModel.RCEdueToPCA;
            checkEditDefinitivePercutaneousRadiotherapy_filter1.Checked = filterModel.DefinitivePercutaneousRadiotherapy;
            checkEditDefinitivePercutaneousWithSystematicTreatment_filter1.Checked = filterModel.DefinitivePercutaneousWithSystematicTreatment;
            checkEditLDRBrachytherapy_filter1.Checked = filterModel.LDRBrachythrapy;
            checkEditHDRBrachytherapy_filter1.Checked = filterModel.HDRBrachythrapy;
            checkEditOtherLocalTherapy_filter1.Checked = filterModel.OtherLocalTherapy;
            checkEditDevotedSystemicTreatment_filter1.Checked = filterModel.SystemicTreatment;
            checkEditOtherLocalTherapy_filter1.Checked = filterModel.OtherLocalTherapy;
            checkEditOtherTreatment_filter1.Checked = filterModel.OtherTreatment;
        }

        /// <summary>
        /// Same steps as SetDefaultFilter1, applied to the filter II controls with
        /// GetDefaultFilter2 as the source of values and limits.
        /// </summary>
        private void SetDefaultFilter2()
        {
            KaplanMeierFilterService filterService = new KaplanMeierFilterService();
            FilterModel filterModel = filterService.GetDefaultFilter2();

            // The lowest selectable start year is the shared _minIndicatorYearValue, not a value
            // from the filter II model.
            spinEditIndicatorYearStart_filter2.Properties.MinValue = _minIndicatorYearValue;
            spinEditIndicatorYearStart_filter2.Properties.MaxValue = filterModel.IndicatorYearEnd.Year;
            spinEditIndicatorYearStart_filter2.Value = filterModel.IndicatorYearStart.Year;

            spinEditIndicatorYearEnd_filter2.Properties.MinValue = filterModel.IndicatorYearStart.Year;
            spinEditIndicatorYearEnd_filter2.Properties.MaxValue = filterModel.IndicatorYearEnd.Year;
            spinEditIndicatorYearEnd_filter2.Value = filterModel.IndicatorYearEnd.Year;

            spinEditAgeAtDiagnosisStart_filter2.Properties.MinValue = filterModel.AgeAtDiagnosisStart;
            spinEditAgeAtDiagnosisStart_filter2.Properties.MaxValue = filterModel.AgeAtDiagnosisEnd;
            spinEditAgeAtDiagnosisStart_filter2.Value = filterModel.AgeAtDiagnosisStart;

            spinEditAgeAtDiagnosisEnd_filter2.Properties.MinValue = filterModel.AgeAtDiagnosisStart;
            spinEditAgeAtDiagnosisEnd_filter2.Properties.MaxValue = filterModel.AgeAtDiagnosisEnd;
            spinEditAgeAtDiagnosisEnd_filter2.Value = filterModel.AgeAtDiagnosisEnd;

            checkEditHighRisk_filter2.Checked = filterModel.LocalizedHighRisk;
            checkEditAverageRisk_filter2.Checked = filterModel.LocalizedAverageRisk;
            checkEditLowRisk_filter2.Checked = filterModel.LocalizedLowRisk;

            checkEditLocallyAdvanced_filter2.Checked = filterModel.LocallyAdvanced;
            checkEditAdvancedN0M1_filter2.Checked = filterModel.AdvancedN0M1;
            checkEditAdvancedN1M0_filter2.Checked = filterModel.AdvancedN1M0;

            checkEditNotAssigned_filter2.Checked = filterModel.NonDeterminable;

            checkEditActiveSurveillance_filter2.Checked = filterModel.ActiveSurveillance;
            checkEditWatchfullWaiting_filter2.Checked = filterModel.WatchfullWaiting;
            checkEditRPE_filter2.Checked = filterModel.RPEdueToPCA;
            checkEditRPE_with_Systemathic_filter2.Checked = filterModel.RPE_with_Systematic_Treatment;
            checkEditIncidentalFindingsRZE_filter2.Checked = filterModel.IncidentalFindingsRZE;
            checkEditRZEPca_filter2.Checked = filterModel.RCEdueToPCA;
            checkEditDefinitivePercutaneousRadiotherapy_filter2.Checked = filterModel.DefinitivePercutaneousRadiotherapy;
            checkEditDefinitivePercutaneousWithSystematicTreatment_filter2.Checked = filterModel.DefinitivePercutaneousWithSystematicTreatment;
            checkEditLDRBrachytherapy_filter2.Checked = filterModel.LDRBrachythrapy;
            checkEditHDRBrachytherapy_filter2.Checked = filterModel.HDRBrachythrapy;
            checkEditOtherLocalTherapy_filter2.Checked = filterModel.OtherLocalTherapy;
            checkEditDevotedSystemicTreatment_filter2.Checked = filterModel.SystemicTreatment;
            checkEditOtherLocalTherapy_filter2.Checked = filterModel.OtherLocalTherapy;
            checkEditOtherTreatment_filter2.Checked = filterModel.OtherTreatment;
        }

        private FilterModel GetFilterModelFromInterfaceFilter1()
        {
            FilterModel filter = new FilterModel();

            // Years become whole-year bounds: the start is 1 January and the end is 31 December.
            // Choosing 2015 to 2017 therefore covers all three calendar years inclusively.
            filter.IndicatorYearStart = new DateTime((int)spinEditIndicatorYearStart_filter1.Value, 1, 1);
            filter.IndicatorYearEnd = new DateTime((int)spinEditIndicatorYearEnd_filter1.Value, 12, 31);

            // The spin edit values are decimals, and the int casts drop any fractional part.
            filter.AgeAtDiagnosisStart = (int)spinEditAgeAtDiagnosisStart_filter1.Value;
            filter.AgeAtDiagnosisEnd = (int)spinEditAgeAtDiagnosisEnd_filter1.Value;

            filter.LocalizedLowRisk = checkEditLowRisk_filter1.Checked;
            filter.LocalizedAverageRisk = checkEditAverageRisk_filter1.Checked;
            filter.LocalizedHighRisk = checkEditHighRisk_filter1.Checked;

            filter.LocallyAdvanced = checkEditLocallyAdvanced_filter1.Checked;
            filter.AdvancedN1M0 = checkEditAdvancedN1M0_filter1.Checked;
            filter.AdvancedN0M1 = checkEditAdvancedN0M1_filter1.Checked;

            // Some control names differ from the property they feed: NotAssigned feeds
            // NonDeterminable, RZEPca feeds RCEdueToPCA, and DevotedSystemicTreatment feeds
            // SystemicTreatment. Keep these pairs matched with SetDefaultFilter1.
            filter.NonDeterminable = checkEditNotAssigned_filter1.Checked;

            filter.ActiveSurveillance = checkEditActiveSurveillance_filter1.Checked;
            filter.WatchfullWaiting = checkEditWatchfullWaiting_filter1.Checked;
            filter.RPEdueToPCA = checkEditRPE_filter1.Checked;
            filter.RPE_with_Systematic_Treatment = checkEditRPE_with_Systemathic_filter1.Checked;
            filter.IncidentalFindingsRZE = checkEditIncidentalFindingsRZE_filter1.Checked;
            filter.RCEdueToPCA = checkEditRZEPca_filter1.Checked;
            filter.DefinitivePercutaneousRadiotherapy = checkEditDefinitivePercutaneousRadiotherapy_filter1.Checked;
            filter.DefinitivePercutaneousWithSystematicTreatment = checkEditDefinitivePercutaneousWithSystematicTreatment_filter1.Checked;
            filter.LDRBrachythrapy = checkEditLDRBrachytherapy_filter1.Checked;
            filter.HDRBrachythrapy = checkEditHDRBrachytherapy_filter1.Checked;
            filter.OtherLocalTherapy = checkEditOtherLocalTherapy_filter1.Checked;
            filter.SystemicTreatment = checkEditDevotedSystemicTreatment_filter1.Checked;
            filter.OtherTreatment = checkEditOtherTreatment_filter1.Checked;

            // Saving happens before the model is returned for filtering, so the stored selection
            // is written even if the later filtering step throws.
            KaplanMeierFilterService service = new KaplanMeierFilterService();
            service.SaveCurrentFilter1SelectionToApplicationData(filter);

            return filter;
        }

        /// <summary>
        /// Mirror of GetFilterModelFromInterfaceFilter1 for the filter II controls; it saves
        /// through SaveCurrentFilter2SelectionToApplicationData.
        /// </summary>
        private FilterModel GetFilterModelFromInterfaceFilter2()
        {
            FilterModel filter = new FilterModel();

            filter.IndicatorYearStart = new DateTime((int)spinEditIndicatorYearStart_filter2.Value, 1, 1);
            filter.IndicatorYearEnd = new DateTime((int)spinEditIndicatorYearEnd_filter2.Value, 12, 31);

            filter.AgeAtDiagnosisStart = (int)spinEditAgeAtDiagnosisStart_filter2.Value;
            filter.AgeAtDiagnosisEnd = (int)spinEditAgeAtDiagnosisEnd_filter2.Value;

            filter.LocalizedLowRisk = checkEditLowRisk_filter2.Checked;
            filter.LocalizedAverageRisk = checkEditAverageRisk_filter2.Checked;
            filter.LocalizedHighRisk = checkEditHighRisk_filter2.Checked;

            filter.LocallyAdvanced = checkEditLocallyAdvanced_filter2.Checked;
            filter.AdvancedN1M0 = checkEditAdvancedN1M0_filter2.Checked;
            filter.AdvancedN0M1 = checkEditAdvancedN0M1_filter2.Checked;

            filter.NonDeterminable = checkEditNotAssigned_filter2.Checked;

            filter.ActiveSurveillance = checkEditActiveSurveillance_filter2.Checked;
            filter.WatchfullWaiting = checkEditWatchfullWaiting_filter2.Checked;
            filter.RPEdueToPCA = checkEditRPE_filter2.Checked;
            filter.RPE_with_Systematic_Treatment = checkEditRPE_with_Systemathic_filter2.Checked;
            filter.IncidentalFindingsRZE = checkEditIncidentalFindingsRZE_filter2.Checked;
            filter.RCEdueToPCA = checkEditRZEPca_filter2.Checked;
            filter.DefinitivePercutaneousRadiotherapy = checkEditDefinitivePercutaneousRadiotherapy_filter2.Checked;
            filter.DefinitivePercutaneousWithSystematicTreatment = checkEditDefinitivePercutaneousWithSystematicTreatment_filter2.Checked;
            filter.LDRBrachythrapy = checkEditLDRBrachytherapy_filter2.Checked;
            filter.HDRBrachythrapy = checkEditHDRBrachytherapy_filter2.Checked;
            filter.OtherLocalTherapy = checkEditOtherLocalTherapy_filter2.Checked;
            filter.SystemicTreatment = checkEditDevotedSystemicTreatment_filter2.Checked;
            filter.OtherTreatment = checkEditOtherTreatment_filter2.Checked;

            KaplanMeierFilterService service = new KaplanMeierFilterService();
            service.SaveCurrentFilter2SelectionToApplicationData(filter);

            return filter;
        }

        /// <summary>
        /// The link resets both filter panels to their defaults and immediately reapplies them.
        /// </summary>
        private void hyperlinkLabelControlKM_Click(object sender, EventArgs e)
        {
            ApplyDefaultFilter();
        }

        /// <summary>
        /// Each call adds another subscription, so calling this twice on one view makes a single
        /// double-click run the handler twice.
        /// </summary>
        private void AddDoubleClickFunctionalityGridViewDFS(GridView aGrid)
        {
            aGrid.DoubleClick += new EventHandler(gridViewKMDFS_DoubleClick);
        }

        /// <summary>
        /// Opens the patient-name flyout for a double-clicked DFS grid cell. Two checks must pass:
        /// the focused cell's text must pass selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent, and
        /// the hit must land in a row or row cell.
        /// </summary>
        private void gridViewKMDFS_DoubleClick(object sender, EventArgs e)
        {
            GridView sentGrid = (GridView)sender;
            // The hit test needs the mouse position, so this handler expects its event args to be
            // MouseEventArgs.
            GridHitInfo gridHitInfo = sentGrid.CalcHitInfo((e as MouseEventArgs).Location);

            string valueInMonth = sentGrid.GetFocusedDisplayText();
            // The focused cell's display text is checked before the hit location is examined.
            if (FormUtilities.selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(valueInMonth))
            {
                if (gridHitInfo.InRow || gridHitInfo.InRowCell)
                {
                    // The row's label is read from the column bound to KaplanMeierModel.Text. The
                    // column name is resolved from a property expression, so it follows a rename
                    // of that property.
                    string colName = PropertyUtils.GetPropertyName<KaplanMeierModel>(m => m.Text);
                    string nameOfAcivityOrEndpoint = sentGrid.GetRowCellValue(sentGrid.FocusedRowHandle, colName).ToString();
                    // When the hit has no column, the literal N/A is sent in place of both the
                    // field name and the caption.
                    string fieldName = gridHitInfo.Column == null ? "N/A" : gridHitInfo.Column.FieldName;
                    string columnCaption = gridHitInfo.Column == null ? "N/A" : gridHitInfo.Column.Caption;

                    // The wait form stays open while the names are fetched and the flyout is
                    // opened, and is closed afterwards.
                    FormUtilities.OpenWaitFormAndSetWaitCursor(ParentForm, false);

                    KaplanMeierService kmService = new KaplanMeierService();
                    // The final argument, DFS, is the only input that differs from the OAS
                    // handler.
                    IPatientNamesModel model = kmService
                        .GetPatientNames(nameOfAcivityOrEndpoint, fieldName, columnCaption, "DFS");

                    // The flyout is shown on the parent of this form's ParentForm.
                    FormUtilities.OpenFlyoutDialog(model, ParentForm.ParentForm);
                    FormUtilities.CloseWaitFormAndSetDefaultCursor();
                }
            }
        }

        /// <summary>
        /// Subscribes gridControlKMOAS_Click to DoubleClick, so that handler runs on a
        /// double-click, not a single click.
        /// </summary>
        private void AddDoubleClickFunctionalityGridViewOAS(GridView aGrid)
        {
            aGrid.DoubleClick += new EventHandler(gridControlKMOAS_Click);
        }

        /// <summary>
        /// Same steps as gridViewKMDFS_DoubleClick, except that OAS is passed to GetPatientNames.
        /// </summary>
        private void gridControlKMOAS_Click(object sender, EventArgs e)
        {
            GridView sentGrid = (GridView)sender;
            GridHitInfo gridHitInfo = sentGrid.CalcHitInfo((e as MouseEventArgs).Location);

            string valueInMonth = sentGrid.GetFocusedDisplayText();
            if (FormUtilities.selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(valueInMonth))
            {
                if (gridHitInfo.InRow || gridHitInfo.InRowCell)
                {
                    string colName = PropertyUtils.GetPropertyName<KaplanMeierModel>(m => m.Text);
                    string nameOfAcivityOrEndpoint = sentGrid.GetRowCellValue(sentGrid.FocusedRowHandle, colName).ToString();
                    string fieldName = gridHitInfo.Column == null ? "N/A" : gridHitInfo.Column.FieldName;
                    string columnCaption = gridHitInfo.Column == null ? "N/A" : gridHitInfo.Column.Caption;

                    FormUtilities.OpenWaitFormAndSetWaitCursor(ParentForm, false);

                    KaplanMeierService kmService = new KaplanMeierService();
                    IPatientNamesModel model = kmService
                        .GetPatientNames(nameOfAcivityOrEndpoint, fieldName, columnCaption, "OAS");

                    FormUtilities.OpenFlyoutDialog(model, ParentForm.ParentForm);
                    FormUtilities.CloseWaitFormAndSetDefaultCursor();
                }
            }
        }

        private void chartControlDFS_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            
        }

        private void chartControlOAS_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            
        }

        private void simpleButtonApplyFilter_Click(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        /// <summary>
        /// Runs the full filter cycle under a wait form: read and save both panels, let
        /// KaplanMeierService filter with both models, then reload the grids and charts.
        /// </summary>
        private void ApplyFilter()
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(ParentForm, true);

            KaplanMeierService service = new KaplanMeierService();

            FilterModel filterModel_filter1 = GetFilterModelFromInterfaceFilter1();
            FilterModel filterModel_filter2 = GetFilterModelFromInterfaceFilter2();
            service.FilterKaplanMeierDTOsBasedOnTheSelectedFilters(filterModel_filter1, filterModel_filter2);

            // Called only after the service has received both filters, so the grids and charts
            // reload after filtering has run.
            GetDatasourcesForKMGridsAndCharts();

            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// Order matters: the controls are reset first, so ApplyFilter reads, saves and applies the
        /// default values rather than the user's previous choices.
        /// </summary>
        private void ApplyDefaultFilter()
        {
            SetDefaultFilter1();
            SetDefaultFilter2();
            ApplyFilter();
        }

        //Exports
        private void hyperlinkLabelControlExportKMValues_Click(object sender, EventArgs e)
        {
            // Passes the four stored value lists, DFS and OAS for each of the two filters, to
            // ExportKMValuesForTesting in a fixed order.
            ExportLayoutService service = new ExportLayoutService();

            service.ExportKMValuesForTesting(_kmValueListDFSFilter1,
                                            _kmValueListDFSFilter2,
                                            _kmValueListOASFilter1,
                                            _kmValueListOASFilter2);
        }

        /// <summary>
        /// Both export buttons share one routine, and every export includes both charts.
        /// </summary>
        private void simpleButton_exportKMDFSEstimator_Click(object sender, EventArgs e)
        {
            ExportKMEstimator();
        }

        private void simpleButton_exportKMOASEstimator_Click(object sender, EventArgs e)
        {
            ExportKMEstimator();
        }

        /// <summary>
        /// Renders the DFS and OAS charts to PNG in memory and hands both streams to
        /// ExportKaplanMeier. The streams are closed only after that call returns.
        /// </summary>
        private void ExportKMEstimator()
        {
            MemoryStream imgStreamDFS = new MemoryStream();
            chartControlDFS.ExportToImage(imgStreamDFS, ImageFormat.Png);

            MemoryStream imgStreamOAS = new MemoryStream();
            chartControlOAS.ExportToImage(imgStreamOAS, ImageFormat.Png);

            ExportLayoutService service = new ExportLayoutService();
            service.ExportKaplanMeier(imgStreamDFS, imgStreamOAS);
            imgStreamDFS.Close();
            imgStreamOAS.Close();
        }

        /// <summary>
        /// Only the EN-GB culture changes anything here; under any other culture, the buttons keep
        /// whatever Enabled state they already had.
        /// </summary>
        private void DisableLayoutElements()
        {
            // Both export buttons are disabled under the EN-GB culture, since they run the same
            // export.
            if (Utils.GetCurrentCulture() == ConstantsApplication.EN_GB_Culture)
            {
                simpleButton_exportKMDFSEstimator.Enabled = false;
                simpleButton_exportKMOASEstimator.Enabled = false;
            }
        }

        /// <summary>
        /// Releases the form's components only when disposing is true and components exist, then
        /// lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

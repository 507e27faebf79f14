#region References

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using OP.BusinessLayer.Model.KaplanMeier;
using OP.BusinessLayer.Service.KaplanMeier;
using OP.CustomResources.ResourceFiles.KaplanMeier;
using OP.UI.Support;
using OP.Util;


#endregion

namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.KaplanMeier
{
    /// <summary>
    /// Represents the Kaplan-Meier form in the application.
    /// </summary>
    /// <remarks>
    /// This form provides UI elements and functionality related to Kaplan-Meier analysis.
    /// </remarks>
    public partial class KaplanMeierForm : XtraForm
    {
        #region Methods

        #region Private Methods

        /// <summary>
        ///     Initializes the custom components of the KaplanMeier form.
        /// </summary>
        private void InitializeMyComponents()
        {
            // Hides the export button
            layoutControlItemExportKMValues.Visibility = LayoutVisibility.Never;

            // Both result grids get the same read-only display settings.
            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(gridViewKMrausDFS);
            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(gridViewKMrausOAS);

            // Adjust the maximum width of the two filter lines on the left-hand side
            var widthSemiColon = new Size(332, 0);

            // Adjust the width of the button beneath the filter groups
            var widthWholeSizeButton = new Size(668, 0);

            // The fixed widths keep the two filter groups equal at 332 each. The apply button's
            // 668 spans both groups together with the spacing between them. Setting the minimum
            // and maximum sizes stops the layout from resizing them.
            groupControl_filter1.Width = widthSemiColon.Width;
            groupControl_filter2.Width = widthSemiColon.Width;

            groupControl_filter1.MinimumSize = widthSemiColon;
            groupControl_filter1.MaximumSize = widthSemiColon;

            groupControl_filter2.MinimumSize = widthSemiColon;
            groupControl_filter2.MaximumSize = widthSemiColon;

            simpleButtonApplyFilter.Width = widthWholeSizeButton.Width;
            simpleButtonApplyFilter.MinimumSize = widthWholeSizeButton;
            simpleButtonApplyFilter.MaximumSize = widthWholeSizeButton;

            // Additional functionality when you double-click on a row
            AddDoubleClickFunctionalityGridViewDFS(gridViewKMrausDFS);
            // The double-click actions differ between the DFS grid and the OAS grid, so each grid
            // gets its own handler.
            AddDoubleClickFunctionalityGridViewOAS(gridViewKMrausOAS);

            // Labels (filter1)
            labelIndicatorYear_filter1.Text = ResourceKM.label_IndicatorYear;
            layoutControlItemStart_IndicatorYear_filter1.Text = ResourceKM.label_Start;
            layoutControlItemEnd_IndicatorYear_filter1.Text = ResourceKM.label_End;

            labelAgeDiagnosis_filter1.Text = ResourceKM.label_AgetAtDiagnosis;
            layoutControlItemStart_AgeDiagnosis_filter1.Text = ResourceKM.label_Start;
            layoutControlItemEnd_AgeDiagnosis_filter1.Text = ResourceKM.label_End;

            simpleLabelItemLocalized_filter1.Text = ResourceKM.label_Localized;
            checkEditHighRisk_filter1.Text = ResourceKM.label_LocalizedHighRisk;
            checkEditAverageRisk_filter1.Text = ResourceKM.label_LocalizedAverageRisk;
            checkEditLowRisk_filter1.Text = ResourceKM.label_LocalizedLowRisk;

            checkEditLocallyAdvanced_filter1.Text = ResourceKM.label_LocallyAdvanced;
            checkEditAdvancedN0M1_filter1.Text = ResourceKM.label_AdvancedN0M1;
            checkEditAdvancedN1M0_filter1.Text = ResourceKM.label_AdvancedN1M0;
            checkEditNotAssigned_filter1.Text = ResourceKM.label_NotAssigned;

            labelPatientUnderObservation_filter1.Text = ResourceKM.label_PatientUnderObservation;
            checkEditActiveSurveillance_filter1.Text = ResourceKM.label_ActiveSurveillance;
            checkEditWatchfullWaiting_filter1.Text = ResourceKM.label_WatchfulWaiting;

            labelOperation_filter1.Text = ResourceKM.label_Operation;
            checkEditRPE_filter1.Text = ResourceKM.label_RPE;
            checkEditRPE_with_Systemathic_filter1.Text = ResourceKM.label_RPEwithSystematicTreatment;
            checkEditIncidentalFindingsRZE_filter1.Text = ResourceKM.label_IncidentalFindingsRZE;
            checkEditRZEPca_filter1.Text = ResourceKM.label_RZEPCA;

            labelLocalProstateTreatment_filter1.Text = ResourceKM.label_LocalProstateTreatment;
            checkEditDefinitivePercutaneousRadiotherapy_filter1.Text = ResourceKM.label_DefinitivePercutaneousRadiotherapy;
            checkEditDefinitivePercutaneousWithSystematicTreatment_filter1.Text = ResourceKM.label_definitivePercutaneousRadiotherapyWithSystematicTreatment;
            checkEditLDRBrachytherapy_filter1.Text = ResourceKM.label_LDRRadiotherapy;
            checkEditHDRBrachytherapy_filter1.Text = ResourceKM.label_HDRBrachytherapy;
            checkEditOtherLocalTherapy_filter1.Text = ResourceKM.label_OtherLocalTherapy;
            checkEditDevotedSystemicTreatment_filter1.Text = ResourceKM.label_DevotedSystemicTreatment;
            checkEditOtherTreatment_filter1.Text = ResourceKM.label_OtherTreatment;

            // Labels (filter2)
            labelIndicatorYear_filter2.Text = ResourceKM.label_IndicatorYear;
            layoutControlItemStart_IndicatorYear_filter2.Text = ResourceKM.label_Start;
            layoutControlItemEnd_IndicatorYear_filter2.Text = ResourceKM.label_End;

            labelAgeDiagnosis_filter2.Text = ResourceKM.label_AgetAtDiagnosis;
            layoutControlItemStart_AgeDiagnosis_filter2.Text = ResourceKM.label_Start;
            layoutControlItemEnd_AgeDiagnosis_filter2.Text = ResourceKM.label_End;

            simpleLabelItemLocalized_filter2.Text = ResourceKM.label_Localized;
            checkEditHighRisk_filter2.Text = ResourceKM.label_LocalizedHighRisk;
            checkEditAverageRisk_filter2.Text = ResourceKM.label_LocalizedAverageRisk;
            checkEditLowRisk_filter2.Text = ResourceKM.label_LocalizedLowRisk;

            checkEditLocallyAdvanced_filter2.Text = ResourceKM.label_LocallyAdvanced;
            checkEditAdvancedN0M1_filter2.Text = ResourceKM.label_AdvancedN0M1;
            checkEditAdvancedN1M0_filter2.Text = ResourceKM.label_AdvancedN1M0;
            checkEditNotAssigned_filter2.Text = ResourceKM.label_NotAssigned;

            labelPatientUnderObservation_filter2.Text = ResourceKM.label_PatientUnderObservation;
            checkEditActiveSurveillance_filter2.Text = ResourceKM.label_ActiveSurveillance;
            checkEditWatchfullWaiting_filter2.Text = ResourceKM.label_WatchfulWaiting;

            labelOperation_filter2.Text = ResourceKM.label_Operation;
            checkEditRPE_filter2.Text = ResourceKM.label_RPE;
            checkEditRPE_with_Systemathic_filter2.Text = ResourceKM.label_RPEwithSystematicTreatment;
            checkEditIncidentalFindingsRZE_filter2.Text = ResourceKM.label_IncidentalFindingsRZE;
            checkEditRZEPca_filter2.Text = ResourceKM.label_RZEPCA;

            labelLocalProstateTreatment_filter2.Text = ResourceKM.label_LocalProstateTreatment;
            checkEditDefinitivePercutaneousRadiotherapy_filter2.Text = ResourceKM.label_DefinitivePercutaneousRadiotherapy;
            checkEditDefinitivePercutaneousWithSystematicTreatment_filter2.Text = ResourceKM.label_definitivePercutaneousRadiotherapyWithSystematicTreatment;
            checkEditLDRBrachytherapy_filter2.Text = ResourceKM.label_LDRRadiotherapy;
            checkEditHDRBrachytherapy_filter2.Text = ResourceKM.label_HDRBrachytherapy;
            checkEditOtherLocalTherapy_filter2.Text = ResourceKM.label_OtherLocalTherapy;
            checkEditDevotedSystemicTreatment_filter2.Text = ResourceKM.label_DevotedSystemicTreatment;
            checkEditOtherTreatment_filter2.Text = ResourceKM.label_OtherTreatment;

            // gridControl header
            gridColumnAnzahl1_KMrausDFS.Caption = ResourceKM.gridColumn_Total;
            gridColumnProzent1_KMrausDFS.Caption = ResourceKM.gridColumn_Procent;
            gridColumnAnzahl2_KMrausDFS.Caption = ResourceKM.gridColumn_Total;
            gridColumnProzent2_KMrausDFS.Caption = ResourceKM.gridColumn_Procent;

            gridColumnAnzahl1_atKMrausOAS.Caption = ResourceKM.gridColumn_Total;
            gridColumnProzent1_atKMrausOAS.Caption = ResourceKM.gridColumn_Procent;
            gridColumnAnzahl2_atKMrausOAS.Caption = ResourceKM.gridColumn_Total;
            gridColumnProzent2_atKMrausOAS.Caption = ResourceKM.gridColumn_Procent;

            // Remaining labels
            labelHyperlinkResetFilterKM.Text = ResourceKM.label_HyperlinkResetFilter;
            simpleButtonApplyFilter.Text = ResourceKM.button_ApplyFilter;

            // Für die Dropdown-Elemente wird der Default-Filter verwendet.
            ApplyDefaultFilter();
            // The default filter is applied before the layout elements are disabled, so the
            // dropdowns already hold default values when they are locked.
            DisableLayoutElements();
        }

        /// <summary>
        ///     Retrieves data for the Kaplan-Meier grids and charts. This method initializes the Kaplan-Meier grid controls
        ///     and creates the respective charts using the service provided by `_kmServ`.
        ///     
        ///     This method manages the retrieval of data for both DFS (Disease-Free Survival) and OAS (Overall Survival) 
        ///     Kaplan-Meier curves. The data sources for the gridControls are set first; afterwards the charts
        ///     are created, which get their Kaplan-Meier points themselves.
        /// </summary>
        private void GetDatasourcesForKMGridsAndCharts()
        {
            // Service
            var kmService = new KaplanMeierService();

            // Grid
            gridControlKMrausDFS.DataSource = kmService.GetDataSourceForKMDFS();
            // The grids are filled before the charts are drawn. Each chart fetches its own
            // Kaplan-Meier points from _kmServ, while these grid sources come from a new
            // KaplanMeierService.
            gridControlKMrausOAS.DataSource = kmService.GetDataSourceForKMOAS();

            // DevExpress-Chart
            CreateKaplanMeierDFSWithDevexpressChart();
            CreateKaplanMeierOASWithDevexpressChart();
        }

        /// <summary>
        ///     Generates and displays Kaplan-Meier (DFS) curves using the DevExpress charting library.
        /// </summary>
        /// <remarks>
        ///     This method focuses on the creation of charts for two filters related to Kaplan-Meier values.
        ///     Each chart visualizes the data points derived from the Kaplan-Meier service, with a separate
        ///     series for each filter.
        ///     
        ///     Specific steps include:
        ///     - Initializing and configuring the chart control properties such as visibility of crosshair labels and display modes.
        ///     - Establishing new series for chart representation and populating them with data points based on the Kaplan-Meier values.
        ///     - Setting visual attributes for these series such as markers and line styles.
        ///     - Configuring the axes and chart legends for an informative and clearly structured chart presentation.
        /// </remarks>
        private void CreateKaplanMeierDFSWithDevexpressChart()
        {
            #region Chart

            // The local alias lets the DFS and OAS methods keep the same body. Only the chart
            // control, the series names and the service calls differ between them.
            ChartControl _chartControl = chartControlDFS;
            
            _chartControl.CrosshairOptions.CrosshairLabelMode = CrosshairLabelMode.ShowForNearestSeries;
            _chartControl.CrosshairEnabled = DefaultBoolean.True;
            _chartControl.RuntimeHitTesting = true;
            _chartControl.CrosshairOptions.ShowArgumentLabels = false;
            _chartControl.CrosshairOptions.ShowArgumentLine = false;
            _chartControl.CrosshairOptions.ShowValueLabels = true;
            _chartControl.CrosshairOptions.ShowValueLine = false;

            // Series and titles are cleared first because this method runs again each time data is
            // loaded. Without the clear, each new filter result would stack more curves on the
            // same chart.
            _chartControl.Series.Clear();
            _chartControl.Titles.Clear();

            #endregion

            #region Filter 1

            // Builds the DFS curve for filter 1 as a step line, so survival stays flat between
            // events and drops only at event days. The crosshair shows values only for the nearest
            // series; its per-series label box is turned off here.
            Series _seriesFilter1 = new Series(_SeriesNameDFSFilter1, ViewType.StepLine)
            {
                CrosshairLabelVisibility = DefaultBoolean.False,
                CrosshairLabelPattern = crosshairLabelPattern,
                CrosshairHighlightPoints = DefaultBoolean.True
            };

            // First Point
            _seriesFilter1.Points.Add(new SeriesPoint(0, new double[] { 100 }));

            // Points
            _kmValueListDFSFilter1 = _kmServ.GetKaplanMeierPointsDFSFilter1();

            foreach (KaplanMeierValues _kmValue in _kmValueListDFSFilter1)
            {
                // The X argument is the day count of each entry. The step line relies on the
                // service returning entries in ascending day order; entries out of order would
                // draw the steps backwards.
                int _daysUntilCensorOrEvent = _kmValue.DaysUntilCensorOrEvent;

                double _value = _kmValue.Pi;
                // Pi is plotted as a whole-number percentage after conversion by
                // RTUtils.CInt32Err. For example, a Pi of 87.6 would appear at about 88, so small
                // differences between curves can vanish on the chart. The grids show the values
                // from the data source instead.
                int _valueConverted = RTUtils.CInt32Err(_value);

                _seriesFilter1.Points.Add(new SeriesPoint(_daysUntilCensorOrEvent, new double[] { _valueConverted }));
            }

            // CensorOrEvent and DaysUntilCensorOrEvent from last entry
            if (_kmValueListDFSFilter1.Count != 0)
            {
                // Reading the last element is only valid inside the Count check above, because an
                // empty list would throw here.
                KaplanMeierValues _kmValue = _kmValueListDFSFilter1[_kmValueListDFSFilter1.Count - 1];

                if (_kmValue.CensorOrEvent == 1)
                {
                    // The extra point has the same day as the last entry, so the step line falls
                    // straight down to 0 at that day.
                    _seriesFilter1.Points.Add(new SeriesPoint(_kmValue.DaysUntilCensorOrEvent, new double[] { 0 }));
                }
            }

            // Add Series to Chart
            _chartControl.Series.Add(_seriesFilter1);

            #endregion

            #region Filter 2

            // Same construction as filter 1, using the filter 2 DFS points. Both series share
            // crosshairLabelPattern so their hover labels match.
            Series _seriesFilter2 = new Series(_SeriesNameDFSFilter2, ViewType.StepLine)
            {
                CrosshairLabelVisibility = DefaultBoolean.False,
                CrosshairLabelPattern = crosshairLabelPattern,
                CrosshairHighlightPoints = DefaultBoolean.True
            };

            // First Point
            _seriesFilter2.Points.Add(new SeriesPoint(0, new double[] { 100 }));

            // Points
            _kmValueListDFSFilter2 = _kmServ.GetKaplanMeierPointsDFSFilter2();

            // Filter 2 points, plotted the same way as filter 1: the day count as argument and the
            // rounded Pi as the value.
            foreach (KaplanMeierValues _kmValue in _kmValueListDFSFilter2)
            {
                int _daysUntilCensorOrEvent = _kmValue.DaysUntilCensorOrEvent;

                double _value = _kmValue.Pi;
                int _valueConverted = RTUtils.CInt32Err(_value);

                _seriesFilter2.Points.Add(new SeriesPoint(_daysUntilCensorOrEvent, new double[] { _valueConverted }));
            }

            // CensorOrEvent and DaysUntilCensorOrEvent from last entry
            if (_kmValueListDFSFilter2.Count != 0)
            {
                // Safe only because of the Count check; a trailing event brings this curve down to
                // 0 as in filter 1.
                KaplanMeierValues _kmValue = _kmValueListDFSFilter2[_kmValueListDFSFilter2.Count - 1];

                if (_kmValue.CensorOrEvent == 1)
                {
                    _seriesFilter2.Points.Add(new SeriesPoint(_kmValue.DaysUntilCensorOrEvent, new double[] { 0 }));
                }
            }

            // Add Series to Chart
            _chartControl.Series.Add(_seriesFilter2);

            #endregion

            #region SeriesView

            // Filter 1

            StepLineSeriesView _stepLineSeriesView1 = (StepLineSeriesView)_seriesFilter1.View;
            // Diamond markers of size 4 mark each event and censoring day on the step line.
            _stepLineSeriesView1.MarkerVisibility = DefaultBoolean.True;
            _stepLineSeriesView1.LineMarkerOptions.Kind = MarkerKind.Diamond;
            _stepLineSeriesView1.LineMarkerOptions.Size = 4;
            _stepLineSeriesView1.LineStyle.DashStyle = DashStyle.Solid;

            // Filter 2

            StepLineSeriesView _stepLineSeriesView2 = (StepLineSeriesView)_seriesFilter2.View;
            _stepLineSeriesView2.MarkerVisibility = DefaultBoolean.True;
            _stepLineSeriesView2.LineMarkerOptions.Kind = MarkerKind.Diamond;
            _stepLineSeriesView2.LineMarkerOptions.Size = 4;
            _stepLineSeriesView2.LineStyle.DashStyle = DashStyle.Solid;

            #endregion

            #region Axis

            // The diagram only exists as an XYDiagram once series of an XY type, such as StepLine,
            // have been added. For that reason this cast must follow the Series.Add calls above.
            XYDiagram _diagramm = (XYDiagram)_chartControl.Diagram;

            // Insert the number of people at risk during the various intervals 
            Dictionary<int, int> _atRiskValuesFilter1 = _kmServ.GetAtRiskValues(_kmValueListDFSFilter1);
            // The at-risk counts come from the same lists that drew the curves, so the numbers
            // under the axis match the plotted points.
            Dictionary<int, int> _atRiskValuesFilter2 = _kmServ.GetAtRiskValues(_kmValueListDFSFilter2);

            // The at-risk counts for both filters go under the X axis as custom labels, which is
            // why overlapping labels may be hidden below rather than rotated or staggered.
            AddCustomLabelsToXaxis(_diagramm, _atRiskValuesFilter1, _atRiskValuesFilter2);

            // Y-Axis Range
            _diagramm.AxisY.Range.Auto = false;
            // The Y range is fixed rather than automatic so that both charts always share the same
            // 0 to 100 percent scale. The upper bound of 101 keeps the starting line at 100 from
            // sitting on the top edge of the plot.
            _diagramm.AxisY.Range.SetMinMaxValues(0, 101);

            // Styling for X-Axis
            _diagramm.AxisX.Label.ResolveOverlappingOptions.AllowHide = true;
            _diagramm.AxisX.Label.ResolveOverlappingOptions.AllowRotate = false;
            _diagramm.AxisX.Label.ResolveOverlappingOptions.AllowStagger = false;

            // Styling for Y-Axis
            _diagramm.AxisY.Label.EndText = "%";

            #endregion

            #region Legend

            _chartControl.Legend.Visible = true;

            #endregion
        }

        /// <summary>
        ///     Generates and displays Kaplan-Meier (OAS) curves using the DevExpress charting library.
        /// </summary>
        /// <remarks>
        ///     This method focuses on the creation of charts for two filters related to Kaplan-Meier values.
        ///     Each chart visualizes the data points derived from the Kaplan-Meier service, with a separate
        ///     series for each filter.
        ///     
        ///     Specific steps include:
        ///     - Initializing and configuring the chart control properties such as visibility of crosshair labels and display modes.
        ///     - Establishing new series for chart representation and populating them with data points based on the Kaplan-Meier values.
        ///     - Setting visual attributes for these series such as markers and line styles.
        ///     - Configuring the axes and chart legends for an informative and clearly structured chart presentation.
        /// </remarks>
        private void CreateKaplanMeierOASWithDevexpressChart()
        {
            #region Chart

            // The OAS chart mirrors the DFS method step for step. Any change to one method should
            // be made in the other as well, so the two charts stay comparable.
            ChartControl _chartControl = chartControlOAS;
            
            _chartControl.CrosshairOptions.CrosshairLabelMode = CrosshairLabelMode.ShowForNearestSeries;
            _chartControl.CrosshairEnabled = DefaultBoolean.True;
            _chartControl.RuntimeHitTesting = true;
            _chartControl.CrosshairOptions.ShowArgumentLabels = false;
            _chartControl.CrosshairOptions.ShowArgumentLine = false;
            _chartControl.CrosshairOptions.ShowValueLabels = true;
            _chartControl.CrosshairOptions.ShowValueLine = false;

            // Clearing here stops repeated loads from piling up more overall-survival curves on
            // the chart.
            _chartControl.Series.Clear();
            _chartControl.Titles.Clear();

            #endregion

            #region Filter 1

            Series _seriesFilter1 = new Series(_SeriesNameOASFilter1, ViewType.StepLine)
            {
                CrosshairLabelVisibility = DefaultBoolean.False,
                CrosshairLabelPattern = crosshairLabelPattern,
                CrosshairHighlightPoints = DefaultBoolean.True
            };

            // First Point
            _seriesFilter1.Points.Add(new SeriesPoint(0, new double[] { 100 }));

            // Points
            _kmValueListOASFilter1 = _kmServ.GetKaplanMeierPointsOASFilter1();

            foreach (KaplanMeierValues _kmValue in _kmValueListOASFilter1)
            {
                int _daysUntilCensorOrEvent = _kmValue.DaysUntilCensorOrEvent;

                double _value = _kmValue.Pi;
                // Pi is rounded to whole percent here as well, in the same way as on the DFS
                // chart.
                int _valueConverted = RTUtils.CInt32Err(_value);

                _seriesFilter1.Points.Add(new SeriesPoint(_daysUntilCensorOrEvent, new double[] { _valueConverted }));
            }

            // CensorOrEvent and DaysUntilCensorOrEvent from last entry
            if (_kmValueListOASFilter1.Count != 0)
            {
                // Reading the last element depends on the Count check just above.
                KaplanMeierValues _kmValue = _kmValueListOASFilter1[_kmValueListOASFilter1.Count - 1];

                if (_kmValue.CensorOrEvent == 1)
                {
                    _seriesFilter1.Points.Add(new SeriesPoint(_kmValue.DaysUntilCensorOrEvent, new double[] { 0 }));
                }
            }

            // Add Series to Chart
            _chartControl.Series.Add(_seriesFilter1);

            #endregion

            #region Filter 2

            // Filter 2 of overall survival, built in the same way as filter 1.
            Series _seriesFilter2 = new Series(_SeriesNameOASFilter2, ViewType.StepLine)
            {
                CrosshairLabelVisibility = DefaultBoolean.False,
                CrosshairLabelPattern = crosshairLabelPattern,
                CrosshairHighlightPoints = DefaultBoolean.True
            };

            // First Point
            _seriesFilter2.Points.Add(new SeriesPoint(0, new double[] { 100 }));

            // Points
            _kmValueListOASFilter2 = _kmServ.GetKaplanMeierPointsOASFilter2();

            // These points need the same ascending day order as the DFS points.
            foreach (KaplanMeierValues _kmValue in _kmValueListOASFilter2)
            {
                int _daysUntilCensorOrEvent = _kmValue.DaysUntilCensorOrEvent;

                double _value = _kmValue.Pi;
                int _valueConverted = RTUtils.CInt32Err(_value);

                _seriesFilter2.Points.Add(new SeriesPoint(_daysUntilCensorOrEvent, new double[] { _valueConverted }));
            }

            // CensorOrEvent and DaysUntilCensorOrEvent from last entry
            if (_kmValueListOASFilter2.Count != 0)
            {
                // Safe only because of the Count check; the drop to 0 is added only for a trailing
                // event.
                KaplanMeierValues _kmValue = _kmValueListOASFilter2[_kmValueListOASFilter2.Count - 1];

                if (_kmValue.CensorOrEvent == 1)
                {
                    _seriesFilter2.Points.Add(new SeriesPoint(_kmValue.DaysUntilCensorOrEvent, new double[] { 0 }));
                }
            }

            // Add Series to Chart
            _chartControl.Series.Add(_seriesFilter2);

            #endregion

            #region SeriesView

            // Filter 1

            StepLineSeriesView _stepLineSeriesView1 = (StepLineSeriesView)_seriesFilter1.View;
            _stepLineSeriesView1.MarkerVisibility = DefaultBoolean.True;
            _stepLineSeriesView1.LineMarkerOptions.Kind = MarkerKind.Diamond;
            _stepLineSeriesView1.LineMarkerOptions.Size = 4;
            _stepLineSeriesView1.LineStyle.DashStyle = DashStyle.Solid;

            // Filter 2

            StepLineSeriesView _stepLineSeriesView2 = (StepLineSeriesView)_seriesFilter2.View;
            _stepLineSeriesView2.MarkerVisibility = DefaultBoolean.True;
            _stepLineSeriesView2.LineMarkerOptions.Kind = MarkerKind.Diamond;
            _stepLineSeriesView2.LineMarkerOptions.Size = 4;
            _stepLineSeriesView2.LineStyle.DashStyle = DashStyle.Solid;

            #endregion

            #region Axis

            // The cast depends on the step-line series already having been added to this chart.
            XYDiagram _diagramm = (XYDiagram)_chartControl.Diagram;

            // Insert the number of people at risk during the various intervals 
            Dictionary<int, int> _atRiskValuesFilter1 = _kmServ.GetAtRiskValues(_kmValueListOASFilter1);
            // The at-risk counts are taken from the same OAS lists that drew the curves.
            Dictionary<int, int> _atRiskValuesFilter2 = _kmServ.GetAtRiskValues(_kmValueListOASFilter2);

            AddCustomLabelsToXaxis(_diagramm, _atRiskValuesFilter1, _atRiskValuesFilter2);

            // Y-Axis Range
            _diagramm.AxisY.Range.Auto = false;
            // Both charts use the same fixed 0 to 101 scale, so their curves can be compared by
            // eye.
            _diagramm.AxisY.Range.SetMinMaxValues(0, 101);

            // Styling for X-Axis
            _diagramm.AxisX.Label.ResolveOverlappingOptions.AllowHide = true;
            _diagramm.AxisX.Label.ResolveOverlappingOptions.AllowRotate = false;
            _diagramm.AxisX.Label.ResolveOverlappingOptions.AllowStagger = false;

            // Styling for Y-Axis
            _diagramm.AxisY.Label.EndText = "%";

            #endregion

            #region Legend

            _chartControl.Legend.Visible = true;

            #endregion
        }

        #endregion

        #endregion
    }
}

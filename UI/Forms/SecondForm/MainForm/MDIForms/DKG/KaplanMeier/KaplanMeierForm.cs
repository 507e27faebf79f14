/*
 * Declares the fields of a Kaplan-Meier comparison window. Two mirrored filter panels hold check
 * boxes and year and age spin editors, and one apply button and one reset link serve both panels.
 * A tab control has a DFS page and an OAS page, each with a chart and a banded grid. Results are
 * kept per page and per filter in four KaplanMeierValues lists, all starting empty, next to a
 * KaplanMeierService instance that the form creates for itself. The constructor calls
 * InitializeComponent and then InitializeMyComponents, in that order.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using OP.BusinessLayer.Model.KaplanMeier;
using OP.BusinessLayer.Service.KaplanMeier;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.KaplanMeier
{
    public partial class KaplanMeierForm : XtraForm
    {
        #region Constructor
        /// <summary>
        /// Field initializers in the Properties region run before this constructor body. So the
        /// four lists, the service and the series names already hold their values when either
        /// initialization call runs.
        /// </summary>
        public KaplanMeierForm()
        {
            // The control fields below have no initializers and stay null until something assigns
            // them. This call comes before InitializeMyComponents, so whatever the second call
            // reads from those fields has already been through InitializeComponent.
            InitializeComponent();
            InitializeMyComponents();
        }
        #endregion

        #region Controls
        /// <summary>
        /// The LayoutControl, LayoutControlGroup, LayoutControlItem and EmptySpaceItem fields
        /// belong to the DevExpress layout system. Items host editors, and empty space items only
        /// fill gaps, so none of these fields holds a filter selection or a result value.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlKM;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        /// <summary>
        /// Chart and grid for the OAS tab page. The grid declares Anzahl and Prozent columns
        /// numbered 1 and 2, the same numbering as the two filter panels, plus one further column
        /// and three bands.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartControlOAS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnProzent2_atKMrausOAS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnAnzahl2_atKMrausOAS;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnProzent1_atKMrausOAS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnAnzahl1_atKMrausOAS;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        /// <summary>
        /// BandedGridView is the DevExpress view type that groups columns under GridBand headers,
        /// and one such view is declared for each of the two grid controls.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridViewKMrausOAS;
        private DevExpress.XtraGrid.GridControl gridControlKMrausOAS;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOAS;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        /// <summary>
        /// The DFS tab page repeats the OAS arrangement: a chart, a banded grid and Anzahl/Prozent
        /// column pairs numbered 1 and 2. Here the bands are named gridBand_Filter1 and
        /// gridBand_Filter2.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartControlDFS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnProzent2_KMrausDFS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnAnzahl2_KMrausDFS;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Filter2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnProzent1_KMrausDFS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnAnzahl1_KMrausDFS;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Filter1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridViewKMrausDFS;
        private DevExpress.XtraGrid.GridControl gridControlKMrausDFS;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDFS;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlKM;
        private DevExpress.XtraEditors.CheckEdit checkEdit15;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// simpleButtonApplyFilter and hyperlinkLabelControlKM_reset are each declared once, so a
        /// single button and a single link serve both filter panels. The editors further down, by
        /// contrast, exist once per panel.
        /// </summary>
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControlKM_reset;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApplyFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem labelHyperlinkResetFilterKM;
        /// <summary>
        /// First filter panel. Every check box and spin editor in it has a twin with the _filter2
        /// suffix further down, so adding a criterion to one panel needs a matching field in the
        /// other to keep the two panels mirrored.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl_filter1;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        /// <summary>
        /// The check boxes cover risk groups, advanced and locally advanced stages, a not-assigned
        /// group, observation modes (active surveillance, watchful waiting) and operations and
        /// other local or systemic treatments. The section labels further down group them under
        /// these headings.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditOtherTreatment_filter1;
        private DevExpress.XtraEditors.CheckEdit checkEditDevotedSystemicTreatment_filter1;
        private DevExpress.XtraEditors.CheckEdit checkEditOtherLocalTherapy_filter1;
        private DevExpress.XtraEditors.CheckEdit checkEditHDRBrachytherapy_filter1;
        private DevExpress.XtraEditors.CheckEdit checkEditLDRBrachytherapy_filter1;
        private DevExpress.XtraEditors.CheckEdit checkEditDefinitivePercutaneousRadiotherapy_filter1;
        private DevExpress.XtraEditors.CheckEdit checkEditRPE_filter1;
        private DevExpress.XtraEditors.CheckEdit checkEditIncidentalFindingsRZE_filter1;
        private DevExpress.XtraEditors.CheckEdit checkEditRZEPca_filter1;
        private DevExpress.XtraEditors.CheckEdit checkEditWatchfullWaiting_filter1;
        private DevExpress.XtraEditors.CheckEdit checkEditNotAssigned_filter1;
        private DevExpress.XtraEditors.CheckEdit checkEditAdvancedN0M1_filter1;
        private DevExpress.XtraEditors.CheckEdit checkEditAdvancedN1M0_filter1;
        private DevExpress.XtraEditors.CheckEdit checkEditLocallyAdvanced_filter1;
        private DevExpress.XtraEditors.CheckEdit checkEditHighRisk_filter1;
        private DevExpress.XtraEditors.CheckEdit checkEditAverageRisk_filter1;
        private DevExpress.XtraEditors.CheckEdit checkEditLowRisk_filter1;
        /// <summary>
        /// Age at diagnosis is entered as a start value and an end value in two separate SpinEdit
        /// controls, so each panel describes an age range rather than a single age.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditAgeAtDiagnosisStart_filter1;
        private DevExpress.XtraEditors.SpinEdit spinEditAgeAtDiagnosisEnd_filter1;
        private DevExpress.XtraEditors.CheckEdit checkEditActiveSurveillance_filter1;
        /// <summary>
        /// The indicator year is also a range made of start and end spin editors.
        /// _minIndicatorYearValue at the end of the class holds the year value 2000 next to these
        /// fields.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditIndicatorYearStart_filter1;
        private DevExpress.XtraEditors.SpinEdit spinEditIndicatorYearEnd_filter1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_filter1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart_IndicatorYear_filter1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEnd_IndicatorYear_filter1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart_AgeDiagnosis_filter1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEnd_AgeDiagnosis_filter1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItemLocalized_filter1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHDRBrachytherapy_filter1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        /// <summary>
        /// These SimpleLabelItem headings divide the first panel into sections: indicator year, age
        /// at diagnosis, patients under observation, operation and local prostate treatment. They
        /// only show text and hold no selection.
        /// </summary>
        private DevExpress.XtraLayout.SimpleLabelItem labelIndicatorYear_filter1;
        private DevExpress.XtraLayout.SimpleLabelItem labelAgeDiagnosis_filter1;
        private DevExpress.XtraLayout.SimpleLabelItem labelPatientUnderObservation_filter1;
        private DevExpress.XtraLayout.SimpleLabelItem labelOperation_filter1;
        private DevExpress.XtraLayout.SimpleLabelItem labelLocalProstateTreatment_filter1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Second filter panel, a field-for-field copy of the first with the _filter2 suffix. It
        /// includes its own layout control, layout group and section labels, so the two panels can
        /// be laid out independently.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl_filter2;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraEditors.CheckEdit checkEditOtherTreatment_filter2;
        private DevExpress.XtraEditors.CheckEdit checkEditDevotedSystemicTreatment_filter2;
        private DevExpress.XtraEditors.CheckEdit checkEditOtherLocalTherapy_filter2;
        private DevExpress.XtraEditors.CheckEdit checkEditHDRBrachytherapy_filter2;
        private DevExpress.XtraEditors.CheckEdit checkEditLDRBrachytherapy_filter2;
        private DevExpress.XtraEditors.CheckEdit checkEditDefinitivePercutaneousRadiotherapy_filter2;
        private DevExpress.XtraEditors.CheckEdit checkEditRPE_filter2;
        private DevExpress.XtraEditors.CheckEdit checkEditIncidentalFindingsRZE_filter2;
        private DevExpress.XtraEditors.CheckEdit checkEditRZEPca_filter2;
        private DevExpress.XtraEditors.CheckEdit checkEditWatchfullWaiting_filter2;
        private DevExpress.XtraEditors.CheckEdit checkEditNotAssigned_filter2;
        private DevExpress.XtraEditors.CheckEdit checkEditAdvancedN0M1_filter2;
        private DevExpress.XtraEditors.CheckEdit checkEditAdvancedN1M0_filter2;
        private DevExpress.XtraEditors.CheckEdit checkEditLocallyAdvanced_filter2;
        private DevExpress.XtraEditors.CheckEdit checkEditHighRisk_filter2;
        private DevExpress.XtraEditors.CheckEdit checkEditAverageRisk_filter2;
        private DevExpress.XtraEditors.CheckEdit checkEditLowRisk_filter2;
        private DevExpress.XtraEditors.SpinEdit spinEditAgeAtDiagnosisStart_filter2;
        private DevExpress.XtraEditors.SpinEdit spinEditAgeAtDiagnosisEnd_filter2;
        private DevExpress.XtraEditors.CheckEdit checkEditActiveSurveillance_filter2;
        private DevExpress.XtraEditors.SpinEdit spinEditIndicatorYearStart_filter2;
        private DevExpress.XtraEditors.SpinEdit spinEditIndicatorYearEnd_filter2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_filter2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart_IndicatorYear_filter2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEnd_IndicatorYear_filter2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStart_AgeDiagnosis_filter2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEnd_AgeDiagnosis_filter2;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItemLocalized_filter2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.SimpleLabelItem labelIndicatorYear_filter2;
        private DevExpress.XtraLayout.SimpleLabelItem labelAgeDiagnosis_filter2;
        private DevExpress.XtraLayout.SimpleLabelItem labelPatientUnderObservation_filter2;
        private DevExpress.XtraLayout.SimpleLabelItem labelOperation_filter2;
        private DevExpress.XtraLayout.SimpleLabelItem labelLocalProstateTreatment_filter2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Export controls: one hyperlink for Kaplan-Meier values and a separate button for each
        /// tab page. simpleButton_exportKMDFSEstimator covers DFS and
        /// simpleButton_exportKMOASEstimator covers OAS, each followed by its layout item and an
        /// empty space item.
        /// </summary>
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControlExportKMValues;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExportKMValues;
        private DevExpress.XtraEditors.SimpleButton simpleButton_exportKMDFSEstimator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.SimpleButton simpleButton_exportKMOASEstimator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        /// <summary>
        /// The RPE-with-systematic and percutaneous-with-systematic check boxes are declared in
        /// pairs, _filter2 before _filter1, each with its own layout item. They complete the same
        /// set of criteria in both panels.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditRPE_with_Systemathic_filter2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraEditors.CheckEdit checkEditRPE_with_Systemathic_filter1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.CheckEdit checkEditDefinitivePercutaneousWithSystematicTreatment_filter2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraEditors.CheckEdit checkEditDefinitivePercutaneousWithSystematicTreatment_filter1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        /// <summary>
        /// Standard WinForms container for non-visual components. It starts as null, so any code
        /// that disposes it has to check for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Properties
        List<KaplanMeierValues> _kmValueListDFSFilter1 = new List<KaplanMeierValues>();
        List<KaplanMeierValues> _kmValueListDFSFilter2 = new List<KaplanMeierValues>();
        List<KaplanMeierValues> _kmValueListOASFilter1 = new List<KaplanMeierValues>();
        List<KaplanMeierValues> _kmValueListOASFilter2 = new List<KaplanMeierValues>();

        /// <summary>
        /// Each form instance creates its own KaplanMeierService during field initialization,
        /// before the constructor body and before InitializeComponent runs.
        /// </summary>
        private KaplanMeierService _kmServ = new KaplanMeierService();
        /// <summary>
        /// In DevExpress chart pattern syntax, {A} is replaced by the point's argument. A crosshair
        /// label built from this pattern therefore shows only the argument value, with no series
        /// name or point value.
        /// </summary>
        private string crosshairLabelPattern = "{A}";
        /// <summary>
        /// String.Format with "{0}" returns its argument unchanged, so these fields hold "Filter I"
        /// and "Filter II". DFS and OAS series for the same filter share the same name, so the
        /// legends match across both pages, but a lookup of a series by name is unique only within
        /// one chart.
        /// </summary>
        private string _SeriesNameDFSFilter1 = String.Format("{0}", "Filter I");
        private string _SeriesNameDFSFilter2 = String.Format("{0}", "Filter II");
        private string _SeriesNameOASFilter1 = String.Format("{0}", "Filter I");
        private string _SeriesNameOASFilter2 = String.Format("{0}", "Filter II");
        /// <summary>
        /// Holds 2000. It is an instance field without readonly, so each new form starts with 2000
        /// here, and other members of the class can change it.
        /// </summary>
        private int _minIndicatorYearValue = 2000;
        #endregion
    }
}

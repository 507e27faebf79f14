/*
 * Shows a banded DevExpress grid of counts and percentages per category across ten year bands and
 * a total, loaded once from OverviewQuestionnaireService when the form is built. The constructor
 * runs the designer setup and then InitializeTabPage_OverviewQuestionnaire. That method sets
 * captions and field names, binds the list and applies LayoutUtilities helpers. It also wires two
 * RowCellStyle handlers and a DoubleClick handler, labels the year bands from the indicator year,
 * and hides any year band switched off in the general configuration. Both style handlers and the
 * double-click lookup key on the first-column text of a row. A double-click on a data cell sends
 * that text, the column's field name and its caption to the service, and shows the returned
 * patient names in a flyout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;

using OP.BusinessLayer.Model.Config;
using OP.BusinessLayer.Model.Survey;
using OP.BusinessLayer.Service.Choice;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.Service.Survey;
using OP.Util;
using OP.UI.Support;
using ResOverview = OP.CustomResources.ResourceFiles.Survey.OverviewQuestionnaire.ResourceOverviewQuestionnaire;


namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.Survey.OverviewQuestionnaire
{
    /// <summary>
    /// Overview grid of counts and percentages per category, for ten year bands and a total. A
    /// double-click on a row cell opens the matching patient names.
    /// </summary>
    public class OverviewQuestionnaireForm : XtraForm
    {
        /// <summary>
        /// This same list is bound to the grid and handed to the grey-cell rule. If the list is
        /// replaced, both the grid binding and that rule need the new instance.
        /// </summary>
        private BindingList<OverviewQuestionnaireModel> _overviewQuestionnaireGridDS;

        /// <summary>
        /// Dispose disposes this only when it is non-null; the InitializeComponent shown here never
        /// assigns it, so that guard skips it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Docked to fill the form; it hosts the grid through layoutControlGroup2 and
        /// layoutControlItem2.
        /// </summary>
        private LayoutControl layoutControl2;
        private GridControl gridControlOverviewQuestionnaire;
        /// <summary>
        /// The grid's MainView and its only view, so every handler in this class receives this
        /// banded view as sender.
        /// </summary>
        private BandedGridView bandedGridViewOverviewQuestionnaire;
        /// <summary>
        /// Bound to TextFirstColumnHeader; its cell text is the row key for both the bold rule and
        /// the patient-name lookup.
        /// </summary>
        private BandedGridColumn bandedGridColumnTextFirstColumnHeader;
        private BandedGridColumn bandedGridColumnYearOne_Number;
        private BandedGridColumn bandedGridColumnYearOne_Procent;
        private BandedGridColumn bandedGridColumnYearTwo_Number;
        private BandedGridColumn bandedGridColumnYearTwo_Procent;
        private BandedGridColumn bandedGridColumnYearThree_Number;
        private BandedGridColumn bandedGridColumnYearThree_Procent;
        private BandedGridColumn bandedGridColumnTotal_Number;
        private BandedGridColumn bandedGridColumnTotal_Procent;
        /// <summary>
        /// Sits in gridBand2, which the designer creates hidden, so it never shows although the
        /// column itself is marked visible.
        /// </summary>
        private BandedGridColumn bandedGridColumnEmpty;
        /// <summary>
        /// Has the field name "bandedGridColumn1" and sits in the hidden gridBand5.
        /// </summary>
        private BandedGridColumn bandedGridColumn1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem2;
        private BandedGridColumn bandedGridColumnYearFour_Number;
        private BandedGridColumn bandedGridColumnYearFour_Procent;
        private BandedGridColumn bandedGridColumnYearFive_Number;
        private BandedGridColumn bandedGridColumnYearFive_Procent;
        private BandedGridColumn bandedGridColumnYearSix_Number;
        private BandedGridColumn bandedGridColumnYearSix_Procent;
        private BandedGridColumn bandedGridColumnYearSeven_Number;
        /// <summary>
        /// Designer VisibleIndex 0, so the category text is the leftmost band.
        /// </summary>
        private GridBand gridBandTextFirstColumn;
        /// <summary>
        /// Designer VisibleIndex 1; the year bands then count down to gridBandYearOne at index 10.
        /// </summary>
        private GridBand gridBandYearTen;
        private BandedGridColumn bandedGridColumnYearTen_Number;
        private BandedGridColumn bandedGridColumnYearTen_Procent;
        private GridBand gridBandYearNine;
        private BandedGridColumn bandedGridColumnYearNine_Number;
        private BandedGridColumn bandedGridColumnYearNine_Procent;
        private GridBand gridBandYearEight;
        private BandedGridColumn bandedGridColumnYearEight_Number;
        private BandedGridColumn bandedGridColumnYearEight_Procent;
        private GridBand gridBandYearSeven;
        private BandedGridColumn bandedGridColumnYearSeven_Procent;
        private GridBand gridBandYearSix;
        private GridBand gridBandYearFive;
        private GridBand gridBandYearFour;
        private GridBand gridBandYearThree;
        private GridBand gridBandYearTwo;
        private GridBand gridBandYearOne;
        /// <summary>
        /// Designer VisibleIndex 11, the last visible band, after all ten years.
        /// </summary>
        private GridBand gridBandTotal;
        /// <summary>
        /// gridBand1 to gridBand5 are all created with Visible false and VisibleIndex -1, and
        /// nothing in this class shows them.
        /// </summary>
        private GridBand gridBand2;
        private GridBand gridBand1;
        private GridBand gridBand3;
        private GridBand gridBand4;
        private GridBand gridBand5;

        /// <summary>
        /// Building the form performs service reads for the data, the indicator year and the
        /// general configuration, so constructing it costs those calls up front.
        /// </summary>
        public OverviewQuestionnaireForm()
        {
            // The designer fields must exist before InitializeMyComponent sets their captions,
            // bindings and events.
            this.InitializeComponent();
            this.InitializeMyComponent();
        }

        /// <summary>
        /// Holds a single step; new setup belongs after the designer call so that the fields it
        /// touches already exist.
        /// </summary>
        private void InitializeMyComponent()
        {
            //Ubersichtsplan
            this.InitializeTabPage_OverviewQuestionnaire();
        }

        /// <summary>
        /// Steps run in this order: captions, field names, data binding, layout helpers, style
        /// handlers, year captions, double-click handler, then band hiding.
        /// </summary>
        private void InitializeTabPage_OverviewQuestionnaire()
        {
            //KMOAS GridBands and Captions
            this.bandedGridColumnTextFirstColumnHeader.Caption = " ";
            // The first column and its band both get a blank caption, so the category texts sit
            // under no heading.
            this.gridBandTextFirstColumn.Caption = " ";

            this.gridBandTotal.Caption = ResOverview.band_Total;
            // All eleven count columns share one caption; only the band above each pair tells the
            // years apart.
            this.bandedGridColumnYearOne_Number.Caption = ResOverview.col_Number;
            this.bandedGridColumnYearTwo_Number.Caption = ResOverview.col_Number;
            this.bandedGridColumnYearThree_Number.Caption = ResOverview.col_Number;
            this.bandedGridColumnYearFour_Number.Caption = ResOverview.col_Number;
            this.bandedGridColumnYearFive_Number.Caption = ResOverview.col_Number;
            this.bandedGridColumnYearSix_Number.Caption = ResOverview.col_Number;
            this.bandedGridColumnYearSeven_Number.Caption = ResOverview.col_Number;
            this.bandedGridColumnYearEight_Number.Caption = ResOverview.col_Number;
            this.bandedGridColumnYearNine_Number.Caption = ResOverview.col_Number;
            this.bandedGridColumnYearTen_Number.Caption = ResOverview.col_Number;
            this.bandedGridColumnTotal_Number.Caption = ResOverview.col_Number;

            // The percent columns likewise share one caption, and the double-click handler later
            // sends that caption as columnName.
            this.bandedGridColumnYearOne_Procent.Caption = ResOverview.col_InProcent;
            this.bandedGridColumnYearTwo_Procent.Caption = ResOverview.col_InProcent;
            this.bandedGridColumnYearThree_Procent.Caption = ResOverview.col_InProcent;
            this.bandedGridColumnYearFour_Procent.Caption = ResOverview.col_InProcent;
            this.bandedGridColumnYearFive_Procent.Caption = ResOverview.col_InProcent;
            this.bandedGridColumnYearSix_Procent.Caption = ResOverview.col_InProcent;
            this.bandedGridColumnYearSeven_Procent.Caption = ResOverview.col_InProcent;
            this.bandedGridColumnYearEight_Procent.Caption = ResOverview.col_InProcent;
            this.bandedGridColumnYearNine_Procent.Caption = ResOverview.col_InProcent;
            this.bandedGridColumnYearTen_Procent.Caption = ResOverview.col_InProcent;
            this.bandedGridColumnTotal_Procent.Caption = ResOverview.col_InProcent;

            //KMOAS GridColumns DataBinding
            this.bandedGridColumnTextFirstColumnHeader.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.TextFirstColumnHeader);

            // Field names come from the model's properties, so renaming a property keeps the
            // binding in step.
            this.bandedGridColumnYearOne_Number.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.NumberYearOne);
            this.bandedGridColumnYearTwo_Number.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.NumberYearTwo);
            this.bandedGridColumnYearThree_Number.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.NumberYearThree);
            this.bandedGridColumnYearFour_Number.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.NumberYearFour);
            this.bandedGridColumnYearFive_Number.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.NumberYearFive);
            this.bandedGridColumnYearSix_Number.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.NumberYearSix);
            this.bandedGridColumnYearSeven_Number.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.NumberYearSeven);
            this.bandedGridColumnYearEight_Number.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.NumberYearEight);
            this.bandedGridColumnYearNine_Number.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.NumberYearNine);
            this.bandedGridColumnYearTen_Number.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.NumberYearTen);
            this.bandedGridColumnTotal_Number.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.NumberTotal);

            // A year's count and percent come from two separate properties of the same row object.
            this.bandedGridColumnYearOne_Procent.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.ProcentYearOne);
            this.bandedGridColumnYearTwo_Procent.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.ProcentYearTwo);
            this.bandedGridColumnYearThree_Procent.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.ProcentYearThree);
            this.bandedGridColumnYearFour_Procent.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.ProcentYearFour);
            this.bandedGridColumnYearFive_Procent.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.ProcentYearFive);
            this.bandedGridColumnYearSix_Procent.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.ProcentYearSix);
            this.bandedGridColumnYearSeven_Procent.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.ProcentYearSeven);
            this.bandedGridColumnYearEight_Procent.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.ProcentYearEight);
            this.bandedGridColumnYearNine_Procent.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.ProcentYearNine);
            this.bandedGridColumnYearTen_Procent.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.ProcentYearTen);
            this.bandedGridColumnTotal_Procent.FieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.ProcentTotal);

            //KMOAS DataSource richtig zuweisen, damit band angezeigt wird lasst gridView
            OverviewQuestionnaireService overviewQuestionnaireService = new OverviewQuestionnaireService();
            // Binding a BindingList lets the grid follow changes made to the list after binding.
            this._overviewQuestionnaireGridDS = overviewQuestionnaireService.GetDataSource();
            // GetDataSource is called only here, so the grid shows the data as it stood when the
            // form was constructed.
            this.gridControlOverviewQuestionnaire.DataSource = this._overviewQuestionnaireGridDS;

            //KMOAS Styles
            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(this.bandedGridViewOverviewQuestionnaire);

            // Wraps header text so that narrow column headers can break over several lines.
            LayoutUtilities.WordWrapHeaderText(this.bandedGridViewOverviewQuestionnaire);

            // Lets long category texts break over several lines inside the fixed width set below.
            LayoutUtilities.SetWordWrapForColumn(this.bandedGridColumnTextFirstColumnHeader);

            // Only the columns of years One to Three and of the total are centred; the columns of
            // years Four to Ten get no centring call here.
            LayoutUtilities.CenterTextInColumn(this.bandedGridColumnYearOne_Number);
            LayoutUtilities.CenterTextInColumn(this.bandedGridColumnYearTwo_Number);
            LayoutUtilities.CenterTextInColumn(this.bandedGridColumnYearThree_Number);
            LayoutUtilities.CenterTextInColumn(this.bandedGridColumnTotal_Number);

            LayoutUtilities.CenterTextInColumn(this.bandedGridColumnYearOne_Procent);
            LayoutUtilities.CenterTextInColumn(this.bandedGridColumnYearTwo_Procent);
            LayoutUtilities.CenterTextInColumn(this.bandedGridColumnYearThree_Procent);
            LayoutUtilities.CenterTextInColumn(this.bandedGridColumnTotal_Procent);

            // The helper receives 50 for the text column, while the designer gave its band a width
            // of 75.
            LayoutUtilities.SetFixedColumnWidth(this.bandedGridColumnTextFirstColumnHeader, 50);

            // As with centring, only the text band, bands One to Three and the total band are
            // wrapped and centred; bands Four to Ten are not passed in.
            LayoutUtilities.WrapCenterGridBands(this.gridBandTextFirstColumn);
            LayoutUtilities.WrapCenterGridBands(this.gridBandYearOne);
            LayoutUtilities.WrapCenterGridBands(this.gridBandYearTwo);
            LayoutUtilities.WrapCenterGridBands(this.gridBandYearThree);
            LayoutUtilities.WrapCenterGridBands(this.gridBandTotal);

            //KMOAS Decoration
            MakeCertainRowCellBold(this.bandedGridViewOverviewQuestionnaire);

            // This handler and the bold handler both listen to RowCellStyle. They are subscribed
            // in this order, so bold runs first and grey second for each cell.
            this.ColorCells_OverviewQuestionnaire(this.bandedGridViewOverviewQuestionnaire);

            //KMOAS Jahre übergeben
            this.gridBandYearOne.Caption = CommonService.GetIndicatorYear().ToString();
            // Each band adds one year to the indicator year. With indicator year Y, band One shows
            // Y and band Ten shows Y + 9. The designer places band Ten first, so the years read
            // from newest on the left down to Y, followed by the total.
            this.gridBandYearTwo.Caption = (CommonService.GetIndicatorYear() + 1).ToString();
            this.gridBandYearThree.Caption = (CommonService.GetIndicatorYear() + 2).ToString();
            this.gridBandYearFour.Caption = (CommonService.GetIndicatorYear() + 3).ToString();
            this.gridBandYearFive.Caption = (CommonService.GetIndicatorYear() + 4).ToString();
            this.gridBandYearSix.Caption = (CommonService.GetIndicatorYear() + 5).ToString();
            this.gridBandYearSeven.Caption = (CommonService.GetIndicatorYear() + 6).ToString();
            this.gridBandYearEight.Caption = (CommonService.GetIndicatorYear() + 7).ToString();
            this.gridBandYearNine.Caption = (CommonService.GetIndicatorYear() + 8).ToString();
            // GetIndicatorYear is called anew for each caption, so the ten captions line up only
            // if it returns the same value throughout construction.
            this.gridBandYearTen.Caption = (CommonService.GetIndicatorYear() + 9).ToString();

            //KMOAS Double-Click
            this.AddDoubleClickFunctionalityToGridView(this.bandedGridViewOverviewQuestionnaire);

            //KMOAS Hide columns by General Configuration
            GeneralInformationService generalInformationService = new GeneralInformationService();
            // The configuration is read once when the form is built, so later changes to the
            // settings do not affect an open form.
            ConfigModel configModel = generalInformationService.GetGeneralInformationModel().Config;
            // Hiding a band also hides its count and percent columns. The total band is never
            // hidden here.
            if (!configModel.IndicatorYearOne) { this.gridBandYearOne.Visible = false; }
            // Each flag is tested on its own, so any mix of year bands can stay visible; if all
            // ten are off, only the text band and the total remain.
            if (!configModel.IndicatorYearTwo) { this.gridBandYearTwo.Visible = false; }
            if (!configModel.IndicatorYearThree) { this.gridBandYearThree.Visible = false; }
            if (!configModel.IndicatorYearFour) { this.gridBandYearFour.Visible = false; }
            if (!configModel.IndicatorYearFive) { this.gridBandYearFive.Visible = false; }
            if (!configModel.IndicatorYearSix) { this.gridBandYearSix.Visible = false; }
            if (!configModel.IndicatorYearSeven) { this.gridBandYearSeven.Visible = false; }
            if (!configModel.IndicatorYearEight) { this.gridBandYearEight.Visible = false; }
            if (!configModel.IndicatorYearNine) { this.gridBandYearNine.Visible = false; }
            if (!configModel.IndicatorYearTen) { this.gridBandYearTen.Visible = false; }
        }

        /// <summary>
        /// Each call adds one more subscription; the constructor path calls it once, after the bold
        /// handler is subscribed.
        /// </summary>
        private void ColorCells_OverviewQuestionnaire(GridView aGrid)
        {
            aGrid.RowCellStyle += this.gridViewOverviewQuestionnaire_RowCellStyle;
        }

        /// <summary>
        /// The grid raises this for each cell it paints, so the work here repeats on every redraw.
        /// </summary>
        private void gridViewOverviewQuestionnaire_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // A new LayoutUtilities instance is made per styled cell, unlike the static
            // LayoutUtilities calls used elsewhere in this class.
            LayoutUtilities layoutUtilities = new LayoutUtilities();
            // The whole bound list goes along with the cell, and the grey rule itself is decided
            // in LayoutUtilities. This runs for every cell the grid styles.
            layoutUtilities.ColorBackgroundCellsToGrayAtOverviewQuestionnaire(this._overviewQuestionnaireGridDS, e);
        }

        /// <summary>
        /// Wires the view's DoubleClick, not Click, despite the handler's name.
        /// </summary>
        private void AddDoubleClickFunctionalityToGridView(GridView aGrid)
        {
            aGrid.DoubleClick += this.gridControlKMOAS_Click;
        }

        /// <summary>
        /// The focused-cell check runs first, then the hit test. Only if both pass does the form
        /// read the row text, take the column's field name and caption, and call the service inside
        /// a wait form.
        /// </summary>
        private void gridControlKMOAS_Click(object sender, EventArgs e)
        {
            // The handler is attached only to the banded view, which is a GridView.
            GridView view = (GridView)sender;
            // The mouse position carried by the event args is turned into hit information about
            // the row and column under the pointer.
            GridHitInfo info = view.CalcHitInfo((e as MouseEventArgs).Location);

            // The focused cell's display text decides whether a list is fetched at all, so cells
            // that fail this check open nothing.
            if (FormUtilities.selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(view.GetFocusedDisplayText()))
            {
                // Double-clicks on headers, bands or empty grid space are ignored.
                if (info.InRow || info.InRowCell)
                {
                    // This holds the property name TextFirstColumnHeader, not a cell value; it is
                    // the field name used to read the focused row's category text.
                    string selectedDepartment =   PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(m => m.TextFirstColumnHeader);
                    // The row is identified by its first-column text, and that text is sent to the
                    // service as the indicator to look up.
                    string selectedIndicatorText = view.GetRowCellValue(view.FocusedRowHandle, selectedDepartment).ToString();
                    // The number columns all share one caption, so the field name (for example
                    // NumberYearThree) is what tells the service which year, or the total, was
                    // clicked. It falls back to "N/A" when the hit has no column.
                    string indicatorYear = (info.Column == null) ? "N/A" : info.Column.FieldName;
                    // The placeholder "N/A" is kept when the hit has no column, matching the
                    // fallback used for indicatorYear.
                    string columnName = "N/A";

                    if ((info.Column == null) == false)
                    {
                        // After setup this caption is the shared count caption, the shared percent
                        // caption or the blank text-column caption, never a year.
                        columnName = info.Column.Caption;
                    }

                    // The wait form covers the service call and stays open until the pop-up has
                    // been opened.
                    FormUtilities.OpenWaitFormAndSetWaitCursor(this.ParentForm, false);

                    // A new service instance is created for each qualifying double-click.
                    OverviewQuestionnaireService overviewQuestionnaireService = new OverviewQuestionnaireService();
                    // Example: a double-click on the count cell of band Three in a category row
                    // sends that row's text, "NumberYearThree" and the shared count caption.
                    OP.BusinessLayer.Model.PatientNames.IPatientNamesModel selectedRows = overviewQuestionnaireService.GetPatientNames(selectedIndicatorText, indicatorYear, columnName);
                    // The pop-up is shown on the parent of the parent form, so this form must sit
                    // two form levels deep when a cell is double-clicked.
                    FormUtilities.OpenFlyoutDialog(selectedRows, this.ParentForm.ParentForm);

                    FormUtilities.CloseWaitFormAndSetDefaultCursor();
                }
            }
        }

        /// <summary>
        /// Each call adds another handler to RowCellStyle. The constructor calls it once.
        /// </summary>
        public void MakeCertainRowCellBold(GridView aGridView)
        {
            aGridView.RowCellStyle += this.SetRowCellStyle;
        }

        /// <summary>
        /// Runs for every styled cell and leaves the decision to LayoutUtilities, passing the view,
        /// the first-column field name and the two category texts to bold.
        /// </summary>
        private void SetRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Worked out again for each cell; it always yields the name of the
            // TextFirstColumnHeader property.
            string columnFieldName = PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(m => m.TextFirstColumnHeader);
            // Bold rows are matched by their localized first-column text, so the match follows
            // whatever language the resources load. The list is rebuilt for every styled cell.
            List<string> RowsToBoldList = new List<string>() { ResOverview.category_NumberOfQuestionnaires, ResOverview.category_RateOfAnsweredQuestion };
            // The sender is passed on untyped; it is the banded view the handler was attached to.
            LayoutUtilities.
              MakeFontBoldInRows(sender, e, columnFieldName , RowsToBoldList);
        }

        /// <summary>
        /// Follows the designer pattern: components is disposed only when disposing is true, and
        /// the base class always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check matters because components starts null and the InitializeComponent
            // shown here does not assign it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Called on both the disposing and the finalizer paths so that XtraForm can release
            // its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The "#..." captions set here are placeholders. InitializeTabPage_OverviewQuestionnaire
        /// replaces them with resource texts and year numbers at runtime.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl2 = new LayoutControl();
            this.gridControlOverviewQuestionnaire = new GridControl();
            this.bandedGridViewOverviewQuestionnaire = new BandedGridView();
            this.bandedGridColumnTextFirstColumnHeader = new BandedGridColumn();
            this.bandedGridColumnYearOne_Number = new BandedGridColumn();
            this.bandedGridColumnYearOne_Procent = new BandedGridColumn();
            this.bandedGridColumnYearTwo_Number = new BandedGridColumn();
            this.bandedGridColumnYearTwo_Procent = new BandedGridColumn();
            this.bandedGridColumnYearThree_Number = new BandedGridColumn();
            this.bandedGridColumnYearThree_Procent = new BandedGridColumn();
            this.bandedGridColumnTotal_Number = new BandedGridColumn();
            this.bandedGridColumnTotal_Procent = new BandedGridColumn();
            this.bandedGridColumnEmpty = new BandedGridColumn();
            this.bandedGridColumn1 = new BandedGridColumn();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem2 = new LayoutControlItem();
            this.bandedGridColumnYearFour_Number = new BandedGridColumn();
            this.bandedGridColumnYearFour_Procent = new BandedGridColumn();
            this.bandedGridColumnYearFive_Number = new BandedGridColumn();
            this.bandedGridColumnYearFive_Procent = new BandedGridColumn();
            this.bandedGridColumnYearSix_Number = new BandedGridColumn();
            this.bandedGridColumnYearSix_Procent = new BandedGridColumn();
            this.bandedGridColumnYearSeven_Number = new BandedGridColumn();
            this.bandedGridColumnYearSeven_Procent = new BandedGridColumn();
            this.bandedGridColumnYearEight_Number = new BandedGridColumn();
            this.bandedGridColumnYearEight_Procent = new BandedGridColumn();
            this.bandedGridColumnYearNine_Number = new BandedGridColumn();
            this.bandedGridColumnYearNine_Procent = new BandedGridColumn();
            this.bandedGridColumnYearTen_Number = new BandedGridColumn();
            this.bandedGridColumnYearTen_Procent = new BandedGridColumn();
            this.gridBandTextFirstColumn = new GridBand();
            this.gridBandYearTen = new GridBand();
            this.gridBandYearNine = new GridBand();
            this.gridBandYearEight = new GridBand();
            this.gridBandYearSeven = new GridBand();
            this.gridBandYearSix = new GridBand();
            this.gridBandYearFive = new GridBand();
            this.gridBandYearFour = new GridBand();
            this.gridBandYearThree = new GridBand();
            this.gridBandYearTwo = new GridBand();
            this.gridBandYearOne = new GridBand();
            this.gridBandTotal = new GridBand();
            this.gridBand2 = new GridBand();
            this.gridBand1 = new GridBand();
            this.gridBand3 = new GridBand();
            this.gridBand4 = new GridBand();
            this.gridBand5 = new GridBand();
            ((ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize)(this.gridControlOverviewQuestionnaire)).BeginInit();
            ((ISupportInitialize)(this.bandedGridViewOverviewQuestionnaire)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gridControlOverviewQuestionnaire);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new Size(1061, 776);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // gridControlOverviewQuestionnaire
            // 
            this.gridControlOverviewQuestionnaire.Location = new Point(12, 12);
            this.gridControlOverviewQuestionnaire.MainView = this.bandedGridViewOverviewQuestionnaire;
            this.gridControlOverviewQuestionnaire.Name = "gridControlOverviewQuestionnaire";
            this.gridControlOverviewQuestionnaire.Size = new Size(1037, 752);
            this.gridControlOverviewQuestionnaire.TabIndex = 0;
            this.gridControlOverviewQuestionnaire.ViewCollection.AddRange(new BaseView[] {
            this.bandedGridViewOverviewQuestionnaire});
            // 
            // bandedGridViewOverviewQuestionnaire
            // 
            this.bandedGridViewOverviewQuestionnaire.Bands.AddRange(new GridBand[] {
            this.gridBandTextFirstColumn,
            this.gridBandYearTen,
            this.gridBandYearNine,
            this.gridBandYearEight,
            this.gridBandYearSeven,
            this.gridBandYearSix,
            this.gridBandYearFive,
            this.gridBandYearFour,
            this.gridBandYearThree,
            this.gridBandYearTwo,
            this.gridBandYearOne,
            this.gridBandTotal,
            this.gridBand2,
            this.gridBand1,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5});
            this.bandedGridViewOverviewQuestionnaire.Columns.AddRange(new BandedGridColumn[] {
            this.bandedGridColumnTextFirstColumnHeader,
            this.bandedGridColumnYearOne_Number,
            this.bandedGridColumnYearOne_Procent,
            this.bandedGridColumnYearTwo_Number,
            this.bandedGridColumnYearTwo_Procent,
            this.bandedGridColumnYearThree_Number,
            this.bandedGridColumnYearThree_Procent,
            this.bandedGridColumnTotal_Number,
            this.bandedGridColumnTotal_Procent,
            this.bandedGridColumnEmpty,
            this.bandedGridColumn1,
            this.bandedGridColumnYearFour_Number,
            this.bandedGridColumnYearFour_Procent,
            this.bandedGridColumnYearFive_Number,
            this.bandedGridColumnYearFive_Procent,
            this.bandedGridColumnYearSix_Number,
            this.bandedGridColumnYearSix_Procent,
            this.bandedGridColumnYearSeven_Number,
            this.bandedGridColumnYearSeven_Procent,
            this.bandedGridColumnYearEight_Number,
            this.bandedGridColumnYearEight_Procent,
            this.bandedGridColumnYearNine_Number,
            this.bandedGridColumnYearNine_Procent,
            this.bandedGridColumnYearTen_Number,
            this.bandedGridColumnYearTen_Procent});
            this.bandedGridViewOverviewQuestionnaire.GridControl = this.gridControlOverviewQuestionnaire;
            this.bandedGridViewOverviewQuestionnaire.Name = "bandedGridViewOverviewQuestionnaire";
            // 
            // bandedGridColumnTextFirstColumnHeader
            // 
            this.bandedGridColumnTextFirstColumnHeader.Caption = "#Number";
            this.bandedGridColumnTextFirstColumnHeader.Name = "bandedGridColumnTextFirstColumnHeader";
            this.bandedGridColumnTextFirstColumnHeader.Visible = true;
            // 
            // bandedGridColumnYearOne_Number
            // 
            this.bandedGridColumnYearOne_Number.Caption = "#Number1";
            this.bandedGridColumnYearOne_Number.Name = "bandedGridColumnYearOne_Number";
            this.bandedGridColumnYearOne_Number.Visible = true;
            // 
            // bandedGridColumnYearOne_Procent
            // 
            this.bandedGridColumnYearOne_Procent.Caption = "#in %1";
            this.bandedGridColumnYearOne_Procent.Name = "bandedGridColumnYearOne_Procent";
            this.bandedGridColumnYearOne_Procent.Visible = true;
            // 
            // bandedGridColumnYearTwo_Number
            // 
            this.bandedGridColumnYearTwo_Number.Caption = "#Number2";
            this.bandedGridColumnYearTwo_Number.Name = "bandedGridColumnYearTwo_Number";
            this.bandedGridColumnYearTwo_Number.Visible = true;
            // 
            // bandedGridColumnYearTwo_Procent
            // 
            this.bandedGridColumnYearTwo_Procent.Caption = "#in %2";
            this.bandedGridColumnYearTwo_Procent.Name = "bandedGridColumnYearTwo_Procent";
            this.bandedGridColumnYearTwo_Procent.Visible = true;
            // 
            // bandedGridColumnYearThree_Number
            // 
            this.bandedGridColumnYearThree_Number.Caption = "#Number3";
            this.bandedGridColumnYearThree_Number.Name = "bandedGridColumnYearThree_Number";
            this.bandedGridColumnYearThree_Number.Visible = true;
            // 
            // bandedGridColumnYearThree_Procent
            // 
            this.bandedGridColumnYearThree_Procent.Caption = "#in %3";
            this.bandedGridColumnYearThree_Procent.Name = "bandedGridColumnYearThree_Procent";
            this.bandedGridColumnYearThree_Procent.Visible = true;
            // 
            // bandedGridColumnTotal_Number
            // 
            this.bandedGridColumnTotal_Number.Caption = "#NumberTotal";
            this.bandedGridColumnTotal_Number.Name = "bandedGridColumnTotal_Number";
            this.bandedGridColumnTotal_Number.Visible = true;
            // 
            // bandedGridColumnTotal_Procent
            // 
            this.bandedGridColumnTotal_Procent.Caption = "#in %";
            this.bandedGridColumnTotal_Procent.Name = "bandedGridColumnTotal_Procent";
            this.bandedGridColumnTotal_Procent.Visible = true;
            // 
            // bandedGridColumnEmpty
            // 
            this.bandedGridColumnEmpty.Caption = "bandedGridColumn1";
            this.bandedGridColumnEmpty.Name = "bandedGridColumnEmpty";
            this.bandedGridColumnEmpty.Visible = true;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "bandedGridColumn1";
            this.bandedGridColumn1.FieldName = "bandedGridColumn1";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new Size(1061, 776);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlOverviewQuestionnaire;
            this.layoutControlItem2.Location = new Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(1041, 756);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // bandedGridColumnYearFour_Number
            // 
            this.bandedGridColumnYearFour_Number.Caption = "#Number4";
            this.bandedGridColumnYearFour_Number.Name = "bandedGridColumnYearFour_Number";
            this.bandedGridColumnYearFour_Number.Visible = true;
            // 
            // bandedGridColumnYearFour_Procent
            // 
            this.bandedGridColumnYearFour_Procent.Caption = "#in %4";
            this.bandedGridColumnYearFour_Procent.Name = "bandedGridColumnYearFour_Procent";
            this.bandedGridColumnYearFour_Procent.Visible = true;
            // 
            // bandedGridColumnYearFive_Number
            // 
            this.bandedGridColumnYearFive_Number.Caption = "#Number5";
            this.bandedGridColumnYearFive_Number.Name = "bandedGridColumnYearFive_Number";
            this.bandedGridColumnYearFive_Number.Visible = true;
            // 
            // bandedGridColumnYearFive_Procent
            // 
            this.bandedGridColumnYearFive_Procent.Caption = "#in %5";
            this.bandedGridColumnYearFive_Procent.Name = "bandedGridColumnYearFive_Procent";
            this.bandedGridColumnYearFive_Procent.Visible = true;
            // 
            // bandedGridColumnYearSix_Number
            // 
            this.bandedGridColumnYearSix_Number.Caption = "#Number6";
            this.bandedGridColumnYearSix_Number.Name = "bandedGridColumnYearSix_Number";
            this.bandedGridColumnYearSix_Number.Visible = true;
            // 
            // bandedGridColumnYearSix_Procent
            // 
            this.bandedGridColumnYearSix_Procent.Caption = "#in %6";
            this.bandedGridColumnYearSix_Procent.Name = "bandedGridColumnYearSix_Procent";
            this.bandedGridColumnYearSix_Procent.Visible = true;
            // 
            // bandedGridColumnYearSeven_Number
            // 
            this.bandedGridColumnYearSeven_Number.Caption = "#Number7";
            this.bandedGridColumnYearSeven_Number.Name = "bandedGridColumnYearSeven_Number";
            this.bandedGridColumnYearSeven_Number.Visible = true;
            // 
            // bandedGridColumnYearSeven_Procent
            // 
            this.bandedGridColumnYearSeven_Procent.Caption = "#in %7";
            this.bandedGridColumnYearSeven_Procent.Name = "bandedGridColumnYearSeven_Procent";
            this.bandedGridColumnYearSeven_Procent.Visible = true;
            // 
            // bandedGridColumnYearEight_Number
            // 
            this.bandedGridColumnYearEight_Number.Caption = "#Number8";
            this.bandedGridColumnYearEight_Number.Name = "bandedGridColumnYearEight_Number";
            this.bandedGridColumnYearEight_Number.Visible = true;
            // 
            // bandedGridColumnYearEight_Procent
            // 
            this.bandedGridColumnYearEight_Procent.Caption = "#in %8";
            this.bandedGridColumnYearEight_Procent.Name = "bandedGridColumnYearEight_Procent";
            this.bandedGridColumnYearEight_Procent.Visible = true;
            // 
            // bandedGridColumnYearNine_Number
            // 
            this.bandedGridColumnYearNine_Number.Caption = "#Number9";
            this.bandedGridColumnYearNine_Number.Name = "bandedGridColumnYearNine_Number";
            this.bandedGridColumnYearNine_Number.Visible = true;
            // 
            // bandedGridColumnYearNine_Procent
            // 
            this.bandedGridColumnYearNine_Procent.Caption = "#in %9";
            this.bandedGridColumnYearNine_Procent.Name = "bandedGridColumnYearNine_Procent";
            this.bandedGridColumnYearNine_Procent.Visible = true;
            // 
            // bandedGridColumnYearTen_Number
            // 
            this.bandedGridColumnYearTen_Number.Caption = "#Number10";
            this.bandedGridColumnYearTen_Number.Name = "bandedGridColumnYearTen_Number";
            this.bandedGridColumnYearTen_Number.Visible = true;
            // 
            // bandedGridColumnYearTen_Procent
            // 
            this.bandedGridColumnYearTen_Procent.Caption = "#in Procent10";
            this.bandedGridColumnYearTen_Procent.Name = "bandedGridColumnYearTen_Procent";
            this.bandedGridColumnYearTen_Procent.Visible = true;
            // 
            // gridBandTextFirstColumn
            // 
            this.gridBandTextFirstColumn.Caption = "TextFirstBand";
            this.gridBandTextFirstColumn.Columns.Add(this.bandedGridColumnTextFirstColumnHeader);
            this.gridBandTextFirstColumn.Name = "gridBandTextFirstColumn";
            this.gridBandTextFirstColumn.VisibleIndex = 0;
            this.gridBandTextFirstColumn.Width = 75;
            // 
            // gridBandYearTen
            // 
            this.gridBandYearTen.Caption = "#Year Ten";
            this.gridBandYearTen.Columns.Add(this.bandedGridColumnYearTen_Number);
            this.gridBandYearTen.Columns.Add(this.bandedGridColumnYearTen_Procent);
            this.gridBandYearTen.Name = "gridBandYearTen";
            this.gridBandYearTen.VisibleIndex = 1;
            this.gridBandYearTen.Width = 150;
            // 
            // gridBandYearNine
            // 
            this.gridBandYearNine.Caption = "#Year Nine";
            this.gridBandYearNine.Columns.Add(this.bandedGridColumnYearNine_Number);
            this.gridBandYearNine.Columns.Add(this.bandedGridColumnYearNine_Procent);
            this.gridBandYearNine.Name = "gridBandYearNine";
            this.gridBandYearNine.VisibleIndex = 2;
            this.gridBandYearNine.Width = 150;
            // 
            // gridBandYearEight
            // 
            this.gridBandYearEight.Caption = "#Year Eight";
            this.gridBandYearEight.Columns.Add(this.bandedGridColumnYearEight_Number);
            this.gridBandYearEight.Columns.Add(this.bandedGridColumnYearEight_Procent);
            this.gridBandYearEight.Name = "gridBandYearEight";
            this.gridBandYearEight.VisibleIndex = 3;
            this.gridBandYearEight.Width = 150;
            // 
            // gridBandYearSeven
            // 
            this.gridBandYearSeven.Caption = "#Year Seven";
            this.gridBandYearSeven.Columns.Add(this.bandedGridColumnYearSeven_Number);
            this.gridBandYearSeven.Columns.Add(this.bandedGridColumnYearSeven_Procent);
            this.gridBandYearSeven.Name = "gridBandYearSeven";
            this.gridBandYearSeven.VisibleIndex = 4;
            this.gridBandYearSeven.Width = 150;
            // 
            // gridBandYearSix
            // 
            this.gridBandYearSix.Caption = "#Year Six";
            this.gridBandYearSix.Columns.Add(this.bandedGridColumnYearSix_Number);
            this.gridBandYearSix.Columns.Add(this.bandedGridColumnYearSix_Procent);
            this.gridBandYearSix.Name = "gridBandYearSix";
            this.gridBandYearSix.VisibleIndex = 5;
            this.gridBandYearSix.Width = 150;
            // 
            // gridBandYearFive
            // 
            this.gridBandYearFive.Caption = "#Year Five";
            this.gridBandYearFive.Columns.Add(this.bandedGridColumnYearFive_Number);
            this.gridBandYearFive.Columns.Add(this.bandedGridColumnYearFive_Procent);
            this.gridBandYearFive.Name = "gridBandYearFive";
            this.gridBandYearFive.VisibleIndex = 6;
            this.gridBandYearFive.Width = 150;
            // 
            // gridBandYearFour
            // 
            this.gridBandYearFour.Caption = "#Year Four";
            this.gridBandYearFour.Columns.Add(this.bandedGridColumnYearFour_Number);
            this.gridBandYearFour.Columns.Add(this.bandedGridColumnYearFour_Procent);
            this.gridBandYearFour.Name = "gridBandYearFour";
            this.gridBandYearFour.VisibleIndex = 7;
            this.gridBandYearFour.Width = 150;
            // 
            // gridBandYearThree
            // 
            this.gridBandYearThree.Caption = "#Year Three";
            this.gridBandYearThree.Columns.Add(this.bandedGridColumnYearThree_Number);
            this.gridBandYearThree.Columns.Add(this.bandedGridColumnYearThree_Procent);
            this.gridBandYearThree.Name = "gridBandYearThree";
            this.gridBandYearThree.VisibleIndex = 8;
            this.gridBandYearThree.Width = 150;
            // 
            // gridBandYearTwo
            // 
            this.gridBandYearTwo.Caption = "#Year Two";
            this.gridBandYearTwo.Columns.Add(this.bandedGridColumnYearTwo_Number);
            this.gridBandYearTwo.Columns.Add(this.bandedGridColumnYearTwo_Procent);
            this.gridBandYearTwo.Name = "gridBandYearTwo";
            this.gridBandYearTwo.VisibleIndex = 9;
            this.gridBandYearTwo.Width = 150;
            // 
            // gridBandYearOne
            // 
            this.gridBandYearOne.Caption = "#Year One";
            this.gridBandYearOne.Columns.Add(this.bandedGridColumnYearOne_Number);
            this.gridBandYearOne.Columns.Add(this.bandedGridColumnYearOne_Procent);
            this.gridBandYearOne.Name = "gridBandYearOne";
            this.gridBandYearOne.VisibleIndex = 10;
            this.gridBandYearOne.Width = 150;
            // 
            // gridBandTotal
            // 
            this.gridBandTotal.Caption = "#NumberTotal";
            this.gridBandTotal.Columns.Add(this.bandedGridColumnTotal_Number);
            this.gridBandTotal.Columns.Add(this.bandedGridColumnTotal_Procent);
            this.gridBandTotal.Name = "gridBandTotal";
            this.gridBandTotal.VisibleIndex = 11;
            this.gridBandTotal.Width = 150;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand2";
            this.gridBand2.Columns.Add(this.bandedGridColumnEmpty);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Visible = false;
            this.gridBand2.VisibleIndex = -1;
            this.gridBand2.Width = 75;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Visible = false;
            this.gridBand1.VisibleIndex = -1;
            this.gridBand1.Width = 75;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "gridBand3";
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Visible = false;
            this.gridBand3.VisibleIndex = -1;
            this.gridBand3.Width = 75;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "gridBand4";
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Visible = false;
            this.gridBand4.VisibleIndex = -1;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "gridBand5";
            this.gridBand5.Columns.Add(this.bandedGridColumn1);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Visible = false;
            this.gridBand5.VisibleIndex = -1;
            this.gridBand5.Width = 75;
            // 
            // OverviewQuestionnaireForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1061, 776);
            this.Controls.Add(this.layoutControl2);
            this.Name = "OverviewQuestionnaireForm";
            this.Text = "OverviewQuestionnaireForm";
            ((ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControlOverviewQuestionnaire)).EndInit();
            ((ISupportInitialize)(this.bandedGridViewOverviewQuestionnaire)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Shows a patient/case list on the left and, for one case at a time, a profile, an indicator grid,
 * deficit and conspicuity grids and a banded outcome matrix on the right. The constructor builds
 * the designer controls. InitializeMyComponents then binds the list from PatientService, restores
 * the tab index kept in PatientenInfo, takes the first entry's CaseID and runs the five Fill
 * methods for it. After that, FocusedRowChanged, and Click while row 0 is focused, call
 * FillPatientInfoOnTheRightPaneBasedOnSelectedPatient. It reads the CaseID cell of the focused row
 * and runs the same Fill methods inside a wait form. Each Fill method rebinds its grid and
 * reapplies captions and formatting on every call.
 */
using OP.Data;
using OP.BusinessLayer.Service.Patient;
using OP.CustomResources.ResourceFiles.Patient;
using OP.CustomResources.ResourceFiles.Conspicuities;
using OP.CustomResources.ResourceFiles.KeyData;
using OP.CustomResources.ResourceFiles.Matrix;
using OP.UI.Support;
using OP.UI.Forms.SecondForm.UserControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using OP.Util;
using OP.BusinessLayer.Model.PatientNames;
using System.ComponentModel;


namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.Patient
{
    /// <summary>
    /// Screen with the patient/case list on the left and six tabs on the right, of which
    /// tabPageFragebogen is removed at start-up; each tab is filled for one case ID at a time.
    /// </summary>
    public class PatientForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Case ID the tabs currently show; set once from the first list entry and again whenever
        /// the reload path accepts a row.
        /// </summary>
        private string _SelectedCaseId;
        /// <summary>
        /// Designer container for components; Dispose releases it only when it is non-null.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

        // --------------------------------------------------------------------------------------------------------------
        // Constructors and initialization.
        // --------------------------------------------------------------------------------------------------------------

        public PatientForm()
        {
            // Creates every control and the layout tree. The split container sits inside
            // layoutControl1, and each tab's grid sits inside its own LayoutControl, so later code
            // only sets data, captions and visibility on existing objects.
            this.InitializeComponent();
            // Must follow InitializeComponent, because every control it configures is created
            // there.
            this.InitializeMyComponents();
        }

        /// <summary>
        /// Initializes the components.
        /// </summary>

        private void InitializeMyComponents()
        {

            // Diese Events werden benötigt wegen der Patientenakte.
            // Es soll standardmäßig immer der erste Patient in die Patientenakte geladen werden.
            // Der "FocusedRowChanged"-Event gibt den ersten Patienten ins Paneel an der rechten Seite,
            // während der "Click"-Event die Patienteninfos an der rechten Seite aktualisiert.

            gridViewPatient.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewPatient_FocusedRowChanged);
            // Both handlers are attached before the DataSource is assigned below, so any focus
            // change raised by that binding already runs the full reload path.
            gridViewPatient.Click += new EventHandler(this.gridViewPatient_Click);


            // The designer starts the splitter at 350, so this 240-pixel floor only matters once
            // the user drags it narrower.
            this.splitContainerControlPatient.Panel1.MinSize = 240;  // Wichtig bei der Arbeit am DeviceTablet (Lösungsvorschlag: "https://www.devexpress.com/Support/Center/Question/Details/T129372/splitcontainercontrol-how-to-set-splitter-position" ).
            // _SelectedCaseId still has its default null here, because it is assigned further
            // down, so the interpolation inserts nothing. The designer also sets TextVisible to
            // false on this group, so the caption is not drawn as a header.
            this.layoutControlGroupPatient.Text = $"{ResourcePatient.groupControl_PatientMain} {_SelectedCaseId} ";



            // The list is fetched again further down to pick the first case; with no patients
            // there is no first case, so no profile is built and the other tabs stay empty.
            this.gridControlPatient.DataSource = PatientService.GetAllPatientsBindingList();

            // Aufrufen von Methode zum Formatieren der Grids.
            LayoutUtilities.SetGridViewPropertiesWithOddRowColorWithScrollbar(gridViewPatient);
            // Applied once here, unlike the tab grids, whose formatting is reapplied by every Fill
            // call.
            LayoutUtilities.CenterAllHeadersAndColumns(gridViewPatient);
            // Colours the focused row, and the focused row is the one whose CaseID the reload path
            // reads.
            LayoutUtilities.SetGridViewPropertiesFocusedCellAndFocusedRowColour(gridViewPatient);

            // Filtering through the find panel can move focus to another row and so trigger a
            // reload. When the filter leaves no rows, DataRowCount is 0 and the reload method does
            // nothing.
            this.gridViewPatient.OptionsFind.AlwaysVisible = true;  // Suchfeld anzeigen.


            // Restores the tab index kept in PatientenInfo; it is applied before tabPageFragebogen
            // is removed, and that removal shifts every later page down by one index.
            this.tabControlPatient.SelectedIndex = PatientenInfo.SelectedTabPageIndexAtPatient;

            // Zu Beginn immer den 1. Fall selektieren.
            _SelectedCaseId = PatientService.GetAllPatientsBindingList().FirstOrDefault()?.CaseID;

            // Publishes the start-up case to PatientenInfo; the row-change path below updates only
            // _SelectedCaseId.
            PatientenInfo.SelectedFallnummer = _SelectedCaseId;

            // TabPage zunächst verstecken.
            tabControlPatient.TabPages.Remove(tabPageFragebogen);

            // Initial fill for the first case; the reload path calls the same five methods in a
            // different order, which is harmless because each writes its own tab's controls (both
            // the deficit and conspicuity methods set the same gridViewPatient option to the same
            // value).
            if (_SelectedCaseId != null)
                this.FillPatientenprofil(_SelectedCaseId);
            // The if above has no braces, so it guards only the profile call. This call and the
            // next three run even when _SelectedCaseId is null, and they pass null on to the
            // PatientService lookups.
            this.FillKennzahlen(_SelectedCaseId);
            // At start-up the deficit grid is filled before the conspicuity grid, and the reload
            // path keeps that same relative order.
            this.FillDefizite(_SelectedCaseId);
            this.FillAuffaeligkeiten(_SelectedCaseId);
            // The matrix is filled last in both paths, so its data source is bound after all other
            // tabs are ready.
            this.FillErgebnisqualitaet(_SelectedCaseId);


            // Ressourcen-Dateien
            gridColumnPatientID.Caption = ResourcePatient.gridColumn_PatientID;
            // Only the caption changes. The FieldName stays CaseID, which the reload path looks up
            // through the CaseID property name of PatientIDCaseIDModel.
            gridColumnCaseID.Caption = ResourcePatient.gridColumn_CaseID;
            // Tab captions are assigned after the initial fill and after SelectedIndex was
            // applied. Changing Text does not move pages or change the selected index.
            tabPagePatientenprofil.Text = ResourcePatient.tabPage_Patientenprofil;
            // tabPageFragebogen is no longer in the tab control at this point, so this caption is
            // seen only if the page is added back.
            tabPageFragebogen.Text = ResourcePatient.tabPage_Fragebogen;
            tabPageKennzahlen.Text = ResourcePatient.tabPage_Kennzahlen;
            tabPageAuffaelligkeiten.Text = ResourcePatient.tabPage_Auffaelligkeiten;
            // The visible tab order comes from the Controls.Add sequence in InitializeComponent,
            // not from TabIndex. Defizite has TabIndex 5 but becomes the third visible tab (index
            // 2) once Fragebogen is removed.
            tabPageDefizite.Text = ResourcePatient.tabPage_Defizite;
            tabPageErgebnisqualitaet.Text = ResourcePatient.tabPage_Ergebnisqualitaet;
        }


        // --------------------------------------------------------------------------------------------------------------
        // Methods
        // --------------------------------------------------------------------------------------------------------------

        /// <summary>
        /// Begin - Methods for showing infos at the these tabs.
        /// </summary>
        #region
        private void FillPatientenprofil(string selectedCaseID)
        {
            // Disposes and drops the LayoutControl added by the previous call, with the profile
            // inside it, so repeated reloads show one profile and keep no old ones alive.
            foreach (Control previousControl in this.tabPagePatientenprofil.Controls.Cast<Control>().ToList())
                previousControl.Dispose();
            // The loop above walks a ToList copy because disposing a child removes it from
            // Controls during enumeration. After Clear, the LayoutControl added below is the
            // page's only child.
            this.tabPagePatientenprofil.Controls.Clear();

            // DevExpress-LayoutControl erstellen.
            DevExpress.XtraLayout.LayoutControl layoutControl = new DevExpress.XtraLayout.LayoutControl();

            // Den gesamten Platz ausfüllen.
            layoutControl.Dock = DockStyle.Fill;


            // LayoutControl im TabPage anzeigen.
            tabPagePatientenprofil.Controls.Add(layoutControl);

            // The case row is looked up again on every call and handed to a new user control;
            // nothing is reused from the previous case.
            DSPatients.CaseRow caseRow = PatientService.GetCaseRowByCaseID(selectedCaseID);

            // The user control is created before its layout item exists. It becomes a child of
            // layoutControl only when it is assigned to the item's Control property below.
            PatientInfoXtraUserControl patientInfoXtraUserControl = new PatientInfoXtraUserControl(caseRow);

            // The item is added first and receives its control below; the root padding of 0 lets
            // the user control fill the tab edge to edge.
            DevExpress.XtraLayout.LayoutControlItem laysUserControlThatContainsPatientsRecord = layoutControl.AddItem();

            // Innenabstand auf 0 Pixel setzen.
            layoutControl.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0);

            // Das PatientInfoUserControl in das LayoutControlItem einbetten.
            laysUserControlThatContainsPatientsRecord.Control = patientInfoXtraUserControl;

            // Den Text des Items verstecken, da ein Titel in das UserControl eingearbeitet wurde.

            laysUserControlThatContainsPatientsRecord.TextVisible = false;

            // Den Text des Items setzen.
            laysUserControlThatContainsPatientsRecord.Text = "Layout in tabPage";
        }


        /// <summary>
        /// Runs at start-up and on every row change, so all captions, formatting and the copy
        /// feature are reapplied each time; anything added here must tolerate repeated calls.
        /// </summary>
        private void FillKennzahlen(string selectedCaseId)
        {
            // Only the text comes from resources on each call; the bold red look of this label is
            // fixed in the designer.
            labelControlPatientIstNicht.Text = ResourcePatient.labelControl_PatientIstNicht;

            // Für Kennzahldefinition (Begin)
            gridColumnNr_atIndicators.Caption = ResourceKeyData.col_Nr;
            // Only the four visible columns get resource captions. gridColumn5 and gridColumn6,
            // bound to ZaehlerText and NennerText, are never made visible and keep their designer
            // captions.
            gridColumnIndicatorDef_atIndicators.Caption = ResourceKeyData.col_Kennzahldef;
            gridColumnZaehler_atIndicators.Caption = ResourceKeyData.col_Zahler;
            // The Nenner column has no caption in the designer, so this line is its only caption
            // source.
            gridColumnNenner_atIndicators.Caption = ResourceKeyData.col_Nenner;
            // Ende



            PatientService bl = new PatientService();

            // The row count of this list alone decides whether the grid or the red "not in KB"
            // label is shown.
            var bindingList = bl.GetUpperGridBindingListForIndicatorMask(selectedCaseId);


            // Datenquelle übergeben.
            gridControlKBUpper.DataSource = bindingList;


            // Fall: Patient und Patientenmaske kommt in der Kennzahlenbibliothek nicht vor !
            if (bindingList.Count == 0)
            {
                // Vorrübergehendes Label einblenden
                layoutControlItemLabelPatientIsNotInKB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // An empty list hides the grid item completely and shows only the label.
                layoutControlItemGridViewKBUpper.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (bindingList.Count > 0)
            {
                // Vorrübergehendes Label ausblenden
                layoutControlItemLabelPatientIsNotInKB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // Grid wieder anzeigen.
                gridControlKBUpper.Visible = true;
                // Both the grid control and its layout item are switched back on, because an
                // earlier case may have hidden the item.
                layoutControlItemGridViewKBUpper.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }


           // Aufrufen von Methode zum Formatieren der Grids.

            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(gridViewKBUpper);

            // A fresh LayoutUtilities instance is used for each call; only its copy helper needs
            // an instance, the other helpers are static.
            LayoutUtilities layoutUtilities = new LayoutUtilities();
            // gridViewKBUpper is the same view object across reloads and only its DataSource
            // changes, so whatever this helper attaches is attached to that one view on every
            // call.
            layoutUtilities.AddCopyFunctionalityToGrid(gridViewKBUpper);

        }


        /// <summary>
        /// Same column set, widths and wrapping as FillDefizite; only the grid, its columns and the
        /// data source differ, so a change to one layout usually belongs in both.
        /// </summary>
        private void FillAuffaeligkeiten(string selectedFallnummer)
        {

            // Aufrufen von Methode zum Formatieren der Grids.

            LayoutUtilities.SetGridViewPropertiesWithOddRowColor(gridViewConspicuities);

            // Same pattern as FillKennzahlen: a throwaway instance per call, not kept after the
            // method returns.
            LayoutUtilities layoutUtilities = new LayoutUtilities();
            // Formatting and copy support are applied before the DataSource is set, in the same
            // order as in FillDefizite.
            layoutUtilities.AddCopyFunctionalityToGrid(gridViewConspicuities);



            // Übergibt die Datenquelle.

            gridControlConspicuities.DataSource = PatientService.GetConspicuitiesForCase(selectedFallnummer);


            // The captions come from ResourceConspicuities and replace the "#…" designer captions
            // at run time.
            gridColumnPatientID_atConspicuities.Caption = ResourceConspicuities.patientID;
            gridColumnCaseID_atConspicuities.Caption = ResourceConspicuities.caseID;
            // This column is bound to IsIndicatorYearSelected; besides its caption it gets
            // wrapping, centring and a 100-pixel width below.
            gridColumnIndicatorYear.Caption = ResourceConspicuities.indicatorYear;
            gridColumnDataFields.Caption = ResourceConspicuities.dataFields;
            gridColumnValuesInXML.Caption = ResourceConspicuities.xmlValues;
            // The ErrorMessage column's designer caption has no # prefix, but it is replaced in
            // the same way as the others.
            gridColumnErrorMessage.Caption = ResourceConspicuities.errorMessage;



            // 1.) Zeilenumbruch für diese Spalte aktivieren.
            LayoutUtilities.SetWordWrapForColumn(gridColumnPatientID_atConspicuities);
            // Ende


            // 2.) Zeilenumbruch für diese Spalte aktivieren.
            LayoutUtilities.SetWordWrapForColumn(gridColumnCaseID_atConspicuities);
            // Ende


            // 3.) Zeilenumbruch für diese Spalte aktivieren.
            LayoutUtilities.SetWordWrapForColumn(gridColumnIndicatorYear);
            // Ende



            // 4.) Zeilenumbruch für diese Spalte aktivieren.
            LayoutUtilities.SetWordWrapForColumn(gridColumnDataFields);
            // Ende


            // 5.) Zeilenumbruch für diese Spalte aktivieren.
            LayoutUtilities.SetWordWrapForColumn(gridColumnValuesInXML);
            // Ende

            // 6.) Zeilenumbruch für diese Spalte aktivieren.
            LayoutUtilities.SetWordWrapForColumn(gridColumnErrorMessage);
            // Ende

            // 7.) Diese Spalte muss horizontal und vertikal in der Ebene zentriert werden !
            LayoutUtilities.CenterTextInColumn(gridColumnPatientID_atConspicuities);
            // Ende


            // 8.) Diese Spalte muss horizontal und vertikal in der Ebene zentriert werden !
            LayoutUtilities.CenterTextInColumn(gridColumnCaseID_atConspicuities);
            // Ende


            // 9.) Diese Spalte muss horizontal und vertikal in der Ebene zentriert werden !
            LayoutUtilities.CenterTextInColumn(gridColumnIndicatorYear);
            // Ende


            // 10.) Breite der Spalte festlegen.
            LayoutUtilities.SetFixedColumnWidth(gridColumnPatientID_atConspicuities, 100);
            // Ende

            // 11.) Breite der Spalte festlegen.
            LayoutUtilities.SetFixedColumnWidth(gridColumnCaseID_atConspicuities, 100);
            // Ende

            // 12.) Breite der Spalte festlegen.
            LayoutUtilities.SetFixedColumnWidth(gridColumnIndicatorYear, 100);
            // Ende




            // Festlegen der Zeilenhöhe: wichtig wegen des WordWraps...
            LayoutUtilities.SetRowHeight(gridViewConspicuities, 30);



            // Stellt die Anzahl dar wieviele Records zu einer Gruppe zugeordnet werden können.
            LayoutUtilities groupCountUtilities = new LayoutUtilities();
            // Enables group record counts on the conspicuity grid; it runs on every reload like
            // the rest of this method.
            groupCountUtilities.AddAbiltyToShowRecordCountWhenGroupedByColumnGrid(gridViewConspicuities);


            // Ausschalten
            this.gridViewPatient.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// Mirrors FillAuffaeligkeiten for the deficit grid and even uses the ResourceConspicuities
        /// captions, because both grids bind the same field names (PatientID, CaseID,
        /// IsIndicatorYearSelected, DataFields, ValuesInXML, ErrorMessage).
        /// </summary>
        private void FillDefizite(string selectedFallnummer)
        {

            // Aufrufen von Methode zum Formatieren der Grids.

            LayoutUtilities.SetGridViewPropertiesWithOddRowColor(gridViewDefizite);

            // The copy helper is attached again on every reload, as in the other Fill methods.
            LayoutUtilities layoutUtilities = new LayoutUtilities();
            // Like FillAuffaeligkeiten, the odd-row formatting and copy helper are applied before
            // the data source is bound.
            layoutUtilities.AddCopyFunctionalityToGrid(gridViewDefizite);


            // Übergibt die Datenquelle.
            var data = PatientService.GetDefiziteForCase(selectedFallnummer);
            // A row height of 30 is applied further down so that the wrapped text in these columns
            // has room.
            gridControlDefizite.DataSource = data;


            // These six assignments read the same six resource keys as the conspicuity captions,
            // so renaming a key affects both tabs.
            gridColumnPatientID_atDefizite.Caption = ResourceConspicuities.patientID;
            gridColumnCaseID_atDefizite.Caption = ResourceConspicuities.caseID;
            gridColumnIndicatorYear_atDefizite.Caption = ResourceConspicuities.indicatorYear;
            gridColumnDataFields_atDefizite.Caption = ResourceConspicuities.dataFields;
            gridColumnValuesInXML_atDefizite.Caption = ResourceConspicuities.xmlValues;
            // The designer caption of this column is "ErrorMessage" without the # prefix; it is
            // overwritten here regardless.
            gridColumnErrorMessage_atDefizite.Caption = ResourceConspicuities.errorMessage;



            // 1.) Zeilenumbruch für diese Spalte aktivieren.
            LayoutUtilities.SetWordWrapForColumn(gridColumnPatientID_atDefizite);
            // Ende


            // 2.) Zeilenumbruch für diese Spalte aktivieren.
            LayoutUtilities.SetWordWrapForColumn(gridColumnCaseID_atDefizite);
            // Ende


            // 3.) Zeilenumbruch für diese Spalte aktivieren.
            LayoutUtilities.SetWordWrapForColumn(gridColumnIndicatorYear_atDefizite);
            // Ende



            // 4.) Zeilenumbruch für diese Spalte aktivieren.
            LayoutUtilities.SetWordWrapForColumn(gridColumnDataFields_atDefizite);
            // Ende


            // 5.) Zeilenumbruch für diese Spalte aktivieren.
            LayoutUtilities.SetWordWrapForColumn(gridColumnValuesInXML_atDefizite);
            // Ende

            // 6.) Zeilenumbruch für diese Spalte aktivieren.
            LayoutUtilities.SetWordWrapForColumn(gridColumnErrorMessage_atDefizite);
            // Ende

            // 7.) Diese Spalte muss horizontal und vertikal in der Ebene zentriert werden !
            LayoutUtilities.CenterTextInColumn(gridColumnPatientID_atDefizite);
            // Ende


            // 8.) Diese Spalte muss horizontal und vertikal in der Ebene zentriert werden !
            LayoutUtilities.CenterTextInColumn(gridColumnCaseID_atDefizite);
            // Ende


            // 9.) Diese Spalte muss horizontal und vertikal in der Ebene zentriert werden !
            LayoutUtilities.CenterTextInColumn(gridColumnIndicatorYear_atDefizite);
            // Ende


            // 10.) Breite der Spalte festlegen.
            LayoutUtilities.SetFixedColumnWidth(gridColumnPatientID_atDefizite, 100);
            // Ende

            // 11.) Breite der Spalte festlegen.
            LayoutUtilities.SetFixedColumnWidth(gridColumnCaseID_atDefizite, 100);
            // Ende

            // 12.) Breite der Spalte festlegen.
            LayoutUtilities.SetFixedColumnWidth(gridColumnIndicatorYear_atDefizite, 100);
            // Ende




            // Festlegen der Zeilenhöhe: wichtig wegen des WordWraps...
            LayoutUtilities.SetRowHeight(gridViewDefizite, 30);



            // Stellt die Anzahl dar wieviele Records zu einer Gruppe zugeordnet werden können.
            LayoutUtilities groupCountUtilities = new LayoutUtilities();
            // Group record counts are enabled for the deficit grid on every reload.
            groupCountUtilities.AddAbiltyToShowRecordCountWhenGroupedByColumnGrid(gridViewDefizite);


            // Ausschalten
            this.gridViewPatient.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// Fills the outcome-quality matrix, whose header has two band rows: the upper bands group
        /// the columns (D, FG, IJ, LM, plus two bands left blank over B and C), and each lower band
        /// holds one column and shows its letter.
        /// </summary>
        private void FillErgebnisqualitaet(string selectedCaseId)
        {
            // An instance is needed because the matrix lookup is an instance method, while the
            // deficit and conspicuity lookups are called statically on PatientService.
            PatientService bl = new PatientService();

            // Only the data source depends on the case; everything after this line is fixed layout
            // that is set again on each reload.
            this.gridControl_Matrix.DataSource = bl.GetMatrixAtPatientenGridBindingList(selectedCaseId);

            // B and C have no group heading, so their upper bands get a blank caption and their
            // letters appear only in the lower row.
            gridBand_Empty_B_first.Caption = " ";
            gridBand_Empty_C_first.Caption = " ";
            // gridBand_D_first has one child band, gridBand_D_second, which holds
            // bandedGridColumn_D, bound to NumberPrimaryCases.
            gridBand_D_first.Caption = ResourceMatrix.band_D;
            // The FG band's designer width of 92 equals its visible child F alone (92), because
            // the G child (96) is hidden.
            gridBand_FG_first.Caption = ResourceMatrix.band_FG;
            // Same width rule as FG: IJ is 131 wide, matching I, while the hidden J child is 136.
            gridBand_IJ_first.Caption = ResourceMatrix.band_IJ;
            // LM is 308 wide, matching L, while the hidden M child is 315.
            gridBand_LM_first.Caption = ResourceMatrix.band_LM;

            // The letters are literal and not localized; only the upper bands and the column
            // headers come from ResourceMatrix.
            gridBand_B_second.Caption = "B";
            // B and C each hold one column: B binds YearRelevant and C binds YearOfPrimaryCases.
            gridBand_C_second.Caption = "C";
            gridBand_D_second.Caption = "D";
            // The designer marks the lower bands for G, J and M as not visible, so their captions,
            // and the G, J and M columns inside them, appear only if those bands are made visible.
            gridBand_F_second.Caption = "F";
            gridBand_G_second.Caption = "G";
            gridBand_I_second.Caption = "I";
            gridBand_J_second.Caption = "J";
            // L binds OASAbsolut; its hidden neighbour M binds OASProzent.
            gridBand_L_second.Caption = "L";
            gridBand_M_second.Caption = "M";

            // gridBand_Empty is not visible either and holds no columns; bandedGridColumn_Last
            // belongs to no band and has no FieldName.
            gridBand_Empty.Caption = " ";

            // FieldNames stay as set in the designer and only the captions are localized. Every
            // data column sits inside a lower band, so these captions appear in the column header
            // row beneath the two band rows.
            this.bandedGridColumn_B.Caption = ResourceMatrix.col_B;
            this.bandedGridColumn_C.Caption = ResourceMatrix.col_C;
            this.bandedGridColumn_D.Caption = ResourceMatrix.col_D;
            this.bandedGridColumn_F.Caption = ResourceMatrix.col_F;
            this.bandedGridColumn_G.Caption = ResourceMatrix.col_G;
            this.bandedGridColumn_I.Caption = ResourceMatrix.col_I;
            this.bandedGridColumn_J.Caption = ResourceMatrix.col_J;
            this.bandedGridColumn_L.Caption = ResourceMatrix.col_L;
            this.bandedGridColumn_M.Caption = ResourceMatrix.col_M;

            // The column wrapping here works together with the header wrapping and the 30-pixel
            // row height at the end of this method.
            LayoutUtilities.SetWordWrapForColumn(bandedGridColumn_B);
            LayoutUtilities.SetWordWrapForColumn(bandedGridColumn_C);
            LayoutUtilities.SetWordWrapForColumn(bandedGridColumn_D);
            LayoutUtilities.SetWordWrapForColumn(bandedGridColumn_F);
            LayoutUtilities.SetWordWrapForColumn(bandedGridColumn_G);
            LayoutUtilities.SetWordWrapForColumn(bandedGridColumn_I);
            LayoutUtilities.SetWordWrapForColumn(bandedGridColumn_J);
            LayoutUtilities.SetWordWrapForColumn(bandedGridColumn_L);
            LayoutUtilities.SetWordWrapForColumn(bandedGridColumn_M);

            // All nine data columns are centred here, whereas the deficit and conspicuity grids
            // centre only their first three columns; bandedGridColumn_Last gets neither wrapping
            // nor centring.
            LayoutUtilities.CenterTextInColumn(bandedGridColumn_B);
            LayoutUtilities.CenterTextInColumn(bandedGridColumn_C);
            LayoutUtilities.CenterTextInColumn(bandedGridColumn_D);
            LayoutUtilities.CenterTextInColumn(bandedGridColumn_F);
            LayoutUtilities.CenterTextInColumn(bandedGridColumn_G);
            LayoutUtilities.CenterTextInColumn(bandedGridColumn_I);
            LayoutUtilities.CenterTextInColumn(bandedGridColumn_J);
            LayoutUtilities.CenterTextInColumn(bandedGridColumn_L);
            LayoutUtilities.CenterTextInColumn(bandedGridColumn_M);

            // Lower bands such as G, J and M can wrap and centre their captions even while hidden,
            // which keeps the header consistent if they are shown again.
            LayoutUtilities.WrapCenterGridBands(gridBand_D_first);
            // This group covers the captioned upper bands D, FG, IJ and LM. The blank upper bands
            // over B and C and gridBand_Empty are not passed to the helper.
            LayoutUtilities.WrapCenterGridBands(gridBand_FG_first);
            LayoutUtilities.WrapCenterGridBands(gridBand_IJ_first);
            LayoutUtilities.WrapCenterGridBands(gridBand_LM_first);

            LayoutUtilities.WrapCenterGridBands(gridBand_B_second);
            LayoutUtilities.WrapCenterGridBands(gridBand_C_second);
            LayoutUtilities.WrapCenterGridBands(gridBand_D_second);
            LayoutUtilities.WrapCenterGridBands(gridBand_F_second);
            LayoutUtilities.WrapCenterGridBands(gridBand_G_second);
            LayoutUtilities.WrapCenterGridBands(gridBand_I_second);
            LayoutUtilities.WrapCenterGridBands(gridBand_J_second);
            LayoutUtilities.WrapCenterGridBands(gridBand_L_second);
            LayoutUtilities.WrapCenterGridBands(gridBand_M_second);


            // The matrix is not meant to be grouped, so its group panel is hidden.
            this.advBandedGridView_Matrix.OptionsView.ShowGroupPanel = false;



            // Aufrufen von Methode zum Formatieren der Grids.

            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(advBandedGridView_Matrix);


            // Wrappt der Kopfzeile.
            LayoutUtilities.WordWrapHeaderText(advBandedGridView_Matrix);

            // Festlegen der Zeilenhöhe: wichtig wegen des WordWraps...
            LayoutUtilities.SetRowHeight(advBandedGridView_Matrix, 30);

        }

        #endregion
        /// <summary>
        /// End - Methods for showing infos at the these tabs.
        /// </summary>


        /// <summary>
        /// Begin - Methods to fill the control in the right panel.
        /// </summary>
        #region
        private void gridViewPatient_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The sender is gridViewPatient, which the reload method casts to GridView.
            this.FillPatientInfoOnTheRightPaneBasedOnSelectedPatient(sender);
        }


        /// <summary>
        /// FocusedRowChanged does not fire when the already focused row is clicked again; this path
        /// covers row handle 0, the row that is focused at the start, and reloads all tabs on every
        /// click on it.
        /// </summary>
        private void gridViewPatient_Click(object sender, EventArgs e)
        {
            // For a click that moves focus to row 4, FocusedRowChanged does the reload and this
            // check, seeing handle 4, does nothing. The test looks only at the focused handle, so
            // any click in the view while row 0 is focused reloads.
            if(gridViewPatient.FocusedRowHandle == 0)
            {
                 // sender is gridViewPatient as the source of Click, which satisfies the GridView
                 // cast in the reload method.
                 this.FillPatientInfoOnTheRightPaneBasedOnSelectedPatient(sender);
            }
        }

        /// <summary>
        /// Reloads all five tabs for the focused patient row; the wait form and wait cursor stay up
        /// only for the duration of the reload.
        /// </summary>
        private void FillPatientInfoOnTheRightPaneBasedOnSelectedPatient(object sender)
        {
            // Only handlers of gridViewPatient call this method; any other sender type makes this
            // cast throw InvalidCastException.
            GridView view = (GridView)sender;

            // Liest den angezeigten Text der fokussierten Zelle.
            string selectedCellValue = view.GetFocusedDisplayText();

            // With no data rows nothing is reloaded, and the tabs keep showing the previous case.
            int numberOfRows = this.gridViewPatient.DataRowCount;

            // The check covers only the text of the focused cell, which can be the PatientID or
            // the CaseID column, while the ID that gets loaded is always read from the CaseID
            // column below.
            if (numberOfRows > 0 && FormUtilities.selectedCellIsNotEmptyAndIsNotZero(selectedCellValue))
            {

                // Öffne das Formular für den Ladevorgang.
                FormUtilities.OpenWaitFormAndSetWaitCursor(this, true);

                // The field name is taken from the CaseID property of PatientIDCaseIDModel rather
                // than written as a string literal.
                object id = this.gridViewPatient.GetRowCellValue(this.gridViewPatient.FocusedRowHandle, PropertyUtils.GetName<PatientIDCaseIDModel>(u => u.CaseID));

                // A null CaseID in the row makes ToString throw here before any tab has been
                // refilled.
                string selectedCaseID = id.ToString();


                // Only the field is updated here; neither PatientenInfo.SelectedFallnummer nor the
                // group caption is touched on this path.
                _SelectedCaseId = selectedCaseID;

                // The five Fill calls run back to back before the wait form closes, so the user
                // sees one wait period for the whole reload.
                FillPatientenprofil(_SelectedCaseId);
                // Deficits and conspicuities run before indicators here, while start-up runs
                // indicators first. Each method writes only its own grid and label, so the order
                // does not change the result.
                FillDefizite(_SelectedCaseId);
                FillAuffaeligkeiten(_SelectedCaseId);
                // The label/grid switch in FillKennzahlen depends only on this case's list, so a
                // case with no indicators hides the grid even if the previous case showed it.
                FillKennzahlen(_SelectedCaseId);
                FillErgebnisqualitaet(_SelectedCaseId);


                // Schließen des ProgressBar-Formulars, da nun der Ladevorgang komplett abgeschlossen wurde.
                FormUtilities.CloseWaitFormAndSetDefaultCursor();

            }
        }
        #endregion
        /// <summary>
        /// End - Methods to fill the control in the right panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes only what the designer registered in components; the child controls are
            // disposed through base.Dispose along with the form.
            if (disposing && (components != null))
            {
                // Only the designer's component container is disposed here; the controls are
                // released by the base call.
                components.Dispose();
            }
            // Runs with either value of disposing, so the base form always gets to release its own
            // resources.
            base.Dispose(disposing);
        }

        // --------------------------------------------------------------------------------------------------------------
        // Automatisch generierter Code.
        // --------------------------------------------------------------------------------------------------------------

        #region Automatisch generierter Code
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.splitContainerControlPatient = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlPatient = new DevExpress.XtraGrid.GridControl();
            this.gridViewPatient = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPatientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCaseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabControlPatient = new System.Windows.Forms.TabControl();
            this.tabPagePatientenprofil = new System.Windows.Forms.TabPage();
            this.tabPageFragebogen = new System.Windows.Forms.TabPage();
            this.tabPageKennzahlen = new System.Windows.Forms.TabPage();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlKBUpper = new DevExpress.XtraGrid.GridControl();
            this.gridViewKBUpper = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnNr_atIndicators = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIndicatorDef_atIndicators = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnZaehler_atIndicators = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNenner_atIndicators = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.labelControlPatientIstNicht = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroupKennzahlen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemGridViewKBUpper = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemLabelPatientIsNotInKB = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPageDefizite = new System.Windows.Forms.TabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlDefizite = new DevExpress.XtraGrid.GridControl();
            this.gridViewDefizite = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPatientID_atDefizite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCaseID_atDefizite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIndicatorYear_atDefizite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataFields_atDefizite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValuesInXML_atDefizite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnErrorMessage_atDefizite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPageAuffaelligkeiten = new System.Windows.Forms.TabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlConspicuities = new DevExpress.XtraGrid.GridControl();
            this.gridViewConspicuities = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPatientID_atConspicuities = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCaseID_atConspicuities = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIndicatorYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataFields = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValuesInXML = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnErrorMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroupConspicuities = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabPageErgebnisqualitaet = new System.Windows.Forms.TabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl_Matrix = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridView_Matrix = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand_Empty_B_first = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand_B_second = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_B = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_Empty_C_first = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand_C_second = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_C = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_D_first = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand_D_second = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_D = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_FG_first = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand_F_second = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_F = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_G_second = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_G = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_IJ_first = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand_I_second = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_I = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_J_second = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_J = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_LM_first = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand_L_second = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_L = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_M_second = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_M = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand_Empty = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_Last = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.layoutControlGroupMatrix = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupPatient = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlPatient.Panel1)).BeginInit();
            this.splitContainerControlPatient.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlPatient.Panel2)).BeginInit();
            this.splitContainerControlPatient.Panel2.SuspendLayout();
            this.splitContainerControlPatient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPatient)).BeginInit();
            this.tabControlPatient.SuspendLayout();
            this.tabPageKennzahlen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKBUpper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKBUpper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKennzahlen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGridViewKBUpper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLabelPatientIsNotInKB)).BeginInit();
            this.tabPageDefizite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDefizite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDefizite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.tabPageAuffaelligkeiten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConspicuities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConspicuities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConspicuities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.tabPageErgebnisqualitaet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Matrix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView_Matrix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMatrix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.splitContainerControlPatient);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroupPatient;
            this.layoutControl1.Size = new System.Drawing.Size(1361, 743);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // splitContainerControlPatient
            // 
            this.splitContainerControlPatient.Location = new System.Drawing.Point(12, 12);
            this.splitContainerControlPatient.Name = "splitContainerControlPatient";
            // 
            // splitContainerControlPatient.Panel1
            // 
            this.splitContainerControlPatient.Panel1.Controls.Add(this.gridControlPatient);
            this.splitContainerControlPatient.Panel1.Text = "Panel1";
            // 
            // splitContainerControlPatient.Panel2
            // 
            this.splitContainerControlPatient.Panel2.Controls.Add(this.tabControlPatient);
            this.splitContainerControlPatient.Panel2.Text = "Panel2";
            this.splitContainerControlPatient.Size = new System.Drawing.Size(1337, 719);
            this.splitContainerControlPatient.SplitterPosition = 350;
            this.splitContainerControlPatient.TabIndex = 0;
            this.splitContainerControlPatient.Text = "splitContainerControl1";
            // 
            // gridControlPatient
            // 
            this.gridControlPatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPatient.Location = new System.Drawing.Point(0, 0);
            this.gridControlPatient.MainView = this.gridViewPatient;
            this.gridControlPatient.Name = "gridControlPatient";
            this.gridControlPatient.Size = new System.Drawing.Size(350, 719);
            this.gridControlPatient.TabIndex = 0;
            this.gridControlPatient.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPatient});
            // 
            // gridViewPatient
            // 
            this.gridViewPatient.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPatientID,
            this.gridColumnCaseID});
            this.gridViewPatient.GridControl = this.gridControlPatient;
            this.gridViewPatient.Name = "gridViewPatient";
            // 
            // gridColumnPatientID
            // 
            this.gridColumnPatientID.Caption = "Patient ID";
            this.gridColumnPatientID.FieldName = "PatientID";
            this.gridColumnPatientID.Name = "gridColumnPatientID";
            this.gridColumnPatientID.Visible = true;
            this.gridColumnPatientID.VisibleIndex = 0;
            // 
            // gridColumnCaseID
            // 
            this.gridColumnCaseID.Caption = "Case ID";
            this.gridColumnCaseID.FieldName = "CaseID";
            this.gridColumnCaseID.Name = "gridColumnCaseID";
            this.gridColumnCaseID.Visible = true;
            this.gridColumnCaseID.VisibleIndex = 1;
            // 
            // tabControlPatient
            // 
            this.tabControlPatient.Controls.Add(this.tabPagePatientenprofil);
            this.tabControlPatient.Controls.Add(this.tabPageFragebogen);
            this.tabControlPatient.Controls.Add(this.tabPageKennzahlen);
            this.tabControlPatient.Controls.Add(this.tabPageDefizite);
            this.tabControlPatient.Controls.Add(this.tabPageAuffaelligkeiten);
            this.tabControlPatient.Controls.Add(this.tabPageErgebnisqualitaet);
            this.tabControlPatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPatient.Location = new System.Drawing.Point(0, 0);
            this.tabControlPatient.Name = "tabControlPatient";
            this.tabControlPatient.SelectedIndex = 0;
            this.tabControlPatient.Size = new System.Drawing.Size(1102, 719);
            this.tabControlPatient.TabIndex = 0;
            // 
            // tabPagePatientenprofil
            // 
            this.tabPagePatientenprofil.Location = new System.Drawing.Point(4, 22);
            this.tabPagePatientenprofil.Name = "tabPagePatientenprofil";
            this.tabPagePatientenprofil.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePatientenprofil.Size = new System.Drawing.Size(1094, 693);
            this.tabPagePatientenprofil.TabIndex = 0;
            this.tabPagePatientenprofil.Text = "tabPageAkte";
            this.tabPagePatientenprofil.UseVisualStyleBackColor = true;
            // 
            // tabPageFragebogen
            // 
            this.tabPageFragebogen.Location = new System.Drawing.Point(4, 22);
            this.tabPageFragebogen.Name = "tabPageFragebogen";
            this.tabPageFragebogen.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFragebogen.Size = new System.Drawing.Size(1094, 693);
            this.tabPageFragebogen.TabIndex = 1;
            this.tabPageFragebogen.Text = "tabPageFragebogen";
            this.tabPageFragebogen.UseVisualStyleBackColor = true;
            // 
            // tabPageKennzahlen
            // 
            this.tabPageKennzahlen.Controls.Add(this.layoutControl4);
            this.tabPageKennzahlen.Location = new System.Drawing.Point(4, 22);
            this.tabPageKennzahlen.Name = "tabPageKennzahlen";
            this.tabPageKennzahlen.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageKennzahlen.Size = new System.Drawing.Size(1094, 693);
            this.tabPageKennzahlen.TabIndex = 2;
            this.tabPageKennzahlen.Text = "tabPageKennzahlen";
            this.tabPageKennzahlen.UseVisualStyleBackColor = true;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.gridControlKBUpper);
            this.layoutControl4.Controls.Add(this.labelControlPatientIstNicht);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(3, 3);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroupKennzahlen;
            this.layoutControl4.Size = new System.Drawing.Size(1088, 687);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // gridControlKBUpper
            // 
            this.gridControlKBUpper.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlKBUpper.Location = new System.Drawing.Point(12, 12);
            this.gridControlKBUpper.MainView = this.gridViewKBUpper;
            this.gridControlKBUpper.Name = "gridControlKBUpper";
            this.gridControlKBUpper.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoEdit2});
            this.gridControlKBUpper.Size = new System.Drawing.Size(1064, 646);
            this.gridControlKBUpper.TabIndex = 0;
            this.gridControlKBUpper.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKBUpper});
            // 
            // gridViewKBUpper
            // 
            this.gridViewKBUpper.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNr_atIndicators,
            this.gridColumnIndicatorDef_atIndicators,
            this.gridColumnZaehler_atIndicators,
            this.gridColumnNenner_atIndicators,
            this.gridColumn5,
            this.gridColumn6});
            this.gridViewKBUpper.GridControl = this.gridControlKBUpper;
            this.gridViewKBUpper.Name = "gridViewKBUpper";
            this.gridViewKBUpper.OptionsView.RowAutoHeight = true;
            // 
            // gridColumnNr_atIndicators
            // 
            this.gridColumnNr_atIndicators.Caption = "#Nr";
            this.gridColumnNr_atIndicators.FieldName = "Nr";
            this.gridColumnNr_atIndicators.MaxWidth = 40;
            this.gridColumnNr_atIndicators.MinWidth = 40;
            this.gridColumnNr_atIndicators.Name = "gridColumnNr_atIndicators";
            this.gridColumnNr_atIndicators.Visible = true;
            this.gridColumnNr_atIndicators.VisibleIndex = 0;
            this.gridColumnNr_atIndicators.Width = 40;
            // 
            // gridColumnIndicatorDef_atIndicators
            // 
            this.gridColumnIndicatorDef_atIndicators.Caption = "#Kennzahldefinition";
            this.gridColumnIndicatorDef_atIndicators.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumnIndicatorDef_atIndicators.FieldName = "Kennzahldefinition";
            this.gridColumnIndicatorDef_atIndicators.MinWidth = 100;
            this.gridColumnIndicatorDef_atIndicators.Name = "gridColumnIndicatorDef_atIndicators";
            this.gridColumnIndicatorDef_atIndicators.Visible = true;
            this.gridColumnIndicatorDef_atIndicators.VisibleIndex = 1;
            this.gridColumnIndicatorDef_atIndicators.Width = 315;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumnZaehler_atIndicators
            // 
            this.gridColumnZaehler_atIndicators.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnZaehler_atIndicators.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnZaehler_atIndicators.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnZaehler_atIndicators.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnZaehler_atIndicators.Caption = "#Zähler";
            this.gridColumnZaehler_atIndicators.FieldName = "Zaehler";
            this.gridColumnZaehler_atIndicators.MinWidth = 70;
            this.gridColumnZaehler_atIndicators.Name = "gridColumnZaehler_atIndicators";
            this.gridColumnZaehler_atIndicators.Visible = true;
            this.gridColumnZaehler_atIndicators.VisibleIndex = 2;
            this.gridColumnZaehler_atIndicators.Width = 73;
            // 
            // gridColumnNenner_atIndicators
            // 
            this.gridColumnNenner_atIndicators.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnNenner_atIndicators.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnNenner_atIndicators.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnNenner_atIndicators.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnNenner_atIndicators.FieldName = "Nenner";
            this.gridColumnNenner_atIndicators.MinWidth = 70;
            this.gridColumnNenner_atIndicators.Name = "gridColumnNenner_atIndicators";
            this.gridColumnNenner_atIndicators.Visible = true;
            this.gridColumnNenner_atIndicators.VisibleIndex = 3;
            this.gridColumnNenner_atIndicators.Width = 73;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "gridColumn8";
            this.gridColumn5.FieldName = "ZaehlerText";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "gridColumn9";
            this.gridColumn6.FieldName = "NennerText";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // labelControlPatientIstNicht
            // 
            this.labelControlPatientIstNicht.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlPatientIstNicht.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControlPatientIstNicht.Appearance.Options.UseFont = true;
            this.labelControlPatientIstNicht.Appearance.Options.UseForeColor = true;
            this.labelControlPatientIstNicht.Location = new System.Drawing.Point(12, 662);
            this.labelControlPatientIstNicht.Name = "labelControlPatientIstNicht";
            this.labelControlPatientIstNicht.Size = new System.Drawing.Size(119, 13);
            this.labelControlPatientIstNicht.StyleController = this.layoutControl4;
            this.labelControlPatientIstNicht.TabIndex = 1;
            this.labelControlPatientIstNicht.Text = "Patient ist nicht in KB";
            // 
            // layoutControlGroupKennzahlen
            // 
            this.layoutControlGroupKennzahlen.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupKennzahlen.GroupBordersVisible = false;
            this.layoutControlGroupKennzahlen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Root});
            this.layoutControlGroupKennzahlen.Name = "layoutControlGroupKennzahlen";
            this.layoutControlGroupKennzahlen.Size = new System.Drawing.Size(1088, 687);
            this.layoutControlGroupKennzahlen.TextVisible = false;
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "layoutControlGroup2";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGridViewKBUpper,
            this.layoutControlItemLabelPatientIsNotInKB});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1068, 667);
            this.Root.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemGridViewKBUpper
            // 
            this.layoutControlItemGridViewKBUpper.Control = this.gridControlKBUpper;
            this.layoutControlItemGridViewKBUpper.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItemGridViewKBUpper.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemGridViewKBUpper.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItemGridViewKBUpper.Name = "layoutControlItemGridViewKBUpper";
            this.layoutControlItemGridViewKBUpper.Size = new System.Drawing.Size(1068, 650);
            this.layoutControlItemGridViewKBUpper.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGridViewKBUpper.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGridViewKBUpper.TextVisible = false;
            // 
            // layoutControlItemLabelPatientIsNotInKB
            // 
            this.layoutControlItemLabelPatientIsNotInKB.Control = this.labelControlPatientIstNicht;
            this.layoutControlItemLabelPatientIsNotInKB.CustomizationFormText = "layoutControlItemLabelPatientIsNotInKB";
            this.layoutControlItemLabelPatientIsNotInKB.Location = new System.Drawing.Point(0, 650);
            this.layoutControlItemLabelPatientIsNotInKB.Name = "layoutControlItemLabelPatientIsNotInKB";
            this.layoutControlItemLabelPatientIsNotInKB.Size = new System.Drawing.Size(1068, 17);
            this.layoutControlItemLabelPatientIsNotInKB.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemLabelPatientIsNotInKB.TextVisible = false;
            // 
            // tabPageDefizite
            // 
            this.tabPageDefizite.Controls.Add(this.layoutControl5);
            this.tabPageDefizite.Location = new System.Drawing.Point(4, 22);
            this.tabPageDefizite.Name = "tabPageDefizite";
            this.tabPageDefizite.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDefizite.Size = new System.Drawing.Size(1094, 693);
            this.tabPageDefizite.TabIndex = 5;
            this.tabPageDefizite.Text = "tabPageDefizite";
            this.tabPageDefizite.UseVisualStyleBackColor = true;
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.gridControlDefizite);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(3, 3);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup1;
            this.layoutControl5.Size = new System.Drawing.Size(1088, 687);
            this.layoutControl5.TabIndex = 1;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // gridControlDefizite
            // 
            this.gridControlDefizite.Location = new System.Drawing.Point(12, 12);
            this.gridControlDefizite.MainView = this.gridViewDefizite;
            this.gridControlDefizite.Name = "gridControlDefizite";
            this.gridControlDefizite.Size = new System.Drawing.Size(1064, 663);
            this.gridControlDefizite.TabIndex = 0;
            this.gridControlDefizite.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDefizite});
            // 
            // gridViewDefizite
            // 
            this.gridViewDefizite.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPatientID_atDefizite,
            this.gridColumnCaseID_atDefizite,
            this.gridColumnIndicatorYear_atDefizite,
            this.gridColumnDataFields_atDefizite,
            this.gridColumnValuesInXML_atDefizite,
            this.gridColumnErrorMessage_atDefizite});
            this.gridViewDefizite.GridControl = this.gridControlDefizite;
            this.gridViewDefizite.Name = "gridViewDefizite";
            // 
            // gridColumnPatientID_atDefizite
            // 
            this.gridColumnPatientID_atDefizite.Caption = "#PatientID";
            this.gridColumnPatientID_atDefizite.FieldName = "PatientID";
            this.gridColumnPatientID_atDefizite.Name = "gridColumnPatientID_atDefizite";
            this.gridColumnPatientID_atDefizite.Visible = true;
            this.gridColumnPatientID_atDefizite.VisibleIndex = 0;
            // 
            // gridColumnCaseID_atDefizite
            // 
            this.gridColumnCaseID_atDefizite.Caption = "#CaseID";
            this.gridColumnCaseID_atDefizite.FieldName = "CaseID";
            this.gridColumnCaseID_atDefizite.Name = "gridColumnCaseID_atDefizite";
            this.gridColumnCaseID_atDefizite.Visible = true;
            this.gridColumnCaseID_atDefizite.VisibleIndex = 1;
            // 
            // gridColumnIndicatorYear_atDefizite
            // 
            this.gridColumnIndicatorYear_atDefizite.Caption = "#IsIndicatorYearSelected";
            this.gridColumnIndicatorYear_atDefizite.FieldName = "IsIndicatorYearSelected";
            this.gridColumnIndicatorYear_atDefizite.Name = "gridColumnIndicatorYear_atDefizite";
            this.gridColumnIndicatorYear_atDefizite.Visible = true;
            this.gridColumnIndicatorYear_atDefizite.VisibleIndex = 2;
            // 
            // gridColumnDataFields_atDefizite
            // 
            this.gridColumnDataFields_atDefizite.Caption = "#DataFields";
            this.gridColumnDataFields_atDefizite.FieldName = "DataFields";
            this.gridColumnDataFields_atDefizite.Name = "gridColumnDataFields_atDefizite";
            this.gridColumnDataFields_atDefizite.Visible = true;
            this.gridColumnDataFields_atDefizite.VisibleIndex = 3;
            // 
            // gridColumnValuesInXML_atDefizite
            // 
            this.gridColumnValuesInXML_atDefizite.Caption = "#ValuesInXML";
            this.gridColumnValuesInXML_atDefizite.FieldName = "ValuesInXML";
            this.gridColumnValuesInXML_atDefizite.Name = "gridColumnValuesInXML_atDefizite";
            this.gridColumnValuesInXML_atDefizite.Visible = true;
            this.gridColumnValuesInXML_atDefizite.VisibleIndex = 4;
            // 
            // gridColumnErrorMessage_atDefizite
            // 
            this.gridColumnErrorMessage_atDefizite.Caption = "ErrorMessage";
            this.gridColumnErrorMessage_atDefizite.FieldName = "ErrorMessage";
            this.gridColumnErrorMessage_atDefizite.Name = "gridColumnErrorMessage_atDefizite";
            this.gridColumnErrorMessage_atDefizite.Visible = true;
            this.gridColumnErrorMessage_atDefizite.VisibleIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup1.Name = "layoutControlGroupConspicuities";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1088, 687);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridControlDefizite;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem3";
            this.layoutControlItem4.Size = new System.Drawing.Size(1068, 667);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // tabPageAuffaelligkeiten
            // 
            this.tabPageAuffaelligkeiten.Controls.Add(this.layoutControl3);
            this.tabPageAuffaelligkeiten.Location = new System.Drawing.Point(4, 22);
            this.tabPageAuffaelligkeiten.Name = "tabPageAuffaelligkeiten";
            this.tabPageAuffaelligkeiten.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAuffaelligkeiten.Size = new System.Drawing.Size(1094, 693);
            this.tabPageAuffaelligkeiten.TabIndex = 3;
            this.tabPageAuffaelligkeiten.Text = "tabPageAuffaelligkeiten";
            this.tabPageAuffaelligkeiten.UseVisualStyleBackColor = true;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.gridControlConspicuities);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(3, 3);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroupConspicuities;
            this.layoutControl3.Size = new System.Drawing.Size(1088, 687);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // gridControlConspicuities
            // 
            this.gridControlConspicuities.Location = new System.Drawing.Point(12, 12);
            this.gridControlConspicuities.MainView = this.gridViewConspicuities;
            this.gridControlConspicuities.Name = "gridControlConspicuities";
            this.gridControlConspicuities.Size = new System.Drawing.Size(1064, 663);
            this.gridControlConspicuities.TabIndex = 0;
            this.gridControlConspicuities.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConspicuities});
            // 
            // gridViewConspicuities
            // 
            this.gridViewConspicuities.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPatientID_atConspicuities,
            this.gridColumnCaseID_atConspicuities,
            this.gridColumnIndicatorYear,
            this.gridColumnDataFields,
            this.gridColumnValuesInXML,
            this.gridColumnErrorMessage});
            this.gridViewConspicuities.GridControl = this.gridControlConspicuities;
            this.gridViewConspicuities.Name = "gridViewConspicuities";
            // 
            // gridColumnPatientID_atConspicuities
            // 
            this.gridColumnPatientID_atConspicuities.Caption = "#PatientID";
            this.gridColumnPatientID_atConspicuities.FieldName = "PatientID";
            this.gridColumnPatientID_atConspicuities.Name = "gridColumnPatientID_atConspicuities";
            this.gridColumnPatientID_atConspicuities.Visible = true;
            this.gridColumnPatientID_atConspicuities.VisibleIndex = 0;
            // 
            // gridColumnCaseID_atConspicuities
            // 
            this.gridColumnCaseID_atConspicuities.Caption = "#CaseID";
            this.gridColumnCaseID_atConspicuities.FieldName = "CaseID";
            this.gridColumnCaseID_atConspicuities.Name = "gridColumnCaseID_atConspicuities";
            this.gridColumnCaseID_atConspicuities.Visible = true;
            this.gridColumnCaseID_atConspicuities.VisibleIndex = 1;
            // 
            // gridColumnIndicatorYear
            // 
            this.gridColumnIndicatorYear.Caption = "#IsIndicatorYearSelected";
            this.gridColumnIndicatorYear.FieldName = "IsIndicatorYearSelected";
            this.gridColumnIndicatorYear.Name = "gridColumnIndicatorYear";
            this.gridColumnIndicatorYear.Visible = true;
            this.gridColumnIndicatorYear.VisibleIndex = 2;
            // 
            // gridColumnDataFields
            // 
            this.gridColumnDataFields.Caption = "#DataFields";
            this.gridColumnDataFields.FieldName = "DataFields";
            this.gridColumnDataFields.Name = "gridColumnDataFields";
            this.gridColumnDataFields.Visible = true;
            this.gridColumnDataFields.VisibleIndex = 3;
            // 
            // gridColumnValuesInXML
            // 
            this.gridColumnValuesInXML.Caption = "#ValuesInXML";
            this.gridColumnValuesInXML.FieldName = "ValuesInXML";
            this.gridColumnValuesInXML.Name = "gridColumnValuesInXML";
            this.gridColumnValuesInXML.Visible = true;
            this.gridColumnValuesInXML.VisibleIndex = 4;
            // 
            // gridColumnErrorMessage
            // 
            this.gridColumnErrorMessage.Caption = "ErrorMessage";
            this.gridColumnErrorMessage.FieldName = "ErrorMessage";
            this.gridColumnErrorMessage.Name = "gridColumnErrorMessage";
            this.gridColumnErrorMessage.Visible = true;
            this.gridColumnErrorMessage.VisibleIndex = 5;
            // 
            // layoutControlGroupConspicuities
            // 
            this.layoutControlGroupConspicuities.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupConspicuities.GroupBordersVisible = false;
            this.layoutControlGroupConspicuities.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroupConspicuities.Name = "layoutControlGroupConspicuities";
            this.layoutControlGroupConspicuities.Size = new System.Drawing.Size(1088, 687);
            this.layoutControlGroupConspicuities.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlConspicuities;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1068, 667);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // tabPageErgebnisqualitaet
            // 
            this.tabPageErgebnisqualitaet.Controls.Add(this.layoutControl2);
            this.tabPageErgebnisqualitaet.Location = new System.Drawing.Point(4, 22);
            this.tabPageErgebnisqualitaet.Name = "tabPageErgebnisqualitaet";
            this.tabPageErgebnisqualitaet.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageErgebnisqualitaet.Size = new System.Drawing.Size(1094, 693);
            this.tabPageErgebnisqualitaet.TabIndex = 4;
            this.tabPageErgebnisqualitaet.Text = "tabPageErgebnisqualitaet";
            this.tabPageErgebnisqualitaet.UseVisualStyleBackColor = true;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gridControl_Matrix);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(3, 3);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroupMatrix;
            this.layoutControl2.Size = new System.Drawing.Size(1088, 687);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // gridControl_Matrix
            // 
            this.gridControl_Matrix.Location = new System.Drawing.Point(12, 12);
            this.gridControl_Matrix.MainView = this.advBandedGridView_Matrix;
            this.gridControl_Matrix.Name = "gridControl_Matrix";
            this.gridControl_Matrix.Size = new System.Drawing.Size(1064, 663);
            this.gridControl_Matrix.TabIndex = 0;
            this.gridControl_Matrix.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView_Matrix});
            // 
            // advBandedGridView_Matrix
            // 
            this.advBandedGridView_Matrix.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand_Empty_B_first,
            this.gridBand_Empty_C_first,
            this.gridBand_D_first,
            this.gridBand_FG_first,
            this.gridBand_IJ_first,
            this.gridBand_LM_first,
            this.gridBand_Empty});
            this.advBandedGridView_Matrix.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn_B,
            this.bandedGridColumn_C,
            this.bandedGridColumn_D,
            this.bandedGridColumn_F,
            this.bandedGridColumn_G,
            this.bandedGridColumn_I,
            this.bandedGridColumn_J,
            this.bandedGridColumn_L,
            this.bandedGridColumn_M,
            this.bandedGridColumn_Last});
            this.advBandedGridView_Matrix.GridControl = this.gridControl_Matrix;
            this.advBandedGridView_Matrix.Name = "advBandedGridView_Matrix";
            // 
            // gridBand_Empty_B_first
            // 
            this.gridBand_Empty_B_first.Caption = "gridBand1";
            this.gridBand_Empty_B_first.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand_B_second});
            this.gridBand_Empty_B_first.Name = "gridBand_Empty_B_first";
            this.gridBand_Empty_B_first.VisibleIndex = 0;
            this.gridBand_Empty_B_first.Width = 179;
            // 
            // gridBand_B_second
            // 
            this.gridBand_B_second.Caption = "gridBand1";
            this.gridBand_B_second.Columns.Add(this.bandedGridColumn_B);
            this.gridBand_B_second.Name = "gridBand_B_second";
            this.gridBand_B_second.VisibleIndex = 0;
            this.gridBand_B_second.Width = 179;
            // 
            // bandedGridColumn_B
            // 
            this.bandedGridColumn_B.Caption = "bandedGridColumn1";
            this.bandedGridColumn_B.FieldName = "YearRelevant";
            this.bandedGridColumn_B.Name = "bandedGridColumn_B";
            this.bandedGridColumn_B.Visible = true;
            this.bandedGridColumn_B.Width = 179;
            // 
            // gridBand_Empty_C_first
            // 
            this.gridBand_Empty_C_first.Caption = "gridBand2";
            this.gridBand_Empty_C_first.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand_C_second});
            this.gridBand_Empty_C_first.Name = "gridBand_Empty_C_first";
            this.gridBand_Empty_C_first.VisibleIndex = 1;
            this.gridBand_Empty_C_first.Width = 179;
            // 
            // gridBand_C_second
            // 
            this.gridBand_C_second.Caption = "gridBand2";
            this.gridBand_C_second.Columns.Add(this.bandedGridColumn_C);
            this.gridBand_C_second.Name = "gridBand_C_second";
            this.gridBand_C_second.VisibleIndex = 0;
            this.gridBand_C_second.Width = 179;
            // 
            // bandedGridColumn_C
            // 
            this.bandedGridColumn_C.Caption = "bandedGridColumn2";
            this.bandedGridColumn_C.FieldName = "YearOfPrimaryCases";
            this.bandedGridColumn_C.Name = "bandedGridColumn_C";
            this.bandedGridColumn_C.Visible = true;
            this.bandedGridColumn_C.Width = 179;
            // 
            // gridBand_D_first
            // 
            this.gridBand_D_first.Caption = "gridBand3";
            this.gridBand_D_first.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand_D_second});
            this.gridBand_D_first.Name = "gridBand_D_first";
            this.gridBand_D_first.VisibleIndex = 2;
            this.gridBand_D_first.Width = 179;
            // 
            // gridBand_D_second
            // 
            this.gridBand_D_second.Caption = "gridBand3";
            this.gridBand_D_second.Columns.Add(this.bandedGridColumn_D);
            this.gridBand_D_second.Name = "gridBand_D_second";
            this.gridBand_D_second.VisibleIndex = 0;
            this.gridBand_D_second.Width = 179;
            // 
            // bandedGridColumn_D
            // 
            this.bandedGridColumn_D.Caption = "bandedGridColumn3";
            this.bandedGridColumn_D.FieldName = "NumberPrimaryCases";
            this.bandedGridColumn_D.Name = "bandedGridColumn_D";
            this.bandedGridColumn_D.Visible = true;
            this.bandedGridColumn_D.Width = 179;
            // 
            // gridBand_FG_first
            // 
            this.gridBand_FG_first.Caption = "gridBand4";
            this.gridBand_FG_first.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand_F_second,
            this.gridBand_G_second});
            this.gridBand_FG_first.Name = "gridBand_FG_first";
            this.gridBand_FG_first.VisibleIndex = 3;
            this.gridBand_FG_first.Width = 92;
            // 
            // gridBand_F_second
            // 
            this.gridBand_F_second.Caption = "gridBand4";
            this.gridBand_F_second.Columns.Add(this.bandedGridColumn_F);
            this.gridBand_F_second.Name = "gridBand_F_second";
            this.gridBand_F_second.VisibleIndex = 0;
            this.gridBand_F_second.Width = 92;
            // 
            // bandedGridColumn_F
            // 
            this.bandedGridColumn_F.Caption = "bandedGridColumn4";
            this.bandedGridColumn_F.FieldName = "PatientWithFollowUp";
            this.bandedGridColumn_F.Name = "bandedGridColumn_F";
            this.bandedGridColumn_F.Visible = true;
            this.bandedGridColumn_F.Width = 92;
            // 
            // gridBand_G_second
            // 
            this.gridBand_G_second.Caption = "gridBand5";
            this.gridBand_G_second.Columns.Add(this.bandedGridColumn_G);
            this.gridBand_G_second.Name = "gridBand_G_second";
            this.gridBand_G_second.Visible = false;
            this.gridBand_G_second.VisibleIndex = -1;
            this.gridBand_G_second.Width = 96;
            // 
            // bandedGridColumn_G
            // 
            this.bandedGridColumn_G.Caption = "bandedGridColumn5";
            this.bandedGridColumn_G.FieldName = "FollowUpQuote";
            this.bandedGridColumn_G.Name = "bandedGridColumn_G";
            this.bandedGridColumn_G.Visible = true;
            this.bandedGridColumn_G.Width = 96;
            // 
            // gridBand_IJ_first
            // 
            this.gridBand_IJ_first.Caption = "gridBand5";
            this.gridBand_IJ_first.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand_I_second,
            this.gridBand_J_second});
            this.gridBand_IJ_first.Name = "gridBand_IJ_first";
            this.gridBand_IJ_first.VisibleIndex = 4;
            this.gridBand_IJ_first.Width = 131;
            // 
            // gridBand_I_second
            // 
            this.gridBand_I_second.Caption = "gridBand6";
            this.gridBand_I_second.Columns.Add(this.bandedGridColumn_I);
            this.gridBand_I_second.Name = "gridBand_I_second";
            this.gridBand_I_second.VisibleIndex = 0;
            this.gridBand_I_second.Width = 131;
            // 
            // bandedGridColumn_I
            // 
            this.bandedGridColumn_I.Caption = "bandedGridColumn6";
            this.bandedGridColumn_I.FieldName = "DFSAbsolut";
            this.bandedGridColumn_I.Name = "bandedGridColumn_I";
            this.bandedGridColumn_I.Visible = true;
            this.bandedGridColumn_I.Width = 131;
            // 
            // gridBand_J_second
            // 
            this.gridBand_J_second.Caption = "gridBand7";
            this.gridBand_J_second.Columns.Add(this.bandedGridColumn_J);
            this.gridBand_J_second.Name = "gridBand_J_second";
            this.gridBand_J_second.Visible = false;
            this.gridBand_J_second.VisibleIndex = -1;
            this.gridBand_J_second.Width = 136;
            // 
            // bandedGridColumn_J
            // 
            this.bandedGridColumn_J.Caption = "bandedGridColumn7";
            this.bandedGridColumn_J.FieldName = "DFSProzent";
            this.bandedGridColumn_J.Name = "bandedGridColumn_J";
            this.bandedGridColumn_J.Visible = true;
            this.bandedGridColumn_J.Width = 136;
            // 
            // gridBand_LM_first
            // 
            this.gridBand_LM_first.Caption = "gridBand6";
            this.gridBand_LM_first.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand_L_second,
            this.gridBand_M_second});
            this.gridBand_LM_first.Name = "gridBand_LM_first";
            this.gridBand_LM_first.VisibleIndex = 5;
            this.gridBand_LM_first.Width = 308;
            // 
            // gridBand_L_second
            // 
            this.gridBand_L_second.Caption = "gridBand8";
            this.gridBand_L_second.Columns.Add(this.bandedGridColumn_L);
            this.gridBand_L_second.Name = "gridBand_L_second";
            this.gridBand_L_second.VisibleIndex = 0;
            this.gridBand_L_second.Width = 308;
            // 
            // bandedGridColumn_L
            // 
            this.bandedGridColumn_L.Caption = "bandedGridColumn8";
            this.bandedGridColumn_L.FieldName = "OASAbsolut";
            this.bandedGridColumn_L.Name = "bandedGridColumn_L";
            this.bandedGridColumn_L.Visible = true;
            this.bandedGridColumn_L.Width = 308;
            // 
            // gridBand_M_second
            // 
            this.gridBand_M_second.Caption = "gridBand9";
            this.gridBand_M_second.Columns.Add(this.bandedGridColumn_M);
            this.gridBand_M_second.Name = "gridBand_M_second";
            this.gridBand_M_second.Visible = false;
            this.gridBand_M_second.VisibleIndex = -1;
            this.gridBand_M_second.Width = 315;
            // 
            // bandedGridColumn_M
            // 
            this.bandedGridColumn_M.Caption = "bandedGridColumn9";
            this.bandedGridColumn_M.FieldName = "OASProzent";
            this.bandedGridColumn_M.Name = "bandedGridColumn_M";
            this.bandedGridColumn_M.Visible = true;
            this.bandedGridColumn_M.Width = 315;
            // 
            // gridBand_Empty
            // 
            this.gridBand_Empty.Caption = "gridBand_Empty";
            this.gridBand_Empty.Name = "gridBand_Empty";
            this.gridBand_Empty.Visible = false;
            this.gridBand_Empty.VisibleIndex = -1;
            // 
            // bandedGridColumn_Last
            // 
            this.bandedGridColumn_Last.Caption = "bandedGridColumn_Last";
            this.bandedGridColumn_Last.Name = "bandedGridColumn_Last";
            this.bandedGridColumn_Last.Visible = true;
            // 
            // layoutControlGroupMatrix
            // 
            this.layoutControlGroupMatrix.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupMatrix.GroupBordersVisible = false;
            this.layoutControlGroupMatrix.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroupMatrix.Name = "layoutControlGroupMatrix";
            this.layoutControlGroupMatrix.Size = new System.Drawing.Size(1088, 687);
            this.layoutControlGroupMatrix.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControl_Matrix;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1068, 667);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroupPatient
            // 
            this.layoutControlGroupPatient.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupPatient.GroupBordersVisible = false;
            this.layoutControlGroupPatient.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupPatient.Name = "layoutControlGroupPatient";
            this.layoutControlGroupPatient.Size = new System.Drawing.Size(1361, 743);
            this.layoutControlGroupPatient.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.splitContainerControlPatient;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1341, 723);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // PatientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1361, 743);
            this.Controls.Add(this.layoutControl1);
            this.Name = "PatientForm";
            this.Text = "PatientForm";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlPatient.Panel1)).EndInit();
            this.splitContainerControlPatient.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlPatient.Panel2)).EndInit();
            this.splitContainerControlPatient.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlPatient)).EndInit();
            this.splitContainerControlPatient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPatient)).EndInit();
            this.tabControlPatient.ResumeLayout(false);
            this.tabPageKennzahlen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKBUpper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKBUpper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupKennzahlen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGridViewKBUpper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLabelPatientIsNotInKB)).EndInit();
            this.tabPageDefizite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDefizite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDefizite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.tabPageAuffaelligkeiten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConspicuities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConspicuities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConspicuities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.tabPageErgebnisqualitaet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Matrix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView_Matrix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMatrix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Outermost layout control, docked to fill the form, whose only item hosts the split
        /// container.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Panel1 holds the patient list and Panel2 the tab control. The splitter starts at 350
        /// pixels and is limited to at least 240 at start-up.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlPatient;
        /// <summary>
        /// Root group of layoutControl1; its text is set at start-up but hidden because TextVisible
        /// is false.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPatient;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// A standard WinForms TabControl, not a DevExpress one; its page order is the order in
        /// which the designer added the pages.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlPatient;
        private System.Windows.Forms.TabPage tabPagePatientenprofil;
        /// <summary>
        /// Has no child controls and is removed from tabControlPatient at start-up, yet stays
        /// referenced by this field.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageFragebogen;
        private System.Windows.Forms.TabPage tabPageKennzahlen;
        private System.Windows.Forms.TabPage tabPageAuffaelligkeiten;
        private System.Windows.Forms.TabPage tabPageErgebnisqualitaet;
        private DevExpress.XtraGrid.GridControl gridControlPatient;
        /// <summary>
        /// Raises the FocusedRowChanged and Click events that drive every reload after start-up.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPatient;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPatientID;
        /// <summary>
        /// Its FieldName, CaseID, is the value the reload path reads from the focused row.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCaseID;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMatrix;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraGrid.GridControl gridControlConspicuities;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConspicuities;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPatientID_atConspicuities;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCaseID_atConspicuities;
        /// <summary>
        /// Bound to IsIndicatorYearSelected; it has no _atConspicuities suffix, unlike the first
        /// two conspicuity columns.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIndicatorYear;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataFields;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValuesInXML;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnErrorMessage;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConspicuities;
        private DevExpress.XtraGrid.GridControl gridControl_Matrix;
        /// <summary>
        /// Has seven top-level bands, six visible ones over the data columns plus the hidden
        /// gridBand_Empty; the two header rows come from each top band's child bands.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView_Matrix;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_B;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_C;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_D;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_F;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_G;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_I;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_J;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_L;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_M;
        /// <summary>
        /// Listed in the view's Columns with Visible true, but no band adds it and it has no
        /// FieldName.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn_Last;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupKennzahlen;
        /// <summary>
        /// Registers two memo repository items, of which only repositoryItemMemoEdit1 is assigned
        /// to a column in the designer.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlKBUpper;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKBUpper;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNr_atIndicators;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIndicatorDef_atIndicators;
        /// <summary>
        /// Editor for the Kennzahldefinition column; together with RowAutoHeight on
        /// gridViewKBUpper, it lets long definitions make their rows taller.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZaehler_atIndicators;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNenner_atIndicators;
        /// <summary>
        /// Bound to ZaehlerText but never made visible, so its data is available to the view
        /// without showing a column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        /// <summary>
        /// Bound to NennerText and hidden like gridColumn5.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        /// <summary>
        /// Shown in place of the indicator grid when the indicator list for the case is empty.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlPatientIstNicht;
        /// <summary>
        /// Despite its name, this group is not the value of a LayoutControl's Root property. It is
        /// nested inside layoutControlGroupKennzahlen, which is layoutControl4's root, and holds
        /// the grid item above the label item.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Occupies the top 650 pixels of the inner group; FillKennzahlen sets its Visibility to
        /// Never or Always depending on the list count.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGridViewKBUpper;
        /// <summary>
        /// A 17-pixel strip at y 650 under the grid item; FillKennzahlen makes it visible only for
        /// an empty list.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLabelPatientIsNotInKB;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Empty_B_first;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_B_second;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Empty_C_first;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_C_second;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_D_first;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_D_second;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_FG_first;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_F_second;
        /// <summary>
        /// Hidden lower band (Visible false, VisibleIndex -1) that holds the G column.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_G_second;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_IJ_first;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_I_second;
        /// <summary>
        /// Hidden lower band that holds the J column.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_J_second;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_LM_first;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_L_second;
        /// <summary>
        /// Hidden lower band that holds the M column.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_M_second;
        /// <summary>
        /// Hidden top-level band with no columns and no child bands.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand_Empty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.TabPage tabPageDefizite;
        /// <summary>
        /// Layout control of the deficit tab, docked inside tabPageDefizite with
        /// layoutControlGroup1 as its root.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraGrid.GridControl gridControlDefizite;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDefizite;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPatientID_atDefizite;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCaseID_atDefizite;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIndicatorYear_atDefizite;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataFields_atDefizite;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValuesInXML_atDefizite;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnErrorMessage_atDefizite;
        /// <summary>
        /// Its Name string equals the conspicuity tab's group name, and layoutControlItem4 is named
        /// layoutControlItem3. They live in layoutControl5, separate from layoutControl3, so a
        /// search by Name finds two matches.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Holds gridControlDefizite and fills the 1068 by 667 area of its group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

    }
}

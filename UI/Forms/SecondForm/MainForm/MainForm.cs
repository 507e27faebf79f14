/*
 * Runs the main ribbon window as an MDI container: each ribbon button either opens one child view
 * as a tab inside this form or shows a modal export dialog. The constructor runs the designer
 * setup and then InitializeCustomComponent. That method enables or disables the PCO and
 * ProKontinenz features depending on which XML data CommonService reports as loaded, fills the
 * status bar, sets localized captions and opens the basic data view. Every Open method follows one
 * pattern: find an existing instance in Application.OpenForms by the name from
 * Constants.FormNames, dispose it, then create a fresh child parented to this form, so a view is
 * rebuilt on each click. The _userWantsToGoToChoiceForm flag links the navigation handlers to
 * MainForm_FormClosing, which decides whether closing this window ends the application.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model;
using OP.BusinessLayer.Service.Choice;
using OP.BusinessLayer.Service.Common;
using OP.CustomResources.ResourceFiles.ICIQ;
using OP.CustomResources.ResourceFiles.Main;
using OP.DataAccesLayer.ApplicationData;
using OP.Exports;
using OP.UI.Support;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.BasicData;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.Conspicuities;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.Patient;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.BasicDataKB;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.KeyData;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.KaplanMeier;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.QualityOfResults;
using OP.UI.Forms.SecondForm.MDIForms.GeneralOverview;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.ICIQ2015;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.ICIQ2012;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Info;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Analysis_Export;
using OP.UI.Forms.SecondForm.ModalForms;
using OP.Util;
using System;
using System.Windows.Forms;
using OP.BusinessLayer.Service.Exports.XML;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.DocumentationDeficiencies;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.PatientMonitor1Year;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.OptionalIndicators;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.Case.ProKontinenz;
using OP.UI.Forms.SecondForm.MainForm.MDIForms.DKG.PCOIndicators;

namespace OP.UI.Forms.SecondForm.MainForm
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Properties and Init

        /// <summary>
        /// The choice form handed in by the caller. btnBack_ItemClick calls Show on it again, so it
        /// has to stay undisposed for as long as this form is open.
        /// </summary>
        private ChoiceForm _ChoiceForm;

        /// <summary>
        /// Set just before Close by btnBack_ItemClick and btnRefreshData_ItemClick so
        /// MainForm_FormClosing skips Application.Exit. It is cleared again at the end of every
        /// FormClosing.
        /// </summary>
        bool _userWantsToGoToChoiceForm = false;

        /// <summary>
        /// InitializeComponent must run first because InitializeCustomComponent uses the
        /// designer-created ribbon items. _ChoiceForm is assigned only afterwards, so nothing
        /// reached from InitializeCustomComponent may use it.
        /// </summary>
        public MainForm(ChoiceForm choiceForm)
        {
            InitializeComponent();
            InitializeCustomComponent();

            _ChoiceForm = choiceForm;
        }

        /// <summary>
        /// The enable checks, the handler wiring and the texts all run before OpenBasicDataForm, so
        /// the first tab appears inside a ribbon that is already fully set up.
        /// </summary>
        private void InitializeCustomComponent()
        {
            this.Text = ConstantsForLayout.ApplicationTitleWithVersion;

            // These two questionnaire buttons are switched off unconditionally, whatever data is
            // loaded.
            barButtonItemOverviewQuestionnaire.Enabled = false;
            barButtonItemQuestionnaire.Enabled = false;

            // Both checks read only CommonService state, so they do not depend on the caption or
            // status bar steps that follow.
            EnableOrDisableStudyCasesXmlExport();
            EnableOrDisableProKontinenzMenu();

            // Unlike the other buttons, the XML export handler is attached here rather than in the
            // designer. Each += adds another subscription, so this line must run once per
            // instance, or one click would export more than once.
            barButtonItem_ExportXML.ItemClick += barButtonItem_ExportXML_ItemClick;

            // Shows a close button on every tab header, so the user can close any child view
            // individually.
            this.xtraTabbedMdiManager.ClosePageButtonShowMode = ClosePageButtonShowMode.InAllTabPageHeaders;

            SetTextsInStatusBar();
            SetLocalizedTexts();

            // Opens the basic data view as the initial tab, so the window starts with content
            // rather than an empty MDI area.
            OpenBasicDataForm();
        }

        /// <summary>
        /// Without PCO XML, the PCO group, the XML export and the PCO indicators button are
        /// disabled, and so is the analysis export in the application menu. With PCO XML loaded,
        /// the analysis export button is not touched and keeps its designer state.
        /// </summary>
        private void EnableOrDisableStudyCasesXmlExport()
        {
            if (CommonService.IsPCOXMLLoaded())
            {
                ribbonPageGroup_PCO.Enabled = true;
                barButtonItem_ExportXML.Enabled = true;
                barButtonItem_PCOIndicators.Enabled = true;
            }
            else
            {
                ribbonPageGroup_PCO.Enabled = false;
                barButtonItem_ExportXML.Enabled = false;
                barButtonItem_PCOIndicators.Enabled = false;
                barButtonItem_AnalysisExport.Enabled = false;
            }
        }

        /// <summary>
        /// The group's Enabled flag governs the single ProKontinenz button linked into it, so the
        /// button itself is not touched.
        /// </summary>
        private void EnableOrDisableProKontinenzMenu()
        {
            if (CommonService.IsProKontinenzXMLLoaded())
            {
                ribbonPageGroup_ProKontinenz.Enabled = true;
            }
            else
            {
                ribbonPageGroup_ProKontinenz.Enabled = false;
            }
        }
        
        /// <summary>
        /// These assignments overwrite the captions applied from the designer resources, so editing
        /// these captions in the designer has no visible effect.
        /// </summary>
        private void SetLocalizedTexts()
        {
            ribbonPage_Case.Text = ResourceMain.button_Case;
            barButtonItem_GeneralOverview.Caption = ResourceMain.button_GeneralOverview;
            barButtonItem_BasicData.Caption = ResourceMain.button_BasicData;
            barButtonItem_Conspicuities.Caption = ResourceMain.button_Conspicuities;
            barButtonItem_Patient.Caption = ResourceMain.button_Patient;
            ribbonPage_DKG.Text = ResourceMain.button_DKG;
            barButtonItem_BasicDataKB.Caption = ResourceMain.button_BasicDataKB;
            barButtonItem_KeyData.Caption = ResourceMain.button_KeyData;
            barButtonItem_PCOIndicators.Caption = ResourceMain.button_PCOIndicators;
            barButtonItem_QualityOfResults.Caption = ResourceMain.button_QualityOfResults;
            barButtonItem_KaplanMeier.Caption = ResourceMain.button_KaplanMeier;
            barButtonItem_ExportXML.Caption = ResourceMain.button_ExportXML;
            barButtonItem_GenerateExcel.Caption = ResourceMain.button_GenerateExcel;
            button_Back.Caption = ResourceMain.button_Back;
            barMenuButtonItem_BackToChoiceForm.Caption = ResourceMain.barMenu_BackToChoiceForm;
            // The ribbon caption uses a space between label and year. For an indicator year of
            // 2021 this gives "<tab_ICIQ> 2021", and the next line gives "<tab_ICIQ> 2018". The
            // page groups holding both buttons are set invisible in the designer.
            barButtonItem_ICIQ_2015.Caption = String.Format("{0} {1}", ResourceICIQ.tab_ICIQ, CommonService.GetIndicatorYear());
            barButtonItem_ICIQ_2012.Caption = String.Format("{0} {1}", ResourceICIQ.tab_ICIQ, CommonService.GetIndicatorYear() - 3);
            barButtonItemOverviewQuestionnaire.Caption = ResourceMain.button_OverviewQuestionnaire;
            barButtonItemQuestionnaire.Caption = ResourceMain.button_Questionnaire;
            barButtonItemParticipationRate.Caption = ResourceMain.button_ParticipationRate;
            barButtonItemResponseRate.Caption = ResourceMain.button_ResponseRate;
            barButtonItemReminder.Caption = ResourceMain.button_Reminder;
            barButtonItem_ExportZipMap.Caption = ResourceMain.button_ExportZipMap;
            barButtonItem_DocumentationDeficiencies.Caption = ResourceMain.button_DocumentationDeficiencies;
            barButtonItem_AnalysisExport.Caption = ResourceMain.button_AnalysisExport;
            barButtonItem_PatientMonitor1Year.Caption = ResourceMain.button_PatientMonitor1Year;
            barButtonItem_OptionalIndicators.Caption = ResourceMain.button_OptionalIndicators;
        }
     
        /// <summary>
        /// The general information is read once, at construction, and nothing in this class
        /// refreshes the status bar afterwards.
        /// </summary>
        private void SetTextsInStatusBar()
        {
            // ChoiceService is used here only to format the indicator year text for the status
            // bar.
            ChoiceService choiceService = new ChoiceService();
            GeneralInformationService generalInformationService = new GeneralInformationService();
            GeneralInformationModel generalInformationModel = generalInformationService.GetGeneralInformationModel();
            barStaticItem_RegNr.Caption = generalInformationModel.RegNr;
            barStaticItem_ProstateCC.Caption = generalInformationModel.NameZentrum;
            barStaticItem_IndicatorYear.Caption = choiceService.SetKennzahlenJahrAuditJahrText(generalInformationModel.IndicatorYear);
            // ToShortDateString formats DatumXML in the current culture, so the displayed date
            // order follows the machine's regional settings.
            barStaticItem_DateXML.Caption = String.Format("{0}: {1}", ResourceMain.status_DateXML, generalInformationModel.DatumXML.ToShortDateString());
        }

        #endregion

        #region Events

        /// <summary>
        /// Shows the choice form first and then sets the flag. The flag must be set before Close,
        /// because Close raises FormClosing synchronously, and with the flag still false that
        /// handler would call Application.Exit. ResetApplicationData is called on a new DataManager
        /// before this form closes.
        /// </summary>
        private void btnBack_ItemClick(object sender, ItemClickEventArgs e)
        {
            _ChoiceForm.Show();
            _userWantsToGoToChoiceForm = true;
            DataManager dataManager = new DataManager();
            dataManager.ResetApplicationData();
            this.Close();
        }

        /// <summary>
        /// The flag stays false here, so a user-initiated close reaches Application.Exit in
        /// MainForm_FormClosing and ends the application instead of returning to the choice form.
        /// </summary>
        private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same wait-cursor wrapper as the select handlers: show the wait form, build the view,
        /// then restore the default cursor.
        /// </summary>
        private void barButtonItem_Info_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, true);
            OpenInfoForm();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// The authorization dialog is modal and owned by this form. Only a DialogResult.OK result
        /// opens the analysis export view, and the using block disposes the dialog on either
        /// outcome.
        /// </summary>
        private void barButtonItem_AnalysisExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var AuthorizationForm = new AuthorizationForm())
            {
                var result = AuthorizationForm.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    OpenAnalysisExportForm();
                }
            }
        }

        /// <summary>
        /// Each select handler follows one pattern: show the wait form and wait cursor, rebuild the
        /// matching child view, then close the wait form. Only the Open call differs.
        /// </summary>
        private void selectGeneralOverview(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, true);
            OpenGeneralOverviewForm();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void selectBasicData(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, true);
            OpenBasicDataForm();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void selectConspicuities(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, true);
            OpenConspicuitiesForm();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void selectPatient(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, true);
            OpenPatientForm();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void selectBasicDataKB(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, true);
            OpenBasicDataKBForm();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void selectKeyData(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, true);
            OpenKeyDataForm();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void selectQualityOfResults(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, true);
            OpenQualityOfResultsForm();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void selectKaplanMeier(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, true);
            OpenKaplanMeierForm();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void selectICIQIIEFIndicatorYear(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, true);
            OpenICIQIIEFIndicatorYearForm();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void selectICIQIIEFBeforeIndicatorYear(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, true);
            OpenICIQIIEFBeforeIndicatorYearForm();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void selectDocumentationDeficiencies(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, true);
            OpenDocumentationDeficienciesForm();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void selectPatientMonitor1Year(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, true);
            OpenPatientMonitor1YearForm();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void selectOptionalIndicators(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, true);
            OpenOptionalIndicatorsForm();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void selectProKontinenz(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, true);
            OpenProKontinenzForm();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        private void selectPCOIndicators(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormUtilities.OpenWaitFormAndSetWaitCursor(this, true);
            OpenPCOIndicatorsForm();
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }
        #endregion

        #region Open Methods

        /// <summary>
        /// OpenForms is indexed by form Name, so the child's Name must equal the description of its
        /// Constants.FormNames value, or the lookup returns null. The direct cast means a different
        /// form type under that name would throw InvalidCastException.
        /// </summary>
        private void OpenGeneralOverviewForm() 
        {
            GeneralOverviewForm generalOverviewForm = (GeneralOverviewForm)Application.OpenForms[Constants.FormNames.GeneralOverviewForm.ToDescription()];

            // Disposing an open instance closes its tab, so after the next lines only one tab of
            // this view exists, holding freshly loaded content.
            if (generalOverviewForm != null) generalOverviewForm.Dispose();

            generalOverviewForm = new GeneralOverviewForm();
            // Setting MdiParent makes the tabbed MDI manager show the form as a tab instead of a
            // separate window.
            generalOverviewForm.MdiParent = this;
            generalOverviewForm.Text = ResourceMain.button_GeneralOverview;
            generalOverviewForm.Show();
        }

        /// <summary>
        /// Called both from the constructor and from the ribbon button, so the first call normally
        /// finds nothing to dispose.
        /// </summary>
        private void OpenBasicDataForm()
        {
            BasicDataForm basicDataForm = (BasicDataForm)Application.OpenForms[Constants.FormNames.BasicDataCaseForm.ToDescription()];

            if (basicDataForm != null) basicDataForm.Dispose();

            basicDataForm = new BasicDataForm();
            basicDataForm.MdiParent = this;
            basicDataForm.Text = ResourceMain.button_BasicData;
            basicDataForm.Show();
        }

        /// <summary>
        /// Same dispose-and-recreate pattern, keyed by ConspicuitiesForm.
        /// </summary>
        private void OpenConspicuitiesForm()
        {
            ConspicuitiesForm conspicuitiesForm = (ConspicuitiesForm)Application.OpenForms[Constants.FormNames.ConspicuitiesForm.ToDescription()];

            if (conspicuitiesForm != null) conspicuitiesForm.Dispose();

            conspicuitiesForm = new ConspicuitiesForm();
            conspicuitiesForm.MdiParent = this;
            conspicuitiesForm.Text = ResourceMain.button_Conspicuities;
            conspicuitiesForm.Show();
        }

        /// <summary>
        /// Same pattern, keyed by PatientForm.
        /// </summary>
        private void OpenPatientForm()
        {
            PatientForm patientForm = (PatientForm)Application.OpenForms[Constants.FormNames.PatientForm.ToDescription()];

            if (patientForm != null) patientForm.Dispose();

            patientForm = new PatientForm();
            patientForm.MdiParent = this;
            patientForm.Text = ResourceMain.button_Patient;
            patientForm.Show();
        }

        /// <summary>
        /// Same pattern for the BasicDataKBForm view on the DKG page.
        /// </summary>
        private void OpenBasicDataKBForm()
        {
            BasicDataKBForm basicDataKBForm = (BasicDataKBForm)Application.OpenForms[Constants.FormNames.BasicDataKBForm.ToDescription()];

            if (basicDataKBForm != null) basicDataKBForm.Dispose();

            basicDataKBForm = new BasicDataKBForm();
            basicDataKBForm.MdiParent = this;
            basicDataKBForm.Text = ResourceMain.button_BasicDataKB;
            basicDataKBForm.Show();
        }

        /// <summary>
        /// Same pattern, keyed by KeyDataForm.
        /// </summary>
        private void OpenKeyDataForm()
        {
            KeyDataForm keyDataForm = (KeyDataForm)Application.OpenForms[Constants.FormNames.KeyDataForm.ToDescription()];

            if (keyDataForm != null) keyDataForm.Dispose();

            keyDataForm = new KeyDataForm();
            keyDataForm.MdiParent = this;
            keyDataForm.Text = ResourceMain.button_KeyData;
            keyDataForm.Show();
        }

        /// <summary>
        /// Same pattern, keyed by QualityOfResultsForm.
        /// </summary>
        private void OpenQualityOfResultsForm()
        {
            QualityOfResultsForm qualityOfResultsForm = (QualityOfResultsForm)Application.OpenForms[Constants.FormNames.QualityOfResultsForm.ToDescription()];

            if (qualityOfResultsForm != null) qualityOfResultsForm.Dispose();

            qualityOfResultsForm = new QualityOfResultsForm();
            qualityOfResultsForm.MdiParent = this;
            qualityOfResultsForm.Text = ResourceMain.button_QualityOfResults;
            qualityOfResultsForm.Show();
        }

        /// <summary>
        /// Same pattern, keyed by KaplanMeierForm.
        /// </summary>
        private void OpenKaplanMeierForm()
        {
            KaplanMeierForm kaplanMeierForm = (KaplanMeierForm)Application.OpenForms[Constants.FormNames.KaplanMeierForm.ToDescription()];

            if (kaplanMeierForm != null) kaplanMeierForm.Dispose();

            kaplanMeierForm = new KaplanMeierForm();
            kaplanMeierForm.MdiParent = this;
            kaplanMeierForm.Text = ResourceMain.button_KaplanMeier;
            kaplanMeierForm.Show();
        }

        private void OpenICIQIIEFIndicatorYearForm()
        {
            ICIQIIEFIndicatorYearForm iciqIiefIndicatorYearForm = (ICIQIIEFIndicatorYearForm)Application.OpenForms[Constants.FormNames.ICIQIIEFIndicatorYearForm.ToDescription()];

            if (iciqIiefIndicatorYearForm != null) iciqIiefIndicatorYearForm.Dispose();

            iciqIiefIndicatorYearForm = new ICIQIIEFIndicatorYearForm();
            iciqIiefIndicatorYearForm.MdiParent = this;
            // The tab title joins label and year without a space. An indicator year of 2021 gives
            // "<tab_ICIQ>2021", while the ribbon caption shows "<tab_ICIQ> 2021".
            iciqIiefIndicatorYearForm.Text = String.Format("{0}{1}", ResourceICIQ.tab_ICIQ, CommonService.GetIndicatorYear());
            iciqIiefIndicatorYearForm.Show();
        }

        /// <summary>
        /// Shows data for three years before the indicator year. An indicator year of 2021 gives
        /// the title "&lt;tab_ICIQ&gt;2018".
        /// </summary>
        private void OpenICIQIIEFBeforeIndicatorYearForm()
        {
            ICIQIIEFBeforeIndicatorYearForm iciqIiefBeforeIndicatorYearForm = (ICIQIIEFBeforeIndicatorYearForm)Application.OpenForms[Constants.FormNames.ICIQIIEFBeforeIndicatorYearForm.ToDescription()];

            if (iciqIiefBeforeIndicatorYearForm != null) iciqIiefBeforeIndicatorYearForm.Dispose();

            iciqIiefBeforeIndicatorYearForm = new ICIQIIEFBeforeIndicatorYearForm();
            iciqIiefBeforeIndicatorYearForm.MdiParent = this;
            iciqIiefBeforeIndicatorYearForm.Text = String.Format("{0}{1}", ResourceICIQ.tab_ICIQ, (CommonService.GetIndicatorYear() - 3));
            iciqIiefBeforeIndicatorYearForm.Show();
        }

        /// <summary>
        /// Uses the same pattern, but the tab title is the fixed text "Info" rather than a resource
        /// string.
        /// </summary>
        private void OpenInfoForm()
        {
            InfoForm infoForm = (InfoForm)Application.OpenForms[Constants.FormNames.InfoForm.ToDescription()];

            if (infoForm != null) infoForm.Dispose();

            infoForm = new InfoForm();
            infoForm.MdiParent = this;
            infoForm.Text = "Info";
            infoForm.Show();
        }

        /// <summary>
        /// Reached only through the authorization check in barButtonItem_AnalysisExport_ItemClick.
        /// </summary>
        private void OpenAnalysisExportForm()
        {
            AnalysisExportForm analysisExportForm = (AnalysisExportForm)Application.OpenForms[Constants.FormNames.AnalysisExportForm.ToDescription()];

            if (analysisExportForm != null) analysisExportForm.Dispose();

            analysisExportForm = new AnalysisExportForm();
            analysisExportForm.MdiParent = this;
            analysisExportForm.Text = ResourceMain.button_AnalysisExport;
            analysisExportForm.Show();
        }


        /// <summary>
        /// Same pattern, keyed by DocumentationDeficienciesForm.
        /// </summary>
        private void OpenDocumentationDeficienciesForm()
        {
            DocumentationDeficienciesForm documentationDeficienciesForm = (DocumentationDeficienciesForm)Application.OpenForms[Constants.FormNames.DocumentationDeficienciesForm.ToDescription()];

            if (documentationDeficienciesForm != null) documentationDeficienciesForm.Dispose();

            documentationDeficienciesForm = new DocumentationDeficienciesForm();
            documentationDeficienciesForm.MdiParent = this;
            documentationDeficienciesForm.Text = ResourceMain.button_DocumentationDeficiencies;
            documentationDeficienciesForm.Show();
        }

        /// <summary>
        /// Its ribbon button sits in the PCO group, which is disabled when no PCO XML is loaded.
        /// </summary>
        private void OpenPatientMonitor1YearForm()
        {
            PatientMonitor1YearForm patientMonitor1YearForm = (PatientMonitor1YearForm)Application.OpenForms[Constants.FormNames.PatientMonitor1YearForm.ToDescription()];

            if (patientMonitor1YearForm != null) patientMonitor1YearForm.Dispose();

            patientMonitor1YearForm = new PatientMonitor1YearForm();
            patientMonitor1YearForm.MdiParent = this;
            patientMonitor1YearForm.Text = ResourceMain.button_PatientMonitor1Year;
            patientMonitor1YearForm.Show();
        }

        /// <summary>
        /// Also sits in the PCO group, so it is unreachable without PCO XML.
        /// </summary>
        private void OpenOptionalIndicatorsForm()
        {
            OptionalIndicatorsForm optionalIndicatorsForm = (OptionalIndicatorsForm)Application.OpenForms[Constants.FormNames.OptionalIndicatorsForm.ToDescription()];

            if (optionalIndicatorsForm != null) optionalIndicatorsForm.Dispose();

            optionalIndicatorsForm = new OptionalIndicatorsForm();
            optionalIndicatorsForm.MdiParent = this;
            optionalIndicatorsForm.Text = ResourceMain.button_OptionalIndicators;
            optionalIndicatorsForm.Show();
        }

        /// <summary>
        /// The button sits in the DKG page group and is disabled together with the XML export when
        /// no PCO XML is loaded.
        /// </summary>
        private void OpenPCOIndicatorsForm()
        {
            PCOIndicatorsForm pcoIndicatorsForm = (PCOIndicatorsForm)Application.OpenForms[Constants.FormNames.PCOIndicatorsForm.ToDescription()];

            if (pcoIndicatorsForm != null) pcoIndicatorsForm.Dispose();

            pcoIndicatorsForm = new PCOIndicatorsForm();
            pcoIndicatorsForm.MdiParent = this;
            pcoIndicatorsForm.Text = ResourceMain.button_PCOIndicators;
            pcoIndicatorsForm.Show();
        }

        /// <summary>
        /// The tab title is the fixed text "ProKontinenz" rather than a resource string. The button
        /// is reachable only when CommonService reports ProKontinenz XML as loaded.
        /// </summary>
        private void OpenProKontinenzForm()
        {
            ProKontinenzForm prokKontinenzForm = (ProKontinenzForm)Application.OpenForms[Constants.FormNames.ProKontinenzForm.ToDescription()];

            if (prokKontinenzForm != null) prokKontinenzForm.Dispose();

            prokKontinenzForm = new ProKontinenzForm();
            prokKontinenzForm.MdiParent = this;
            prokKontinenzForm.Text = "ProKontinenz";
            prokKontinenzForm.Show();
        }
        #endregion

        /// <summary>
        /// Ends the application only when the user closed the window and no navigation back is
        /// pending. Any other close reason passes through, including ApplicationExitCall, which
        /// Application.Exit itself produces when it closes this form, so the handler does not loop.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (
                _userWantsToGoToChoiceForm
                || e.CloseReason != CloseReason.UserClosing
                )
            {
                //do nothing
            }
            else
            {
                Application.Exit();
            }

            // Cleared on every close, so a later close of the same instance is treated as a normal
            // user close.
            _userWantsToGoToChoiceForm = false;
        }

        /// <summary>
        /// Suppresses tooltips only for ribbon item links whose item has no SuperTip. Objects that
        /// are not bar item links keep the default tooltip behaviour.
        /// </summary>
        private void toolTipController_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {            
            var link = e.SelectedObject as DevExpress.XtraBars.BarItemLink;
            if (link != null && link.Item.SuperTip == null) e.Show = false;    //No tooltip for items without SuperTip

        }

        /// <summary>
        /// Delegates the Excel generation to ExportLayoutService, passing true to
        /// ExportExcelWithData.
        /// </summary>
        private void barButtonItem_GenerateExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportLayoutService exportLayoutService = new ExportLayoutService();
            exportLayoutService.ExportExcelWithData(true);
        }
        /// <summary>
        /// Attached in InitializeCustomComponent rather than the designer. Its button is disabled
        /// when no PCO XML is loaded.
        /// </summary>
        private void barButtonItem_ExportXML_ItemClick(object sender, ItemClickEventArgs e)
        {
            XmlExportService xmlExportService = new XmlExportService();
            xmlExportService.ExportStudyCasesXML();
        }

        /// <summary>
        /// The ZIP map export runs in a modal dialog centered on the screen, blocking the main
        /// window until it closes.
        /// </summary>
        private void barButtonItem_ExportZipMap_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZipMapExportForm zipMapExportForm = new ZipMapExportForm();
            zipMapExportForm.StartPosition = FormStartPosition.CenterScreen;
            zipMapExportForm.ShowDialog();
        }

        /// <summary>
        /// Calls GoToMainForm on the choice form before closing this one, and sets the flag so the
        /// close does not end the application.
        /// </summary>
        private void btnRefreshData_ItemClick(object sender, ItemClickEventArgs e)
        {
            _ChoiceForm.GoToMainForm();
            _userWantsToGoToChoiceForm = true;
            this.Close();
        }

        /// <summary>
        /// The compare XML export runs in a modal dialog centered on the screen.
        /// </summary>
        private void barButtonItem_ExportOncoboxCompareXML_ItemClick(object sender, ItemClickEventArgs e)
        {
            XMLCompareExportForm xmlCompareExportForm = new XMLCompareExportForm();
            xmlCompareExportForm.StartPosition = FormStartPosition.CenterScreen;
            xmlCompareExportForm.ShowDialog();
        }

        /// <summary>
        /// The ProP export also runs in a modal, screen-centered dialog. Its ribbon group is not
        /// gated on loaded XML data.
        /// </summary>
        private void barButtonItem_Export_PROP_ItemClick(object sender, ItemClickEventArgs e)
        {
            ProPExportForm proPExportForm = new ProPExportForm();
            proPExportForm.StartPosition = FormStartPosition.CenterScreen;
            proPExportForm.ShowDialog();
        }
    }
}

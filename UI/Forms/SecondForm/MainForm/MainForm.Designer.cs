namespace OP.UI.Forms.SecondForm.MainForm
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barMenuButtonItem_BackToChoiceForm = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Info = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_AnalysisExport = new DevExpress.XtraBars.BarButtonItem();
            this.barMenuButtonItem_Close = new DevExpress.XtraBars.BarButtonItem();
            this.button_Back = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GeneralOverview = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_BasicData = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Conspicuities = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Patient = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup = new DevExpress.XtraBars.BarButtonGroup();
            this.barStaticItem_RegNr = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_ProstateCC = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_IndicatorYear = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_DateXML = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem_BasicDataKB = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_KeyData = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_QualityOfResults = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_KaplanMeier = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ExportXML = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GenerateExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ICIQ_2015 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ICIQ_2012 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOverviewQuestionnaire = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemQuestionnaire = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemParticipationRate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemResponseRate = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReminder = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemConfig = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ExportZipMap = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DocumentationDeficiencies = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ExportOncoboxCompareXML = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PatientMonitor1Year = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_OptionalIndicators = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Export_PROP = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_ProKontinenz = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_PCOIndicators = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage_Case = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_GeneralOverview = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_BasicData = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_DocumentationDeficiencies = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Conspicuities = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Patient = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_OncoboxCompare = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_PCO = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_ProP_Export = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_ProKontinenz = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage_DKG = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_ICIQ_2015 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_ICIQ_2012 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_KaplanMeier = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_ExportXMLDateiMovember = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_GenerierungExcelKennzahlenbogen = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.xtraTabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.button_Back,
            this.barButtonItem_GeneralOverview,
            this.barButtonItem_BasicData,
            this.barButtonItem_Conspicuities,
            this.barButtonItem_Patient,
            this.barButtonGroup,
            this.barStaticItem_RegNr,
            this.barStaticItem_ProstateCC,
            this.barStaticItem_IndicatorYear,
            this.barStaticItem_DateXML,
            this.barButtonItem_BasicDataKB,
            this.barButtonItem_KeyData,
            this.barButtonItem_QualityOfResults,
            this.barButtonItem_KaplanMeier,
            this.barButtonItem_ExportXML,
            this.barButtonItem_GenerateExcel,
            this.barMenuButtonItem_Close,
            this.barMenuButtonItem_BackToChoiceForm,
            this.barButtonItem_ICIQ_2015,
            this.barButtonItem_ICIQ_2012,
            this.barButtonItem_Info,
            this.barButtonItem3,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem8,
            this.barButtonItemOverviewQuestionnaire,
            this.barButtonItemQuestionnaire,
            this.barButtonItemParticipationRate,
            this.barButtonItemResponseRate,
            this.barButtonItemReminder,
            this.barButtonItem1,
            this.barButtonItemConfig,
            this.barButtonItem2,
            this.barButtonItem_ExportZipMap,
            this.barButtonItem_DocumentationDeficiencies,
            this.barButtonItem_AnalysisExport,
            this.barButtonItem_ExportOncoboxCompareXML,
            this.barButtonItem_PatientMonitor1Year,
            this.barButtonItem_OptionalIndicators,
            this.barButtonItem_Export_PROP,
            this.barButtonItem_ProKontinenz,
            this.barButtonItem_PCOIndicators});
            resources.ApplyResources(this.ribbon, "ribbon");
            this.ribbon.MaxItemId = 14;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsPageCategories.ShowCaptions = false;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage_Case,
            this.ribbonPage_DKG});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.ToolTipController = this.toolTipController;
            // 
            // applicationMenu
            // 
            this.applicationMenu.ItemLinks.Add(this.barMenuButtonItem_BackToChoiceForm);
            this.applicationMenu.ItemLinks.Add(this.barButtonItem_Info);
            this.applicationMenu.ItemLinks.Add(this.barButtonItem_AnalysisExport);
            this.applicationMenu.ItemLinks.Add(this.barMenuButtonItem_Close);
            this.applicationMenu.Name = "applicationMenu";
            this.applicationMenu.Ribbon = this.ribbon;
            // 
            // barMenuButtonItem_BackToChoiceForm
            // 
            resources.ApplyResources(this.barMenuButtonItem_BackToChoiceForm, "barMenuButtonItem_BackToChoiceForm");
            this.barMenuButtonItem_BackToChoiceForm.Id = 7;
            this.barMenuButtonItem_BackToChoiceForm.ImageOptions.ImageUri.Uri = "Home";
            this.barMenuButtonItem_BackToChoiceForm.Name = "barMenuButtonItem_BackToChoiceForm";
            this.barMenuButtonItem_BackToChoiceForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBack_ItemClick);
            // 
            // barButtonItem_Info
            // 
            resources.ApplyResources(this.barButtonItem_Info, "barButtonItem_Info");
            this.barButtonItem_Info.Id = 1;
            this.barButtonItem_Info.ImageOptions.ImageUri.Uri = "Show";
            this.barButtonItem_Info.Name = "barButtonItem_Info";
            this.barButtonItem_Info.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Info_ItemClick);
            // 
            // barButtonItem_AnalysisExport
            // 
            resources.ApplyResources(this.barButtonItem_AnalysisExport, "barButtonItem_AnalysisExport");
            this.barButtonItem_AnalysisExport.Id = 6;
            this.barButtonItem_AnalysisExport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem_AnalysisExport.ImageOptions.SvgImage")));
            this.barButtonItem_AnalysisExport.Name = "barButtonItem_AnalysisExport";
            this.barButtonItem_AnalysisExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_AnalysisExport_ItemClick);
            // 
            // barMenuButtonItem_Close
            // 
            resources.ApplyResources(this.barMenuButtonItem_Close, "barMenuButtonItem_Close");
            this.barMenuButtonItem_Close.Id = 5;
            this.barMenuButtonItem_Close.ImageOptions.ImageUri.Uri = "Cancel";
            this.barMenuButtonItem_Close.Name = "barMenuButtonItem_Close";
            this.barMenuButtonItem_Close.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // button_Back
            // 
            resources.ApplyResources(this.button_Back, "button_Back");
            this.button_Back.Id = 1;
            this.button_Back.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Back.ImageOptions.Image")));
            this.button_Back.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Back.ImageOptions.LargeImage")));
            this.button_Back.Name = "button_Back";
            this.button_Back.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBack_ItemClick);
            // 
            // barButtonItem_GeneralOverview
            // 
            resources.ApplyResources(this.barButtonItem_GeneralOverview, "barButtonItem_GeneralOverview");
            this.barButtonItem_GeneralOverview.Id = 14;
            this.barButtonItem_GeneralOverview.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GeneralOverview.ImageOptions.Image")));
            this.barButtonItem_GeneralOverview.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GeneralOverview.ImageOptions.LargeImage")));
            this.barButtonItem_GeneralOverview.Name = "barButtonItem_GeneralOverview";
            this.barButtonItem_GeneralOverview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectGeneralOverview);
            // 
            // barButtonItem_BasicData
            // 
            resources.ApplyResources(this.barButtonItem_BasicData, "barButtonItem_BasicData");
            this.barButtonItem_BasicData.Id = 15;
            this.barButtonItem_BasicData.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_BasicData.ImageOptions.Image")));
            this.barButtonItem_BasicData.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_BasicData.ImageOptions.LargeImage")));
            this.barButtonItem_BasicData.Name = "barButtonItem_BasicData";
            this.barButtonItem_BasicData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectBasicData);
            // 
            // barButtonItem_Conspicuities
            // 
            resources.ApplyResources(this.barButtonItem_Conspicuities, "barButtonItem_Conspicuities");
            this.barButtonItem_Conspicuities.Id = 16;
            this.barButtonItem_Conspicuities.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Conspicuities.ImageOptions.Image")));
            this.barButtonItem_Conspicuities.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Conspicuities.ImageOptions.LargeImage")));
            this.barButtonItem_Conspicuities.Name = "barButtonItem_Conspicuities";
            this.barButtonItem_Conspicuities.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectConspicuities);
            // 
            // barButtonItem_Patient
            // 
            resources.ApplyResources(this.barButtonItem_Patient, "barButtonItem_Patient");
            this.barButtonItem_Patient.Id = 17;
            this.barButtonItem_Patient.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Patient.ImageOptions.Image")));
            this.barButtonItem_Patient.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_Patient.ImageOptions.LargeImage")));
            this.barButtonItem_Patient.Name = "barButtonItem_Patient";
            this.barButtonItem_Patient.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectPatient);
            // 
            // barButtonGroup
            // 
            this.barButtonGroup.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barButtonGroup, "barButtonGroup");
            this.barButtonGroup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonGroup.Id = 1;
            this.barButtonGroup.ItemLinks.Add(this.barStaticItem_RegNr);
            this.barButtonGroup.ItemLinks.Add(this.barStaticItem_ProstateCC);
            this.barButtonGroup.ItemLinks.Add(this.barStaticItem_IndicatorYear);
            this.barButtonGroup.ItemLinks.Add(this.barStaticItem_DateXML);
            this.barButtonGroup.Name = "barButtonGroup";
            // 
            // barStaticItem_RegNr
            // 
            resources.ApplyResources(this.barStaticItem_RegNr, "barStaticItem_RegNr");
            this.barStaticItem_RegNr.Id = 3;
            this.barStaticItem_RegNr.Name = "barStaticItem_RegNr";
            // 
            // barStaticItem_ProstateCC
            // 
            resources.ApplyResources(this.barStaticItem_ProstateCC, "barStaticItem_ProstateCC");
            this.barStaticItem_ProstateCC.Id = 4;
            this.barStaticItem_ProstateCC.Name = "barStaticItem_ProstateCC";
            // 
            // barStaticItem_IndicatorYear
            // 
            resources.ApplyResources(this.barStaticItem_IndicatorYear, "barStaticItem_IndicatorYear");
            this.barStaticItem_IndicatorYear.Id = 5;
            this.barStaticItem_IndicatorYear.Name = "barStaticItem_IndicatorYear";
            // 
            // barStaticItem_DateXML
            // 
            resources.ApplyResources(this.barStaticItem_DateXML, "barStaticItem_DateXML");
            this.barStaticItem_DateXML.Id = 6;
            this.barStaticItem_DateXML.Name = "barStaticItem_DateXML";
            // 
            // barButtonItem_BasicDataKB
            // 
            resources.ApplyResources(this.barButtonItem_BasicDataKB, "barButtonItem_BasicDataKB");
            this.barButtonItem_BasicDataKB.Id = 15;
            this.barButtonItem_BasicDataKB.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_BasicDataKB.ImageOptions.Image")));
            this.barButtonItem_BasicDataKB.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_BasicDataKB.ImageOptions.LargeImage")));
            this.barButtonItem_BasicDataKB.Name = "barButtonItem_BasicDataKB";
            this.barButtonItem_BasicDataKB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectBasicDataKB);
            // 
            // barButtonItem_KeyData
            // 
            resources.ApplyResources(this.barButtonItem_KeyData, "barButtonItem_KeyData");
            this.barButtonItem_KeyData.Id = 16;
            this.barButtonItem_KeyData.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_KeyData.ImageOptions.Image")));
            this.barButtonItem_KeyData.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_KeyData.ImageOptions.LargeImage")));
            this.barButtonItem_KeyData.Name = "barButtonItem_KeyData";
            this.barButtonItem_KeyData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectKeyData);
            // 
            // barButtonItem_QualityOfResults
            // 
            resources.ApplyResources(this.barButtonItem_QualityOfResults, "barButtonItem_QualityOfResults");
            this.barButtonItem_QualityOfResults.Id = 17;
            this.barButtonItem_QualityOfResults.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_QualityOfResults.ImageOptions.Image")));
            this.barButtonItem_QualityOfResults.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_QualityOfResults.ImageOptions.LargeImage")));
            this.barButtonItem_QualityOfResults.Name = "barButtonItem_QualityOfResults";
            this.barButtonItem_QualityOfResults.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectQualityOfResults);
            // 
            // barButtonItem_KaplanMeier
            // 
            resources.ApplyResources(this.barButtonItem_KaplanMeier, "barButtonItem_KaplanMeier");
            this.barButtonItem_KaplanMeier.Id = 19;
            this.barButtonItem_KaplanMeier.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_KaplanMeier.ImageOptions.Image")));
            this.barButtonItem_KaplanMeier.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_KaplanMeier.ImageOptions.LargeImage")));
            this.barButtonItem_KaplanMeier.Name = "barButtonItem_KaplanMeier";
            this.barButtonItem_KaplanMeier.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectKaplanMeier);
            // 
            // barButtonItem_ExportXML
            // 
            resources.ApplyResources(this.barButtonItem_ExportXML, "barButtonItem_ExportXML");
            this.barButtonItem_ExportXML.Id = 20;
            this.barButtonItem_ExportXML.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ExportXML.ImageOptions.Image")));
            this.barButtonItem_ExportXML.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ExportXML.ImageOptions.LargeImage")));
            this.barButtonItem_ExportXML.Name = "barButtonItem_ExportXML";
            // 
            // barButtonItem_GenerateExcel
            // 
            resources.ApplyResources(this.barButtonItem_GenerateExcel, "barButtonItem_GenerateExcel");
            this.barButtonItem_GenerateExcel.Id = 21;
            this.barButtonItem_GenerateExcel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GenerateExcel.ImageOptions.Image")));
            this.barButtonItem_GenerateExcel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_GenerateExcel.ImageOptions.LargeImage")));
            this.barButtonItem_GenerateExcel.Name = "barButtonItem_GenerateExcel";
            this.barButtonItem_GenerateExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_GenerateExcel_ItemClick);
            // 
            // barButtonItem_ICIQ_2015
            // 
            resources.ApplyResources(this.barButtonItem_ICIQ_2015, "barButtonItem_ICIQ_2015");
            this.barButtonItem_ICIQ_2015.Id = 1;
            this.barButtonItem_ICIQ_2015.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ICIQ_2015.ImageOptions.Image")));
            this.barButtonItem_ICIQ_2015.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ICIQ_2015.ImageOptions.LargeImage")));
            this.barButtonItem_ICIQ_2015.Name = "barButtonItem_ICIQ_2015";
            this.barButtonItem_ICIQ_2015.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectICIQIIEFIndicatorYear);
            // 
            // barButtonItem_ICIQ_2012
            // 
            resources.ApplyResources(this.barButtonItem_ICIQ_2012, "barButtonItem_ICIQ_2012");
            this.barButtonItem_ICIQ_2012.Id = 2;
            this.barButtonItem_ICIQ_2012.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ICIQ_2012.ImageOptions.Image")));
            this.barButtonItem_ICIQ_2012.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ICIQ_2012.ImageOptions.LargeImage")));
            this.barButtonItem_ICIQ_2012.Name = "barButtonItem_ICIQ_2012";
            this.barButtonItem_ICIQ_2012.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectICIQIIEFBeforeIndicatorYear);
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem5
            // 
            resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
            this.barButtonItem5.Id = 3;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            resources.ApplyResources(this.barButtonItem6, "barButtonItem6");
            this.barButtonItem6.Id = 4;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barButtonItem8
            // 
            resources.ApplyResources(this.barButtonItem8, "barButtonItem8");
            this.barButtonItem8.Id = 5;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            // 
            // barButtonItemOverviewQuestionnaire
            // 
            resources.ApplyResources(this.barButtonItemOverviewQuestionnaire, "barButtonItemOverviewQuestionnaire");
            this.barButtonItemOverviewQuestionnaire.Id = 8;
            this.barButtonItemOverviewQuestionnaire.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemOverviewQuestionnaire.ImageOptions.Image")));
            this.barButtonItemOverviewQuestionnaire.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemOverviewQuestionnaire.ImageOptions.LargeImage")));
            this.barButtonItemOverviewQuestionnaire.Name = "barButtonItemOverviewQuestionnaire";
            // 
            // barButtonItemQuestionnaire
            // 
            resources.ApplyResources(this.barButtonItemQuestionnaire, "barButtonItemQuestionnaire");
            this.barButtonItemQuestionnaire.Id = 9;
            this.barButtonItemQuestionnaire.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemQuestionnaire.ImageOptions.Image")));
            this.barButtonItemQuestionnaire.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemQuestionnaire.ImageOptions.LargeImage")));
            this.barButtonItemQuestionnaire.Name = "barButtonItemQuestionnaire";
            // 
            // barButtonItemParticipationRate
            // 
            resources.ApplyResources(this.barButtonItemParticipationRate, "barButtonItemParticipationRate");
            this.barButtonItemParticipationRate.Id = 10;
            this.barButtonItemParticipationRate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemParticipationRate.ImageOptions.Image")));
            this.barButtonItemParticipationRate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemParticipationRate.ImageOptions.LargeImage")));
            this.barButtonItemParticipationRate.Name = "barButtonItemParticipationRate";
            // 
            // barButtonItemResponseRate
            // 
            resources.ApplyResources(this.barButtonItemResponseRate, "barButtonItemResponseRate");
            this.barButtonItemResponseRate.Id = 11;
            this.barButtonItemResponseRate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemResponseRate.ImageOptions.Image")));
            this.barButtonItemResponseRate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemResponseRate.ImageOptions.LargeImage")));
            this.barButtonItemResponseRate.Name = "barButtonItemResponseRate";
            // 
            // barButtonItemReminder
            // 
            resources.ApplyResources(this.barButtonItemReminder, "barButtonItemReminder");
            this.barButtonItemReminder.Id = 12;
            this.barButtonItemReminder.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemReminder.ImageOptions.Image")));
            this.barButtonItemReminder.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemReminder.ImageOptions.LargeImage")));
            this.barButtonItemReminder.Name = "barButtonItemReminder";
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItemConfig
            // 
            resources.ApplyResources(this.barButtonItemConfig, "barButtonItemConfig");
            this.barButtonItemConfig.Id = 2;
            this.barButtonItemConfig.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemConfig.ImageOptions.Image")));
            this.barButtonItemConfig.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemConfig.ImageOptions.LargeImage")));
            this.barButtonItemConfig.Name = "barButtonItemConfig";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 3;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.LargeImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem_ExportZipMap
            // 
            resources.ApplyResources(this.barButtonItem_ExportZipMap, "barButtonItem_ExportZipMap");
            this.barButtonItem_ExportZipMap.Id = 4;
            this.barButtonItem_ExportZipMap.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ExportZipMap.ImageOptions.Image")));
            this.barButtonItem_ExportZipMap.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ExportZipMap.ImageOptions.LargeImage")));
            this.barButtonItem_ExportZipMap.Name = "barButtonItem_ExportZipMap";
            this.barButtonItem_ExportZipMap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ExportZipMap_ItemClick);
            // 
            // barButtonItem_DocumentationDeficiencies
            // 
            resources.ApplyResources(this.barButtonItem_DocumentationDeficiencies, "barButtonItem_DocumentationDeficiencies");
            this.barButtonItem_DocumentationDeficiencies.Id = 5;
            this.barButtonItem_DocumentationDeficiencies.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem_DocumentationDeficiencies.ImageOptions.Image")));
            this.barButtonItem_DocumentationDeficiencies.Name = "barButtonItem_DocumentationDeficiencies";
            this.barButtonItem_DocumentationDeficiencies.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItem_DocumentationDeficiencies.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectDocumentationDeficiencies);
            // 
            // barButtonItem_ExportOncoboxCompareXML
            // 
            resources.ApplyResources(this.barButtonItem_ExportOncoboxCompareXML, "barButtonItem_ExportOncoboxCompareXML");
            this.barButtonItem_ExportOncoboxCompareXML.Id = 8;
            this.barButtonItem_ExportOncoboxCompareXML.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_ExportOncoboxCompareXML.ImageOptions.LargeImage")));
            this.barButtonItem_ExportOncoboxCompareXML.Name = "barButtonItem_ExportOncoboxCompareXML";
            this.barButtonItem_ExportOncoboxCompareXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_ExportOncoboxCompareXML_ItemClick);
            // 
            // barButtonItem_PatientMonitor1Year
            // 
            resources.ApplyResources(this.barButtonItem_PatientMonitor1Year, "barButtonItem_PatientMonitor1Year");
            this.barButtonItem_PatientMonitor1Year.Id = 9;
            this.barButtonItem_PatientMonitor1Year.ImageOptions.Image = global::OP.UI.Properties.Resources.usergroup_16x16;
            this.barButtonItem_PatientMonitor1Year.ImageOptions.LargeImage = global::OP.UI.Properties.Resources.usergroup_32x32;
            this.barButtonItem_PatientMonitor1Year.Name = "barButtonItem_PatientMonitor1Year";
            this.barButtonItem_PatientMonitor1Year.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectPatientMonitor1Year);
            // 
            // barButtonItem_OptionalIndicators
            // 
            resources.ApplyResources(this.barButtonItem_OptionalIndicators, "barButtonItem_OptionalIndicators");
            this.barButtonItem_OptionalIndicators.Id = 10;
            this.barButtonItem_OptionalIndicators.ImageOptions.Image = global::OP.UI.Properties.Resources.highlightcellsrules_16x16;
            this.barButtonItem_OptionalIndicators.ImageOptions.LargeImage = global::OP.UI.Properties.Resources.highlightcellsrules_32x32;
            this.barButtonItem_OptionalIndicators.Name = "barButtonItem_OptionalIndicators";
            this.barButtonItem_OptionalIndicators.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectOptionalIndicators);
            // 
            // barButtonItem_Export_PROP
            // 
            resources.ApplyResources(this.barButtonItem_Export_PROP, "barButtonItem_Export_PROP");
            this.barButtonItem_Export_PROP.Id = 11;
            this.barButtonItem_Export_PROP.ImageOptions.LargeImage = global::OP.UI.Properties.Resources.Pro_P_Symbol_rgb_color_1200;
            this.barButtonItem_Export_PROP.Name = "barButtonItem_Export_PROP";
            this.barButtonItem_Export_PROP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Export_PROP_ItemClick);
            // 
            // barButtonItem_ProKontinenz
            // 
            resources.ApplyResources(this.barButtonItem_ProKontinenz, "barButtonItem_ProKontinenz");
            this.barButtonItem_ProKontinenz.Id = 12;
            this.barButtonItem_ProKontinenz.ImageOptions.SvgImage = global::OP.UI.Properties.Resources.prokontinenz_icon;
            this.barButtonItem_ProKontinenz.Name = "barButtonItem_ProKontinenz";
            this.barButtonItem_ProKontinenz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectProKontinenz);
            // 
            // barButtonItem_PCOIndicators
            // 
            resources.ApplyResources(this.barButtonItem_PCOIndicators, "barButtonItem_PCOIndicators");
            this.barButtonItem_PCOIndicators.Id = 13;
            this.barButtonItem_PCOIndicators.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem_PCOIndicators.ImageOptions.LargeImage")));
            this.barButtonItem_PCOIndicators.Name = "barButtonItem_PCOIndicators";
            this.barButtonItem_PCOIndicators.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.selectPCOIndicators);
            // 
            // ribbonPage_Case
            // 
            this.ribbonPage_Case.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup_GeneralOverview,
            this.ribbonPageGroup_BasicData,
            this.ribbonPageGroup_DocumentationDeficiencies,
            this.ribbonPageGroup_Conspicuities,
            this.ribbonPageGroup_Patient,
            this.ribbonPageGroup_OncoboxCompare,
            this.ribbonPageGroup_PCO,
            this.ribbonPageGroup_ProP_Export,
            this.ribbonPageGroup_ProKontinenz});
            this.ribbonPage_Case.Name = "ribbonPage_Case";
            resources.ApplyResources(this.ribbonPage_Case, "ribbonPage_Case");
            // 
            // ribbonPageGroup_GeneralOverview
            // 
            this.ribbonPageGroup_GeneralOverview.AllowTextClipping = false;
            this.ribbonPageGroup_GeneralOverview.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup_GeneralOverview.ItemLinks.Add(this.barButtonItem_GeneralOverview);
            this.ribbonPageGroup_GeneralOverview.Name = "ribbonPageGroup_GeneralOverview";
            // 
            // ribbonPageGroup_BasicData
            // 
            this.ribbonPageGroup_BasicData.AllowTextClipping = false;
            this.ribbonPageGroup_BasicData.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup_BasicData.ItemLinks.Add(this.barButtonItem_BasicData);
            this.ribbonPageGroup_BasicData.Name = "ribbonPageGroup_BasicData";
            // 
            // ribbonPageGroup_DocumentationDeficiencies
            // 
            this.ribbonPageGroup_DocumentationDeficiencies.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup_DocumentationDeficiencies.ItemLinks.Add(this.barButtonItem_DocumentationDeficiencies);
            this.ribbonPageGroup_DocumentationDeficiencies.Name = "ribbonPageGroup_DocumentationDeficiencies";
            // 
            // ribbonPageGroup_Conspicuities
            // 
            this.ribbonPageGroup_Conspicuities.AllowTextClipping = false;
            this.ribbonPageGroup_Conspicuities.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup_Conspicuities.ItemLinks.Add(this.barButtonItem_Conspicuities);
            this.ribbonPageGroup_Conspicuities.Name = "ribbonPageGroup_Conspicuities";
            // 
            // ribbonPageGroup_Patient
            // 
            this.ribbonPageGroup_Patient.AllowTextClipping = false;
            this.ribbonPageGroup_Patient.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup_Patient.ItemLinks.Add(this.barButtonItem_Patient);
            this.ribbonPageGroup_Patient.Name = "ribbonPageGroup_Patient";
            // 
            // ribbonPageGroup_OncoboxCompare
            // 
            this.ribbonPageGroup_OncoboxCompare.AllowTextClipping = false;
            this.ribbonPageGroup_OncoboxCompare.ItemLinks.Add(this.barButtonItem_ExportOncoboxCompareXML);
            this.ribbonPageGroup_OncoboxCompare.Name = "ribbonPageGroup_OncoboxCompare";
            resources.ApplyResources(this.ribbonPageGroup_OncoboxCompare, "ribbonPageGroup_OncoboxCompare");
            // 
            // ribbonPageGroup_PCO
            // 
            this.ribbonPageGroup_PCO.ItemLinks.Add(this.barButtonItem_PatientMonitor1Year);
            this.ribbonPageGroup_PCO.ItemLinks.Add(this.barButtonItem_OptionalIndicators);
            this.ribbonPageGroup_PCO.Name = "ribbonPageGroup_PCO";
            resources.ApplyResources(this.ribbonPageGroup_PCO, "ribbonPageGroup_PCO");
            // 
            // ribbonPageGroup_ProP_Export
            // 
            this.ribbonPageGroup_ProP_Export.AllowTextClipping = false;
            this.ribbonPageGroup_ProP_Export.ItemLinks.Add(this.barButtonItem_Export_PROP);
            this.ribbonPageGroup_ProP_Export.Name = "ribbonPageGroup_ProP_Export";
            resources.ApplyResources(this.ribbonPageGroup_ProP_Export, "ribbonPageGroup_ProP_Export");
            // 
            // ribbonPageGroup_ProKontinenz
            // 
            this.ribbonPageGroup_ProKontinenz.ItemLinks.Add(this.barButtonItem_ProKontinenz);
            this.ribbonPageGroup_ProKontinenz.Name = "ribbonPageGroup_ProKontinenz";
            resources.ApplyResources(this.ribbonPageGroup_ProKontinenz, "ribbonPageGroup_ProKontinenz");
            // 
            // ribbonPage_DKG
            // 
            this.ribbonPage_DKG.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup_ICIQ_2015,
            this.ribbonPageGroup_ICIQ_2012,
            this.ribbonPageGroup_KaplanMeier,
            this.ribbonPageGroup_ExportXMLDateiMovember,
            this.ribbonPageGroup6,
            this.ribbonPageGroup_GenerierungExcelKennzahlenbogen});
            this.ribbonPage_DKG.Name = "ribbonPage_DKG";
            resources.ApplyResources(this.ribbonPage_DKG, "ribbonPage_DKG");
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem_BasicDataKB);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem_KeyData);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem_QualityOfResults);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup_ICIQ_2015
            // 
            this.ribbonPageGroup_ICIQ_2015.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup_ICIQ_2015.ItemLinks.Add(this.barButtonItem_ICIQ_2015);
            this.ribbonPageGroup_ICIQ_2015.Name = "ribbonPageGroup_ICIQ_2015";
            this.ribbonPageGroup_ICIQ_2015.Visible = false;
            // 
            // ribbonPageGroup_ICIQ_2012
            // 
            this.ribbonPageGroup_ICIQ_2012.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup_ICIQ_2012.ItemLinks.Add(this.barButtonItem_ICIQ_2012);
            this.ribbonPageGroup_ICIQ_2012.Name = "ribbonPageGroup_ICIQ_2012";
            this.ribbonPageGroup_ICIQ_2012.Visible = false;
            // 
            // ribbonPageGroup_KaplanMeier
            // 
            this.ribbonPageGroup_KaplanMeier.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup_KaplanMeier.ItemLinks.Add(this.barButtonItem_KaplanMeier);
            this.ribbonPageGroup_KaplanMeier.Name = "ribbonPageGroup_KaplanMeier";
            // 
            // ribbonPageGroup_ExportXMLDateiMovember
            // 
            this.ribbonPageGroup_ExportXMLDateiMovember.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup_ExportXMLDateiMovember.ItemLinks.Add(this.barButtonItem_PCOIndicators);
            this.ribbonPageGroup_ExportXMLDateiMovember.ItemLinks.Add(this.barButtonItem_ExportXML);
            this.ribbonPageGroup_ExportXMLDateiMovember.Name = "ribbonPageGroup_ExportXMLDateiMovember";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem_ExportZipMap);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            // 
            // ribbonPageGroup_GenerierungExcelKennzahlenbogen
            // 
            this.ribbonPageGroup_GenerierungExcelKennzahlenbogen.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup_GenerierungExcelKennzahlenbogen.ItemLinks.Add(this.barButtonItem_GenerateExcel);
            this.ribbonPageGroup_GenerierungExcelKennzahlenbogen.Name = "ribbonPageGroup_GenerierungExcelKennzahlenbogen";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.button_Back);
            this.ribbonStatusBar.ItemLinks.Add(this.barButtonGroup, false, "", "", false);
            resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.ToolTipController = this.toolTipController;
            // 
            // toolTipController
            // 
            this.toolTipController.ToolTipLocation = DevExpress.Utils.ToolTipLocation.BottomRight;
            this.toolTipController.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipController_BeforeShow);
            // 
            // popupMenu1
            // 
            this.popupMenu1.ItemLinks.Add(this.barButtonItem3);
            this.popupMenu1.ItemLinks.Add(this.barButtonItem5);
            this.popupMenu1.ItemLinks.Add(this.barButtonItem6);
            this.popupMenu1.ItemLinks.Add(this.barButtonItem8);
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbon;
            // 
            // xtraTabbedMdiManager
            // 
            this.xtraTabbedMdiManager.MdiParent = this;
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem_GenerateExcel);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Id = 10;
            this.barButtonItem4.ImageOptions.Image = global::OP.UI.Properties.Resources.highlightcellsrules_16x16;
            this.barButtonItem4.ImageOptions.LargeImage = global::OP.UI.Properties.Resources.highlightcellsrules_32x32;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = false;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainForm.IconOptions.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage_Case;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_GeneralOverview;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager;
        private DevExpress.XtraBars.BarButtonItem btnBack;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_BasicData;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_Conspicuities;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_Patient;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage_DKG;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GeneralOverview;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_BasicData;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Conspicuities;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Patient;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_RegNr;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_ProstateCC;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_IndicatorYear;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_DateXML;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_KaplanMeier;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_ExportXMLDateiMovember;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_GenerierungExcelKennzahlenbogen;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_BasicDataKB;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_KeyData;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_QualityOfResults;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_KaplanMeier;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ExportXML;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GenerateExcel;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu;
        private DevExpress.XtraBars.BarButtonItem barMenuButtonItem_Close;
        private DevExpress.XtraBars.BarButtonItem barMenuButtonItem_BackToChoiceForm;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraBars.BarButtonItem button_Back;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ICIQ_2015;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ICIQ_2012;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_ICIQ_2015;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_ICIQ_2012;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Info;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOverviewQuestionnaire;
        private DevExpress.XtraBars.BarButtonItem barButtonItemQuestionnaire;
        private DevExpress.XtraBars.BarButtonItem barButtonItemParticipationRate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemResponseRate;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReminder;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConfig;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ExportZipMap;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DocumentationDeficiencies;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_DocumentationDeficiencies;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_AnalysisExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ExportOncoboxCompareXML;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_OncoboxCompare;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PatientMonitor1Year;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_PCO;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_OptionalIndicators;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Export_PROP;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_ProP_Export;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ProKontinenz;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_ProKontinenz;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_PCOIndicators;
    }
}

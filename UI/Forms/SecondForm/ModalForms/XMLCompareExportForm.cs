using DevExpress.XtraEditors;
using OP.BusinessLayer.Enums;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.Service.Exports.XML;
using OP.BusinessLayer.Service.Exports.XML.Model;
using OP.CustomResources.ResourceFiles.GeneralOverview;
using OP.CustomResources.ResourceFiles.Main;
using System;
using System.Windows.Forms;

namespace OP.UI.Forms.SecondForm.ModalForms
{
    /// <summary>
    /// The compare XML export: which cases (all, by date of introduction or diagnosis, or the
    /// primary cases introduced in one year), optionally without unusable case data.
    /// </summary>
    public partial class XMLCompareExportForm : XtraForm
    {
        public XMLCompareExportForm()
        {
            InitializeComponent();
            InitializeCustomComponent();
        }

        private void InitializeCustomComponent()
        {
            SetTexts();
            // The items follow the order of XMLCompareExportTypes, so the index is the type.
            comboBox_ExportType.Items.AddRange(new object[]
            {
                ResourceMain.compareExport_AllCases,
                ResourceMain.compareExport_FilteredByDateIntroduce,
                ResourceMain.compareExport_FilteredByDateDiagnosis,
                ResourceMain.compareExport_CustomFilter
            });
            int indicatorYear = CommonService.GetIndicatorYear();
            dateEdit_DateStart.EditValue = new DateTime(indicatorYear, 1, 1);
            dateEdit_DateEnd.EditValue = new DateTime(indicatorYear, 12, 31);
            spinEdit_YearIntroduce.EditValue = indicatorYear;
            comboBox_ExportType.SelectedIndex = (int)XMLCompareExportTypes.AllCases;
        }

        private void SetTexts()
        {
            this.Text = ResourceMain.compareExport_Export;
            layoutControlItem_ExportType.Text = ResourceMain.compareExport_ExportType;
            layoutControlItem_DateStart.Text = ResourceGeneralOverview.label_Start;
            layoutControlItem_DateEnd.Text = ResourceGeneralOverview.label_End;
            layoutControlItem_YearIntroduce.Text = ResourceMain.compareExport_YearIntroduce;
            checkEdit_ExcludeUnusable.Properties.Caption = ResourceMain.compareExport_ExcludeUnusable;
            simpleButton_Export.Text = ResourceMain.compareExport_Export;
            simpleButton_Cancel.Text = ResourceMain.button_Cancel;
        }

        private XMLCompareExportTypes SelectedExportType
        {
            get { return (XMLCompareExportTypes)comboBox_ExportType.SelectedIndex; }
        }

        /// <summary>
        /// The builder reads the dates only for the two date types and the year only for the
        /// custom filter.
        /// </summary>
        private TudokPCODataModel GetExportDataFromInterface()
        {
            TudokPCODataModel data = new XmlExportService().PrepareAllPatientsData(SelectedExportType);
            data.DateStart = dateEdit_DateStart.DateTime;
            data.DateEnd = dateEdit_DateEnd.DateTime;
            data.YearIntroduceForCompareXML = (int)spinEdit_YearIntroduce.Value;
            data.IsUnusableCaseDataExcluded = checkEdit_ExcludeUnusable.Checked;
            return data;
        }

        #region Events

        private void comboBox_ExportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool isFilteredByDate = SelectedExportType == XMLCompareExportTypes.FilteredByDateIntroduce || SelectedExportType == XMLCompareExportTypes.FilteredByDateDiagnosis;
            dateEdit_DateStart.Enabled = isFilteredByDate;
            dateEdit_DateEnd.Enabled = isFilteredByDate;
            spinEdit_YearIntroduce.Enabled = SelectedExportType == XMLCompareExportTypes.CustomFilterForCenterCYLALIA;
        }

        /// <summary>
        /// The compare export names the centre by its register number, in the XML and in the file name.
        /// </summary>
        private void simpleButton_Export_Click(object sender, EventArgs e)
        {
            TudokPCODataModel data = GetExportDataFromInterface();
            string xmlString = new XmlBuilder().BuildTudokAndPCOXmlAsString(data, isCompareExport: true);
            XmlHelper.CreateXmlFile(xmlString, XmlHelper.GetXmlFileName(data.CenterRegNr, "xml prostata_compare-export"));
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion
    }
}

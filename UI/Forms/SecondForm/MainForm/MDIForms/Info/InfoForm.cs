/*
 * Builds a read-only text summary of the program and the loaded data. InitializeCustomComponent
 * fetches the GeneralInformationService model once. GetInfoLines turns it into thirteen lines in a
 * fixed order, and these are joined with newlines into the memo. Most lines go through GetLine,
 * flags become words through GetYesNo, and the indicator year line comes from ChoiceService.
 */
using DevExpress.XtraEditors;
using OP.BusinessLayer.Model;
using OP.BusinessLayer.Service.Choice;
using OP.CustomResources.ResourceFiles.Main;
using OP.CustomResources.ResourceFiles.PatientInfo;
using System;
using System.Collections.Generic;

namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.Info
{
    /// <summary>
    /// Shows the program's and the loaded file's general information, one line per item.
    /// </summary>
    public partial class InfoForm : XtraForm
    {
        public InfoForm()
        {
            InitializeComponent();
            InitializeCustomComponent();
        }

        private void InitializeCustomComponent()
        {
            GeneralInformationModel generalInformationModel = new GeneralInformationService().GetGeneralInformationModel();
            // Join puts separators only between the thirteen lines, so the text has no trailing
            // newline.
            memoEdit_Info.Text = String.Join(Environment.NewLine, GetInfoLines(generalInformationModel));
            // The caret goes to the start, so the text is not shown fully selected.
            memoEdit_Info.Select(0, 0);
        }

        /// <summary>
        /// "Caption: value" lines; the indicator year reads as in the status bar of the main window.
        /// </summary>
        private List<string> GetInfoLines(GeneralInformationModel gInfo)
        {
            // The year line is used as ChoiceService returns it, without the caption prefix that
            // GetLine adds.
            ChoiceService choiceService = new ChoiceService();
            // List order is display order. The XML date uses the current culture's short date
            // format.
            return new List<string>
            {
                GetLine(ResourceMain.info_ApplicationTitle, gInfo.ApplicationTitle),
                GetLine(ResourceMain.info_ApplicationVersion, gInfo.ApplicationFullVersion),
                GetLine(ResourceMain.info_ApplicationEB, gInfo.ApplicationEB),
                GetLine(ResourceMain.info_NameZentrum, gInfo.NameZentrum),
                GetLine(ResourceMain.info_NameStandort, gInfo.NameStandort),
                GetLine(ResourceMain.info_RegNr, gInfo.RegNr),
                choiceService.SetKennzahlenJahrAuditJahrText(gInfo.IndicatorYear),
                GetLine(ResourceMain.status_DateXML, gInfo.DatumXML.ToShortDateString()),
                GetLine(ResourceMain.info_NameTudokusys, gInfo.NameTudokusys),
                GetLine(ResourceMain.info_VersionTudokusys, gInfo.VersionTudokusys),
                GetLine(ResourceMain.info_PCOXMLLoaded, GetYesNo(gInfo.IsPCOXMLSuccessfullyLoaded)),
                GetLine(ResourceMain.info_ProKontinenzXMLLoaded, GetYesNo(gInfo.IsProKontinenzXMLSuccessfullyLoaded)),
                GetLine(ResourceMain.info_StudyCasesXMLLoaded, GetYesNo(gInfo.IsStudyCasesXMLSuccessfullyLoaded))
            };
        }

        private static string GetLine(string caption, string value)
        {
            // For example, caption "Name" and value "X" give "Name: X". A null value formats as
            // empty text, giving "Name: ".
            return String.Format("{0}: {1}", caption, value);
        }

        private static string GetYesNo(bool value)
        {
            // The yes and no words come from the patient info resources, not the main resources
            // used for the captions.
            return value ? ResourcePatientInfo.row_Ja : ResourcePatientInfo.row_Nein;
        }
    }
}

/*
 * Collects a center, an indicator year and up to four XML paths, then hands them to
 * DispatcherChoice and DispatcherMain in a fixed order. The constructor fills both combo boxes
 * from the dispatcher and keeps the source data in _centersInfoList and _kennzahlenjahrItems.
 * Selections are read back by index or by displayed value, so the combo items must stay aligned
 * with those collections. The four Browse buttons share one handler that writes into the matching
 * text box. Start runs GoToMainForm, which validates, loads under a wait cursor and passes this
 * instance to MainForm.
 */
using DevExpress.XtraEditors;
using log4net;
using OP.BusinessLayer.Model;
using OP.BusinessLayer.Model.Choice;
using OP.CustomResources.ResourceFiles.Choice;
using OP.UI.Forms.SecondForm.MainForm;
using OP.UI.Services;
using OP.UI.Support;
using OP.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static OP.BusinessLayer.ConstantsBL.Constants;

namespace OP.UI.Forms
{
    /// <summary>
    /// The first window: the centre, the indicator year and the files to load. Start validates and
    /// loads the files, runs every computation and opens the main window; this form stays hidden
    /// behind it and comes back when the user goes back to the choice.
    /// </summary>
    public partial class ChoiceForm : XtraForm
    {
        /// <summary>
        /// Used only in IsXmlValid, to log validation errors.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// One dispatcher serves every load and save this form makes.
        /// </summary>
        private readonly DispatcherChoice _dispatcherChoice = new DispatcherChoice();

        /// <summary>
        /// Kept in the same order as comboBoxCenter.Items, so a combo index reads straight into
        /// this list.
        /// </summary>
        private List<CenterInfoModel> _centersInfoList;

        /// <summary>
        /// The combo shows only the values; GoToMainForm turns the selected text back into a year
        /// through this map, and SetFieldsFromCommandLine looks years up by key.
        /// </summary>
        private Dictionary<int, string> _kennzahlenjahrItems;

        public ChoiceForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it writes into controls the designer
            // creates.
            InitializeMyComponent();
        }

        #region Init

        private void InitializeMyComponent()
        {
            this.Text = ResourceChoice.caption_ChoiceForm;
            labelControlCenter.Text = ResourceChoice.label_Center;
            labelControlIndicatorYear.Text = ResourceChoice.label_IndicatorYear;
            labelControlTudokXml.Text = ResourceChoice.label_TudokXml;
            labelControlPCOXml.Text = ResourceChoice.label_PCOXml;
            labelControlProKontinenzXml.Text = ResourceChoice.label_ProKontinenzXml;
            labelControlStudyCasesXml.Text = ResourceChoice.label_StudyCasesXml;
            simpleButtonBrowseTudokXml.Text = ResourceChoice.button_Browse;
            simpleButtonBrowsePCOXml.Text = ResourceChoice.button_Browse;
            simpleButtonBrowseProKontinenzXml.Text = ResourceChoice.button_Browse;
            simpleButtonBrowseStudyCasesXml.Text = ResourceChoice.button_Browse;
            simpleButtonStart.Text = ResourceChoice.button_Start;
            simpleButtonClose.Text = ResourceChoice.button_Close;

            _centersInfoList = _dispatcherChoice.GetCentersInfoList().ToList();
            // Each item reads "RegNr NameZentrum NameStandort". Items are added in list order,
            // which keeps them aligned by index.
            comboBoxCenter.Items.AddRange(_centersInfoList.Select(c => (object)$"{c.RegNr} {c.NameZentrum} {c.NameStandort}").ToArray());

            _kennzahlenjahrItems = _dispatcherChoice.GetKennzahlenjahrCmbItems();
            // Adds the values in the dictionary's enumeration order. The default below picks Count
            // - 2: with four items that is index 2, and Math.Max keeps a single item at index 0.
            comboBoxIndicatorYear.Items.AddRange(_kennzahlenjahrItems.Values.ToArray<object>());
            // The indicator year is usually the year before the current one.
            comboBoxIndicatorYear.SelectedIndex = Math.Max(0, comboBoxIndicatorYear.Items.Count - 2);

            // Runs last, so command-line values replace the default year set above.
            SetFieldsFromCommandLine();
        }

        /// <summary>
        /// Registration number, indicator year and XML path given on the command line fill the
        /// fields; a value the lists do not hold is left unselected.
        /// </summary>
        private void SetFieldsFromCommandLine()
        {
            CommandLineData commandLineData = _dispatcherChoice.GetCommandLineArgumentsData();
            // The source is compared as the text ToDescription gives, not as the enum value; any
            // other source leaves the defaults in place.
            if (commandLineData.ParameterSource != CommandLineParameterSource.FromCommandLine.ToDescription())
            {
                return;
            }

            // FindIndex gives -1 when no center has that RegNr, and the center then stays
            // unselected.
            int centerIndex = _centersInfoList.FindIndex(c => c.RegNr == commandLineData.RegNr);
            if (centerIndex >= 0)
            {
                comboBoxCenter.SelectedIndex = centerIndex;
            }
            if (_kennzahlenjahrItems.ContainsKey(commandLineData.IndicatorYear))
            {
                // Looked up by key, then selected by its displayed value, because only the values
                // are combo items.
                comboBoxIndicatorYear.SelectedItem = _kennzahlenjahrItems[commandLineData.IndicatorYear];
            }
            // Copied even when empty or pointing nowhere; the path is checked only when Start
            // runs.
            textBoxTudokXml.Text = commandLineData.XMLFilePath;
        }

        #endregion

        #region Start

        /// <summary>
        /// Validates and loads the chosen files in the order the data layer needs (the indicator
        /// year first, then the main file, which replaces the data, then the files merged into it),
        /// saves the general information, runs every computation and shows the main window.
        /// </summary>
        public void GoToMainForm()
        {
            // -1 means nothing is chosen; both selections are read below.
            if (comboBoxCenter.SelectedIndex < 0 || comboBoxIndicatorYear.SelectedIndex < 0)
            {
                ShowWarning(ResourceChoice.msg_ChooseCenterAndYear);
                return;
            }

            string tudokXml = textBoxTudokXml.Text.Trim();
            string pcoXml = textBoxPCOXml.Text.Trim();
            string proKontinenzXml = textBoxProKontinenzXml.Text.Trim();
            string studyCasesXml = textBoxStudyCasesXml.Text.Trim();
            // A study cases path takes over: when it is given, the other three paths are ignored
            // and no Tudok file is required.
            bool isStudyCasesChoice = studyCasesXml != string.Empty;

            if (!isStudyCasesChoice && tudokXml == string.Empty)
            {
                ShowWarning(ResourceChoice.msg_ChooseXml);
                return;
            }

            // Checks run left to right and stop at the first failure. Each check shows its own
            // warning, so at most one message appears. PCO and ProKontinenz are checked only when
            // given, and ProKontinenz only for existence, with no schema.
            bool areFilesValid = isStudyCasesChoice
                ? IsXmlValid(studyCasesXml, Paths.XmlStudyCasesSchemaFileEmbedded)
                : IsXmlValid(tudokXml, Paths.XmlTudokSchemaFileEmbedded)
                  && (pcoXml == string.Empty || IsXmlValid(pcoXml, Paths.XmlPCOSchemaFileEmbedded))
                  && (proKontinenzXml == string.Empty || IsFileFound(proKontinenzXml));
            if (!areFilesValid)
            {
                return;
            }

            // The wait cursor is disposed when the block ends, also when a load throws.
            using (new WaitCursor())
            {
                CenterInfoModel centerInfo = _centersInfoList[comboBoxCenter.SelectedIndex];
                GeneralInformationModel generalInformation = new GeneralInformationModel
                {
                    RegNr = centerInfo.RegNr,
                    NameZentrum = centerInfo.NameZentrum,
                    NameStandort = centerInfo.NameStandort,
                    DatumErstzertifizierung = centerInfo.DatumErstzertifizierung,
                    IndicatorYear = _dispatcherChoice.GetKennzahlenjahrBasedOnSelectedYear(comboBoxIndicatorYear.SelectedItem.ToString(), _kennzahlenjahrItems),
                    ApplicationTitle = ConstantsForLayout.ApplicationTitleWithVersion,
                    ApplicationFullVersion = ConstantsApplication.ApplicationVersion,
                    ApplicationEB = ConstantsApplication.ApplicationEB
                };

                // The survey loader computes the patients' age from the indicator year.
                _dispatcherChoice.SaveIndicatorYear(generalInformation);

                // In study cases mode only that file loads and only its success flag is set here.
                if (isStudyCasesChoice)
                {
                    generalInformation.IsStudyCasesXMLSuccessfullyLoaded = _dispatcherChoice.LoadDataFromStudyCasesXml(studyCasesXml);
                }
                else
                {
                    // The Tudok result is not stored; only the optional files record success
                    // flags.
                    _dispatcherChoice.LoadDataFromTudokXml(tudokXml);
                    if (pcoXml != string.Empty)
                    {
                        generalInformation.IsPCOXMLSuccessfullyLoaded = _dispatcherChoice.LoadDataFromPCOSurveysXml(pcoXml);
                    }
                    if (proKontinenzXml != string.Empty)
                    {
                        generalInformation.IsProKontinenzXMLSuccessfullyLoaded = _dispatcherChoice.LoadDataFromProKontinenzXml(proKontinenzXml);
                    }
                }

                // Saved after the loads so it carries the success flags set above, and before the
                // computations run.
                _dispatcherChoice.SaveGeneralInformation(generalInformation);
                new DispatcherMain().DoAllComputationsForMainApplicationPart();

                new MainForm(this).Show();
                // Hide, not Close, keeps this form and its selections alive; MainForm holds this
                // instance.
                this.Hide();
            }
        }

        private bool IsFileFound(string xmlFile)
        {
            // Only existence is checked; the missing path is shown below the message.
            if (!File.Exists(xmlFile))
            {
                ShowWarning($"{ResourceChoice.msg_FileNotFound}{Environment.NewLine}{xmlFile}");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the file against the embedded schema and shows the structure and data errors the
        /// validation found.
        /// </summary>
        private bool IsXmlValid(string xmlFile, string xmlSchemaFileEmbedded)
        {
            if (!IsFileFound(xmlFile))
            {
                return false;
            }
            XmlErrorsModel xmlErrors = _dispatcherChoice.ValidateXML(xmlFile, xmlSchemaFileEmbedded);
            if (!xmlErrors.IsXMLOK)
            {
                log.Warn($"{xmlFile}: {xmlErrors.ErrorMsgStrukturfehler} {xmlErrors.ErrorMsgBadData}");
                // Each error text gets its own line in the dialog; Trim drops the trailing newline
                // when ErrorMsgBadData is empty.
                ShowWarning($"{ResourceChoice.msg_XmlNotValid}{Environment.NewLine}{xmlFile}{Environment.NewLine}{xmlErrors.ErrorMsgStrukturfehler}{Environment.NewLine}{xmlErrors.ErrorMsgBadData}".Trim());
            }
            return xmlErrors.IsXMLOK;
        }

        private void ShowWarning(string message)
        {
            // The form caption from InitializeMyComponent becomes the dialog title.
            XtraMessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion

        #region Events

        private void simpleButtonStart_Click(object sender, EventArgs e)
        {
            GoToMainForm();
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            // Closes every open form and ends the message loop, not just this window.
            Application.Exit();
        }

        private void simpleButtonBrowse_Click(object sender, EventArgs e)
        {
            // The sender picks the target box; any sender not matched above falls through to the
            // study cases box.
            TextBox textBox = sender == simpleButtonBrowseTudokXml ? textBoxTudokXml
                            : sender == simpleButtonBrowsePCOXml ? textBoxPCOXml
                            : sender == simpleButtonBrowseProKontinenzXml ? textBoxProKontinenzXml
                            : textBoxStudyCasesXml;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                // Only .xml files are offered, the ProKontinenz path included.
                dialog.Filter = "XML (*.xml)|*.xml";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The text changes only on OK; Cancel keeps the old path.
                    textBox.Text = dialog.FileName;
                }
            }
        }

        #endregion
    }
}

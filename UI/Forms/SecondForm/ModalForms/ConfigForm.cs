/*
 * Shows a modal dialog whose toggle switches mirror the boolean interval and indicator-year flags
 * of the config model returned by GeneralInformationService, with captions taken from the
 * questionnaire resources and from CommonService.GetIndicatorYear. Save shows a wait form and a
 * warning and then restarts the application. The switch states are read back only by a helper
 * marked obsolete as an error, so any call to it fails to compile.
 */
using System;
using OP.BusinessLayer.Model.Config;
using OP.BusinessLayer.Service.Choice;
using OP.BusinessLayer.Service.Common;
using OP.CustomResources.ResourceFiles.Survey.Questionaire;
using OP.UI.Support;

namespace OP.UI.Forms.SecondForm.ModalForms {
    public partial class ConfigForm : DevExpress.XtraEditors.XtraForm {
        public ConfigForm() {
            InitializeComponent();

            // Must run after InitializeComponent, because the switches, layout items and buttons
            // are created there; if it ran earlier, those fields would still be null and the first
            // assignment would throw.
            InitializeMyComponent();
        }

        #region Methods

        /// <summary>
        /// Public, so it can be called again to reload the switch states and captions; each call
        /// fetches a new config model instead of reusing an earlier one.
        /// </summary>
        public void InitializeMyComponent() {
            // One service instance and one Config read feed all twenty-one switch assignments
            // below.
            var config = new GeneralInformationService().GetGeneralInformationModel().Config;

            toggleSwitch6Months.IsOn = config.Months6;
            toggleSwitch1Year.IsOn = config.Year1;
            toggleSwitch2Years.IsOn = config.Year2;
            toggleSwitch3Years.IsOn = config.Year3;
            toggleSwitch4Years.IsOn = config.Year4;
            toggleSwitch5Years.IsOn = config.Year5;
            toggleSwitch6Years.IsOn = config.Year6;
            toggleSwitch7Years.IsOn = config.Year7;
            toggleSwitch8Years.IsOn = config.Year8;
            toggleSwitch9Years.IsOn = config.Year9;
            toggleSwitch10Years.IsOn = config.Year10;
            toggleSwitchIndicatorYearOne.IsOn = config.IndicatorYearOne;
            toggleSwitchIndicatorYearTwo.IsOn = config.IndicatorYearTwo;
            toggleSwitchIndicatorYearThree.IsOn = config.IndicatorYearThree;
            toggleSwitchIndicatorYearFour.IsOn = config.IndicatorYearFour;
            toggleSwitchIndicatorYearFive.IsOn = config.IndicatorYearFive;
            toggleSwitchIndicatorYearSix.IsOn = config.IndicatorYearSix;
            toggleSwitchIndicatorYearSeven.IsOn = config.IndicatorYearSeven;
            toggleSwitchIndicatorYearEight.IsOn = config.IndicatorYearEight;
            // The switch for the ninth indicator year is toggleSwitch9IndicatorYearNine; keep it
            // paired with IndicatorYearNine when editing this list or the one in the helper.
            toggleSwitch9IndicatorYearNine.IsOn = config.IndicatorYearNine;
            toggleSwitchIndicatorYearTen.IsOn = config.IndicatorYearTen;

            // Replaces the '#'-prefixed placeholder texts set in the designer with resource
            // strings, so the labels follow the resource language.
            layoutControlItem6Months.Text = ResourceQuestionnaire.col_6Months;
            layoutControlItem1Year.Text = ResourceQuestionnaire.col_1Year;
            layoutControlItem2Years.Text = ResourceQuestionnaire.col_2Years;
            layoutControlItem3Years.Text = ResourceQuestionnaire.col_3Years;
            layoutControlItem4Years.Text = ResourceQuestionnaire.col_4Years;
            layoutControlItem5Years.Text = ResourceQuestionnaire.col_5Years;
            layoutControlItem6Years.Text = ResourceQuestionnaire.col_6Years;
            layoutControlItem7Years.Text = ResourceQuestionnaire.col_7Years;
            layoutControlItem8Years.Text = ResourceQuestionnaire.col_8Years;
            layoutControlItem9Years.Text = ResourceQuestionnaire.col_9Years;
            layoutControlItem10Years.Text = ResourceQuestionnaire.col_10Years;


            // Rows are labelled with consecutive years counted from the base that GetIndicatorYear
            // returns; a base of 10 labels the ten rows 10 through 19. The method is called once
            // per row, so the labels stay consecutive only if it returns the same value on every
            // call.
            layoutControlItemIndicatorYearOne.Text = CommonService.GetIndicatorYear().ToString();
            layoutControlItemIndicatorYearTwo.Text = (CommonService.GetIndicatorYear() + 1).ToString();
            layoutControlItemIndicatorYearThree.Text = (CommonService.GetIndicatorYear() + 2).ToString();
            layoutControlItemIndicatorYearFour.Text = (CommonService.GetIndicatorYear() + 3).ToString();
            layoutControlItemIndicatorYearFive.Text = (CommonService.GetIndicatorYear() + 4).ToString();
            layoutControlItemIndicatorYearSix.Text = (CommonService.GetIndicatorYear() + 5).ToString();
            layoutControlItemIndicatorYearSeven.Text = (CommonService.GetIndicatorYear() + 6).ToString();
            layoutControlItemIndicatorYearEight.Text = (CommonService.GetIndicatorYear() + 7).ToString();
            layoutControlItemIndicatorYearNine.Text = (CommonService.GetIndicatorYear() + 8).ToString();
            layoutControlItemIndicatorYearTen.Text = (CommonService.GetIndicatorYear() + 9).ToString();
            
            simpleButtonCancel.Text = ResourceQuestionnaire.btn_Cancel;
            simpleButtonSave.Text = ResourceQuestionnaire.btn_Save;
            
        }

        #endregion

        #region EventHandler

        private void simpleButtonSave_Click(object sender, EventArgs e) {
            
            // The wait form and wait cursor are attached to ParentForm and stay up while the
            // warning is shown.
            FormUtilities.OpenWaitFormAndSetWaitCursor(ParentForm, true);
            FormUtilities.ShowWarningMessage(ParentForm, "The application needs to restart in order to make the changes");
            // Closed before the restart so the wait form and cursor are not left behind while the
            // process shuts down.
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
            // Ends this instance and starts a new one; the new instance builds the dialog again,
            // so InitializeMyComponent reads the config afresh.
            System.Windows.Forms.Application.Restart();
        }

        #endregion

        #region Helper

        /// <summary>
        /// Passing true makes any call to this method a compile error rather than a warning.
        /// </summary>
        [Obsolete("ConfigXml is not updated at the moment.", true)]
        private ConfigModel GetSettingsFromInterface() {
            // Starts from the current model, so fields not assigned below keep the values that
            // were fetched, and the same instance is returned.
            var config = new GeneralInformationService().GetGeneralInformationModel().Config;

            config.Months6 = toggleSwitch6Months.IsOn;
            config.Year1 = toggleSwitch1Year.IsOn;
            config.Year2 = toggleSwitch2Years.IsOn;
            config.Year3 = toggleSwitch3Years.IsOn;
            config.Year4 = toggleSwitch4Years.IsOn;
            config.Year5 = toggleSwitch5Years.IsOn;
            config.Year6 = toggleSwitch6Years.IsOn;
            config.Year7 = toggleSwitch7Years.IsOn;
            config.Year8 = toggleSwitch8Years.IsOn;
            config.Year9 = toggleSwitch9Years.IsOn;
            config.Year10 = toggleSwitch10Years.IsOn;
            config.IndicatorYearOne = toggleSwitchIndicatorYearOne.IsOn;
            config.IndicatorYearTwo = toggleSwitchIndicatorYearTwo.IsOn;
            config.IndicatorYearThree = toggleSwitchIndicatorYearThree.IsOn;
            config.IndicatorYearFour = toggleSwitchIndicatorYearFour.IsOn;
            config.IndicatorYearFive = toggleSwitchIndicatorYearFive.IsOn;
            config.IndicatorYearSix = toggleSwitchIndicatorYearSix.IsOn;
            config.IndicatorYearSeven = toggleSwitchIndicatorYearSeven.IsOn;
            config.IndicatorYearEight = toggleSwitchIndicatorYearEight.IsOn;
            config.IndicatorYearNine = toggleSwitch9IndicatorYearNine.IsOn;
            config.IndicatorYearTen = toggleSwitchIndicatorYearTen.IsOn;

            return config;
        }

        #endregion

    }
}

/*
 * Builds a tabbed window with one questionnaire view for each indicator year switched on in the
 * general configuration. The constructor first runs the designer layout, then reads the config's
 * ten year flags and, for each flag that is set, adds a tab holding a QuestionnaireXtraUserControl
 * built for that year. Years are the base indicator year plus an offset of zero to nine, and tabs
 * appear in that offset order.
 */
using OP.CustomResources.ResourceFiles.Survey;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OP.BusinessLayer.Model;
using OP.BusinessLayer.Service.Common;
using OP.UI.Forms.SecondForm.UserControls;
using OP.BusinessLayer.Model.Config;
using OP.BusinessLayer.Model.Survey;
using OP.BusinessLayer.Service.Choice;

namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.Survey.Questionnaire
{
    public partial class QuestionnaireForm : DevExpress.XtraEditors.XtraForm
    {

        private BindingList<QuestionnaireModel> _questionnaireGridIndicatorYearDS;

        public QuestionnaireForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because AddTabPage adds pages to
            // tabControlQuestionnaire, which the designer code creates.
            IninializeMyComponent();
        }

        /// <summary>
        /// Each flag maps to a fixed offset from the base year. For example, with base year Y and
        /// only IndicatorYearOne and IndicatorYearThree set, the tabs are Y then Y+2. If no flag is
        /// set, the tab control stays empty.
        /// </summary>
        public void IninializeMyComponent()
        {
            ConfigModel configModel = new GeneralInformationService().GetGeneralInformationModel().Config;

            if (configModel.IndicatorYearOne)
            {
                // The title is the resource text followed directly by the year, with no separator.
                // The same year is passed to the user control, so each tab's label matches the
                // data it shows.
                AddTabPage(string.Format("{0}{1}", ResourceSurvey.tab_Questionnaire,CommonService.GetIndicatorYear()), CommonService.GetIndicatorYear());
            }

            if (configModel.IndicatorYearTwo)
            {
                AddTabPage(string.Format("{0}{1}", ResourceSurvey.tab_Questionnaire, CommonService.GetIndicatorYear()+1), CommonService.GetIndicatorYear()+1);
            }
            if (configModel.IndicatorYearThree)
            {
                AddTabPage(string.Format("{0}{1}", ResourceSurvey.tab_Questionnaire, CommonService.GetIndicatorYear() + 2), CommonService.GetIndicatorYear() + 2);
            }
            if (configModel.IndicatorYearFour)
            {
                AddTabPage(string.Format("{0}{1}", ResourceSurvey.tab_Questionnaire, CommonService.GetIndicatorYear() + 3), CommonService.GetIndicatorYear() + 3);
            }
            if (configModel.IndicatorYearFive)
            {
                AddTabPage(string.Format("{0}{1}", ResourceSurvey.tab_Questionnaire, CommonService.GetIndicatorYear() + 4), CommonService.GetIndicatorYear() + 4);
            }
            if (configModel.IndicatorYearSix)
            {
                AddTabPage(string.Format("{0}{1}", ResourceSurvey.tab_Questionnaire, CommonService.GetIndicatorYear() + 5), CommonService.GetIndicatorYear() + 5);
            }
            if (configModel.IndicatorYearSeven)
            {
                AddTabPage(string.Format("{0}{1}", ResourceSurvey.tab_Questionnaire, CommonService.GetIndicatorYear() + 6), CommonService.GetIndicatorYear() + 6);
            }
            if (configModel.IndicatorYearEight)
            {
                AddTabPage(string.Format("{0}{1}", ResourceSurvey.tab_Questionnaire, CommonService.GetIndicatorYear() + 7), CommonService.GetIndicatorYear() + 7);
            }
            if (configModel.IndicatorYearNine)
            {
                AddTabPage(string.Format("{0}{1}", ResourceSurvey.tab_Questionnaire, CommonService.GetIndicatorYear() + 8), CommonService.GetIndicatorYear() + 8);
            }
            if (configModel.IndicatorYearTen)
            {
                AddTabPage(string.Format("{0}{1}", ResourceSurvey.tab_Questionnaire, CommonService.GetIndicatorYear() + 9), CommonService.GetIndicatorYear() + 9);
            }
        }

        /// <summary>
        /// Each call creates a separate user control for its year and places it on a new page at
        /// the end of the tab strip.
        /// </summary>
        public void AddTabPage(string tabTitle, int indicatorYear)
        {
            QuestionnaireXtraUserControl questionnaireXtraUserControl = new QuestionnaireXtraUserControl(indicatorYear);
            TabPage tabPageQuestionnaire = new TabPage(tabTitle);
            tabControlQuestionnaire.TabPages.Add(tabPageQuestionnaire);
            tabPageQuestionnaire.Controls.Add(questionnaireXtraUserControl);
            // Fill docking makes the control resize with its page, and through the page with the
            // form.
            questionnaireXtraUserControl.Dock = DockStyle.Fill;

        }
    }
}

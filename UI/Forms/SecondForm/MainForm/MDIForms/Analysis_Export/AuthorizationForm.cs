/*
 * Gates a caller behind a password prompt. Texts come from ResourceMain once the designer controls
 * exist. Through the designer's AcceptButton and CancelButton, Enter runs the OK handler and
 * Escape closes with Cancel, so only the OK path asks AuthorizationService.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using log4net;
using OP.BusinessLayer.Service.Authorization;
using OP.CustomResources.ResourceFiles.Main;
using System;
using System.Reflection;
using System.Windows.Forms;

namespace OP.UI.Forms.SecondForm.MainForm.MDIForms.Analysis_Export
{
    /// <summary>
    /// Password dialog in front of the analysis export. It returns DialogResult.OK only when
    /// AuthorizationService accepts the password; a wrong one shows the message and the dialog stays.
    /// </summary>
    public partial class AuthorizationForm : XtraForm
    {
        /// <summary>
        /// Logger keyed to this form's type; it records failed attempts with a fixed text and never
        /// the entered password.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public AuthorizationForm()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates the controls whose texts it
            // replaces.
            SetTexts();
        }

        private void SetTexts()
        {
            this.Text = ResourceMain.authorization_Caption;
            layoutControlItem_Password.Text = ResourceMain.authorization_Password;
            labelControl_WrongPassword.Text = ResourceMain.authorization_WrongPassword;
            simpleButton_OK.Text = ResourceMain.button_OK;
            simpleButton_Cancel.Text = ResourceMain.button_Cancel;
        }

        private void simpleButton_OK_Click(object sender, EventArgs e)
        {
            AuthorizationService authorizationService = new AuthorizationService();
            if (authorizationService.IsAuthorized(textBox_Password.Text))
            {
                // Setting DialogResult before Close makes ShowDialog return OK to the caller.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                log.Info("Analysis export: wrong password entered.");
                // The label item starts hidden (LayoutVisibility.Never); once shown, nothing here
                // hides it again for later tries.
                layoutControlItem_WrongPassword.Visibility = LayoutVisibility.Always;
                textBox_Password.Clear();
                textBox_Password.Focus();
            }
        }
    }
}

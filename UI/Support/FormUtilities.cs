using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using log4net;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model.PatientNames;
using OP.UI.Forms.SecondForm.UserControls;

namespace OP.UI.Support
{
    /// <summary>
    /// Shared helpers of the screens: the wait form and cursor around longer work, the flyout
    /// dialogs that list the patients behind a clicked cell, messages and the cell tests that
    /// decide whether a double-click opens a list.
    /// </summary>
    public static class FormUtilities
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const string WaitText = "Bitte warten ...";

        private static WaitCursor _waitCursor;
        private static Form _waitForm;

        #region Wait form and cursor

        /// <summary>
        /// Sets the wait cursor; with showWaitForm a small wait window is shown over the parent as
        /// well. A second call before CloseWaitFormAndSetDefaultCursor changes nothing.
        /// </summary>
        public static void OpenWaitFormAndSetWaitCursor(Form parent, bool showWaitForm)
        {
            if (_waitCursor == null)
            {
                _waitCursor = new WaitCursor();
            }
            if (showWaitForm && _waitForm == null)
            {
                _waitForm = new XtraForm
                {
                    FormBorderStyle = FormBorderStyle.FixedDialog,
                    ControlBox = false,
                    ShowInTaskbar = false,
                    Size = new Size(220, 80),
                    StartPosition = parent == null ? FormStartPosition.CenterScreen : FormStartPosition.Manual,
                    Text = string.Empty
                };
                _waitForm.Controls.Add(new Label { Text = WaitText, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
                if (parent != null)
                {
                    Rectangle bounds = parent.RectangleToScreen(parent.ClientRectangle);
                    _waitForm.Location = new Point(bounds.X + (bounds.Width - _waitForm.Width) / 2, bounds.Y + (bounds.Height - _waitForm.Height) / 2);
                }
                _waitForm.Show();
                _waitForm.Refresh();
            }
        }

        public static void CloseWaitFormAndSetDefaultCursor()
        {
            if (_waitForm != null)
            {
                _waitForm.Close();
                _waitForm.Dispose();
                _waitForm = null;
            }
            if (_waitCursor != null)
            {
                _waitCursor.Dispose();
                _waitCursor = null;
            }
        }

        #endregion

        #region Flyout dialogs

        /// <summary>
        /// Shows the patients behind a clicked cell. The owner may be null (an MDI child's
        /// ParentForm.ParentForm); then the active form owns the dialog.
        /// </summary>
        public static void OpenFlyoutDialog(IPatientNamesModel patientNamesModel, Form owner)
        {
            ShowFlyout(owner, patientNamesModel.TextTitle, new PatientNamesUserControl(patientNamesModel));
        }

        /// <summary>
        /// Shows the conspicuities of the listed cases for a row of the general overview.
        /// </summary>
        public static void OpenFlyoutGeneralOverviewConspicDialog(Form owner, Constants.ErrorType errorType, string title, BindingList<PatientIDCaseIDModel> patientAndCaseIDList)
        {
            ShowFlyout(owner, title, new ConspicuitiesDialogUserControl(errorType, title, patientAndCaseIDList));
        }

        /// <summary>
        /// Shows the numerator and the denominator patients of an optional indicator side by side.
        /// </summary>
        public static void OpenFlyoutOptionalIndicatorsClickUserControlDialog(IPatientNamesModel patientNamesZaehler, IPatientNamesModel patientNamesNenner, Form owner)
        {
            TableLayoutPanel panel = new TableLayoutPanel { ColumnCount = 2, RowCount = 1, Size = new Size(800, 500) };
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            panel.Controls.Add(new PatientNamesUserControl(patientNamesZaehler) { Dock = DockStyle.Fill }, 0, 0);
            panel.Controls.Add(new PatientNamesUserControl(patientNamesNenner) { Dock = DockStyle.Fill }, 1, 0);
            ShowFlyout(owner, patientNamesZaehler.TextTitle, panel);
        }

        private static void ShowFlyout(Form owner, string title, Control content)
        {
            using (XtraForm dialog = new XtraForm())
            {
                dialog.Text = title;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ShowInTaskbar = false;
                dialog.ClientSize = content.Size;
                // Escape closes the list, also where no window manager gives the dialog a title bar.
                dialog.KeyPreview = true;
                dialog.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) dialog.Close(); };
                content.Dock = DockStyle.Fill;
                dialog.Controls.Add(content);
                // Mono gives the focus to no control when the list closes: it goes back to the one that had it.
                Control focused = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.ContainsFocus);
                while (focused is ContainerControl container && container.ActiveControl != null) focused = container.ActiveControl;
                dialog.ShowDialog(owner ?? Form.ActiveForm);
                focused?.Focus();
            }
        }

        #endregion

        #region Messages and cell tests

        public static void ShowWarningMessage(Form owner, string message)
        {
            log.Warn(message);
            XtraMessageBox.Show(message, (owner ?? Form.ActiveForm)?.Text ?? string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// True for a cell text that stands for a count: not empty and not zero.
        /// </summary>
        public static bool selectedCellIsNotEmptyAndIsNotZero(string cellText)
        {
            if (string.IsNullOrWhiteSpace(cellText))
            {
                return false;
            }
            return !(decimal.TryParse(cellText.Trim(), out decimal value) && value == 0);
        }

        /// <summary>
        /// As selectedCellIsNotEmptyAndIsNotZero, and false for a percentage.
        /// </summary>
        public static bool selectedCellIsNotEmptyAndIsNotZeroAndIsNotProzent(string cellText)
        {
            return selectedCellIsNotEmptyAndIsNotZero(cellText) && !cellText.Contains("%");
        }

        #endregion
    }
}

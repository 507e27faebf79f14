/*
 * Modal dialog that shows the PCO reference study start date under its resource caption, with one
 * OK button; controls are created as fields and laid out in code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OP.BusinessLayer.ConstantsBL;
using OP.CustomResources.ResourceFiles.GeneralOverview;

namespace OP.UI.Forms.SecondForm.ModalForms
{
    /// <summary>
    /// Opened from the general overview when the PCO study start shows the reference date: no
    /// centre-specific start was found in the data, so the reference date is used.
    /// </summary>
    public class StudyStartDateForm : XtraForm
    {
        private readonly LabelControl labelControlStudyStartDate = new LabelControl();
        private readonly SimpleButton simpleButtonOK = new SimpleButton();

        public StudyStartDateForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OK is both the AcceptButton and sets DialogResult.OK, so Enter or a click closes the
        /// dialog with OK.
        /// </summary>
        private void InitializeComponent()
        {
            labelControlStudyStartDate.AutoSize = false;
            labelControlStudyStartDate.Dock = DockStyle.Fill;
            labelControlStudyStartDate.TextAlign = ContentAlignment.MiddleCenter;
            labelControlStudyStartDate.Text = ResourceGeneralOverview.row_PCOStudyStartDate + ": " + Constants.RefferencePCOStartDate.ToString(Constants.DateFormatString);
            simpleButtonOK.Text = "OK";
            simpleButtonOK.DialogResult = DialogResult.OK;
            simpleButtonOK.Dock = DockStyle.Bottom;
            Controls.Add(labelControlStudyStartDate);
            Controls.Add(simpleButtonOK);
            AcceptButton = simpleButtonOK;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(360, 120);
            Name = "StudyStartDateForm";
            Text = ResourceGeneralOverview.label_StudyStartDate;
        }
    }
}

/*
 * Builds the content of a patient-list flyout from one IPatientNamesModel: a bold title above a
 * grid bound to its patient and case ID list. All four ID columns are always added. Each column is
 * visible only when at least one row sets its flag, and the two Epic columns share one flag, so
 * they show or hide together.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using OP.BusinessLayer.Model.PatientNames;
using OP.CustomResources.ResourceFiles.Patient;
using OP.UI.Support;
using OP.Util;

namespace OP.UI.Forms.SecondForm.UserControls
{
    /// <summary>
    /// Content of the patient-list flyout: the title of the clicked cell and a grid of the patients
    /// behind it. Which ID columns show is taken from the Show…Column flags of the rows.
    /// </summary>
    public class PatientNamesUserControl : XtraUserControl
    {
        private readonly LabelControl labelControlTitle = new LabelControl();
        private readonly GridControl gridControlPatientNames = new GridControl();
        private readonly GridView gridViewPatientNames = new GridView();

        public PatientNamesUserControl(IPatientNamesModel patientNamesModel)
        {
            InitializeComponent();
            InitializeMyComponents(patientNamesModel);
        }

        private void InitializeComponent()
        {
            labelControlTitle.Dock = DockStyle.Top;
            labelControlTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            gridControlPatientNames.Dock = DockStyle.Fill;
            gridControlPatientNames.MainView = gridViewPatientNames;
            gridControlPatientNames.ViewCollection.Add(gridViewPatientNames);
            Controls.Add(gridControlPatientNames);
            Controls.Add(labelControlTitle);
            Name = "PatientNamesUserControl";
            Size = new System.Drawing.Size(400, 500);
        }

        private void InitializeMyComponents(IPatientNamesModel patientNamesModel)
        {
            labelControlTitle.Text = patientNamesModel.TextTitle;
            // The list may be null. In that case every column stays hidden and the grid gets a
            // null data source.
            var list = patientNamesModel.PatientAndCaseIDList;

            // A list may hold rows of case data and rows of study patients without case data, so
            // a column shows when any row asks for it.
            AddColumn(PropertyUtils.GetPropertyName<PatientIDCaseIDModel>(m => m.PatientIDWithCaseID), ResourcePatient.gridColumn_PatientID + " (" + ResourcePatient.gridColumn_CaseID + ")",
                list != null && list.Any(m => m.ShowPatientIDAndCaseIDColumn));
            AddColumn(PropertyUtils.GetPropertyName<PatientIDCaseIDModel>(m => m.PatientID), ResourcePatient.gridColumn_PatientID,
                list != null && list.Any(m => m.ShowPatientIDColumn));
            // Computed once so that the Epic patient ID and username columns cannot disagree.
            bool showEpic = list != null && list.Any(m => m.ShowEpicPatientIdAndUsernameColumn);
            AddColumn(PropertyUtils.GetPropertyName<PatientIDCaseIDModel>(m => m.EpicPatientID), "Epic " + ResourcePatient.gridColumn_PatientID, showEpic);
            AddColumn(PropertyUtils.GetPropertyName<PatientIDCaseIDModel>(m => m.EpicUsername), "Epic Username", showEpic);

            gridControlPatientNames.DataSource = list;
            LayoutUtilities.SetGridViewPropertiesForPatientenListe(gridViewPatientNames);
        }

        /// <summary>
        /// The column is added even when hidden, so every field the model offers exists in the view
        /// and only visibility depends on the rows.
        /// </summary>
        private void AddColumn(string fieldName, string caption, bool visible)
        {
            GridColumn column = new GridColumn { FieldName = fieldName, Name = "gridColumn" + fieldName };
            gridViewPatientNames.Columns.Add(column);
            column.Caption = caption;
            column.Visible = visible;
        }
    }
}

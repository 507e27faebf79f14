/*
 * Fills a titled grid with conspicuity rows for one error type and a list of patient and case IDs.
 * The constructor runs the designer setup first and then InitializeMyComponents, which replaces
 * the designer's placeholder captions and field names, binds the grid to rows from
 * ConspicuitiesService, sets the title from the selected row name and applies shared
 * LayoutUtilities styling. The find panel is shown only when the service returns ten or more rows.
 */
using OP.BusinessLayer.Model.PatientNames;
using OP.CustomResources.ResourceFiles.Conspicuities;
using OP.UI.Support;
using OP.Util;
using System.ComponentModel;
using System.Linq.Expressions;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Service.Conspicuities;
using OP.BusinessLayer.Model.Conspicuities;

namespace OP.UI.Forms.SecondForm.UserControls
{
    /// <summary>
    /// UserControl for displaying conspicuities dialog data in a grid control.
    /// </summary>
    public partial class ConspicuitiesDialogUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        // constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ConspicuitiesDialogUserControl"/> class.
        /// </summary>
        /// <param name="errorType">The type of error.</param>
        /// <param name="selectedRowName">The name of the selected row.</param>
        /// <param name="patientAndCaseIDList">List of patient and case IDs.</param>
        public ConspicuitiesDialogUserControl(Constants.ErrorType errorType, string selectedRowName, BindingList<PatientIDCaseIDModel> patientAndCaseIDList) // CONSTRUCTOR
        {
            // InitializeComponent creates the column, grid and label objects, so it must run
            // before InitializeMyComponents, which would otherwise dereference null fields.
            InitializeComponent();
            InitializeMyComponents(errorType, selectedRowName, patientAndCaseIDList);
        }

        /// <summary>
        /// Initializes components required for the form.
        /// </summary>
        private void InitializeMyComponents(Constants.ErrorType errorType, string selectedRowName, BindingList<PatientIDCaseIDModel> patientAndCaseIDList)
        {
            // *************************
            // Set column captions:
            // *************************
            //
            gridColumnPatientID.Caption = ResourceConspicuities.patientID;
            // These resource strings overwrite the designer's placeholder captions such as
            // "#CaseID".
            gridColumnCaseID.Caption = ResourceConspicuities.caseID;
            gridColumnIndicatorYear.Caption = ResourceConspicuities.indicatorYear;
            gridColumnDataFields.Caption = ResourceConspicuities.dataFields;
            gridColumnValuesInXML.Caption = ResourceConspicuities.xmlValues;
            gridColumnErrorMessage.Caption = ResourceConspicuities.errorMessage;

            // *************************
            // Set column fieldnames:
            // *************************
            //
            gridColumnPatientID.FieldName = PropertyUtils.GetPropertyName<ConspicuitiesModel>((ConspicuitiesModel r) => r.PatientID);
            // The field names come from ConspicuitiesModel property expressions instead of the
            // designer's string literals, so the columns bind to the properties of the objects the
            // service returns.
            gridColumnCaseID.FieldName = PropertyUtils.GetPropertyName<ConspicuitiesModel>((ConspicuitiesModel r) => r.CaseID);
            gridColumnIndicatorYear.FieldName = PropertyUtils.GetPropertyName<ConspicuitiesModel>((ConspicuitiesModel r) => r.IndicatorYear);
            gridColumnDataFields.FieldName = PropertyUtils.GetPropertyName<ConspicuitiesModel>((ConspicuitiesModel r) => r.DataFields);
            gridColumnValuesInXML.FieldName = PropertyUtils.GetPropertyName<ConspicuitiesModel>((ConspicuitiesModel r) => r.ValuesInXML);
            gridColumnErrorMessage.FieldName = PropertyUtils.GetPropertyName<ConspicuitiesModel>((ConspicuitiesModel r) => r.ErrorMessage);

            // *************************
            // Set the grid datasource:
            // *************************
            //
            ConspicuitiesService conspicuitiesService = new ConspicuitiesService();
            // The grid shows what the service returns for this error type and these patient and
            // case ID pairs.
            gridControlConspicuitiesDialog.DataSource = conspicuitiesService.GetConspicuitieDialogDataSource(errorType, patientAndCaseIDList);

            // set the title:
            labelControlTitle.Text = selectedRowName;

            // *************************
            // Layout:
            // *************************
            //
            LayoutUtilities.SetWordWrapForColumn(gridColumnPatientID);
            // Word wrap is applied to all six columns, so long data field, XML value and error
            // texts grow the cell instead of being cut off.
            LayoutUtilities.SetWordWrapForColumn(gridColumnCaseID);
            LayoutUtilities.SetWordWrapForColumn(gridColumnIndicatorYear);
            LayoutUtilities.SetWordWrapForColumn(gridColumnDataFields);
            LayoutUtilities.SetWordWrapForColumn(gridColumnValuesInXML);
            LayoutUtilities.SetWordWrapForColumn(gridColumnErrorMessage);

            // Only the three short identifier and year columns are centered and given a fixed
            // width of 100; the other three share the remaining width.
            LayoutUtilities.CenterTextInColumn(gridColumnPatientID);
            LayoutUtilities.CenterTextInColumn(gridColumnCaseID);
            LayoutUtilities.CenterTextInColumn(gridColumnIndicatorYear);

            // columns with fixed size:
            // patientID, caseID, indicatorYear:
            LayoutUtilities.SetFixedColumnWidth(gridColumnPatientID, 100);
            LayoutUtilities.SetFixedColumnWidth(gridColumnCaseID, 100);
            LayoutUtilities.SetFixedColumnWidth(gridColumnIndicatorYear, 100);

            // rowHeight:
            LayoutUtilities.SetRowHeight(gridViewConspicuitiesDialog, 30);
            // Jetzt zu den generallen GridView-Properties
            LayoutUtilities.SetGridViewPropertiesForInformationDarstellung(gridViewConspicuitiesDialog);
            // checking count
            BindingList<ConspicuitiesModel> result = conspicuitiesService.GetConspicuitieDialogDataSource(errorType, patientAndCaseIDList);
            // The service is called again with the same arguments and its row count picks the find
            // panel mode: for example, 9 rows keep it hidden, while 10 or more keep it always
            // visible.
            if (result.Count >= 10)
            {
                gridViewConspicuitiesDialog.OptionsFind.AlwaysVisible = true;
            }
            else
            {
                gridViewConspicuitiesDialog.OptionsFind.AlwaysVisible = false;
            }

            // LayoutUtilities
            LayoutUtilities layoutUtilities = new LayoutUtilities();
            // Unlike the static LayoutUtilities calls above, this helper needs an instance and
            // runs last, after the view's other options are set.
            layoutUtilities.AddAbiltyToShowRecordCountWhenGroupedByColumnGrid(gridViewConspicuitiesDialog);
        }
        //--------------------------------------------------------------------

    }
}

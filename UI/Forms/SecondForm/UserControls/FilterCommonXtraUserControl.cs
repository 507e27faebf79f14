/*
 * Filter panel for a results form, set up for one form key given at construction. The constructor
 * lets the designer build the controls, then InitializeMyComponent shapes the indicator-year
 * editors for that key, swaps the placeholder captions for resource strings, and loads the default
 * filter from CommonFilterService into the editors' ranges, values and check states. The reset
 * link reloads those defaults and raises RemoveFilter. The apply button acts only for five known
 * form keys: it reads every control into a new FilterModel, raises
 * OnApplyFilterWithFilterSelectionAsParameter, and saves that selection under the form's key only
 * when a handler is attached.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.Service.Filter;
using OP.CustomResources.ResourceFiles.KaplanMeier;
using OP.Util;
using System;

namespace OP.UI.Forms.SecondForm.UserControls
{
    public partial class FilterCommonXtraUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Handlers get a FilterModel built fresh from the controls at the moment of the click, not
        /// a live view of the panel.
        /// </summary>
        public delegate void ApplyFilterHandler(FilterModel filterSelection);
        /// <summary>
        /// Raised after a reset has already put the defaults back into the controls; the sender is
        /// this control and the EventArgs are the ones from the link click.
        /// </summary>
        public event EventHandler RemoveFilter;
        /// <summary>
        /// Form key compared against Constants.DateEditFormList, Constants.SpinEditFormList and the
        /// FormNames descriptions; it picks the editor style, the default filter and the apply
        /// branch, including the key the selection is saved under.
        /// </summary>
        private string _formToFilter = string.Empty;
        /// <summary>
        /// Besides delivering the selection, a non-null subscriber list is the condition for saving
        /// it in every apply branch.
        /// </summary>
        public event ApplyFilterHandler OnApplyFilterWithFilterSelectionAsParameter;

        /// <summary>
        /// The key must be stored before InitializeMyComponent runs, because both the editor setup
        /// and SetDefaultFilter read it.
        /// </summary>
        public FilterCommonXtraUserControl(string formTarget)
        {
            _formToFilter = formTarget;

            // Creates the designer controls, which must exist before InitializeMyComponent changes
            // their properties and captions.
            InitializeComponent();

            // own code goes here
            InitializeMyComponent();
        }

        /// <summary>
        /// Swaps the editor held by a layout item for a new editor of the registered type named by
        /// editorTypeName, copying position, size, name and parent from the old editor and the
        /// repository settings from a DateEdit template.
        /// </summary>
        private void ConvertEditorType(string editorTypeName, DevExpress.XtraEditors.BaseEdit sourceEditor, DevExpress.XtraLayout.LayoutControlItem lcItem)
        {
            // Used only as a property template; its Properties are copied into the new editor
            // below, so the replacement always gets a range of 1 Jan 2015 to 31 Dec 2015.
            var dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            dateEdit1.Properties.MinValue = new DateTime(2015, 1, 1);
            dateEdit1.Properties.MaxValue = new DateTime(2015, 12, 31);

            // Batches the layout changes so the owner redraws once at EndUpdate instead of on each
            // property change.
            lcItem.Owner.BeginUpdate();
            // Looks up the editor class registered under the given name; when the lookup yields
            // null the method returns and the source editor stays in the layout item.
            DevExpress.XtraEditors.Registrator.EditorClassInfo timeSpinEditClassInfo = DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors[editorTypeName];
            if (timeSpinEditClassInfo == null)
                return;
            DevExpress.XtraEditors.BaseEdit tSpinEdit = timeSpinEditClassInfo.CreateEditor();
            tSpinEdit.Location = sourceEditor.Location;
            tSpinEdit.Size = sourceEditor.Size;
            tSpinEdit.Name = sourceEditor.Name;
            tSpinEdit.Parent = sourceEditor.Parent;
            // Assign copies the template's repository settings onto the new editor, which is where
            // the fixed 2015 range comes from.
            tSpinEdit.Properties.Assign(dateEdit1.Properties);
            lcItem.Control = tSpinEdit;
            lcItem.Owner.EndUpdate();
            // Disposed only after the layout item points at the replacement, so the item never
            // holds a disposed control.
            sourceEditor.Dispose();
            sourceEditor = null;
        }

        /// <summary>
        /// Public and callable again; every call reapplies the editor style and captions and then
        /// resets all values to the defaults.
        /// </summary>
        public void InitializeMyComponent()
        {
            // Date-list forms get a full day/month/year mask; UseMaskAsDisplayFormat makes the
            // unfocused text follow the same pattern.
            if (Constants.DateEditFormList.Contains(_formToFilter))
            {
                dateEditIndicatorYearStart_filter.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                dateEditIndicatorYearStart_filter.Properties.EditMask = "dd/MM/yyyy";
                dateEditIndicatorYearStart_filter.Properties.EditFormat.FormatType = FormatType.DateTime;
                dateEditIndicatorYearStart_filter.Properties.Mask.UseMaskAsDisplayFormat = true;

                dateEditIndicatorYearEnd_filter.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                dateEditIndicatorYearEnd_filter.Properties.EditMask = "dd/MM/yyyy";
                dateEditIndicatorYearEnd_filter.Properties.EditFormat.FormatType = FormatType.DateTime;
                dateEditIndicatorYearEnd_filter.Properties.Mask.UseMaskAsDisplayFormat = true;
            }
            else if (Constants.SpinEditFormList.Contains(_formToFilter))
            {
                // Spin-list forms get a year-only picker: a touch-style calendar, a "yyyy" mask
                // and a hidden text box, so a year can be chosen only through the popup. A key in
                // both lists takes the date branch; a key in neither keeps the designer settings.
                dateEditIndicatorYearStart_filter.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
                dateEditIndicatorYearStart_filter.Properties.ShowWeekNumbers = false;
                dateEditIndicatorYearStart_filter.Properties.ShowClear = false;
                // The week-number, clear, OK, today and month-navigation switches are set only on
                // the start editor; the end editor keeps its defaults for these.
                dateEditIndicatorYearStart_filter.Properties.ShowOk = DefaultBoolean.False;
                dateEditIndicatorYearStart_filter.Properties.ShowToday = false;
                dateEditIndicatorYearStart_filter.Properties.ShowMonthNavigationButtons = DefaultBoolean.False;
                dateEditIndicatorYearStart_filter.Properties.EditMask = "yyyy";
                dateEditIndicatorYearStart_filter.Properties.Mask.UseMaskAsDisplayFormat = true;
                dateEditIndicatorYearStart_filter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                dateEditIndicatorYearEnd_filter.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
                dateEditIndicatorYearEnd_filter.Properties.EditMask = "yyyy";
                dateEditIndicatorYearEnd_filter.Properties.Mask.UseMaskAsDisplayFormat = true;
                dateEditIndicatorYearEnd_filter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            }

            // Resource strings replace the designer captions that begin with "#".
            labelIndicatorYear_filter.Text = ResourceKM.label_IndicatorYear;
            layoutControlItemStart_IndicatorYear_filter.Text = ResourceKM.label_Start;
            layoutControlItemEnd_IndicatorYear_filter.Text = ResourceKM.label_End;

            labelAgeDiagnosis_filter.Text = ResourceKM.label_AgetAtDiagnosis;
            layoutControlItemStart_AgeDiagnosis_filter.Text = ResourceKM.label_Start;
            layoutControlItemEnd_AgeDiagnosis_filter.Text = ResourceKM.label_End;

            simpleLabelItemLocalized_filter.Text = ResourceKM.label_Localized;
            checkEditHighRisk_filter.Text = ResourceKM.label_LocalizedHighRisk;
            checkEditAverageRisk_filter.Text = ResourceKM.label_LocalizedAverageRisk;
            checkEditLowRisk_filter.Text = ResourceKM.label_LocalizedLowRisk;
            checkEditLocallyAdvanced_filter.Text = ResourceKM.label_LocallyAdvanced;
            checkEditAdvancedN0M1_filter.Text = ResourceKM.label_AdvancedN0M1;
            checkEditAdvancedN1M0_filter.Text = ResourceKM.label_AdvancedN1M0;
            checkEditNotAssigned_filter.Text = ResourceKM.label_NotAssigned;

            labelPatientUnderObservation_filter.Text = ResourceKM.label_PatientUnderObservation;
            checkEditActiveSurveillance_filter.Text = ResourceKM.label_ActiveSurveillance;
            checkEditWatchfullWaiting_filter.Text = ResourceKM.label_WatchfulWaiting;

            labelOperation_filter.Text = ResourceKM.label_Operation;
            checkEditRPE_filter.Text = ResourceKM.label_RPE;
            checkEditRPE_with_Systemathic_filter.Text = ResourceKM.label_RPEwithSystematicTreatment;
            checkEditIncidentalFindingsRZE_filter.Text = ResourceKM.label_IncidentalFindingsRZE;
            checkEditRZEPca_filter.Text = ResourceKM.label_RZEPCA;

            labelLocalProstateTreatment_filter.Text = ResourceKM.label_LocalProstateTreatment;
            checkEditDefinitivePercutaneousRadiotherapy_filter.Text = ResourceKM.label_DefinitivePercutaneousRadiotherapy; 
            checkEditLDRBrachytherapy_filter.Text = ResourceKM.label_LDRRadiotherapy;
            checkEditHDRBrachytherapy_filter.Text = ResourceKM.label_HDRBrachytherapy;
            checkEditOtherLocalTherapy_filter.Text = ResourceKM.label_OtherLocalTherapy;
            checkEditDevotedSystemicTreatment_filter.Text = ResourceKM.label_DevotedSystemicTreatment;
            checkEditOtherTreatment_filter.Text = ResourceKM.label_OtherTreatment;
            checkEditDefinitivePercutaneousWithSystematicTreatment_filter.Text= ResourceKM.label_definitivePercutaneousRadiotherapyWithSystematicTreatment;

            hyperlinkLabelControl_reset.Text = ResourceKM.label_HyperlinkResetFilter;
            simpleButtonApplyFilter.Text = ResourceKM.button_ApplyFilter;

            // Runs last so the defaults are loaded into editors whose masks and formats are
            // already set.
            SetDefaultFilter();
        }

        /// <summary>
        /// Bounds each start/end pair with the default range and puts the editors at its two ends.
        /// Example: default ages 40 to 80 give both spinners a range of 40..80, with the start
        /// showing 40 and the end showing 80. Each editor is bounded by the default range only, not
        /// by the other editor's value.
        /// </summary>
        private void SetDefaultFilter()
        {
            //refresh form to default
            CommonFilterService commonFilterService = new CommonFilterService();
            // Every value shown in the panel after this method comes from this one model, chosen
            // by the stored form key.
            FilterModel lastSelectedFilter_OncologyIntroduction = commonFilterService.GetDefaultFilter(this._formToFilter);

            // Min and max are set before EditValue so that the assigned value lies inside the new
            // range.
            dateEditIndicatorYearStart_filter.Properties.MinValue = lastSelectedFilter_OncologyIntroduction.IndicatorYearStart;
            dateEditIndicatorYearStart_filter.Properties.MaxValue = lastSelectedFilter_OncologyIntroduction.IndicatorYearEnd;
            dateEditIndicatorYearStart_filter.EditValue = lastSelectedFilter_OncologyIntroduction.IndicatorYearStart;

            dateEditIndicatorYearEnd_filter.Properties.MinValue = lastSelectedFilter_OncologyIntroduction.IndicatorYearStart;
            dateEditIndicatorYearEnd_filter.Properties.MaxValue = lastSelectedFilter_OncologyIntroduction.IndicatorYearEnd;
            dateEditIndicatorYearEnd_filter.EditValue = lastSelectedFilter_OncologyIntroduction.IndicatorYearEnd;

            spinEditAgeAtDiagnosisStart_filter.Properties.MinValue = lastSelectedFilter_OncologyIntroduction.AgeAtDiagnosisStart;
            spinEditAgeAtDiagnosisStart_filter.Properties.MaxValue = lastSelectedFilter_OncologyIntroduction.AgeAtDiagnosisEnd;
            spinEditAgeAtDiagnosisStart_filter.Value = lastSelectedFilter_OncologyIntroduction.AgeAtDiagnosisStart;
            spinEditAgeAtDiagnosisEnd_filter.Properties.MinValue = lastSelectedFilter_OncologyIntroduction.AgeAtDiagnosisStart;
            spinEditAgeAtDiagnosisEnd_filter.Properties.MaxValue = lastSelectedFilter_OncologyIntroduction.AgeAtDiagnosisEnd;
            spinEditAgeAtDiagnosisEnd_filter.Value = lastSelectedFilter_OncologyIntroduction.AgeAtDiagnosisEnd;

            checkEditHighRisk_filter.Checked = lastSelectedFilter_OncologyIntroduction.LocalizedHighRisk;
            checkEditAverageRisk_filter.Checked = lastSelectedFilter_OncologyIntroduction.LocalizedAverageRisk;
            checkEditLowRisk_filter.Checked = lastSelectedFilter_OncologyIntroduction.LocalizedLowRisk;
            checkEditLocallyAdvanced_filter.Checked = lastSelectedFilter_OncologyIntroduction.LocallyAdvanced;
            checkEditAdvancedN0M1_filter.Checked = lastSelectedFilter_OncologyIntroduction.AdvancedN0M1;
            checkEditAdvancedN1M0_filter.Checked = lastSelectedFilter_OncologyIntroduction.AdvancedN1M0;
            // The "not assigned" box maps to NonDeterminable; several control and model names
            // differ, so match them by these assignments rather than by name.
            checkEditNotAssigned_filter.Checked = lastSelectedFilter_OncologyIntroduction.NonDeterminable;

            checkEditActiveSurveillance_filter.Checked = lastSelectedFilter_OncologyIntroduction.ActiveSurveillance;
            checkEditWatchfullWaiting_filter.Checked = lastSelectedFilter_OncologyIntroduction.WatchfullWaiting;

            // The RPE box maps to RPEdueToPCA and the RZE/PCA box to RCEdueToPCA;
            // GetFilterModelFromInterfaceFilter must keep the same pairing or a saved selection
            // would not round-trip.
            checkEditRPE_filter.Checked = lastSelectedFilter_OncologyIntroduction.RPEdueToPCA;
            checkEditRPE_with_Systemathic_filter.Checked = lastSelectedFilter_OncologyIntroduction.RPE_with_Systematic_Treatment;
            checkEditIncidentalFindingsRZE_filter.Checked = lastSelectedFilter_OncologyIntroduction.IncidentalFindingsRZE;
            checkEditRZEPca_filter.Checked = lastSelectedFilter_OncologyIntroduction.RCEdueToPCA;

            checkEditDefinitivePercutaneousRadiotherapy_filter.Checked = lastSelectedFilter_OncologyIntroduction.DefinitivePercutaneousRadiotherapy;
            checkEditDefinitivePercutaneousWithSystematicTreatment_filter.Checked = lastSelectedFilter_OncologyIntroduction.DefinitivePercutaneousWithSystematicTreatment;
            checkEditLDRBrachytherapy_filter.Checked = lastSelectedFilter_OncologyIntroduction.LDRBrachythrapy;
            checkEditHDRBrachytherapy_filter.Checked = lastSelectedFilter_OncologyIntroduction.HDRBrachythrapy;
            checkEditOtherLocalTherapy_filter.Checked = lastSelectedFilter_OncologyIntroduction.OtherLocalTherapy;
            // The "devoted systemic treatment" box maps to SystemicTreatment.
            checkEditDevotedSystemicTreatment_filter.Checked = lastSelectedFilter_OncologyIntroduction.SystemicTreatment;
            checkEditOtherTreatment_filter.Checked = lastSelectedFilter_OncologyIntroduction.OtherTreatment;

        }

        /// <summary>
        /// Reverse of SetDefaultFilter: copies every editor and check box into a new FilterModel,
        /// field for field, with the same name pairs.
        /// </summary>
        private FilterModel GetFilterModelFromInterfaceFilter()
        {
            FilterModel filterSelection = new FilterModel();
            // DateTime returns the whole chosen date, so in year-only mode the model still carries
            // a full date.
            filterSelection.IndicatorYearStart = dateEditIndicatorYearStart_filter.DateTime;
            filterSelection.IndicatorYearEnd = dateEditIndicatorYearEnd_filter.DateTime;

            // The designer sets IsFloatValue to false, so the spinners hold whole numbers; the int
            // cast turns the decimal Value into the model's integer age.
            filterSelection.AgeAtDiagnosisStart = (int)spinEditAgeAtDiagnosisStart_filter.Value;
            filterSelection.AgeAtDiagnosisEnd = (int)spinEditAgeAtDiagnosisEnd_filter.Value;

            filterSelection.LocalizedLowRisk = checkEditLowRisk_filter.Checked;
            filterSelection.LocalizedAverageRisk = checkEditAverageRisk_filter.Checked;
            filterSelection.LocalizedHighRisk = checkEditHighRisk_filter.Checked;
            filterSelection.LocallyAdvanced = checkEditLocallyAdvanced_filter.Checked;
            filterSelection.AdvancedN1M0 = checkEditAdvancedN1M0_filter.Checked;
            filterSelection.AdvancedN0M1 = checkEditAdvancedN0M1_filter.Checked;
            filterSelection.NonDeterminable = checkEditNotAssigned_filter.Checked;

            filterSelection.ActiveSurveillance = checkEditActiveSurveillance_filter.Checked;
            filterSelection.WatchfullWaiting = checkEditWatchfullWaiting_filter.Checked;

            filterSelection.RPEdueToPCA = checkEditRPE_filter.Checked;
            filterSelection.RPE_with_Systematic_Treatment = checkEditRPE_with_Systemathic_filter.Checked;
            filterSelection.IncidentalFindingsRZE = checkEditIncidentalFindingsRZE_filter.Checked;
            filterSelection.RCEdueToPCA = checkEditRZEPca_filter.Checked;

            filterSelection.DefinitivePercutaneousRadiotherapy = checkEditDefinitivePercutaneousRadiotherapy_filter.Checked;
            filterSelection.DefinitivePercutaneousWithSystematicTreatment = checkEditDefinitivePercutaneousWithSystematicTreatment_filter.Checked;
            filterSelection.LDRBrachythrapy = checkEditLDRBrachytherapy_filter.Checked;
            filterSelection.HDRBrachythrapy = checkEditHDRBrachytherapy_filter.Checked;
            filterSelection.OtherLocalTherapy = checkEditOtherLocalTherapy_filter.Checked;
            filterSelection.SystemicTreatment = checkEditDevotedSystemicTreatment_filter.Checked;
            filterSelection.OtherTreatment = checkEditOtherTreatment_filter.Checked;
            return filterSelection;
        }

        /// <summary>
        /// Restores the defaults and tells subscribers to drop the applied filter, all behind a
        /// wait form. Nothing is saved here, so the stored selection stays as it was at the last
        /// apply.
        /// </summary>
        private void hyperlinkLabelControlKM_reset_Click(object sender, EventArgs e)
        {
            // The wait form is attached to the hosting form and is closed again after the
            // RemoveFilter handlers return.
            OP.UI.Support.FormUtilities.OpenWaitFormAndSetWaitCursor(this.ParentForm, true);
            SetDefaultFilter();
            // Raised after SetDefaultFilter, so a handler that reads the panel sees the default
            // values.
            OnRemoveFilter(e);
            OP.UI.Support.FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// Protected virtual so a derived control can change how the event is raised; it does
        /// nothing when no handler is attached.
        /// </summary>
        protected virtual void OnRemoveFilter(EventArgs e)
        {
            if (RemoveFilter != null)
            {
                RemoveFilter(this, e);
            }
        }

        /// <summary>
        /// Five branches with the same steps, differing only in the form key they match and the key
        /// they save under; a key matching none of them makes the click do nothing.
        /// </summary>
        private void simpleButtonApplyFilter_Click(object sender, EventArgs e)
        {
            // Exact string comparison against the FormNames description, so the key passed to the
            // constructor must match it exactly.
            if (_formToFilter == Constants.FormNames.QualityOfResultsForm.ToDescription())
            {
                OP.UI.Support.FormUtilities.OpenWaitFormAndSetWaitCursor(this.ParentForm, true);
                FilterModel filterSelection = GetFilterModelFromInterfaceFilter();
                // With no subscriber, the selection is neither delivered nor saved, but the wait
                // form still opens and closes.
                if (OnApplyFilterWithFilterSelectionAsParameter != null)
                {
                    // The handler runs first and the save happens only after it returns.
                    OnApplyFilterWithFilterSelectionAsParameter(filterSelection);

                    CommonFilterService filterService = new CommonFilterService();
                    // A new service instance stores the selection under the same key that selected
                    // this branch.
                    filterService.SaveCurrentFilterSelectionToApplicationData(filterSelection, Constants.FormNames.QualityOfResultsForm.ToDescription());
                }
                OP.UI.Support.FormUtilities.CloseWaitFormAndSetDefaultCursor();
            }
            else if (_formToFilter == Constants.FormNames.BasicDataCaseForm.ToDescription())
            {
                // Same sequence as the first branch, for the basic case-data form key.
                OP.UI.Support.FormUtilities.OpenWaitFormAndSetWaitCursor(this.ParentForm, true);
                FilterModel filterSelection = GetFilterModelFromInterfaceFilter();
                if (OnApplyFilterWithFilterSelectionAsParameter != null)
                {
                    OnApplyFilterWithFilterSelectionAsParameter(filterSelection);

                    CommonFilterService filterService = new CommonFilterService();
                    filterService.SaveCurrentFilterSelectionToApplicationData(filterSelection, Constants.FormNames.BasicDataCaseForm.ToDescription());
                }
                OP.UI.Support.FormUtilities.CloseWaitFormAndSetDefaultCursor();
            }
            else if (_formToFilter == Constants.FormNames.BasicDataKBForm.ToDescription())
            {
                // Same sequence, for the basic KB-data form key.
                OP.UI.Support.FormUtilities.OpenWaitFormAndSetWaitCursor(this.ParentForm, true);
                FilterModel filterSelection = GetFilterModelFromInterfaceFilter();
                if (OnApplyFilterWithFilterSelectionAsParameter != null)
                {
                    OnApplyFilterWithFilterSelectionAsParameter(filterSelection);

                    CommonFilterService filterService = new CommonFilterService();
                    filterService.SaveCurrentFilterSelectionToApplicationData(filterSelection, Constants.FormNames.BasicDataKBForm.ToDescription());
                }
                OP.UI.Support.FormUtilities.CloseWaitFormAndSetDefaultCursor();
            }
            else if (_formToFilter == Constants.FormNames.ICIQIIEFIndicatorYearForm.ToDescription())
            {
                // Same sequence, for the indicator-year form key.
                OP.UI.Support.FormUtilities.OpenWaitFormAndSetWaitCursor(this.ParentForm, true);
                FilterModel filterSelection = GetFilterModelFromInterfaceFilter();
                if (OnApplyFilterWithFilterSelectionAsParameter != null)
                {
                    OnApplyFilterWithFilterSelectionAsParameter(filterSelection);

                    CommonFilterService filterService = new CommonFilterService();
                    filterService.SaveCurrentFilterSelectionToApplicationData(filterSelection, Constants.FormNames.ICIQIIEFIndicatorYearForm.ToDescription());
                }
                OP.UI.Support.FormUtilities.CloseWaitFormAndSetDefaultCursor();
            }
            else if (_formToFilter == Constants.FormNames.ICIQIIEFBeforeIndicatorYearForm.ToDescription())
            {
                // Same sequence, for the before-indicator-year form key.
                OP.UI.Support.FormUtilities.OpenWaitFormAndSetWaitCursor(this.ParentForm, true);
                FilterModel filterSelection = GetFilterModelFromInterfaceFilter();
                if (OnApplyFilterWithFilterSelectionAsParameter != null)
                {
                    OnApplyFilterWithFilterSelectionAsParameter(filterSelection);

                    CommonFilterService filterService = new CommonFilterService();
                    filterService.SaveCurrentFilterSelectionToApplicationData(filterSelection, Constants.FormNames.ICIQIIEFBeforeIndicatorYearForm.ToDescription());
                }
                OP.UI.Support.FormUtilities.CloseWaitFormAndSetDefaultCursor();
            }
        }
    }
}

/*
 * Builds the filter panel's behaviour on top of the designer layout: the constructor stores a
 * target name, creates the controls, swaps the placeholder captions for resource strings and loads
 * default values from KeyDataFilterService. The reset link puts those defaults back into the
 * controls and then raises RemoveFilter. The apply button acts only when the stored target equals
 * the KeyDataForm description. It copies every control into a new FilterModel and hands that model
 * to OnApplyFilterWithFilterSelectionAsParameter. Both handlers show a wait form and wait cursor
 * on the parent form while they run.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.Service.Filter;
using OP.CustomResources.ResourceFiles.KaplanMeier;
using OP.Util;
using Layout = DevExpress.XtraLayout;
using OP.UI.Support;

namespace OP.UI.Forms.SecondForm.UserControls
{
    public partial class FilterXtraUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised if the current filter should be removed from the datasource.
        /// </summary>
        public event System.EventHandler RemoveFilter;

        /// <summary>
        /// Called if the current filter should be removed from the datasource.
        /// </summary>
        /// <param name="e">The corresponding EventArgs.</param>
        protected virtual void OnRemoveFilter(System.EventArgs e)
        {
            // With no subscriber attached the event field is null, so this check skips raising it
            // instead of throwing NullReferenceException.
            if (RemoveFilter != null)
            {
                // The sender is this control, and the EventArgs are passed through from the reset
                // link's Click event.
                RemoveFilter(this, e);
            }
        }
        /// <summary>
        /// Subscribers receive the FilterModel built from the current control values rather than
        /// the usual sender and EventArgs pair.
        /// </summary>
        public delegate void ApplyFilterHandler(FilterModel filterSelection);

        /// <summary>
        /// Raised only by the apply button, and only when the control was created for the
        /// KeyDataForm target. The subscriber does the actual filtering with the model it receives.
        /// </summary>
        public event ApplyFilterHandler OnApplyFilterWithFilterSelectionAsParameter;


        private System.ComponentModel.IContainer components = null;

        
        /// <summary>
        /// Set once in the constructor. Any value other than the KeyDataForm description makes the
        /// apply button do nothing.
        /// </summary>
        private string _gridToFilter;

        public FilterXtraUserControl(string gridTarget)
        {
            // Stored before the controls are built, though it is read only later, when the apply
            // button is clicked.
            this._gridToFilter = gridTarget;

            // Must run before InitializeMyComponent, because it creates every editor and layout
            // item that the next call writes captions and values into.
            InitializeComponent();
            InitializeMyComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Dispose(true) comes from an explicit Dispose call and releases the container. A
            // finalizer call passes false and leaves it alone. The base class is disposed in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes all language resources.
        /// </summary>
        public void InitializeMyComponent()
        {
            // Each assignment here replaces a designer caption that starts with "#" with the
            // resource string, so the labels follow the resource culture. The start and end labels
            // share the same two resources for both the year and the age ranges.
            this.labelIndicatorYear_filter.Text = ResourceKM.label_IndicatorYear;
            this.layoutControlItemStart_IndicatorYear_filter.Text = ResourceKM.label_Start;
            this.layoutControlItemEnd_IndicatorYear_filter.Text = ResourceKM.label_End;
            this.labelAgeDiagnosis_filter.Text = ResourceKM.label_AgetAtDiagnosis;
            this.layoutControlItemStart_AgeDiagnosis_filter.Text = ResourceKM.label_Start;
            this.layoutControlItemEnd_AgeDiagnosis_filter.Text = ResourceKM.label_End;
            this.simpleLabelItemLocalized_filter.Text = ResourceKM.label_Localized;
            this.checkEditHighRisk_filter.Text = ResourceKM.label_LocalizedHighRisk;
            this.checkEditAverageRisk_filter.Text = ResourceKM.label_LocalizedAverageRisk;
            this.checkEditLowRisk_filter.Text = ResourceKM.label_LocalizedLowRisk;
            this.checkEditLocallyAdvanced_filter.Text = ResourceKM.label_LocallyAdvanced;
            this.checkEditAdvancedN0M1_filter.Text = ResourceKM.label_AdvancedN0M1;
            this.checkEditAdvancedN1M0_filter.Text = ResourceKM.label_AdvancedN1M0;
            checkEditNotAssigned_filter.Text = ResourceKM.label_NotAssigned;
            this.labelPatientUnderObservation_filter.Text = ResourceKM.label_PatientUnderObservation;
            this.checkEditActiveSurveillance_filter.Text = ResourceKM.label_ActiveSurveillance;
            this.checkEditWatchfullWaiting_filter.Text = ResourceKM.label_WatchfulWaiting;
            this.labelOperation_filter.Text = ResourceKM.label_Operation;
            this.checkEditRPE_filter.Text = ResourceKM.label_RPE;
            this.checkEditIncidentalFindingsRZE_filter.Text = ResourceKM.label_IncidentalFindingsRZE;
            this.checkEditRZEPca_filter.Text = ResourceKM.label_RZEPCA;
            this.labelLocalProstateTreatment_filter.Text = ResourceKM.label_LocalProstateTreatment;
            this.checkEditDefinitivePercutaneousRadiotherapy_filter.Text = ResourceKM.label_DefinitivePercutaneousRadiotherapy;
            this.checkEditLDRBrachytherapy_filter.Text = ResourceKM.label_LDRRadiotherapy;
            this.checkEditHDRBrachytherapy_filter.Text = ResourceKM.label_HDRBrachytherapy;
            this.checkEditOtherLocalTherapy_filter.Text = ResourceKM.label_OtherLocalTherapy;
            this.checkEditDevotedSystemicTreatment_filter.Text = ResourceKM.label_DevotedSystemicTreatment;
            this.checkEditOtherTreatment_filter.Text = ResourceKM.label_OtherTreatment;
            this.hyperlinkLabelControl_reset.Text = ResourceKM.label_HyperlinkResetFilter;
            this.simpleButtonApplyFilter.Text = ResourceKM.button_ApplyFilter;

            // Called last, so the controls already have their final captions when the default
            // values are loaded into them.
            SetDefaultFilter();
        }

        /// <summary>
        /// Sets the default filter values.
        /// </summary>
        private void SetDefaultFilter()
        {
            // Access the filter service with function GetDefaultFilter to get the default filter values.
            KeyDataFilterService filterService = new KeyDataFilterService();
            // A new service instance is created on each call, so both construction and every reset
            // fetch the defaults again.
            FilterModel filterSelection = filterService.GetDefaultFilter();

            // Sets all the filter controls with the default filter values.
            
            // Indicator year start.
            dateEditIndicatorYearStart_filter.Properties.MinValue = filterSelection.IndicatorYearStart;
            // Both year editors get the same bounds, the default start and end. For example, with
            // defaults of 2010 and 2020, each editor allows only 2010 to 2020, the start editor
            // shows 2010 and the end editor shows 2020.
            dateEditIndicatorYearStart_filter.Properties.MaxValue = filterSelection.IndicatorYearEnd;
            dateEditIndicatorYearStart_filter.DateTime = filterSelection.IndicatorYearStart;

            // Indicator year end.
            dateEditIndicatorYearEnd_filter.Properties.MinValue = filterSelection.IndicatorYearStart;
            dateEditIndicatorYearEnd_filter.Properties.MaxValue = filterSelection.IndicatorYearEnd;
            // The end editor shows the upper bound of the default range.
            dateEditIndicatorYearEnd_filter.DateTime = filterSelection.IndicatorYearEnd;

            // Age-diagnosis start.
            spinEditAgeAtDiagnosisStart_filter.Properties.MinValue = (decimal)filterSelection.AgeAtDiagnosisStart;
            // The model holds the ages as integers, but SpinEdit bounds and values are decimal,
            // hence the casts. With defaults of 40 and 90, both spin editors are limited to 40 to
            // 90, and they show 40 and 90.
            spinEditAgeAtDiagnosisStart_filter.Properties.MaxValue = (decimal)filterSelection.AgeAtDiagnosisEnd;
            spinEditAgeAtDiagnosisStart_filter.Value = (decimal)filterSelection.AgeAtDiagnosisStart;

            // Age-diagnosis end.
            spinEditAgeAtDiagnosisEnd_filter.Properties.MinValue = (decimal)filterSelection.AgeAtDiagnosisStart;
            spinEditAgeAtDiagnosisEnd_filter.Properties.MaxValue = (decimal)filterSelection.AgeAtDiagnosisEnd;
            // Together with the start editor, this means the initial age range covers the whole
            // allowed span.
            spinEditAgeAtDiagnosisEnd_filter.Value = (decimal)filterSelection.AgeAtDiagnosisEnd;

            // Localized (T1/2-N0-M0).
            checkEditHighRisk_filter.Checked = filterSelection.LocalizedHighRisk;
            checkEditAverageRisk_filter.Checked = filterSelection.LocalizedAverageRisk;
            checkEditLowRisk_filter.Checked =  filterSelection.LocalizedLowRisk;
            checkEditLocallyAdvanced_filter.Checked = filterSelection.LocallyAdvanced;
            checkEditAdvancedN0M1_filter.Checked = filterSelection.AdvancedN0M1;
            checkEditAdvancedN1M0_filter.Checked =  filterSelection.AdvancedN1M0;
            // The "not assigned" check box maps to the model's NonDeterminable flag, not to a
            // property with a matching name.
            checkEditNotAssigned_filter.Checked = filterSelection.NonDeterminable;

            // Patient under observation.
            checkEditActiveSurveillance_filter.Checked = filterSelection.ActiveSurveillance;
            checkEditWatchfullWaiting_filter.Checked =  filterSelection.WatchfullWaiting;

            // Operation.
            checkEditRPE_filter.Checked = filterSelection.RPEdueToPCA;
            checkEditIncidentalFindingsRZE_filter.Checked = filterSelection.IncidentalFindingsRZE;
            // Note the pairing: the RPE box maps to RPEdueToPCA, and the "RZE due Pca" box maps to
            // RCEdueToPCA.
            checkEditRZEPca_filter.Checked =filterSelection.RCEdueToPCA;

            // Local prostata treatment.
            checkEditDefinitivePercutaneousRadiotherapy_filter.Checked = filterSelection.DefinitivePercutaneousRadiotherapy;
            checkEditLDRBrachytherapy_filter.Checked = filterSelection.LDRBrachythrapy;
            checkEditHDRBrachytherapy_filter.Checked = filterSelection.HDRBrachythrapy;
            checkEditOtherLocalTherapy_filter.Checked = filterSelection.OtherLocalTherapy;
            // The "devoted systemic treatment" box maps to SystemicTreatment.
            checkEditDevotedSystemicTreatment_filter.Checked = filterSelection.SystemicTreatment;
            checkEditOtherTreatment_filter.Checked =  filterSelection.OtherTreatment;
        }

        /// <summary>
        /// Gets the interface filter values.
        /// </summary>
        /// <returns></returns>
        private FilterModel GetFilterModelFromInterfaceFilter()
        {
            // Mirrors SetDefaultFilter in reverse, copying every editor into a new model with the
            // same name pairings. The spin values are cast from decimal to int, which drops any
            // fraction. The designer sets IsFloatValue to false, so the values are whole numbers
            // anyway.
            FilterModel filterSelection = new FilterModel
            {
                IndicatorYearStart = dateEditIndicatorYearStart_filter.DateTime,
                IndicatorYearEnd = dateEditIndicatorYearEnd_filter.DateTime,
                AgeAtDiagnosisStart = (int)spinEditAgeAtDiagnosisStart_filter.Value,
                AgeAtDiagnosisEnd = (int)spinEditAgeAtDiagnosisEnd_filter.Value,

                // Localized.
                LocalizedLowRisk = checkEditLowRisk_filter.Checked,
                LocalizedAverageRisk = checkEditAverageRisk_filter.Checked,
                LocalizedHighRisk = checkEditHighRisk_filter.Checked,
                LocallyAdvanced = checkEditLocallyAdvanced_filter.Checked,
                AdvancedN1M0 = checkEditAdvancedN1M0_filter.Checked,
                AdvancedN0M1 = checkEditAdvancedN0M1_filter.Checked,
                NonDeterminable = checkEditNotAssigned_filter.Checked,

                // Patient Under Observation.
                ActiveSurveillance = checkEditActiveSurveillance_filter.Checked,
                WatchfullWaiting = checkEditWatchfullWaiting_filter.Checked,

                // Operation.
                RPEdueToPCA = checkEditRPE_filter.Checked,
                IncidentalFindingsRZE = checkEditIncidentalFindingsRZE_filter.Checked,
                RCEdueToPCA = checkEditRZEPca_filter.Checked,

                // Local prostata treatment.
                DefinitivePercutaneousRadiotherapy = checkEditDefinitivePercutaneousRadiotherapy_filter.Checked,
                LDRBrachythrapy = checkEditLDRBrachytherapy_filter.Checked,
                HDRBrachythrapy = checkEditHDRBrachytherapy_filter.Checked,
                OtherLocalTherapy = checkEditOtherLocalTherapy_filter.Checked,
                SystemicTreatment = checkEditDevotedSystemicTreatment_filter.Checked,
                OtherTreatment = checkEditOtherTreatment_filter.Checked
            };
            
            // A new instance is returned on each call, so a subscriber may keep the model without
            // it changing later.
            return filterSelection;
        }

        #region EventHandlers
        /// <summary>
        /// Event handler for reset filter button (hyperlink).
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The corresponding EventArgs.</param>
        private void hyperlinkLabelControlKM_reset_Click(object sender, EventArgs e)
        {
            // The wait form is tied to the form that hosts this control.
            FormUtilities.OpenWaitFormAndSetWaitCursor(this.ParentForm, true);

            // The controls are reset first, so any RemoveFilter subscriber that reads the panel
            // sees the defaults.
            SetDefaultFilter();
            // No FilterModel is sent here. Subscribers only learn that the current filter should
            // be dropped.
            OnRemoveFilter(e);

            // Closed only after the RemoveFilter handlers have returned, so the wait form covers
            // their work.
            FormUtilities.CloseWaitFormAndSetDefaultCursor();
        }

        /// <summary>
        /// Event handler for the "Apply Filter" button.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The corresponding EventArgs.</param>
        private void simpleButtonApplyFilter_Click(object sender, EventArgs e)
        {
            // Apply the filter only if it is called by KeyDataForm.
            if (_gridToFilter == EnumUtils.ToDescription(ConstantsForLayout.FormNames.KeyDataForm))
            {
                // The wait form is opened inside the target check, so clicks from any other target
                // show nothing.
                FormUtilities.OpenWaitFormAndSetWaitCursor(this.ParentForm, true);

                // Gets the filtered FilterModel.
                FilterModel filterSelection = GetFilterModelFromInterfaceFilter();

                // Programatically fires the method raised by the event OnApplyFilterWithFilterSelectionAsParameter.
                if (OnApplyFilterWithFilterSelectionAsParameter != null)
                {
                    // Raised synchronously, so the subscriber's filtering finishes before the wait
                    // form closes on the next line.
                    OnApplyFilterWithFilterSelectionAsParameter(filterSelection);
                }
                // Reached whether or not a subscriber was attached, so the wait form is always
                // closed on this path.
                FormUtilities.CloseWaitFormAndSetDefaultCursor();
            }
        }
        #endregion
    }
}

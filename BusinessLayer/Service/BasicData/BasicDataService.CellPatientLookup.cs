/*
 * Turns one selected cell of the basic-data grids, given as a row label and a column field name,
 * into a BindingList of PatientIDCaseIDModel entries for that cell. GetPatientAndCaseIDList tests
 * the column name against 29 separate if blocks: 14 in the Kids region, 14 in the Parents region
 * for the same BasicDataModel columns, and one for the bottom grid's Calculations column. A
 * matching block builds a dictionary from trimmed ResourceBasicData row labels to deferred
 * PatientNamesService calls. It then looks up the row label and runs at most one call. Every call
 * receives the single list created at the start, and that list is the return value.
 */
using System;
using System.Collections.Generic;
using OP.BusinessLayer.Model.BasicData;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.PatientNames;
using OP.CustomResources.ResourceFiles.BasicData;
using OP.Interfaces.BasicData;
using OP.Util;
using System.ComponentModel;

namespace OP.BusinessLayer.Service.BasicData
{
    public partial class BasicDataService
    {
        #region Method: GetPatientAndCaseIDList
        /// <summary>
        /// The column tests are plain if statements, not an else-if chain, so a column name is
        /// compared with all 29 blocks. Each BasicDataModel column enters two of them, one per
        /// region, so up to two calls can add to the result. The row lookup uses the dictionary's
        /// default string comparer, which is ordinal and case-sensitive, so selectedRowName must
        /// equal a trimmed resource text exactly. A null selectedRowName throws
        /// ArgumentNullException from ContainsKey as soon as any block matches. A column name
        /// matching no block returns an empty list.
        /// </summary>
        private BindingList<PatientIDCaseIDModel> GetPatientAndCaseIDList(IBasicDataDTO dto, string selectedRowName, string selectedColumnFieldName)
        {
            // Declared before every block so that each lambda below closes over this same
            // instance. It is never reassigned, so entries added by more than one matching block
            // accumulate here in block order, Kids before Parents. Being a local, it is not shared
            // between calls, so two selections resolved at once each get their own list. If
            // nothing matches, the caller gets this empty list, not null.
            BindingList<PatientIDCaseIDModel> dataSourceBindingList = new BindingList<PatientIDCaseIDModel>();

            #region ActiveSurveillance
            // The column property is named through a selector lambda instead of a string literal,
            // so renaming or removing ActiveSurveillance on BasicDataModel breaks the build here
            // rather than leaving a stale comparison. The comparison is exact string equality, so
            // a column field name differing in case or spacing skips this block.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.ActiveSurveillance))
            {
                // The values are Func delegates, not lists, so filling the map reads no dto
                // member; only the delegate chosen by the row lookup touches dto. A null dto
                // therefore fails only at the Invoke below, and only when the row label is found.
                // Both PatientNamesService methods used in this method must return something
                // assignable to BindingList<PatientIDCaseIDModel> for these lambdas to compile.
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_ActiveSurveillance = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                // Keys are the resource texts with leading and trailing whitespace removed, while
                // selectedRowName is looked up as passed, so a row label that still carries a
                // trailing space finds no key. Dictionary.Add throws ArgumentException on a
                // duplicate key. If two resource texts in one map trimmed to the same string, the
                // whole method would throw before any lookup.
                dictionary_ActiveSurveillance.Add(ResourceBasicData.row_LowRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.lowRisk_activeSurveillance));
                dictionary_ActiveSurveillance.Add(ResourceBasicData.row_MediumRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.mediumRisk_activeSurveillance));
                dictionary_ActiveSurveillance.Add(ResourceBasicData.row_HighRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.highRisk_activeSurveillance));
                dictionary_ActiveSurveillance.Add(ResourceBasicData.row_LocallyAdvanced.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.locallyAdvanced_activeSurveillance));
                dictionary_ActiveSurveillance.Add(ResourceBasicData.row_NonDeterminable.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.nonDeterminable_activeSurveillance));
                // This map registers six rows: LowRisk, MediumRisk, HighRisk, LocallyAdvanced,
                // NonDeterminable and PrimaryCasePatientsTotal. It has no AdvancedN1M0,
                // AdvancedN0M1 or PatientWithNewlyDiagnosed labels, and the Parents
                // ActiveSurveillance map registers only CenterPatientTotal. Selecting one of those
                // rows in this column therefore returns an empty list unless resource texts
                // coincide.
                dictionary_ActiveSurveillance.Add(ResourceBasicData.row_PrimaryCasePatientsTotal.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.primaryCasePatientsTotal_activeSurveillance));

                // ContainsKey guards the indexer, which would throw KeyNotFoundException for a
                // label this map does not hold; a miss is silent and leaves the list as it is.
                // Worked case: column ActiveSurveillance with the trimmed row_LowRisk text finds
                // its key, so the next line runs the delegate that reads
                // dto.lowRisk_activeSurveillance.
                if (dictionary_ActiveSurveillance.ContainsKey(selectedRowName))
                {
                    // Invoke's return value is discarded, so what reaches the caller comes only
                    // from what AddPatientIDAndCaseIDBindingList does with the
                    // dataSourceBindingList it receives. A Dictionary holds each key once, so at
                    // most one delegate from this map runs.
                    dictionary_ActiveSurveillance[selectedRowName].Invoke();
                }
            }
            #endregion

            #region WatchfulWaiting
            // From this block to the Kids Total block, each map registers the same ten labels:
            // ActiveSurveillance's six plus AdvancedN1M0, AdvancedN0M1 and the two
            // PatientWithNewlyDiagnosed labels. Worked case: column WatchfulWaiting with the
            // trimmed row_HighRisk text enters here and reads dto.highRisk_watchfulWaiting. The
            // Parents WatchfulWaiting block is entered as well, but its three labels are different
            // resource entries, so it adds nothing unless the texts match.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.WatchfulWaiting))
            {
                // The map is a local, built anew each time this block is entered and discarded
                // when it ends. Nothing is cached between selections, and the keys follow whatever
                // text ResourceBasicData returns at that moment.
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_WatchfulWaiting = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                // If a resource entry returned null, its Trim call would throw
                // NullReferenceException while the map is being filled, before any lookup takes
                // place.
                dictionary_WatchfulWaiting.Add(ResourceBasicData.row_LowRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.lowRisk_watchfulWaiting));
                dictionary_WatchfulWaiting.Add(ResourceBasicData.row_MediumRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.mediumRisk_watchfulWaiting));
                dictionary_WatchfulWaiting.Add(ResourceBasicData.row_HighRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.highRisk_watchfulWaiting));
                dictionary_WatchfulWaiting.Add(ResourceBasicData.row_LocallyAdvanced.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.locallyAdvanced_watchfulWaiting));
                // row_AdvancedN1M0 reads advancedN1M0_watchfulWaiting, while the next line binds
                // row_AdvancedN0M1 to the member spelled advancedN01M1_watchfulWaiting. These Add
                // calls set the pairing, not any matching of names, so it has to be carried over
                // by hand when either side is renamed.
                dictionary_WatchfulWaiting.Add(ResourceBasicData.row_AdvancedN1M0.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN1M0_watchfulWaiting));
                dictionary_WatchfulWaiting.Add(ResourceBasicData.row_AdvancedN0M1.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN01M1_watchfulWaiting));
                dictionary_WatchfulWaiting.Add(ResourceBasicData.row_NonDeterminable.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.nonDeterminable_watchfulWaiting));
                dictionary_WatchfulWaiting.Add(ResourceBasicData.row_PrimaryCasePatientsTotal.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.primaryCasePatientsTotal_watchfulWaiting));
                // The relapse label reads the member beginning
                // patientNewlyDiagnosedRelapsRecurence, and the distant label reads the one
                // beginning patientNewlyDiagnosedDistantMetastasis. The same two prefixes recur
                // with each column's suffix in every later Kids map.
                dictionary_WatchfulWaiting.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedRelaps.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedRelapsRecurence_watchfulWaiting));
                dictionary_WatchfulWaiting.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedDistant.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedDistantMetastasis_watchfulWaiting));

                // Worked case of a miss: column WatchfulWaiting with the trimmed
                // row_CenterPatientTotal text finds no key here, because that label belongs to the
                // Parents WatchfulWaiting map, which then runs the call for
                // dto.centerPatientTotal_watchfulWaiting.
                if (dictionary_WatchfulWaiting.ContainsKey(selectedRowName))
                {
                    // No try/catch surrounds the Invoke, so an exception from the service call
                    // leaves this method. The caller then receives no list, even if an earlier
                    // block of this call already added entries.
                    dictionary_WatchfulWaiting[selectedRowName].Invoke();
                }
            }
            #endregion

            #region RPEDueToPca
            // For RPEDueToPca, the column property and the dto member suffix share the spelling
            // RPEDueToPca. Several later columns do not, so the column test and the dto members
            // have to be matched by reading each block rather than derived from one another.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.RPEDueToPca))
            {
                // Same shape as the maps above. The lambdas capture the dto variable, not copies
                // of its members, so each member is read at Invoke time. Building and invoking
                // happen back to back within one call, so the value read is the one dto holds when
                // the row is selected.
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_RPEDueToPca = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_RPEDueToPca.Add(ResourceBasicData.row_LowRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.lowRisk_RPEDueToPca));
                dictionary_RPEDueToPca.Add(ResourceBasicData.row_MediumRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.mediumRisk_RPEDueToPca));
                dictionary_RPEDueToPca.Add(ResourceBasicData.row_HighRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.highRisk_RPEDueToPca));
                dictionary_RPEDueToPca.Add(ResourceBasicData.row_LocallyAdvanced.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.locallyAdvanced_RPEDueToPca));
                dictionary_RPEDueToPca.Add(ResourceBasicData.row_AdvancedN1M0.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN1M0_RPEDueToPca));
                dictionary_RPEDueToPca.Add(ResourceBasicData.row_AdvancedN0M1.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN01M1_RPEDueToPca));
                dictionary_RPEDueToPca.Add(ResourceBasicData.row_NonDeterminable.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.nonDeterminable_RPEDueToPca));
                dictionary_RPEDueToPca.Add(ResourceBasicData.row_PrimaryCasePatientsTotal.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.primaryCasePatientsTotal_RPEDueToPca));
                dictionary_RPEDueToPca.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedRelaps.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedRelapsRecurence_RPEDueToPca));
                dictionary_RPEDueToPca.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedDistant.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedDistantMetastasis_RPEDueToPca));

                // The lookup only separates known labels from unknown ones; it does not look at
                // the dto member. A known label therefore runs the service call whatever that
                // member holds, and an empty result can come either from a miss here or from a
                // call that added nothing.
                if (dictionary_RPEDueToPca.ContainsKey(selectedRowName))
                {
                    // Only the chosen delegate's dto member is read. The other nine lambdas are
                    // built and dropped without running, so members of unselected rows are not
                    // evaluated by this block.
                    dictionary_RPEDueToPca[selectedRowName].Invoke();
                }
            }
            #endregion

            #region RPEWithSystematicTreatment
            // Kids rows of RPEWithSystematicTreatment, whose ten members share the suffix
            // _RPEWithSystematicTreatment. Worked case: the trimmed row_LocallyAdvanced text reads
            // dto.locallyAdvanced_RPEWithSystematicTreatment. The Parents block for this column is
            // also entered and checks its four labels against the same row text.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.RPEWithSystematicTreatment))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_RPEWithSystematicTreatment = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_RPEWithSystematicTreatment.Add(ResourceBasicData.row_LowRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.lowRisk_RPEWithSystematicTreatment));
                dictionary_RPEWithSystematicTreatment.Add(ResourceBasicData.row_MediumRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.mediumRisk_RPEWithSystematicTreatment));
                dictionary_RPEWithSystematicTreatment.Add(ResourceBasicData.row_HighRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.highRisk_RPEWithSystematicTreatment));
                dictionary_RPEWithSystematicTreatment.Add(ResourceBasicData.row_LocallyAdvanced.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.locallyAdvanced_RPEWithSystematicTreatment));
                dictionary_RPEWithSystematicTreatment.Add(ResourceBasicData.row_AdvancedN1M0.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN1M0_RPEWithSystematicTreatment));
                dictionary_RPEWithSystematicTreatment.Add(ResourceBasicData.row_AdvancedN0M1.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN01M1_RPEWithSystematicTreatment));
                dictionary_RPEWithSystematicTreatment.Add(ResourceBasicData.row_NonDeterminable.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.nonDeterminable_RPEWithSystematicTreatment));
                dictionary_RPEWithSystematicTreatment.Add(ResourceBasicData.row_PrimaryCasePatientsTotal.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.primaryCasePatientsTotal_RPEWithSystematicTreatment));
                dictionary_RPEWithSystematicTreatment.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedRelaps.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedRelapsRecurence_RPEWithSystematicTreatment));
                dictionary_RPEWithSystematicTreatment.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedDistant.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedDistantMetastasis_RPEWithSystematicTreatment));

                // Worked case: column RPEWithSystematicTreatment with the trimmed
                // row_PatientWithNewlyDiagnosedDistant text is found here and runs the call for
                // dto.patientNewlyDiagnosedDistantMetastasis_RPEWithSystematicTreatment.
                if (dictionary_RPEWithSystematicTreatment.ContainsKey(selectedRowName))
                {
                    // If this column's Parents block also held the selected label, its call would
                    // run after this one and append into the same list, so Kids entries would come
                    // first. The result is one merged list with no marker of which block
                    // contributed what.
                    dictionary_RPEWithSystematicTreatment[selectedRowName].Invoke();
                }
            }
            #endregion

            #region RCEDueToPCA
            // The column test uses the property RCEDueToPCA, with upper-case PCA, while every dto
            // member read in this block ends in _RCEDueToPca. The two are separate names, so
            // renaming one leaves the other untouched.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.RCEDueToPCA))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_RCEDueToPCA = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_RCEDueToPCA.Add(ResourceBasicData.row_LowRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.lowRisk_RCEDueToPca));
                dictionary_RCEDueToPCA.Add(ResourceBasicData.row_MediumRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.mediumRisk_RCEDueToPca));
                dictionary_RCEDueToPCA.Add(ResourceBasicData.row_HighRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.highRisk_RCEDueToPca));
                dictionary_RCEDueToPCA.Add(ResourceBasicData.row_LocallyAdvanced.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.locallyAdvanced_RCEDueToPca));
                dictionary_RCEDueToPCA.Add(ResourceBasicData.row_AdvancedN1M0.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN1M0_RCEDueToPca));
                dictionary_RCEDueToPCA.Add(ResourceBasicData.row_AdvancedN0M1.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN01M1_RCEDueToPca));
                dictionary_RCEDueToPCA.Add(ResourceBasicData.row_NonDeterminable.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.nonDeterminable_RCEDueToPca));
                dictionary_RCEDueToPCA.Add(ResourceBasicData.row_PrimaryCasePatientsTotal.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.primaryCasePatientsTotal_RCEDueToPca));
                dictionary_RCEDueToPCA.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedRelaps.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedRelapsRecurence_RCEDueToPca));
                dictionary_RCEDueToPCA.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedDistant.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedDistantMetastasis_RCEDueToPca));

                if (dictionary_RCEDueToPCA.ContainsKey(selectedRowName))
                {
                    // Worked case: column RCEDueToPCA with the trimmed row_MediumRisk text reaches
                    // this Invoke and reads dto.mediumRisk_RCEDueToPca.
                    dictionary_RCEDueToPCA[selectedRowName].Invoke();
                }
            }
            #endregion

            #region IncidentalFindingRCE
            // Kids rows of IncidentalFindingRCE, reading members suffixed _incidentalFindingRCE
            // with a lower-case i. The bottom grid reads a different member,
            // operativeExpertise_incidentalFindRCE, for its own row_OE_IncidentalFindingRCE label.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.IncidentalFindingRCE))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_IncidentalFindingRCE = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_IncidentalFindingRCE.Add(ResourceBasicData.row_LowRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.lowRisk_incidentalFindingRCE));
                dictionary_IncidentalFindingRCE.Add(ResourceBasicData.row_MediumRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.mediumRisk_incidentalFindingRCE));
                dictionary_IncidentalFindingRCE.Add(ResourceBasicData.row_HighRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.highRisk_incidentalFindingRCE));
                dictionary_IncidentalFindingRCE.Add(ResourceBasicData.row_LocallyAdvanced.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.locallyAdvanced_incidentalFindingRCE));
                dictionary_IncidentalFindingRCE.Add(ResourceBasicData.row_AdvancedN1M0.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN1M0_incidentalFindingRCE));
                dictionary_IncidentalFindingRCE.Add(ResourceBasicData.row_AdvancedN0M1.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN01M1_incidentalFindingRCE));
                dictionary_IncidentalFindingRCE.Add(ResourceBasicData.row_NonDeterminable.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.nonDeterminable_incidentalFindingRCE));
                dictionary_IncidentalFindingRCE.Add(ResourceBasicData.row_PrimaryCasePatientsTotal.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.primaryCasePatientsTotal_incidentalFindingRCE));
                dictionary_IncidentalFindingRCE.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedRelaps.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedRelapsRecurence_incidentalFindingRCE));
                dictionary_IncidentalFindingRCE.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedDistant.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedDistantMetastasis_incidentalFindingRCE));

                if (dictionary_IncidentalFindingRCE.ContainsKey(selectedRowName))
                {
                    // selectedRowName is not altered between blocks, so the same label is tried
                    // against each map whose column test passed, in the order the blocks appear.
                    dictionary_IncidentalFindingRCE[selectedRowName].Invoke();
                }
            }
            #endregion

            #region DefinitiveRadiotherapy
            // The DefinitiveRadiotherapy column reads members suffixed
            // _definitivePercutaneousRadiotherapy, so the column property and the member names
            // differ here. The next block tests a separate property,
            // DefinitivePercutaneousRadiotherapyWithSystematicTreatment, whose members carry that
            // property's own name as suffix.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.DefinitiveRadiotherapy))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_DefinitiveRadiotherapy = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_DefinitiveRadiotherapy.Add(ResourceBasicData.row_LowRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.lowRisk_definitivePercutaneousRadiotherapy));
                dictionary_DefinitiveRadiotherapy.Add(ResourceBasicData.row_MediumRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.mediumRisk_definitivePercutaneousRadiotherapy));
                dictionary_DefinitiveRadiotherapy.Add(ResourceBasicData.row_HighRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.highRisk_definitivePercutaneousRadiotherapy));
                dictionary_DefinitiveRadiotherapy.Add(ResourceBasicData.row_LocallyAdvanced.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.locallyAdvanced_definitivePercutaneousRadiotherapy));
                dictionary_DefinitiveRadiotherapy.Add(ResourceBasicData.row_AdvancedN1M0.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN1M0_definitivePercutaneousRadiotherapy));
                dictionary_DefinitiveRadiotherapy.Add(ResourceBasicData.row_AdvancedN0M1.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN01M1_definitivePercutaneousRadiotherapy));
                dictionary_DefinitiveRadiotherapy.Add(ResourceBasicData.row_NonDeterminable.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.nonDeterminable_definitivePercutaneousRadiotherapy));
                dictionary_DefinitiveRadiotherapy.Add(ResourceBasicData.row_PrimaryCasePatientsTotal.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.primaryCasePatientsTotal_definitivePercutaneousRadiotherapy));
                dictionary_DefinitiveRadiotherapy.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedRelaps.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedRelapsRecurence_definitivePercutaneousRadiotherapy));
                dictionary_DefinitiveRadiotherapy.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedDistant.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedDistantMetastasis_definitivePercutaneousRadiotherapy));

                if (dictionary_DefinitiveRadiotherapy.ContainsKey(selectedRowName))
                {
                    // Worked case: column DefinitiveRadiotherapy with the trimmed row_AdvancedN1M0
                    // text reaches this Invoke and reads
                    // dto.advancedN1M0_definitivePercutaneousRadiotherapy.
                    dictionary_DefinitiveRadiotherapy[selectedRowName].Invoke();
                }
            }
            #endregion

            #region DefinitivePercutaneousRadiotherapyWithSystematicTreatment
            // Every Kids block follows one rule: a member named with the row prefix, an underscore
            // and a column suffix, ten per column. A column added to this grid resolves through
            // this method only once it has such members on IBasicDataDTO and its own block here;
            // otherwise no block matches and the list stays empty.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.DefinitivePercutaneousRadiotherapyWithSystematicTreatment))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(ResourceBasicData.row_LowRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.lowRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment));
                dictionary_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(ResourceBasicData.row_MediumRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.mediumRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment));
                dictionary_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(ResourceBasicData.row_HighRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.highRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment));
                dictionary_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(ResourceBasicData.row_LocallyAdvanced.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.locallyAdvanced_DefinitivePercutaneousRadiotherapyWithSystematicTreatment));
                dictionary_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(ResourceBasicData.row_AdvancedN1M0.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN1M0_DefinitivePercutaneousRadiotherapyWithSystematicTreatment));
                dictionary_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(ResourceBasicData.row_AdvancedN0M1.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN01M1_DefinitivePercutaneousRadiotherapyWithSystematicTreatment));
                dictionary_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(ResourceBasicData.row_NonDeterminable.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.nonDeterminable_DefinitivePercutaneousRadiotherapyWithSystematicTreatment));
                dictionary_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(ResourceBasicData.row_PrimaryCasePatientsTotal.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.primaryCasePatientsTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment));
                dictionary_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedRelaps.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedRelapsRecurence_DefinitivePercutaneousRadiotherapyWithSystematicTreatment));
                dictionary_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedDistant.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedDistantMetastasis_DefinitivePercutaneousRadiotherapyWithSystematicTreatment));

                if (dictionary_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.ContainsKey(selectedRowName))
                {
                    // Worked case: the trimmed row_HighRisk text in this column reads
                    // dto.highRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.
                    dictionary_DefinitivePercutaneousRadiotherapyWithSystematicTreatment[selectedRowName].Invoke();
                }
            }
            #endregion

            #region LDRBrachytherapy
            // Kids rows of LDRBrachytherapy. Its members end in _LDRBrachytherapy, distinct from
            // the _HDRBrachytherapy members of the next block, so as long as the two property
            // names differ, neither column reads the other's cells.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.LDRBrachytherapy))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_LDRBrachytherapy = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_LDRBrachytherapy.Add(ResourceBasicData.row_LowRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.lowRisk_LDRBrachytherapy));
                dictionary_LDRBrachytherapy.Add(ResourceBasicData.row_MediumRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.mediumRisk_LDRBrachytherapy));
                dictionary_LDRBrachytherapy.Add(ResourceBasicData.row_HighRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.highRisk_LDRBrachytherapy));
                dictionary_LDRBrachytherapy.Add(ResourceBasicData.row_LocallyAdvanced.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.locallyAdvanced_LDRBrachytherapy));
                dictionary_LDRBrachytherapy.Add(ResourceBasicData.row_AdvancedN1M0.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN1M0_LDRBrachytherapy));
                dictionary_LDRBrachytherapy.Add(ResourceBasicData.row_AdvancedN0M1.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN01M1_LDRBrachytherapy));
                dictionary_LDRBrachytherapy.Add(ResourceBasicData.row_NonDeterminable.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.nonDeterminable_LDRBrachytherapy));
                dictionary_LDRBrachytherapy.Add(ResourceBasicData.row_PrimaryCasePatientsTotal.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.primaryCasePatientsTotal_LDRBrachytherapy));
                dictionary_LDRBrachytherapy.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedRelaps.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedRelapsRecurence_LDRBrachytherapy));
                dictionary_LDRBrachytherapy.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedDistant.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedDistantMetastasis_LDRBrachytherapy));

                if (dictionary_LDRBrachytherapy.ContainsKey(selectedRowName))
                {
                    // A label found here is also looked up in the Parents LDRBrachytherapy map
                    // afterwards. The two lookups are independent, and neither checks whether the
                    // other already added entries.
                    dictionary_LDRBrachytherapy[selectedRowName].Invoke();
                }
            }
            #endregion

            #region HDRBrachytherapy
            // Worked case: column HDRBrachytherapy with the trimmed row_NonDeterminable text
            // enters here and runs the call that reads dto.nonDeterminable_HDRBrachytherapy. The
            // Parents HDRBrachytherapy block is entered too but registers no NonDeterminable
            // label.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.HDRBrachytherapy))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_HDRBrachytherapy = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_HDRBrachytherapy.Add(ResourceBasicData.row_LowRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.lowRisk_HDRBrachytherapy));
                dictionary_HDRBrachytherapy.Add(ResourceBasicData.row_MediumRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.mediumRisk_HDRBrachytherapy));
                dictionary_HDRBrachytherapy.Add(ResourceBasicData.row_HighRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.highRisk_HDRBrachytherapy));
                dictionary_HDRBrachytherapy.Add(ResourceBasicData.row_LocallyAdvanced.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.locallyAdvanced_HDRBrachytherapy));
                dictionary_HDRBrachytherapy.Add(ResourceBasicData.row_AdvancedN1M0.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN1M0_HDRBrachytherapy));
                dictionary_HDRBrachytherapy.Add(ResourceBasicData.row_AdvancedN0M1.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN01M1_HDRBrachytherapy));
                dictionary_HDRBrachytherapy.Add(ResourceBasicData.row_NonDeterminable.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.nonDeterminable_HDRBrachytherapy));
                dictionary_HDRBrachytherapy.Add(ResourceBasicData.row_PrimaryCasePatientsTotal.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.primaryCasePatientsTotal_HDRBrachytherapy));
                dictionary_HDRBrachytherapy.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedRelaps.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedRelapsRecurence_HDRBrachytherapy));
                dictionary_HDRBrachytherapy.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedDistant.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedDistantMetastasis_HDRBrachytherapy));

                if (dictionary_HDRBrachytherapy.ContainsKey(selectedRowName))
                {
                    dictionary_HDRBrachytherapy[selectedRowName].Invoke();
                }
            }
            #endregion

            #region OtherLocalTherapy
            // Kids rows of OtherLocalTherapy, with members suffixed _otherLocalTherapy; like its
            // neighbours, it reads no other column's members. Each call still evaluates all 29
            // GetPropertyName column tests, because no block returns early after a match.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.OtherLocalTherapy))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_OtherLocalTherapy = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_OtherLocalTherapy.Add(ResourceBasicData.row_LowRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.lowRisk_otherLocalTherapy));
                dictionary_OtherLocalTherapy.Add(ResourceBasicData.row_MediumRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.mediumRisk_otherLocalTherapy));
                dictionary_OtherLocalTherapy.Add(ResourceBasicData.row_HighRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.highRisk_otherLocalTherapy));
                dictionary_OtherLocalTherapy.Add(ResourceBasicData.row_LocallyAdvanced.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.locallyAdvanced_otherLocalTherapy));
                dictionary_OtherLocalTherapy.Add(ResourceBasicData.row_AdvancedN1M0.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN1M0_otherLocalTherapy));
                dictionary_OtherLocalTherapy.Add(ResourceBasicData.row_AdvancedN0M1.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN01M1_otherLocalTherapy));
                dictionary_OtherLocalTherapy.Add(ResourceBasicData.row_NonDeterminable.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.nonDeterminable_otherLocalTherapy));
                dictionary_OtherLocalTherapy.Add(ResourceBasicData.row_PrimaryCasePatientsTotal.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.primaryCasePatientsTotal_otherLocalTherapy));
                dictionary_OtherLocalTherapy.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedRelaps.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedRelapsRecurence_otherLocalTherapy));
                dictionary_OtherLocalTherapy.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedDistant.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedDistantMetastasis_otherLocalTherapy));

                if (dictionary_OtherLocalTherapy.ContainsKey(selectedRowName))
                {
                    dictionary_OtherLocalTherapy[selectedRowName].Invoke();
                }
            }
            #endregion

            #region SystemicTreatment
            // Kids rows of SystemicTreatment, with members suffixed _systemicTreatment. Worked
            // case: the trimmed row_AdvancedN0M1 text here reads
            // dto.advancedN01M1_systemicTreatment, following the same label-to-member pairing as
            // every Kids block after ActiveSurveillance.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.SystemicTreatment))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_SystemicTreatment = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_SystemicTreatment.Add(ResourceBasicData.row_LowRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.lowRisk_systemicTreatment));
                dictionary_SystemicTreatment.Add(ResourceBasicData.row_MediumRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.mediumRisk_systemicTreatment));
                dictionary_SystemicTreatment.Add(ResourceBasicData.row_HighRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.highRisk_systemicTreatment));
                dictionary_SystemicTreatment.Add(ResourceBasicData.row_LocallyAdvanced.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.locallyAdvanced_systemicTreatment));
                dictionary_SystemicTreatment.Add(ResourceBasicData.row_AdvancedN1M0.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN1M0_systemicTreatment));
                dictionary_SystemicTreatment.Add(ResourceBasicData.row_AdvancedN0M1.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN01M1_systemicTreatment));
                dictionary_SystemicTreatment.Add(ResourceBasicData.row_NonDeterminable.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.nonDeterminable_systemicTreatment));
                dictionary_SystemicTreatment.Add(ResourceBasicData.row_PrimaryCasePatientsTotal.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.primaryCasePatientsTotal_systemicTreatment));
                dictionary_SystemicTreatment.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedRelaps.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedRelapsRecurence_systemicTreatment));
                dictionary_SystemicTreatment.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedDistant.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedDistantMetastasis_systemicTreatment));

                if (dictionary_SystemicTreatment.ContainsKey(selectedRowName))
                {
                    dictionary_SystemicTreatment[selectedRowName].Invoke();
                }
            }
            #endregion

            #region OtherTreatment
            // Kids rows of OtherTreatment, with members suffixed _otherTreatment; its ten labels
            // are the same resource entries as WatchfulWaiting's.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.OtherTreatment))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_OtherTreatment = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_OtherTreatment.Add(ResourceBasicData.row_LowRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.lowRisk_otherTreatment));
                dictionary_OtherTreatment.Add(ResourceBasicData.row_MediumRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.mediumRisk_otherTreatment));
                dictionary_OtherTreatment.Add(ResourceBasicData.row_HighRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.highRisk_otherTreatment));
                dictionary_OtherTreatment.Add(ResourceBasicData.row_LocallyAdvanced.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.locallyAdvanced_otherTreatment));
                dictionary_OtherTreatment.Add(ResourceBasicData.row_AdvancedN1M0.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN1M0_otherTreatment));
                dictionary_OtherTreatment.Add(ResourceBasicData.row_AdvancedN0M1.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN01M1_otherTreatment));
                dictionary_OtherTreatment.Add(ResourceBasicData.row_NonDeterminable.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.nonDeterminable_otherTreatment));
                dictionary_OtherTreatment.Add(ResourceBasicData.row_PrimaryCasePatientsTotal.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.primaryCasePatientsTotal_otherTreatment));
                dictionary_OtherTreatment.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedRelaps.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedRelapsRecurence_otherTreatment));
                dictionary_OtherTreatment.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedDistant.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedDistantMetastasis_otherTreatment));

                if (dictionary_OtherTreatment.ContainsKey(selectedRowName))
                {
                    dictionary_OtherTreatment[selectedRowName].Invoke();
                }
            }
            #endregion

            #region TotalRow Kids
            // Total is a column here, tested like the treatment columns, and its ten members end
            // in _total. PrimaryCasePatientsTotal, PatientTotal and CenterPatientTotal are row
            // labels and can appear under any column. Worked case: the Total column with the
            // trimmed row_PrimaryCasePatientsTotal text reads dto.primaryCasePatientsTotal_total.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.Total))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_Total = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                // Kids Total members use the same prefixes as the treatment columns, so
                // row_LowRisk reads dto.lowRisk_total here.
                dictionary_Total.Add(ResourceBasicData.row_LowRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.lowRisk_total));
                dictionary_Total.Add(ResourceBasicData.row_MediumRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.mediumRisk_total));
                dictionary_Total.Add(ResourceBasicData.row_HighRisk.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.highRisk_total));
                dictionary_Total.Add(ResourceBasicData.row_LocallyAdvanced.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.locallyAdvanced_total));
                dictionary_Total.Add(ResourceBasicData.row_AdvancedN1M0.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN1M0_total));
                dictionary_Total.Add(ResourceBasicData.row_AdvancedN0M1.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.advancedN01M1_total));
                dictionary_Total.Add(ResourceBasicData.row_NonDeterminable.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.nonDeterminable_total));
                dictionary_Total.Add(ResourceBasicData.row_PrimaryCasePatientsTotal.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.primaryCasePatientsTotal_total));
                dictionary_Total.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedRelaps.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedRelapsRecurence_total));
                dictionary_Total.Add(ResourceBasicData.row_PatientWithNewlyDiagnosedDistant.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientNewlyDiagnosedDistantMetastasis_total));

                if (dictionary_Total.ContainsKey(selectedRowName))
                {
                    // This is the last Invoke of the Kids region. A selection in the Total column
                    // with a Parents label such as row_PatientTotal skips it and is answered by
                    // the Parents Total block.
                    dictionary_Total[selectedRowName].Invoke();
                }
            }
            #endregion

            #region TotalRow Parents

            #region ActiveSurveillance
            // The Parents region tests the same 14 column names a second time, with maps of other
            // row labels. A selection that entered the Kids ActiveSurveillance block enters this
            // one too. Normally only one of the two maps holds the row label; if two label texts
            // were equal, both calls would run and both would add to the shared list.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.ActiveSurveillance))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_ActiveSurveillance = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                // Most Parents entries call AddPatientIDToBindingList instead of
                // AddPatientIDAndCaseIDBindingList and read members prefixed patient or center
                // rather than by risk or stage. For ActiveSurveillance the only label is
                // row_CenterPatientTotal, read from dto.centerPatientTotal_activeSurveillance.
                dictionary_ActiveSurveillance.Add(ResourceBasicData.row_CenterPatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.centerPatientTotal_activeSurveillance));

                if (dictionary_ActiveSurveillance.ContainsKey(selectedRowName))
                {
                    // With a single entry, this lookup succeeds only for the trimmed
                    // row_CenterPatientTotal text; any other label leaves this block without
                    // effect.
                    dictionary_ActiveSurveillance[selectedRowName].Invoke();
                }
            }
            #endregion

            #region WatchfulWaiting
            // WatchfulWaiting registers three Parents labels: row_PatientTotal,
            // row_PatientSimultaneous and row_CenterPatientTotal. It lacks the
            // row_PatientwithPrior label that each later Parents map adds, so selecting that row
            // in this column adds nothing from either WatchfulWaiting block.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.WatchfulWaiting))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_WatchfulWaiting = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_WatchfulWaiting.Add(ResourceBasicData.row_PatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientTotal_watchfulWaiting));
                dictionary_WatchfulWaiting.Add(ResourceBasicData.row_PatientSimultaneous.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientSimultaneousPrimaryCasePatient_watchfulWaiting));
                dictionary_WatchfulWaiting.Add(ResourceBasicData.row_CenterPatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.centerPatientTotal_watchfulWaiting));

                if (dictionary_WatchfulWaiting.ContainsKey(selectedRowName))
                {
                    // Parents entries pass the same dataSourceBindingList as the Kids entries, so
                    // a Parents call adds to whatever a Kids call of the same column may already
                    // have put there.
                    dictionary_WatchfulWaiting[selectedRowName].Invoke();
                }
            }
            #endregion

            #region RPEDueToPca
            // From here through the Parents Total block, each map registers the same four labels:
            // row_PatientwithPrior, row_PatientTotal, row_PatientSimultaneous and
            // row_CenterPatientTotal. Their members are suffixed as in the Kids block for the same
            // column.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.RPEDueToPca))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_RPEDueToPca = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                // row_PatientwithPrior is bound to the member prefixed patientPriorASWW, and
                // row_PatientSimultaneous to the one prefixed
                // patientSimultaneousPrimaryCasePatient. The resource names alone do not give the
                // member names; the pairing is set only here and in the matching lines of the
                // other Parents maps.
                dictionary_RPEDueToPca.Add(ResourceBasicData.row_PatientwithPrior.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientPriorASWW_RPEDueToPca));
                dictionary_RPEDueToPca.Add(ResourceBasicData.row_PatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientTotal_RPEDueToPca));
                dictionary_RPEDueToPca.Add(ResourceBasicData.row_PatientSimultaneous.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientSimultaneousPrimaryCasePatient_RPEDueToPca));
                dictionary_RPEDueToPca.Add(ResourceBasicData.row_CenterPatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.centerPatientTotal_RPEDueToPca));

                if (dictionary_RPEDueToPca.ContainsKey(selectedRowName))
                {
                    dictionary_RPEDueToPca[selectedRowName].Invoke();
                }
            }
            #endregion

            #region RPEWithSystematicTreatment
            // Parents rows of RPEWithSystematicTreatment: the same four labels as RPEDueToPca
            // above, reading members suffixed _RPEWithSystematicTreatment.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.RPEWithSystematicTreatment))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_RPEWithSystematicTreatment = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_RPEWithSystematicTreatment.Add(ResourceBasicData.row_PatientwithPrior.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientPriorASWW_RPEWithSystematicTreatment));
                dictionary_RPEWithSystematicTreatment.Add(ResourceBasicData.row_PatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientTotal_RPEWithSystematicTreatment));
                dictionary_RPEWithSystematicTreatment.Add(ResourceBasicData.row_PatientSimultaneous.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientSimultaneousPrimaryCasePatient_RPEWithSystematicTreatment));
                dictionary_RPEWithSystematicTreatment.Add(ResourceBasicData.row_CenterPatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.centerPatientTotal_RPEWithSystematicTreatment));

                if (dictionary_RPEWithSystematicTreatment.ContainsKey(selectedRowName))
                {
                    dictionary_RPEWithSystematicTreatment[selectedRowName].Invoke();
                }
            }
            #endregion

            #region RCEDueToPCA
            // As in its Kids block, the column is tested against RCEDueToPCA, while the four
            // members read here end in _RCEDueToPca.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.RCEDueToPCA))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_RCEDueToPCA = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_RCEDueToPCA.Add(ResourceBasicData.row_PatientwithPrior.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientPriorASWW_RCEDueToPca));
                dictionary_RCEDueToPCA.Add(ResourceBasicData.row_PatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientTotal_RCEDueToPca));
                dictionary_RCEDueToPCA.Add(ResourceBasicData.row_PatientSimultaneous.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientSimultaneousPrimaryCasePatient_RCEDueToPca));
                dictionary_RCEDueToPCA.Add(ResourceBasicData.row_CenterPatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.centerPatientTotal_RCEDueToPca));

                if (dictionary_RCEDueToPCA.ContainsKey(selectedRowName))
                {
                    dictionary_RCEDueToPCA[selectedRowName].Invoke();
                }
            }
            #endregion

            #region IncidentalFindingRCE
            // Worked case: column IncidentalFindingRCE with the trimmed row_PatientTotal text
            // finds no key in the Kids IncidentalFindingRCE map, which adds nothing. It then
            // matches here, running the call that reads dto.patientTotal_incidentalFindingRCE.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.IncidentalFindingRCE))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_IncidentalFindingRCE = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_IncidentalFindingRCE.Add(ResourceBasicData.row_PatientwithPrior.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientPriorASWW_incidentalFindingRCE));
                dictionary_IncidentalFindingRCE.Add(ResourceBasicData.row_PatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientTotal_incidentalFindingRCE));
                dictionary_IncidentalFindingRCE.Add(ResourceBasicData.row_PatientSimultaneous.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientSimultaneousPrimaryCasePatient_incidentalFindingRCE));
                dictionary_IncidentalFindingRCE.Add(ResourceBasicData.row_CenterPatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.centerPatientTotal_incidentalFindingRCE));

                if (dictionary_IncidentalFindingRCE.ContainsKey(selectedRowName))
                {
                    dictionary_IncidentalFindingRCE[selectedRowName].Invoke();
                }
            }
            #endregion

            #region DefinitiveRadiotherapy
            // Parents rows of DefinitiveRadiotherapy, reading members suffixed
            // _definitivePercutaneousRadiotherapy just as the Kids block for this column does.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.DefinitiveRadiotherapy))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_DefinitiveRadiotherapy = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_DefinitiveRadiotherapy.Add(ResourceBasicData.row_PatientwithPrior.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientPriorASWW_definitivePercutaneousRadiotherapy));
                dictionary_DefinitiveRadiotherapy.Add(ResourceBasicData.row_PatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientTotal_definitivePercutaneousRadiotherapy));
                dictionary_DefinitiveRadiotherapy.Add(ResourceBasicData.row_PatientSimultaneous.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientSimultaneousPrimaryCasePatient_definitivePercutaneousRadiotherapy));
                dictionary_DefinitiveRadiotherapy.Add(ResourceBasicData.row_CenterPatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.centerPatientTotal_definitivePercutaneousRadiotherapy));

                if (dictionary_DefinitiveRadiotherapy.ContainsKey(selectedRowName))
                {
                    dictionary_DefinitiveRadiotherapy[selectedRowName].Invoke();
                }
            }
            #endregion

            #region DefinitivePercutaneousRadiotherapyWithSystematicTreatment
            // Worked case: the trimmed row_CenterPatientTotal text in this column finds no key in
            // the Kids map for it, then reads
            // dto.centerPatientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment
            // here.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.DefinitivePercutaneousRadiotherapyWithSystematicTreatment))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(ResourceBasicData.row_PatientwithPrior.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientPriorASWW_DefinitivePercutaneousRadiotherapyWithSystematicTreatment));
                dictionary_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(ResourceBasicData.row_PatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment));
                dictionary_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(ResourceBasicData.row_PatientSimultaneous.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientSimultaneousPrimaryCasePatient_DefinitivePercutaneousRadiotherapyWithSystematicTreatment));
                dictionary_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.Add(ResourceBasicData.row_CenterPatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.centerPatientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment));
 
                if (dictionary_DefinitivePercutaneousRadiotherapyWithSystematicTreatment.ContainsKey(selectedRowName))
                {
                    dictionary_DefinitivePercutaneousRadiotherapyWithSystematicTreatment[selectedRowName].Invoke();
                }
            }
            #endregion

            #region LDRBrachytherapy
            // Parents rows of LDRBrachytherapy: four labels with members suffixed
            // _LDRBrachytherapy. A selection reaches this block only after the Kids
            // LDRBrachytherapy block has been tried.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.LDRBrachytherapy))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_LDRBrachytherapy = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_LDRBrachytherapy.Add(ResourceBasicData.row_PatientwithPrior.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientPriorASWW_LDRBrachytherapy));
                dictionary_LDRBrachytherapy.Add(ResourceBasicData.row_PatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientTotal_LDRBrachytherapy));
                dictionary_LDRBrachytherapy.Add(ResourceBasicData.row_PatientSimultaneous.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientSimultaneousPrimaryCasePatient_LDRBrachytherapy));
                dictionary_LDRBrachytherapy.Add(ResourceBasicData.row_CenterPatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.centerPatientTotal_LDRBrachytherapy));

                if (dictionary_LDRBrachytherapy.ContainsKey(selectedRowName))
                {
                    dictionary_LDRBrachytherapy[selectedRowName].Invoke();
                }
            }
            #endregion

            #region HDRBrachytherapy
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.HDRBrachytherapy))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_HDRBrachytherapy = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_HDRBrachytherapy.Add(ResourceBasicData.row_PatientwithPrior.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientPriorASWW_HDRBrachytherapy));
                dictionary_HDRBrachytherapy.Add(ResourceBasicData.row_PatientTotal.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientTotal_HDRBrachytherapy));
                dictionary_HDRBrachytherapy.Add(ResourceBasicData.row_PatientSimultaneous.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.patientSimultaneousPrimaryCasePatient_HDRBrachytherapy));
                dictionary_HDRBrachytherapy.Add(ResourceBasicData.row_CenterPatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.centerPatientTotal_HDRBrachytherapy));

                if (dictionary_HDRBrachytherapy.ContainsKey(selectedRowName))
                {
                    dictionary_HDRBrachytherapy[selectedRowName].Invoke();
                }
            }
            #endregion

            #region OtherLocalTherapy
            // Parents rows of OtherLocalTherapy, with members suffixed _otherLocalTherapy; a
            // row_PatientSimultaneous selection reads
            // dto.patientSimultaneousPrimaryCasePatient_otherLocalTherapy.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.OtherLocalTherapy))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_OtherLocalTherapy = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_OtherLocalTherapy.Add(ResourceBasicData.row_PatientwithPrior.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientPriorASWW_otherLocalTherapy));
                dictionary_OtherLocalTherapy.Add(ResourceBasicData.row_PatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientTotal_otherLocalTherapy));
                dictionary_OtherLocalTherapy.Add(ResourceBasicData.row_PatientSimultaneous.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientSimultaneousPrimaryCasePatient_otherLocalTherapy));
                dictionary_OtherLocalTherapy.Add(ResourceBasicData.row_CenterPatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.centerPatientTotal_otherLocalTherapy));
    
                // As in every block, ContainsKey and then the indexer look up the same key twice.
                // The indexer cannot throw here, because the key was just confirmed and the map is
                // local to this block.
                if (dictionary_OtherLocalTherapy.ContainsKey(selectedRowName))
                {
                    dictionary_OtherLocalTherapy[selectedRowName].Invoke();
                }
            }
            #endregion

            #region SystemicTreatment
            // Parents rows of SystemicTreatment. Worked case: the trimmed row_PatientwithPrior
            // text in this column reads dto.patientPriorASWW_systemicTreatment.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.SystemicTreatment))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_SystemicTreatment = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_SystemicTreatment.Add(ResourceBasicData.row_PatientwithPrior.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientPriorASWW_systemicTreatment));
                dictionary_SystemicTreatment.Add(ResourceBasicData.row_PatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientTotal_systemicTreatment));
                dictionary_SystemicTreatment.Add(ResourceBasicData.row_PatientSimultaneous.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientSimultaneousPrimaryCasePatient_systemicTreatment));
                dictionary_SystemicTreatment.Add(ResourceBasicData.row_CenterPatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.centerPatientTotal_systemicTreatment));

                if (dictionary_SystemicTreatment.ContainsKey(selectedRowName))
                {
                    dictionary_SystemicTreatment[selectedRowName].Invoke();
                }
            }
            #endregion

            #region OtherTreatment
            // OtherTreatment is the last Parents column before the Total block; a selection
            // landing here has already passed through the Kids OtherTreatment block earlier in
            // this call.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.OtherTreatment))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_OtherTreatment = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_OtherTreatment.Add(ResourceBasicData.row_PatientwithPrior.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientPriorASWW_otherTreatment));
                dictionary_OtherTreatment.Add(ResourceBasicData.row_PatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientTotal_otherTreatment));
                dictionary_OtherTreatment.Add(ResourceBasicData.row_PatientSimultaneous.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientSimultaneousPrimaryCasePatient_otherTreatment));
                dictionary_OtherTreatment.Add(ResourceBasicData.row_CenterPatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.centerPatientTotal_otherTreatment));

                if (dictionary_OtherTreatment.ContainsKey(selectedRowName))
                {
                    dictionary_OtherTreatment[selectedRowName].Invoke();
                }
            }
            #endregion


            #region Parents TotalRow
            // Parents rows of the Total column, read from members suffixed _total; together with
            // the Kids Total block, this column is entered twice like every BasicDataModel column.
            // Worked case: the trimmed row_CenterPatientTotal text finds no key in the Kids Total
            // map and runs the call that reads dto.centerPatientTotal_total here.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModel>(r => r.Total))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_Total = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                dictionary_Total.Add(ResourceBasicData.row_PatientwithPrior.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientPriorASWW_total));
                // row_PatientTotal here reads dto.patientTotal_total, the Total column's
                // counterpart of the patientTotal_ members read under the treatment columns.
                dictionary_Total.Add(ResourceBasicData.row_PatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientTotal_total));
                dictionary_Total.Add(ResourceBasicData.row_PatientSimultaneous.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.patientSimultaneousPrimaryCasePatient_total));
                dictionary_Total.Add(ResourceBasicData.row_CenterPatientTotal.Trim(), () => PatientNamesService.AddPatientIDToBindingList(dataSourceBindingList, dto.centerPatientTotal_total));

                if (dictionary_Total.ContainsKey(selectedRowName))
                {
                    // As elsewhere, the result of this Invoke is discarded. After this block, only
                    // the bottom grid test remains before the list is returned.
                    dictionary_Total[selectedRowName].Invoke();
                }
            }
            #endregion

            #endregion

            #region Bottom Grid
            // The bottom grid's column name comes from BasicDataModelBottomGrid, not
            // BasicDataModel, and this block is tested after, and independently of, all 28 earlier
            // ones. Should Calculations ever share its name with a BasicDataModel property, one
            // selection would enter both grids' blocks and their entries would merge in the list.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<BasicDataModelBottomGrid>(r => r.Calculations))
            {
                Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary_Calculations = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                // Four labels here, the three row_OE_ labels and row_PatientTotal, each read
                // through AddPatientIDAndCaseIDBindingList from members prefixed
                // operativeExpertise_. row_OE_PRE reads the member ending _PRE.
                dictionary_Calculations.Add(ResourceBasicData.row_OE_PRE.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.operativeExpertise_PRE));
                dictionary_Calculations.Add(ResourceBasicData.row_OE_RCEDueToPc.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.operativeExpertise_RCEDueToPc));
                dictionary_Calculations.Add(ResourceBasicData.row_OE_IncidentalFindingRCE.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.operativeExpertise_incidentalFindRCE));
                // row_PatientTotal is also a key in the Parents maps, but those maps sit in blocks
                // for other column names. The column therefore decides whether this label reads
                // dto.operativeExpertise_total here or a patientTotal_ member there.
                dictionary_Calculations.Add(ResourceBasicData.row_PatientTotal.Trim(), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(dataSourceBindingList, dto.operativeExpertise_total));

                // Worked case: the Calculations column with the trimmed row_OE_RCEDueToPc text
                // matches here and reads dto.operativeExpertise_RCEDueToPc. A label of the upper
                // grid, such as row_LowRisk, is not registered in this map and adds nothing.
                if (dictionary_Calculations.ContainsKey(selectedRowName))
                {
                    dictionary_Calculations[selectedRowName].Invoke();
                }
            }
            #endregion

            // This is the list every invoked call received. It is empty when no block matched the
            // column, when the matching blocks lacked the row label, or when the invoked call
            // added nothing, and the caller cannot tell these cases apart from the list alone.
            return dataSourceBindingList;
        }
        #endregion      

    } // public class BasicDataService

}

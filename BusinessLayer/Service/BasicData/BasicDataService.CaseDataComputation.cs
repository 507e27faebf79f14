/*
 * Builds one BasicDataDTO of treatment statistics from the validated cases and stores it twice
 * through DataManager. Cases that pass the first validation and the all-good-years check go to
 * ComputePrimaryCasesBasicData. That call and InitBasicDataDTO are the only sources of the
 * per-group, per-treatment fields on the DTO. Every later step reads DTO fields written earlier
 * and writes new ones, in fixed layers: group totals, per-treatment primary totals,
 * patientPriorASWW values, a cascade of patient totals, simultaneous-primary values, center totals
 * and operative-expertise sums. Because each layer reads what the layers before it wrote, the
 * order of the statements is part of the logic.
 */
using System.Linq;
using OP.BusinessLayer.Service.Common;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Util;

namespace OP.BusinessLayer.Service.BasicData
{
    public partial class BasicDataService
    {
        /// <summary>
        /// Takes no parameters and returns nothing. Its only output is the two save calls at the
        /// end, so a caller sees the result only through what DataManager stores. All work runs in
        /// one pass with no early exit. An exception at any step leaves both saves unreached,
        /// because they are the last two statements.
        /// </summary>
        public void ComputeBasicData()
        {
            // InitBasicDataDTO belongs to this partial class and supplies the starting DTO. Many
            // fields are read below before this method writes them, such as the lowRisk_,
            // advancedN1M0_ and patientNewlyDiagnosed..._ per-treatment fields. Each of those
            // values must come from this object or from ComputePrimaryCasesBasicData, since those
            // are the only two calls that create or receive the DTO before the totals.
            BasicDataDTO data = InitBasicDataDTO();
            // One DataManager instance serves both the case query and the two saves at the end, so
            // loading and storing go through the same object within a run.
            DataManager dataManager = new DataManager();

            // List.FindAll returns a new list holding only the cases for which
            // CommonService.IsCaseInAllGoodYears returns true, and the list from
            // GetGoodCasesAfterFirstValidation is left unchanged. If no case passes the predicate,
            // an empty list is handed on rather than null. Any case that passes the first
            // validation but fails the year check plays no part in any figure below.
            var casesMD = dataManager.GetGoodCasesAfterFirstValidation()
                                     .FindAll(c => CommonService.IsCaseInAllGoodYears(c));

            // This is the only step that reads the filtered case list, and it receives the DTO
            // itself, so it can set fields in place. Every group-by-treatment field summed below
            // is read after this call. Moving a total above it would read those fields before this
            // call could set them.
            ComputePrimaryCasesBasicData(data, casesMD);

            // Collects the 13 lowRisk treatment fields, activeSurveillance included. Each group
            // total lists only its own group's fields. So adding a treatment field to a group
            // means adding it both here and to the matching primaryCasePatientsTotal_ sum further
            // down. Otherwise the two routes to the primary figures, by group and by treatment,
            // stop covering the same fields.
            data.lowRisk_total = CommonService.GetSumOfCases(data.lowRisk_activeSurveillance,
                                                                     data.lowRisk_watchfulWaiting,
                                                                     data.lowRisk_RPEDueToPca,
                                                                     data.lowRisk_RPEWithSystematicTreatment,
                                                                     data.lowRisk_RCEDueToPca,
                                                                     data.lowRisk_incidentalFindingRCE,
                                                                     data.lowRisk_definitivePercutaneousRadiotherapy,
                                                                     data.lowRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                     data.lowRisk_LDRBrachytherapy,
                                                                     data.lowRisk_HDRBrachytherapy,
                                                                     data.lowRisk_otherLocalTherapy,
                                                                     data.lowRisk_systemicTreatment,
                                                                     data.lowRisk_otherTreatment
                                                                     );

            // Covers the same 13 categories as lowRisk_total, but in a different argument order.
            // The two ...WithSystematicTreatment fields come last here instead of sitting beside
            // their plain counterparts. The set of fields is unchanged, so only the order of
            // arguments differs.
            data.mediumRisk_total = CommonService.GetSumOfCases(data.mediumRisk_activeSurveillance,
                                                                        data.mediumRisk_watchfulWaiting,
                                                                        data.mediumRisk_RPEDueToPca,
                                                                        data.mediumRisk_RCEDueToPca,
                                                                        data.mediumRisk_incidentalFindingRCE,
                                                                        data.mediumRisk_definitivePercutaneousRadiotherapy,
                                                                        data.mediumRisk_LDRBrachytherapy,
                                                                        data.mediumRisk_HDRBrachytherapy,
                                                                        data.mediumRisk_otherLocalTherapy,
                                                                        data.mediumRisk_systemicTreatment,
                                                                        data.mediumRisk_otherTreatment,
                                                                        data.mediumRisk_RPEWithSystematicTreatment,
                                                                        data.mediumRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment
                                                                        );

            // High-risk group total over the same 13 categories, in the same argument order as
            // mediumRisk_total. Like every primary group total, it feeds
            // primaryCasePatientsTotal_total.
            data.highRisk_total = CommonService.GetSumOfCases(data.highRisk_activeSurveillance,
                                                                      data.highRisk_watchfulWaiting,
                                                                      data.highRisk_RPEDueToPca,
                                                                      data.highRisk_RCEDueToPca,
                                                                      data.highRisk_incidentalFindingRCE,
                                                                      data.highRisk_definitivePercutaneousRadiotherapy,
                                                                      data.highRisk_LDRBrachytherapy,
                                                                      data.highRisk_HDRBrachytherapy,
                                                                      data.highRisk_otherLocalTherapy,
                                                                      data.highRisk_systemicTreatment,
                                                                      data.highRisk_otherTreatment,
                                                                      data.highRisk_RPEWithSystematicTreatment,
                                                                      data.highRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment
                                                                      );

            // The locallyAdvanced group keeps an activeSurveillance field. It therefore
            // contributes 13 fields here and also appears among the five groups summed into
            // primaryCasePatientsTotal_activeSurveillance.
            data.locallyAdvanced_total = CommonService.GetSumOfCases(data.locallyAdvanced_activeSurveillance,
                                                            data.locallyAdvanced_watchfulWaiting,
                                                            data.locallyAdvanced_RPEDueToPca,
                                                            data.locallyAdvanced_RCEDueToPca,
                                                            data.locallyAdvanced_incidentalFindingRCE,
                                                            data.locallyAdvanced_definitivePercutaneousRadiotherapy,
                                                            data.locallyAdvanced_LDRBrachytherapy,
                                                            data.locallyAdvanced_HDRBrachytherapy,
                                                            data.locallyAdvanced_otherLocalTherapy,
                                                            data.locallyAdvanced_systemicTreatment,
                                                            data.locallyAdvanced_otherTreatment,
                                                            data.locallyAdvanced_RPEWithSystematicTreatment,
                                                            data.locallyAdvanced_DefinitivePercutaneousRadiotherapyWithSystematicTreatment
                                                            );

            // Passes only 12 fields because this group has no activeSurveillance argument. The
            // same field is also left out of primaryCasePatientsTotal_activeSurveillance, so the
            // group-total route and the per-treatment route skip it consistently.
            data.advancedN1M0_total = CommonService.GetSumOfCases(data.advancedN1M0_watchfulWaiting,
                                                           data.advancedN1M0_RPEDueToPca,
                                                           data.advancedN1M0_RCEDueToPca,
                                                           data.advancedN1M0_incidentalFindingRCE,
                                                           data.advancedN1M0_definitivePercutaneousRadiotherapy,
                                                           data.advancedN1M0_LDRBrachytherapy,
                                                           data.advancedN1M0_HDRBrachytherapy,
                                                           data.advancedN1M0_otherLocalTherapy,
                                                           data.advancedN1M0_systemicTreatment,
                                                           data.advancedN1M0_otherTreatment,
                                                           data.advancedN1M0_RPEWithSystematicTreatment,
                                                           data.advancedN1M0_DefinitivePercutaneousRadiotherapyWithSystematicTreatment
                                                           );

            // Like advancedN1M0, this group passes 12 fields with no activeSurveillance term. It
            // is the second of the two primary groups that
            // primaryCasePatientsTotal_activeSurveillance skips.
            data.advancedN01M1_total = CommonService.GetSumOfCases(data.advancedN01M1_watchfulWaiting,
                                                            data.advancedN01M1_RPEDueToPca,
                                                            data.advancedN01M1_RCEDueToPca,
                                                            data.advancedN01M1_incidentalFindingRCE,
                                                            data.advancedN01M1_definitivePercutaneousRadiotherapy,
                                                            data.advancedN01M1_LDRBrachytherapy,
                                                            data.advancedN01M1_HDRBrachytherapy,
                                                            data.advancedN01M1_otherLocalTherapy,
                                                            data.advancedN01M1_systemicTreatment,
                                                            data.advancedN01M1_otherTreatment,
                                                            data.advancedN01M1_RPEWithSystematicTreatment,
                                                            data.advancedN01M1_DefinitivePercutaneousRadiotherapyWithSystematicTreatment
                                                            );

            // nonDeterminable is the last of the seven groups whose totals make up
            // primaryCasePatientsTotal_total. Like the low, medium, high and locallyAdvanced
            // groups, it passes all 13 fields, activeSurveillance included.
            data.nonDeterminable_total = CommonService.GetSumOfCases(data.nonDeterminable_activeSurveillance,
                                                              data.nonDeterminable_watchfulWaiting,
                                                              data.nonDeterminable_RPEDueToPca,
                                                              data.nonDeterminable_RCEDueToPca,
                                                              data.nonDeterminable_incidentalFindingRCE,
                                                              data.nonDeterminable_definitivePercutaneousRadiotherapy,
                                                              data.nonDeterminable_LDRBrachytherapy,
                                                              data.nonDeterminable_HDRBrachytherapy,
                                                              data.nonDeterminable_otherLocalTherapy,
                                                              data.nonDeterminable_systemicTreatment,
                                                              data.nonDeterminable_otherTreatment,
                                                              data.nonDeterminable_RPEWithSystematicTreatment,
                                                              data.nonDeterminable_DefinitivePercutaneousRadiotherapyWithSystematicTreatment
                                                              );

            // This newly-diagnosed group passes 12 fields with no activeSurveillance. It is not
            // one of the seven groups in primaryCasePatientsTotal_total. Its per-treatment fields
            // instead feed the patientTotal_ cascade below, paired with the distant-metastasis
            // group.
            data.patientNewlyDiagnosedRelapsRecurence_total = CommonService.GetSumOfCases(data.patientNewlyDiagnosedRelapsRecurence_watchfulWaiting,
                                                                   data.patientNewlyDiagnosedRelapsRecurence_RPEDueToPca,
                                                                   data.patientNewlyDiagnosedRelapsRecurence_RCEDueToPca,
                                                                   data.patientNewlyDiagnosedRelapsRecurence_incidentalFindingRCE,
                                                                   data.patientNewlyDiagnosedRelapsRecurence_definitivePercutaneousRadiotherapy,
                                                                   data.patientNewlyDiagnosedRelapsRecurence_LDRBrachytherapy,
                                                                   data.patientNewlyDiagnosedRelapsRecurence_HDRBrachytherapy,
                                                                   data.patientNewlyDiagnosedRelapsRecurence_otherLocalTherapy,
                                                                   data.patientNewlyDiagnosedRelapsRecurence_systemicTreatment,
                                                                   data.patientNewlyDiagnosedRelapsRecurence_otherTreatment,
                                                                   data.patientNewlyDiagnosedRelapsRecurence_RPEWithSystematicTreatment,
                                                                   data.patientNewlyDiagnosedRelapsRecurence_DefinitivePercutaneousRadiotherapyWithSystematicTreatment
                                                                   );

            // Same 12 fields and the same argument order as the relapse group total. Each
            // per-treatment field here becomes the second argument of the matching patientTotal_
            // step below, while the relapse field is the first.
            data.patientNewlyDiagnosedDistantMetastasis_total = CommonService.GetSumOfCases(data.patientNewlyDiagnosedDistantMetastasis_watchfulWaiting,
                                                                data.patientNewlyDiagnosedDistantMetastasis_RPEDueToPca,
                                                                data.patientNewlyDiagnosedDistantMetastasis_RCEDueToPca,
                                                                data.patientNewlyDiagnosedDistantMetastasis_incidentalFindingRCE,
                                                                data.patientNewlyDiagnosedDistantMetastasis_definitivePercutaneousRadiotherapy,
                                                                data.patientNewlyDiagnosedDistantMetastasis_LDRBrachytherapy,
                                                                data.patientNewlyDiagnosedDistantMetastasis_HDRBrachytherapy,
                                                                data.patientNewlyDiagnosedDistantMetastasis_otherLocalTherapy,
                                                                data.patientNewlyDiagnosedDistantMetastasis_systemicTreatment,
                                                                data.patientNewlyDiagnosedDistantMetastasis_otherTreatment,
                                                                data.patientNewlyDiagnosedDistantMetastasis_RPEWithSystematicTreatment,
                                                                data.patientNewlyDiagnosedDistantMetastasis_DefinitivePercutaneousRadiotherapyWithSystematicTreatment
                                                                );

            // Only five groups are summed, because advancedN1M0 and advancedN01M1 have no
            // activeSurveillance field. Worked check: the seven group totals above cover 5 × 13 +
            // 2 × 12 = 89 fields. The per-treatment primary sums cover 5 for activeSurveillance
            // plus 12 treatments × 7 groups = 84, which is also 89, so both routes draw on exactly
            // the same fields.
            data.primaryCasePatientsTotal_activeSurveillance = CommonService.GetSumOfCases(data.lowRisk_activeSurveillance,
                                                                     data.mediumRisk_activeSurveillance,
                                                                     data.highRisk_activeSurveillance,
                                                                     data.locallyAdvanced_activeSurveillance,
                                                                     data.nonDeterminable_activeSurveillance
                                                                     );

            // This and each per-treatment primary sum after it take one treatment field from all
            // seven primary groups. Neither newly-diagnosed group appears in these sums; those
            // groups reach the later figures only through the patientTotal_ lists.
            data.primaryCasePatientsTotal_watchfulWaiting = CommonService.GetSumOfCases(data.lowRisk_watchfulWaiting,
                                                                    data.mediumRisk_watchfulWaiting,
                                                                    data.highRisk_watchfulWaiting,
                                                                    data.locallyAdvanced_watchfulWaiting,
                                                                    data.advancedN1M0_watchfulWaiting,
                                                                    data.advancedN01M1_watchfulWaiting,
                                                                    data.nonDeterminable_watchfulWaiting);

            // Each per-treatment primary total feeds later stages. It is the input to the
            // patientPriorASWW_ value and the third argument of GetCenterPatientTotal for its
            // treatment. The RPE, RCE and incidental-finding totals also enter the
            // operativeExpertise_ sums.
            data.primaryCasePatientsTotal_RPEDueToPca = CommonService.GetSumOfCases(data.lowRisk_RPEDueToPca,
                                                                    data.mediumRisk_RPEDueToPca,
                                                                    data.highRisk_RPEDueToPca,
                                                                    data.locallyAdvanced_RPEDueToPca,
                                                                    data.advancedN1M0_RPEDueToPca,
                                                                    data.advancedN01M1_RPEDueToPca,
                                                                    data.nonDeterminable_RPEDueToPca
                                                                    );

            // Kept separate from the plain RPE total, yet both later end up together in
            // operativeExpertise_PRE, which combines the primary and patient lists of the two RPE
            // variants.
            data.primaryCasePatientsTotal_RPEWithSystematicTreatment = CommonService.GetSumOfCases(data.lowRisk_RPEWithSystematicTreatment,
                                                                    data.mediumRisk_RPEWithSystematicTreatment,
                                                                    data.highRisk_RPEWithSystematicTreatment,
                                                                    data.locallyAdvanced_RPEWithSystematicTreatment,
                                                                    data.advancedN1M0_RPEWithSystematicTreatment,
                                                                    data.advancedN01M1_RPEWithSystematicTreatment,
                                                                    data.nonDeterminable_RPEWithSystematicTreatment
                                                                    );

            // Besides feeding its patientPriorASWW_ and centerPatientTotal_ values, this total is
            // one of the two inputs to operativeExpertise_RCEDueToPc.
            data.primaryCasePatientsTotal_RCEDueToPca = CommonService.GetSumOfCases(data.lowRisk_RCEDueToPca,
                                                                    data.mediumRisk_RCEDueToPca,
                                                                    data.highRisk_RCEDueToPca,
                                                                    data.locallyAdvanced_RCEDueToPca,
                                                                    data.advancedN1M0_RCEDueToPca,
                                                                    data.advancedN01M1_RCEDueToPca,
                                                                    data.nonDeterminable_RCEDueToPca
                                                                    );

            // Besides feeding its patientPriorASWW_ and centerPatientTotal_ values, this total is
            // one of the two inputs to operativeExpertise_incidentalFindRCE.
            data.primaryCasePatientsTotal_incidentalFindingRCE = CommonService.GetSumOfCases(data.lowRisk_incidentalFindingRCE,
                                                                     data.mediumRisk_incidentalFindingRCE,
                                                                     data.highRisk_incidentalFindingRCE,
                                                                     data.locallyAdvanced_incidentalFindingRCE,
                                                                     data.advancedN1M0_incidentalFindingRCE,
                                                                     data.advancedN01M1_incidentalFindingRCE,
                                                                     data.nonDeterminable_incidentalFindingRCE
                                                                     );

            // Seven groups again. Unlike the RPE, RCE and incidental-finding totals, the
            // radiotherapy and later treatment totals feed only the patientPriorASWW_ and
            // centerPatientTotal_ stages, not any operativeExpertise_ sum.
            data.primaryCasePatientsTotal_definitivePercutaneousRadiotherapy = CommonService.GetSumOfCases(data.lowRisk_definitivePercutaneousRadiotherapy,
                                                                                 data.mediumRisk_definitivePercutaneousRadiotherapy,
                                                                                 data.highRisk_definitivePercutaneousRadiotherapy,
                                                                                 data.locallyAdvanced_definitivePercutaneousRadiotherapy,
                                                                                 data.advancedN1M0_definitivePercutaneousRadiotherapy,
                                                                                 data.advancedN01M1_definitivePercutaneousRadiotherapy,
                                                                                 data.nonDeterminable_definitivePercutaneousRadiotherapy
                                                                                 );

            // Kept apart from the plain radiotherapy total just above. Each of the two
            // radiotherapy categories gets its own patientPriorASWW_, patientTotal_ and
            // centerPatientTotal_ figures throughout.
            data.primaryCasePatientsTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = CommonService.GetSumOfCases(data.lowRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                    data.mediumRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                    data.highRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                    data.locallyAdvanced_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                    data.advancedN1M0_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                    data.advancedN01M1_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                    data.nonDeterminable_DefinitivePercutaneousRadiotherapyWithSystematicTreatment
                                                                    );

            // One of the five per-treatment totals here (LDR, HDR, other local, systemic and other
            // treatment) that pass the same seven group fields. Each is consumed later only by
            // GetPatientsPriorASWW and GetCenterPatientTotal.
            data.primaryCasePatientsTotal_LDRBrachytherapy = CommonService.GetSumOfCases(data.lowRisk_LDRBrachytherapy,
                                                                   data.mediumRisk_LDRBrachytherapy,
                                                                   data.highRisk_LDRBrachytherapy,
                                                                   data.locallyAdvanced_LDRBrachytherapy,
                                                                   data.advancedN1M0_LDRBrachytherapy,
                                                                   data.advancedN01M1_LDRBrachytherapy,
                                                                   data.nonDeterminable_LDRBrachytherapy
                                                                   );

            // Same seven-group pattern as the LDR total above. The HDR category keeps separate
            // figures at every later stage.
            data.primaryCasePatientsTotal_HDRBrachytherapy = CommonService.GetSumOfCases(data.lowRisk_HDRBrachytherapy,
                                                                   data.mediumRisk_HDRBrachytherapy,
                                                                   data.highRisk_HDRBrachytherapy,
                                                                   data.locallyAdvanced_HDRBrachytherapy,
                                                                   data.advancedN1M0_HDRBrachytherapy,
                                                                   data.advancedN01M1_HDRBrachytherapy,
                                                                   data.nonDeterminable_HDRBrachytherapy
                                                                   );

            // Same seven-group pattern. Every primary group has an otherLocalTherapy field, so all
            // seven appear here.
            data.primaryCasePatientsTotal_otherLocalTherapy = CommonService.GetSumOfCases(data.lowRisk_otherLocalTherapy,
                                                                   data.mediumRisk_otherLocalTherapy,
                                                                   data.highRisk_otherLocalTherapy,
                                                                   data.locallyAdvanced_otherLocalTherapy,
                                                                   data.advancedN1M0_otherLocalTherapy,
                                                                   data.advancedN01M1_otherLocalTherapy,
                                                                   data.nonDeterminable_otherLocalTherapy
                                                                   );

            // Same seven-group pattern. This total is later paired with
            // patientTotal_systemicTreatment in the center computation.
            data.primaryCasePatientsTotal_systemicTreatment = CommonService.GetSumOfCases(data.lowRisk_systemicTreatment,
                                                                   data.mediumRisk_systemicTreatment,
                                                                   data.highRisk_systemicTreatment,
                                                                   data.locallyAdvanced_systemicTreatment,
                                                                   data.advancedN1M0_systemicTreatment,
                                                                   data.advancedN01M1_systemicTreatment,
                                                                   data.nonDeterminable_systemicTreatment
                                                                   );

            // The last per-treatment primary sum. With watchfulWaiting it brings the per-treatment
            // primary totals to 12 treatments plus activeSurveillance, the same 13 categories that
            // centerPatientTotal_total later sums.
            data.primaryCasePatientsTotal_otherTreatment = CommonService.GetSumOfCases(data.lowRisk_otherTreatment,
                                                                   data.mediumRisk_otherTreatment,
                                                                   data.highRisk_otherTreatment,
                                                                   data.locallyAdvanced_otherTreatment,
                                                                   data.advancedN1M0_otherTreatment,
                                                                   data.advancedN01M1_otherTreatment,
                                                                   data.nonDeterminable_otherTreatment
                                                                   );

            // Sums the seven group totals rather than the per-treatment sums. By the 89-field
            // check above, both routes cover the same fields. This value is the first argument of
            // every GetPatientSimultaneousPrimaryCasePatient call below, so it must be assigned
            // before them.
            data.primaryCasePatientsTotal_total = CommonService.GetSumOfCases(data.lowRisk_total,
                                                                  data.mediumRisk_total,
                                                                  data.highRisk_total,
                                                                  data.locallyAdvanced_total,
                                                                  data.advancedN1M0_total,
                                                                  data.advancedN01M1_total,
                                                                  data.nonDeterminable_total);

            // GetPatientsPriorASWW belongs to this partial class and is applied to each primary
            // per-treatment total in turn. Each result depends only on its own
            // primaryCasePatientsTotal_ field, so these 11 calls can run in any order relative to
            // one another, as long as all come after the primary totals.
            data.patientPriorASWW_RPEDueToPca = GetPatientsPriorASWW(data.primaryCasePatientsTotal_RPEDueToPca);

            // The RPE-with-systematic-treatment variant gets its own patientPriorASWW_ value
            // rather than being folded into the plain RPE one above.
            data.patientPriorASWW_RPEWithSystematicTreatment = GetPatientsPriorASWW(data.primaryCasePatientsTotal_RPEWithSystematicTreatment);

            data.patientPriorASWW_RCEDueToPca = GetPatientsPriorASWW(data.primaryCasePatientsTotal_RCEDueToPca);

            data.patientPriorASWW_incidentalFindingRCE = GetPatientsPriorASWW(data.primaryCasePatientsTotal_incidentalFindingRCE);

            // The two radiotherapy categories are passed separately here and on the next call.
            // patientPriorASWW_total later adds both.
            data.patientPriorASWW_definitivePercutaneousRadiotherapy = GetPatientsPriorASWW(data.primaryCasePatientsTotal_definitivePercutaneousRadiotherapy);

            data.patientPriorASWW_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = GetPatientsPriorASWW(data.primaryCasePatientsTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment);

            data.patientPriorASWW_LDRBrachytherapy = GetPatientsPriorASWW(data.primaryCasePatientsTotal_LDRBrachytherapy);

            // The brachytherapy categories are handled one call each, matching the split kept in
            // every other stage.
            data.patientPriorASWW_HDRBrachytherapy = GetPatientsPriorASWW(data.primaryCasePatientsTotal_HDRBrachytherapy);

            data.patientPriorASWW_otherLocalTherapy = GetPatientsPriorASWW(data.primaryCasePatientsTotal_otherLocalTherapy);

            data.patientPriorASWW_systemicTreatment = GetPatientsPriorASWW(data.primaryCasePatientsTotal_systemicTreatment);

            // This is the last of the 11 calls. There is none for activeSurveillance or
            // watchfulWaiting, so patientPriorASWW_ values exist only for the treatment
            // categories.
            data.patientPriorASWW_otherTreatment = GetPatientsPriorASWW(data.primaryCasePatientsTotal_otherTreatment);

            // Built from the 11 per-treatment results rather than by calling GetPatientsPriorASWW
            // on primaryCasePatientsTotal_total. The total therefore covers exactly the treatments
            // listed above and nothing for activeSurveillance or watchfulWaiting.
            data.patientPriorASWW_total = CommonService.GetSumOfCases( data.patientPriorASWW_RPEDueToPca,
                                                                              data.patientPriorASWW_RPEWithSystematicTreatment,
                                                                              data.patientPriorASWW_RCEDueToPca,
                                                                              data.patientPriorASWW_incidentalFindingRCE,
                                                                              data.patientPriorASWW_definitivePercutaneousRadiotherapy,
                                                                              data.patientPriorASWW_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                              data.patientPriorASWW_LDRBrachytherapy,
                                                                              data.patientPriorASWW_HDRBrachytherapy,
                                                                              data.patientPriorASWW_otherLocalTherapy,
                                                                              data.patientPriorASWW_systemicTreatment,
                                                                              data.patientPriorASWW_otherTreatment
                                                                              );

            // Starts the patientTotal_ cascade. It is the only step not routed through
            // GetPatientTotal, because no earlier patientTotal_ list exists to pass as a third
            // argument. The relapse and distant-metastasis RPE lists are combined, and DistinctBy
            // on PatientRow.PatientID keeps one entry per patient ID. For example, entries for IDs
            // 7, 9, 9 and 12 give a list with three entries, one each for 7, 9 and 12.
            data.patientTotal_RPEDueToPca = CommonService.GetSumOfCases(data.patientNewlyDiagnosedRelapsRecurence_RPEDueToPca,
                                                                               data.patientNewlyDiagnosedDistantMetastasis_RPEDueToPca)
                                                  .DistinctBy(x => x.PatientRow.PatientID)
                                                  .ToList();

            // From here on, each GetPatientTotal call takes three arguments: the relapse list and
            // the distant-metastasis list for one treatment, plus the patientTotal_ results
            // already computed for every treatment above it. Here the only predecessor is
            // patientTotal_RPEDueToPca, so it is passed directly, without GetSumOfCases.
            data.patientTotal_RPEWithSystematicTreatment = GetPatientTotal(data.patientNewlyDiagnosedRelapsRecurence_RPEWithSystematicTreatment,
                                                                          data.patientNewlyDiagnosedDistantMetastasis_RPEWithSystematicTreatment,
                                                                          data.patientTotal_RPEDueToPca
                                                                         );

            // The third argument combines the two preceding patientTotal_ lists. Each step's third
            // argument is built from all earlier results, so the order of these statements decides
            // what every later step receives. Moving a step above a predecessor it lists would
            // pass a field this run has not yet assigned.
            data.patientTotal_RCEDueToPca = GetPatientTotal(data.patientNewlyDiagnosedRelapsRecurence_RCEDueToPca,
                                                                    data.patientNewlyDiagnosedDistantMetastasis_RCEDueToPca,
                                                                     CommonService.GetSumOfCases(data.patientTotal_RPEDueToPca,
                                                                                                        data.patientTotal_RPEWithSystematicTreatment
                                                                                                        )
                                                                    );

            // The third argument now holds three earlier results: RPE, RPE with systematic
            // treatment, and RCE.
            data.patientTotal_incidentalFindingRCE = GetPatientTotal(data.patientNewlyDiagnosedRelapsRecurence_incidentalFindingRCE,
                                                                    data.patientNewlyDiagnosedDistantMetastasis_incidentalFindingRCE,
                                                                     CommonService.GetSumOfCases(data.patientTotal_RPEDueToPca,
                                                                                                        data.patientTotal_RPEWithSystematicTreatment,
                                                                                                        data.patientTotal_RCEDueToPca
                                                                                                        )
                                                                    );

            // Four predecessors are passed: the two RPE lists, RCE and incidental-finding RCE. The
            // third-argument list grows by one with each step down the cascade.
            data.patientTotal_definitivePercutaneousRadiotherapy = GetPatientTotal(data.patientNewlyDiagnosedRelapsRecurence_definitivePercutaneousRadiotherapy,
                                                                    data.patientNewlyDiagnosedDistantMetastasis_definitivePercutaneousRadiotherapy,
                                                                     CommonService.GetSumOfCases(data.patientTotal_RPEDueToPca,
                                                                                                        data.patientTotal_RPEWithSystematicTreatment,
                                                                                                        data.patientTotal_RCEDueToPca,
                                                                                                        data.patientTotal_incidentalFindingRCE
                                                                                                        )
                                                                    );

            // Five predecessors, ending with the plain radiotherapy list computed just above. The
            // with-systematic-treatment radiotherapy variant therefore sees its plain counterpart.
            data.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = GetPatientTotal(data.patientNewlyDiagnosedRelapsRecurence_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                    data.patientNewlyDiagnosedDistantMetastasis_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                     CommonService.GetSumOfCases(data.patientTotal_RPEDueToPca,
                                                                                                        data.patientTotal_RPEWithSystematicTreatment,
                                                                                                        data.patientTotal_RCEDueToPca,
                                                                                                        data.patientTotal_incidentalFindingRCE,
                                                                                                        data.patientTotal_definitivePercutaneousRadiotherapy
                                                                                                        )
                                                                    );

            // Six predecessors are passed, covering every surgical and radiotherapy category
            // computed so far.
            data.patientTotal_LDRBrachytherapy = GetPatientTotal(data.patientNewlyDiagnosedRelapsRecurence_LDRBrachytherapy,
                                                                    data.patientNewlyDiagnosedDistantMetastasis_LDRBrachytherapy,
                                                                     CommonService.GetSumOfCases(data.patientTotal_RPEDueToPca,
                                                                                                        data.patientTotal_RPEWithSystematicTreatment,
                                                                                                        data.patientTotal_RCEDueToPca,
                                                                                                        data.patientTotal_incidentalFindingRCE,
                                                                                                        data.patientTotal_definitivePercutaneousRadiotherapy,
                                                                                                        data.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment
                                                                                                        )
                                                                    );

            // Seven predecessors. The LDR list computed just above is included, so HDR always
            // follows LDR in this chain.
            data.patientTotal_HDRBrachytherapy = GetPatientTotal(data.patientNewlyDiagnosedRelapsRecurence_HDRBrachytherapy,
                                                                    data.patientNewlyDiagnosedDistantMetastasis_HDRBrachytherapy,
                                                                     CommonService.GetSumOfCases(data.patientTotal_RPEDueToPca,
                                                                                                        data.patientTotal_RPEWithSystematicTreatment,
                                                                                                        data.patientTotal_RCEDueToPca,
                                                                                                        data.patientTotal_incidentalFindingRCE,
                                                                                                        data.patientTotal_definitivePercutaneousRadiotherapy,
                                                                                                        data.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                                                        data.patientTotal_LDRBrachytherapy
                                                                                                        )
                                                                    );

            // Eight predecessors, the last being patientTotal_HDRBrachytherapy.
            data.patientTotal_otherLocalTherapy = GetPatientTotal(data.patientNewlyDiagnosedRelapsRecurence_otherLocalTherapy,
                                                                    data.patientNewlyDiagnosedDistantMetastasis_otherLocalTherapy,
                                                                     CommonService.GetSumOfCases(data.patientTotal_RPEDueToPca,
                                                                                                        data.patientTotal_RPEWithSystematicTreatment,
                                                                                                        data.patientTotal_RCEDueToPca,
                                                                                                        data.patientTotal_incidentalFindingRCE,
                                                                                                        data.patientTotal_definitivePercutaneousRadiotherapy,
                                                                                                        data.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                                                        data.patientTotal_LDRBrachytherapy,
                                                                                                        data.patientTotal_HDRBrachytherapy
                                                                                                        )
                                                                    );

            // Nine predecessors, through patientTotal_otherLocalTherapy.
            data.patientTotal_systemicTreatment = GetPatientTotal(data.patientNewlyDiagnosedRelapsRecurence_systemicTreatment,
                                                                    data.patientNewlyDiagnosedDistantMetastasis_systemicTreatment,
                                                                     CommonService.GetSumOfCases(data.patientTotal_RPEDueToPca,
                                                                                                        data.patientTotal_RPEWithSystematicTreatment,
                                                                                                        data.patientTotal_RCEDueToPca,
                                                                                                        data.patientTotal_incidentalFindingRCE,
                                                                                                        data.patientTotal_definitivePercutaneousRadiotherapy,
                                                                                                        data.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                                                        data.patientTotal_LDRBrachytherapy,
                                                                                                        data.patientTotal_HDRBrachytherapy,
                                                                                                        data.patientTotal_otherLocalTherapy
                                                                                                        )
                                                                    );

            // Ten predecessors, everything except the watchfulWaiting list, which has not been
            // computed yet.
            data.patientTotal_otherTreatment = GetPatientTotal(data.patientNewlyDiagnosedRelapsRecurence_otherTreatment,
                                                                    data.patientNewlyDiagnosedDistantMetastasis_otherTreatment,
                                                                     CommonService.GetSumOfCases(data.patientTotal_RPEDueToPca,
                                                                                                        data.patientTotal_RPEWithSystematicTreatment,
                                                                                                        data.patientTotal_RCEDueToPca,
                                                                                                        data.patientTotal_incidentalFindingRCE,
                                                                                                        data.patientTotal_definitivePercutaneousRadiotherapy,
                                                                                                        data.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                                                        data.patientTotal_LDRBrachytherapy,
                                                                                                        data.patientTotal_HDRBrachytherapy,
                                                                                                        data.patientTotal_otherLocalTherapy,
                                                                                                        data.patientTotal_systemicTreatment
                                                                                                        )
                                                                    );

            // watchfulWaiting comes last in the cascade, though it comes first in
            // patientTotal_total below. Its third argument holds all eleven other patientTotal_
            // lists, so every other treatment must be computed before it. Moving it earlier would
            // change both its own input and that of each step it was moved above.
            data.patientTotal_watchfulWaiting = GetPatientTotal(data.patientNewlyDiagnosedRelapsRecurence_watchfulWaiting,
                                                                    data.patientNewlyDiagnosedDistantMetastasis_watchfulWaiting,
                                                                     CommonService.GetSumOfCases(data.patientTotal_RPEDueToPca,
                                                                                                        data.patientTotal_RPEWithSystematicTreatment,
                                                                                                        data.patientTotal_RCEDueToPca,
                                                                                                        data.patientTotal_incidentalFindingRCE,
                                                                                                        data.patientTotal_definitivePercutaneousRadiotherapy,
                                                                                                        data.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                                                        data.patientTotal_LDRBrachytherapy,
                                                                                                        data.patientTotal_HDRBrachytherapy,
                                                                                                        data.patientTotal_otherLocalTherapy,
                                                                                                        data.patientTotal_systemicTreatment,
                                                                                                        data.patientTotal_otherTreatment
                                                                                                        )
                                                                    );

            // Adds all 12 cascade results. The argument order differs from the cascade order, with
            // watchfulWaiting first. There is no activeSurveillance term, since neither
            // newly-diagnosed group has that field.
            data.patientTotal_total = CommonService.GetSumOfCases(data.patientTotal_watchfulWaiting,
                                                                             data.patientTotal_RPEDueToPca,
                                                                             data.patientTotal_RPEWithSystematicTreatment,
                                                                             data.patientTotal_RCEDueToPca,
                                                                             data.patientTotal_incidentalFindingRCE,
                                                                             data.patientTotal_definitivePercutaneousRadiotherapy,
                                                                             data.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                             data.patientTotal_LDRBrachytherapy,
                                                                             data.patientTotal_HDRBrachytherapy,
                                                                             data.patientTotal_otherLocalTherapy,
                                                                             data.patientTotal_systemicTreatment,
                                                                             data.patientTotal_otherTreatment
                                                                             );

            // Each of these 12 calls pairs the same primaryCasePatientsTotal_total with one
            // treatment's patientTotal_ list. So both the primary grand total and the whole
            // cascade must be finished before the first call. No call exists for
            // activeSurveillance, matching the absence of a patientTotal_activeSurveillance field.
            data.patientSimultaneousPrimaryCasePatient_watchfulWaiting = GetPatientSimultaneousPrimaryCasePatient(data.primaryCasePatientsTotal_total,
                                                              data.patientTotal_watchfulWaiting
                                                              );

            // The first argument is the same group-wide primary total in every call, not the
            // RPE-specific primary total. Only the second argument changes from one treatment to
            // the next.
            data.patientSimultaneousPrimaryCasePatient_RPEDueToPca = GetPatientSimultaneousPrimaryCasePatient(data.primaryCasePatientsTotal_total,
                                                              data.patientTotal_RPEDueToPca
                                                              );

            // The RPE-with-systematic-treatment patient list is the second argument. It is the
            // cascade result that was given patientTotal_RPEDueToPca as its third argument.
            data.patientSimultaneousPrimaryCasePatient_RPEWithSystematicTreatment = GetPatientSimultaneousPrimaryCasePatient(data.primaryCasePatientsTotal_total,
                                                              data.patientTotal_RPEWithSystematicTreatment
                                                              );

            data.patientSimultaneousPrimaryCasePatient_RCEDueToPca = GetPatientSimultaneousPrimaryCasePatient(data.primaryCasePatientsTotal_total,
                                                              data.patientTotal_RCEDueToPca
                                                              );

            data.patientSimultaneousPrimaryCasePatient_incidentalFindingRCE = GetPatientSimultaneousPrimaryCasePatient(data.primaryCasePatientsTotal_total,
                                                              data.patientTotal_incidentalFindingRCE
                                                              );

            // Radiotherapy categories follow the same pattern: the primary grand total first, then
            // the treatment's patientTotal_ list.
            data.patientSimultaneousPrimaryCasePatient_definitivePercutaneousRadiotherapy = GetPatientSimultaneousPrimaryCasePatient(data.primaryCasePatientsTotal_total,
                                                              data.patientTotal_definitivePercutaneousRadiotherapy
                                                              );

            data.patientSimultaneousPrimaryCasePatient_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = GetPatientSimultaneousPrimaryCasePatient(data.primaryCasePatientsTotal_total,
                                                              data.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment
                                                              );

            // The brachytherapy categories are paired with their cascade results one call each.
            // The order among these calls does not matter, since each reads only already-finished
            // fields.
            data.patientSimultaneousPrimaryCasePatient_LDRBrachytherapy = GetPatientSimultaneousPrimaryCasePatient(data.primaryCasePatientsTotal_total,
                                                              data.patientTotal_LDRBrachytherapy
                                                              );

            data.patientSimultaneousPrimaryCasePatient_HDRBrachytherapy = GetPatientSimultaneousPrimaryCasePatient(data.primaryCasePatientsTotal_total,
                                                              data.patientTotal_HDRBrachytherapy
                                                              );

            data.patientSimultaneousPrimaryCasePatient_otherLocalTherapy = GetPatientSimultaneousPrimaryCasePatient(data.primaryCasePatientsTotal_total,
                                                              data.patientTotal_otherLocalTherapy
                                                              );

            data.patientSimultaneousPrimaryCasePatient_systemicTreatment = GetPatientSimultaneousPrimaryCasePatient(data.primaryCasePatientsTotal_total,
                                                              data.patientTotal_systemicTreatment
                                                              );

            // The last of the 12 simultaneous-primary calls. Every patientTotal_ list,
            // watchfulWaiting included, now has a counterpart here.
            data.patientSimultaneousPrimaryCasePatient_otherTreatment = GetPatientSimultaneousPrimaryCasePatient(data.primaryCasePatientsTotal_total,
                                                              data.patientTotal_otherTreatment
                                                              );

            // Adds the 12 simultaneous-primary results, in the same argument order as
            // patientTotal_total. Like that total, it has no activeSurveillance term.
            data.patientSimultaneousPrimaryCasePatient_total = CommonService.GetSumOfCases(data.patientSimultaneousPrimaryCasePatient_watchfulWaiting,
                                                                      data.patientSimultaneousPrimaryCasePatient_RPEDueToPca,
                                                                      data.patientSimultaneousPrimaryCasePatient_RPEWithSystematicTreatment,
                                                                      data.patientSimultaneousPrimaryCasePatient_RCEDueToPca,
                                                                      data.patientSimultaneousPrimaryCasePatient_incidentalFindingRCE,
                                                                      data.patientSimultaneousPrimaryCasePatient_definitivePercutaneousRadiotherapy,
                                                                      data.patientSimultaneousPrimaryCasePatient_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                      data.patientSimultaneousPrimaryCasePatient_LDRBrachytherapy,
                                                                      data.patientSimultaneousPrimaryCasePatient_HDRBrachytherapy,
                                                                      data.patientSimultaneousPrimaryCasePatient_otherLocalTherapy,
                                                                      data.patientSimultaneousPrimaryCasePatient_systemicTreatment,
                                                                      data.patientSimultaneousPrimaryCasePatient_otherTreatment
                                                                      );

            // activeSurveillance has no patientTotal_ or patientSimultaneousPrimaryCasePatient_
            // counterpart in this method. Its center value is therefore taken straight from the
            // primary total instead of going through GetCenterPatientTotal. Because this is a
            // plain assignment, both fields hold the same value; for a reference type, that means
            // the same object.
            data.centerPatientTotal_activeSurveillance = data.primaryCasePatientsTotal_activeSurveillance;

            // Each center call takes three inputs for one treatment, in a fixed order: the
            // patientTotal_ list, the patientSimultaneousPrimaryCasePatient_ list derived from it,
            // and the per-treatment primary total. Both earlier layers must be complete before
            // these calls run.
            data.centerPatientTotal_watchfulWaiting = GetCenterPatientTotal(data.patientTotal_watchfulWaiting,
                                                                data.patientSimultaneousPrimaryCasePatient_watchfulWaiting,
                                                                data.primaryCasePatientsTotal_watchfulWaiting
                                                                );

            // The same three-argument pattern for RPE. The primary total here is the per-treatment
            // primaryCasePatientsTotal_RPEDueToPca, not the grand total used in the
            // simultaneous-primary step.
            data.centerPatientTotal_RPEDueToPca = GetCenterPatientTotal(data.patientTotal_RPEDueToPca,
                                                                data.patientSimultaneousPrimaryCasePatient_RPEDueToPca,
                                                                data.primaryCasePatientsTotal_RPEDueToPca
                                                                );

            // Follows the same argument order as the other center calls: patient list,
            // simultaneous list, primary list.
            data.centerPatientTotal_RPEWithSystematicTreatment = GetCenterPatientTotal(data.patientTotal_RPEWithSystematicTreatment,
                                                                data.patientSimultaneousPrimaryCasePatient_RPEWithSystematicTreatment,
                                                                data.primaryCasePatientsTotal_RPEWithSystematicTreatment
                                                                );

            data.centerPatientTotal_RCEDueToPca = GetCenterPatientTotal(data.patientTotal_RCEDueToPca,
                                                                data.patientSimultaneousPrimaryCasePatient_RCEDueToPca,
                                                                data.primaryCasePatientsTotal_RCEDueToPca
                                                                );

            data.centerPatientTotal_incidentalFindingRCE = GetCenterPatientTotal(data.patientTotal_incidentalFindingRCE,
                                                                data.patientSimultaneousPrimaryCasePatient_incidentalFindingRCE,
                                                                data.primaryCasePatientsTotal_incidentalFindingRCE
                                                                );

            // Radiotherapy center values are computed separately for the plain and
            // with-systematic-treatment categories, mirroring every earlier stage.
            data.centerPatientTotal_definitivePercutaneousRadiotherapy = GetCenterPatientTotal(data.patientTotal_definitivePercutaneousRadiotherapy,
                                                                data.patientSimultaneousPrimaryCasePatient_definitivePercutaneousRadiotherapy,
                                                                data.primaryCasePatientsTotal_definitivePercutaneousRadiotherapy
                                                                );

            data.centerPatientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment = GetCenterPatientTotal(data.patientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                data.patientSimultaneousPrimaryCasePatient_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                data.primaryCasePatientsTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment
                                                                );

            // The brachytherapy center values each draw on three inputs computed in three
            // different earlier stages of this method.
            data.centerPatientTotal_LDRBrachytherapy = GetCenterPatientTotal(data.patientTotal_LDRBrachytherapy,
                                                                data.patientSimultaneousPrimaryCasePatient_LDRBrachytherapy,
                                                                data.primaryCasePatientsTotal_LDRBrachytherapy
                                                                );

            data.centerPatientTotal_HDRBrachytherapy = GetCenterPatientTotal(data.patientTotal_HDRBrachytherapy,
                                                                data.patientSimultaneousPrimaryCasePatient_HDRBrachytherapy,
                                                                data.primaryCasePatientsTotal_HDRBrachytherapy
                                                                );

            data.centerPatientTotal_otherLocalTherapy = GetCenterPatientTotal(data.patientTotal_otherLocalTherapy,
                                                                data.patientSimultaneousPrimaryCasePatient_otherLocalTherapy,
                                                                data.primaryCasePatientsTotal_otherLocalTherapy
                                                                );

            data.centerPatientTotal_systemicTreatment = GetCenterPatientTotal(data.patientTotal_systemicTreatment,
                                                                data.patientSimultaneousPrimaryCasePatient_systemicTreatment,
                                                                data.primaryCasePatientsTotal_systemicTreatment
                                                                );

            // The last GetCenterPatientTotal call. Together with the direct activeSurveillance
            // assignment, it completes the 13 centerPatientTotal_ values summed next.
            data.centerPatientTotal_otherTreatment = GetCenterPatientTotal(data.patientTotal_otherTreatment,
                                                                data.patientSimultaneousPrimaryCasePatient_otherTreatment,
                                                                data.primaryCasePatientsTotal_otherTreatment
                                                                );

            // This is the only final total that covers all 13 categories, activeSurveillance
            // included. That is possible because the activeSurveillance center value was taken
            // from the primary total above.
            data.centerPatientTotal_total = CommonService.GetSumOfCases(data.centerPatientTotal_activeSurveillance,
                                                                          data.centerPatientTotal_watchfulWaiting,
                                                                          data.centerPatientTotal_RPEDueToPca,
                                                                          data.centerPatientTotal_RPEWithSystematicTreatment,
                                                                          data.centerPatientTotal_RCEDueToPca,
                                                                          data.centerPatientTotal_incidentalFindingRCE,
                                                                          data.centerPatientTotal_definitivePercutaneousRadiotherapy,
                                                                          data.centerPatientTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                                                                          data.centerPatientTotal_LDRBrachytherapy,
                                                                          data.centerPatientTotal_HDRBrachytherapy,
                                                                          data.centerPatientTotal_otherLocalTherapy,
                                                                          data.centerPatientTotal_systemicTreatment,
                                                                          data.centerPatientTotal_otherTreatment
                                                                          );


            // Combines four inputs: the primary and patient lists for both RPE variants. It
            // therefore spans both the seven primary groups and the two newly-diagnosed groups.
            // For example, a low-risk RPE case enters through
            // primaryCasePatientsTotal_RPEDueToPca, while a relapse RPE patient enters through
            // patientTotal_RPEDueToPca.
            data.operativeExpertise_PRE = CommonService.GetSumOfCases(data.primaryCasePatientsTotal_RPEDueToPca,
                                                                        data.patientTotal_RPEDueToPca,
                                                                        data.primaryCasePatientsTotal_RPEWithSystematicTreatment,
                                                                        data.patientTotal_RPEWithSystematicTreatment);

            // Two inputs: the RCE primary total and the RCE patient list from the cascade.
            data.operativeExpertise_RCEDueToPc = CommonService.GetSumOfCases(data.primaryCasePatientsTotal_RCEDueToPca,
                                                                        data.patientTotal_RCEDueToPca);

            // Two inputs: the incidental-finding primary total and its cascade patient list.
            data.operativeExpertise_incidentalFindRCE = CommonService.GetSumOfCases(data.primaryCasePatientsTotal_incidentalFindingRCE,
                                                                        data.patientTotal_incidentalFindingRCE);

            // Combines only the three operativeExpertise_ values computed just above, so it must
            // come after them.
            data.operativeExpertise_total = CommonService.GetSumOfCases(data.operativeExpertise_PRE,
                                                                          data.operativeExpertise_RCEDueToPc,
                                                                          data.operativeExpertise_incidentalFindRCE
                                                                         );

            // Runs only after every field above has been assigned, and the standard save comes
            // first. If it throws, the filtered save on the next line is not reached.
            dataManager.SaveBasicDataCaseStandardDTO(data);
            // The filtered save receives the same DTO object as the standard save. This method
            // prepares no separate filtered data, so any difference between the two stored results
            // can only come from the DataManager save methods and whatever they call.
            dataManager.SaveBasicDataCaseFilteredDTO(data);
        }

    }
}

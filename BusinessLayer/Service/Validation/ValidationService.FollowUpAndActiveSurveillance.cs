/*
 * Follow-up and case-level consistency checks. Each method looks at one follow-up row or one case
 * row and returns nothing; when its condition holds it reports through
 * ValidationHelper.AddValidationErrorRow, passing the caller's errorType, the owning case row, and
 * a tag string of field names. It also passes a value string built from the same fields in the
 * same order, plus a message from ErrorMessages. Every check first requires the case's Consent to
 * be in consentList, so a case whose consent is not listed yields no errors here. The methods
 * share no state with one another, so they can run in any order, and several may report on the
 * same row.
 */
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Enums;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.Service.PatientInfo;
using OP.BusinessLayer.Service.Survey;
using OP.CustomResources.ResourceFiles.Validations;
using OP.CustomResources.ResourceFiles.XMLDatafields;
using OP.DataAccesLayer.ApplicationData;
using OP.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OP.BusinessLayer.Service.Validation
{
    public partial class ValidationService
    {
        #region Private methods

        /// <summary>
        /// BC09
        /// </summary>
        private void ValidateFULifeWrong(OP.Data.DSPatients.FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            // Reports a LifeStatus outside the allowed follow-up list, but only on rows with a
            // follow-up date. An empty LifeStatus is skipped here because ValidateFULife reports
            // that case under the same consent and date conditions, so one row never gets both
            // errors.
            if (consentList.Contains(fup.CaseRow.Consent) && !fup.FollowUpDate.isValueEmpty() && !PossibleValuesList.FollowUpLifeStatusList.Contains(fup.LifeStatus) &&
                !fup.LifeStatus.isValueEmpty())
            {
                // Field names and their values are built in matching order, FollowUpDate first, so
                // each name in the tag pairs with the value at the same position.
                String errortag1 = Utils.SetTagNamesFormatted(DataFields.FollowUpDate, DataFields.LifeStatus);
                String valuetag1 = Utils.SetTagNamesFormatted(fup.FollowUpDate, fup.LifeStatus);
                String errordescription1 = ErrorMessages.FULifeWrong;
                // The error is attached to the parent case row, not to the follow-up row, so all
                // follow-ups of one case report against that case.
                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, errortag1, valuetag1, errordescription1);
            }
        }
        /// <summary>
        /// BC09
        /// </summary>
        private void ValidateLocalWrong(OP.Data.DSPatients.FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            // Same pattern as the life-status check: a non-empty LocalRecurrence that is not in
            // the allowed list is reported, while an empty one is left to ValidateFULocal.
            if (consentList.Contains(fup.CaseRow.Consent) && !fup.FollowUpDate.isValueEmpty() && !PossibleValuesList.FollowUpLocalRecurrenceList.Contains(fup.LocalRecurrence) &&
                !fup.LocalRecurrence.isValueEmpty())
            {
                String errortag2 = Utils.SetTagNamesFormatted(DataFields.FollowUpDate, DataFields.LocalRecurrence);
                String valuetag2 = Utils.SetTagNamesFormatted(fup.FollowUpDate, fup.LocalRecurrence);
                String errordescription2 = ErrorMessages.LocalWrong;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, errortag2, valuetag2, errordescription2);
            }
        }
        /// <summary>
        /// BC09
        /// </summary>
        private void ValidateBiochemicalWrong(OP.Data.DSPatients.FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            // A non-empty BiochemicalRecurrence outside its allowed list is reported; the empty
            // case belongs to ValidateFUBio.
            if (consentList.Contains(fup.CaseRow.Consent) && !fup.FollowUpDate.isValueEmpty() && !PossibleValuesList.FollowUpBiochemicalRecurrenceList.Contains(fup.BiochemicalRecurrence) &&
                !fup.BiochemicalRecurrence.isValueEmpty())
            {
                String errortag3 = Utils.SetTagNamesFormatted(DataFields.FollowUpDate, DataFields.BiochemicalRecurrence);
                String valuetag3 = Utils.SetTagNamesFormatted(fup.FollowUpDate, fup.BiochemicalRecurrence);
                String errordescription3 = ErrorMessages.BiochemicalWrong;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, errortag3, valuetag3, errordescription3);
            }
        }
        /// <summary>
        /// BC09
        /// </summary>
        private void ValidateMetastasisWrong(OP.Data.DSPatients.FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            // A non-empty Metastasis outside its allowed list is reported; the empty case belongs
            // to ValidateFUMetastasis.
            if (consentList.Contains(fup.CaseRow.Consent) && !fup.FollowUpDate.isValueEmpty() && !PossibleValuesList.FollowUpMetastasisList.Contains(fup.Metastasis) &&
                !fup.Metastasis.isValueEmpty())
            {
                String errortag4 = Utils.SetTagNamesFormatted(DataFields.FollowUpDate, DataFields.Metastasis);
                String valuetag4 = Utils.SetTagNamesFormatted(fup.FollowUpDate, fup.Metastasis);
                String errordescription4 = ErrorMessages.MetastasisWrong;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, errortag4, valuetag4, errordescription4);
            }
        }
        /// <summary>
        /// BC09
        /// </summary>
        private void ValidateLocalMissing(OP.Data.DSPatients.FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            // Status values that count as having no recurrence recorded; String.Empty is listed so
            // that a blank status also matches, while a null status would not match because
            // List.Contains compares by equality.
            List<string> statusList= new List<string> { "N", "U", String.Empty };
            // Converse of ValidateFULocalDate: here a recurrence date is present but the status is
            // "N", "U" or blank. For example, a DateRecurrence with LocalRecurrence "U" is
            // reported, and the same date with "R" is not. No follow-up date is needed for this
            // check.
            if (consentList.Contains(fup.CaseRow.Consent) && !fup.DateRecurrence.isValueEmpty() && statusList.Contains(fup.LocalRecurrence))
            {
                String errortag6 = Utils.SetTagNamesFormatted(DataFields.DateRecurrence, DataFields.LocalRecurrence);
                String valuetag6 = Utils.SetTagNamesFormatted(fup.DateRecurrence, fup.LocalRecurrence);
                String errordescription6 = ErrorMessages.LocalMissing;
                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, errortag6, valuetag6, errordescription6);
            }
        }
        /// <summary>
        /// BC09
        /// </summary>
        private void ValidateMetastasisMissing(OP.Data.DSPatients.FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            List<string> statusList = new List<string> { "N", "U", String.Empty };
            // Same rule for metastasis: a DateMetastasis paired with a Metastasis of "N", "U" or
            // blank is reported; ValidateFUMetastasisDate covers the opposite case.
            if (consentList.Contains(fup.CaseRow.Consent) && !fup.DateMetastasis.isValueEmpty() && statusList.Contains(fup.Metastasis))
            {
                String errortag7 = Utils.SetTagNamesFormatted(DataFields.DateMetastasis, DataFields.Metastasis);
                String valuetag7 = Utils.SetTagNamesFormatted(fup.DateMetastasis, fup.Metastasis);
                String errordescription7 = ErrorMessages.MetastasisMissing;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, errortag7, valuetag7, errordescription7);
            }
        }
        /// <summary>
        /// BC09
        /// </summary>
        private void ValidateBioMissing(OP.Data.DSPatients.FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            List<string> statusList = new List<string> { "N", "U", String.Empty };
            // Same rule for biochemical recurrence: a DateBiochemical with a BiochemicalRecurrence
            // of "N", "U" or blank is reported; ValidateFUBioDate covers the opposite case.
            if (consentList.Contains(fup.CaseRow.Consent) && !fup.DateBiochemical.isValueEmpty() && statusList.Contains(fup.BiochemicalRecurrence))
            {
                String errortag8 = Utils.SetTagNamesFormatted(DataFields.DateBiochemical, DataFields.BiochemicalRecurrence);
                String valuetag8 = Utils.SetTagNamesFormatted(fup.DateBiochemical, fup.BiochemicalRecurrence);
                String errordescription8 = ErrorMessages.BioMissing;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, errortag8, valuetag8, errordescription8);
            }
        }
        /// <summary>
        /// BC09
        /// </summary>
        private void ValidateFUPSANegative(OP.Data.DSPatients.FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            // Unlike the other follow-up checks, this one does not require a follow-up date; it
            // depends only on consent and on the decimal that GetDecimal yields for FollowUpPSA
            // being below zero.
            if (consentList.Contains(fup.CaseRow.Consent) && fup.FollowUpPSA.GetDecimal() < 0)
            {
                String errortag9 = Utils.SetTagNamesFormatted(DataFields.FollowUpPSA);
                String valuetag9 = Utils.SetTagNamesFormatted(fup.FollowUpPSA);
                String errordescription9 = ErrorMessages.FUPSANegative;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, errortag9, valuetag9, errordescription9);
            }
        }
        /// <summary>
        /// BC09
        /// </summary>
        private void ValidateSecondWrong(OP.Data.DSPatients.FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            // A non-empty SecondaryTumor outside the allowed list is reported, only on rows with a
            // follow-up date; an empty value is left to ValidateFUSecond.
            if (consentList.Contains(fup.CaseRow.Consent) && !fup.FollowUpDate.isValueEmpty() && !PossibleValuesList.FollowUpSecondaryTumourList.Contains(fup.SecondaryTumor) && !fup.SecondaryTumor.isValueEmpty())
            {
                String errortag11 = Utils.SetTagNamesFormatted(DataFields.FollowUpDate, DataFields.SecondaryTumour);
                String valuetag11 = Utils.SetTagNamesFormatted(fup.FollowUpDate, fup.SecondaryTumor);
                String errordescription11 = ErrorMessages.SecondWrong;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, errortag11, valuetag11, errordescription11);
            }
        }
        /// <summary>
        /// BC10
        /// </summary>
        private void ValidateFULife(OP.Data.DSPatients.FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            // A follow-up date without any LifeStatus is reported; the value tag therefore carries
            // the empty LifeStatus next to the date.
            if (consentList.Contains(fup.CaseRow.Consent) && !fup.FollowUpDate.isValueEmpty() && fup.LifeStatus.isValueEmpty())
            {
                String errortag12 = Utils.SetTagNamesFormatted(DataFields.FollowUpDate, DataFields.LifeStatus);
                String valuetag12 = Utils.SetTagNamesFormatted(fup.FollowUpDate, fup.LifeStatus);
                String errordescription12 = ErrorMessages.FULife;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, errortag12, valuetag12, errordescription12);
            }
        }
        /// <summary>
        /// BC10 - semn
        /// </summary>
        private void ValidateFULocal(OP.Data.DSPatients.FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            // The remaining follow-up completeness checks apply only when LifeStatus is exactly
            // "A"; any other status, including a wrong one already caught by ValidateFULifeWrong,
            // skips them.
            if (consentList.Contains(fup.CaseRow.Consent) && !fup.FollowUpDate.isValueEmpty() && fup.LifeStatus == "A" && fup.LocalRecurrence.isValueEmpty())
            {
                String errortag13 = Utils.SetTagNamesFormatted(DataFields.FollowUpDate, DataFields.LifeStatus, DataFields.LocalRecurrence);
                String valuetag13 = Utils.SetTagNamesFormatted(fup.FollowUpDate, fup.LifeStatus, fup.LocalRecurrence);
                String errordescription13 = ErrorMessages.FULocal;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, errortag13, valuetag13, errordescription13);
            }
        }
        private void ValidateFULocalDate(OP.Data.DSPatients.FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            // Checks a further level down from ValidateFULocal: with LifeStatus "A" and
            // LocalRecurrence exactly "R", the DateRecurrence must be filled. Any other
            // LocalRecurrence value leaves the date unchecked here.
            if (consentList.Contains(fup.CaseRow.Consent) && !fup.FollowUpDate.isValueEmpty() && fup.LifeStatus == "A" && fup.LocalRecurrence == "R" && fup.DateRecurrence.isValueEmpty())
            {
                String errortag14 = Utils.SetTagNamesFormatted(DataFields.FollowUpDate, DataFields.LifeStatus, DataFields.LocalRecurrence, DataFields.DateRecurrence);
                String valuetag14 = Utils.SetTagNamesFormatted(fup.FollowUpDate, fup.LifeStatus, fup.LocalRecurrence, fup.DateRecurrence);
                String errordescription14 = ErrorMessages.FULocalDate;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, errortag14, valuetag14, errordescription14);
            }
        }
        /// <summary>
        /// BC10 - semn
        /// </summary>
        private void ValidateFUBio(OP.Data.DSPatients.FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            // With LifeStatus "A", an empty BiochemicalRecurrence is reported; when that value is
            // filled, ValidateFUBioPSA and ValidateFUBioDate check the details that depend on it.
            if (consentList.Contains(fup.CaseRow.Consent) && !fup.FollowUpDate.isValueEmpty() && fup.LifeStatus == "A" && fup.BiochemicalRecurrence.isValueEmpty())
            {
                String errortag15 = Utils.SetTagNamesFormatted(DataFields.FollowUpDate, DataFields.LifeStatus, DataFields.BiochemicalRecurrence);
                String valuetag15 = Utils.SetTagNamesFormatted(fup.FollowUpDate, fup.LifeStatus, fup.BiochemicalRecurrence);
                String errordescription15 = ErrorMessages.FUBio;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, errortag15, valuetag15, errordescription15);
            }
        }
        private void ValidateFUBioPSA(OP.Data.DSPatients.FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            // For biochemical recurrence the trigger value is "Y", not the "R" used for local
            // recurrence and metastasis; with "Y" and LifeStatus "A", a missing FollowUpPSA is
            // reported.
            if (consentList.Contains(fup.CaseRow.Consent) && !fup.FollowUpDate.isValueEmpty() && fup.LifeStatus == "A" && fup.BiochemicalRecurrence == "Y" && fup.FollowUpPSA.isValueEmpty())
            {
                String errortag16 = Utils.SetTagNamesFormatted(DataFields.FollowUpDate, DataFields.LifeStatus, DataFields.BiochemicalRecurrence, DataFields.FollowUpPSA);
                String valuetag16 = Utils.SetTagNamesFormatted(fup.FollowUpDate, fup.LifeStatus, fup.BiochemicalRecurrence, fup.FollowUpPSA);
                String errordescription16 = ErrorMessages.FUBioPSA;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, errortag16, valuetag16, errordescription16);
            }
        }
        private void ValidateFUBioDate(OP.Data.DSPatients.FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            // Same trigger as ValidateFUBioPSA but checks DateBiochemical, so a row with "Y" and
            // neither value filled gets two separate errors.
            if (consentList.Contains(fup.CaseRow.Consent) && !fup.FollowUpDate.isValueEmpty() && fup.LifeStatus == "A" && fup.BiochemicalRecurrence == "Y" && fup.DateBiochemical.isValueEmpty())
            {
                String errortag17 = Utils.SetTagNamesFormatted(DataFields.FollowUpDate, DataFields.LifeStatus, DataFields.BiochemicalRecurrence, DataFields.DateBiochemical);
                String valuetag17 = Utils.SetTagNamesFormatted(fup.FollowUpDate, fup.LifeStatus, fup.BiochemicalRecurrence,  fup.DateBiochemical);
                String errordescription17 = ErrorMessages.FUBioDate;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, errortag17, valuetag17, errordescription17);
            }
        }
        /// <summary>
        /// BC10
        /// </summary>
        private void ValidateFUMetastasis(OP.Data.DSPatients.FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            // With LifeStatus "A", an empty Metastasis is reported; a filled value of "R" is then
            // checked for its date by ValidateFUMetastasisDate.
            if (consentList.Contains(fup.CaseRow.Consent) && !fup.FollowUpDate.isValueEmpty() && fup.LifeStatus == "A" && fup.Metastasis.isValueEmpty())
            {
                String errortag19 = Utils.SetTagNamesFormatted(DataFields.FollowUpDate, DataFields.LifeStatus, DataFields.Metastasis);
                String valuetag19 = Utils.SetTagNamesFormatted(fup.FollowUpDate, fup.LifeStatus, fup.Metastasis);
                String errordescription19 = ErrorMessages.FUMetastasis;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, errortag19, valuetag19, errordescription19);
            }
        }
        /// <summary>
        /// BC10
        /// </summary>
        private void ValidateFUMetastasisDate(OP.Data.DSPatients.FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            // With LifeStatus "A" and Metastasis exactly "R", an empty DateMetastasis is reported.
            if (consentList.Contains(fup.CaseRow.Consent) && !fup.FollowUpDate.isValueEmpty() && fup.LifeStatus == "A" && fup.Metastasis == "R" && fup.DateMetastasis.isValueEmpty())
            {
                String errortag20 = Utils.SetTagNamesFormatted(DataFields.FollowUpDate, DataFields.LifeStatus, DataFields.Metastasis, DataFields.DateMetastasis);
                String valuetag20 = Utils.SetTagNamesFormatted(fup.FollowUpDate, fup.LifeStatus, fup.Metastasis, fup.DateMetastasis);
                String errordescription20 = ErrorMessages.FUMetastasisDate;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, errortag20, valuetag20, errordescription20);
            }
        }
        /// <summary>
        /// BC10
        /// </summary>
        private void ValidateFUStatus(OP.Data.DSPatients.FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            // With LifeStatus "A", an empty TumorStatus is reported; no allowed-value check for
            // TumorStatus is made in these methods.
            if (consentList.Contains(fup.CaseRow.Consent) && !fup.FollowUpDate.isValueEmpty() && fup.LifeStatus == "A" && fup.TumorStatus.isValueEmpty())
            {
                String errortag22 = Utils.SetTagNamesFormatted(DataFields.FollowUpDate, DataFields.LifeStatus, DataFields.TumourStatus);
                String valuetag22 = Utils.SetTagNamesFormatted(fup.FollowUpDate, fup.LifeStatus, fup.TumorStatus);
                String errordescription22 = ErrorMessages.FUStatus;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, errortag22, valuetag22, errordescription22);

            }
        }
        /// <summary>
        /// BC10 - semn
        /// </summary>
        private void ValidateFUSecond(OP.Data.DSPatients.FollowUpRow fup, Constants.ErrorType errorType, List<string> consentList)
        {
            // With LifeStatus "A", an empty SecondaryTumor is reported, complementing
            // ValidateSecondWrong, which only looks at non-empty values.
            if (consentList.Contains(fup.CaseRow.Consent) && !fup.FollowUpDate.isValueEmpty() && fup.LifeStatus == "A" && fup.SecondaryTumor.isValueEmpty())
            {
                String errortag24 = Utils.SetTagNamesFormatted(DataFields.FollowUpDate, DataFields.LifeStatus, DataFields.SecondaryTumour);
                String valuetag24 = Utils.SetTagNamesFormatted(fup.FollowUpDate, fup.LifeStatus, fup.SecondaryTumor);
                String errordescription24 = ErrorMessages.FUSecond;

                ValidationHelper.AddValidationErrorRow(errorType, fup.CaseRow, errortag24, valuetag24, errordescription24);

            }
        }
        /// <summary>
        /// BC12
        /// </summary>
        private void ValidatePSA12M(OP.Data.DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            // Case-level check that applies when either IsNI or IsIV holds for the case, the case
            // falls within the certified years, and consent is listed. The error carries only the
            // Consent field, since no single case field holds the missing PSA.
            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInCertifiedYears(c) && consentList.Contains(c.Consent))
            {
                var piService = new PatientInfoService();
                // Only cases introduced before the indicator year are checked. If GetIndicatorYear
                // returns Y, a case introduced in Y-1 is checked and one introduced in Y is not.
                // The error is raised when GetPSAAfter12Months returns the literal "----".
                if (!c.DateIntroduce.isValueEmpty() && c.DateIntroduce.Year < CommonService.GetIndicatorYear() && piService.GetPSAAfter12Months(c) == "----")
                {
                    String errortag34 = Utils.SetTagNamesFormatted(DataFields.Consent);
                    String valuetag34 = Utils.SetTagNamesFormatted(c.Consent);
                    String errordescription34 = ErrorMessages.PSA12M;

                    ValidationHelper.AddValidationErrorRow(errorType, c, errortag34, valuetag34, errordescription34);
                }

            }
        }
        private void ValidatePSA24M(OP.Data.DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            // Two early exits run before the usual case conditions: the check is skipped unless
            // DataManager reports this center via IsMIDCenter and a survey exists for the case in
            // the After2Years phase.
            if (!new DataManager().IsMIDCenter())
                return;
            // Each call creates a new SurveyService, as ValidatePSA12M does with
            // PatientInfoService; no instance is kept between calls.
            if (!new SurveyService().ExistsSurvey(c, CyclePhases.After2Years))
                return;

            if ((CommonService.IsNI(c) || CommonService.IsIV(c)) && CommonService.IsCaseInCertifiedYears(c) && consentList.Contains(c.Consent))
            {
                var piService = new PatientInfoService();
                // The year window is one year stricter than the 12-month check: with indicator
                // year Y, a case introduced in Y-2 is checked, but one introduced in Y-1 or Y is
                // not. The error is raised when GetPSAAfter24Months returns "----".
                if (!c.DateIntroduce.isValueEmpty() && c.DateIntroduce.Year < CommonService.GetIndicatorYear() -1 && piService.GetPSAAfter24Months(c) == "----")
                {
                    String errortag34 = Utils.SetTagNamesFormatted(DataFields.Consent);
                    String valuetag34 = Utils.SetTagNamesFormatted(c.Consent);
                    String errordescription34 = ErrorMessages.PSA24M;

                    ValidationHelper.AddValidationErrorRow(errorType, c, errortag34, valuetag34, errordescription34);
                }

            }
        }
        /// <summary>
        /// BC13
        /// </summary>
        private void ValidateHighRiskAS(OP.Data.DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            // Applies to cases for which IsNI holds and either the locally limited high-risk or
            // the locally advanced test is true, within the years accepted by
            // IsCaseInAllGoodYears. Such cases must not have a treatment of type "AS".
            if (CommonService.IsNI(c) && (CommonService.IsLocallyLimitedHighRisk(c) || CommonService.IsLocallyAdvancedRisk(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // Every treatment row of type "AS" adds its own error row, so a case with two such
                // treatments is reported twice with the same message.
                var treatments = c.GetTreatmentRows().ToList();
                treatments.ForEach(t =>
                { if (t.TreatmentType == "AS")
                    {
                        String errortag35 = Utils.SetTagNamesFormatted(DataFields.TreatmentType);
                        String valuetag35 = Utils.SetTagNamesFormatted(t.TreatmentType);
                        String errordescription35 = ErrorMessages.HighRiskAS;
                        ValidationHelper.AddValidationErrorRow(errorType, c, errortag35, valuetag35, errordescription35);
                    }
                });
            }
        }
        /// <summary>
        /// BC14
        /// </summary>
        private void ValidateASNIExcluded(OP.Data.DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            // Same treatment scan as ValidateHighRiskAS, but for IsNI cases where IsAdvancedN1Risk
            // or IsAdvancedM1Risk holds, and it reports the ASNIExcluded message.
            if (CommonService.IsNI(c) && (CommonService.IsAdvancedN1Risk(c) || CommonService.IsAdvancedM1Risk(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var treatments = c.GetTreatmentRows().ToList();
                treatments.ForEach(t =>
                {
                    if (t.TreatmentType == "AS")
                    {
                        String errortag36 = Utils.SetTagNamesFormatted(DataFields.TreatmentType);
                        String valuetag36 = Utils.SetTagNamesFormatted(t.TreatmentType);
                        String errordescription36 = ErrorMessages.ASNIExcluded;
                        ValidationHelper.AddValidationErrorRow(errorType, c, errortag36, valuetag36, errordescription36);
                    }
                });
            }
        }
        /// <summary>
        /// BC15
        /// </summary>
        private void ValidateASNIExcluded2(OP.Data.DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            // The same "AS" treatment scan applies to cases for which IsR or IsD holds. The risk
            // classification is not consulted, so any such case in the accepted years with an "AS"
            // treatment is reported.
            if ((CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                var treatments = c.GetTreatmentRows().ToList();
                treatments.ForEach(t =>
                {
                    if (t.TreatmentType == "AS")
                    {
                        String errortag38 = Utils.SetTagNamesFormatted(DataFields.TreatmentType);
                        String valuetag38 = Utils.SetTagNamesFormatted(t.TreatmentType);
                        String errordescription38 = ErrorMessages.ASNIExcluded2;
                        ValidationHelper.AddValidationErrorRow(errorType, c, errortag38, valuetag38, errordescription38);
                    }
                });
            }

        }
        private void ValidateDateDiagnosisFuture(OP.Data.DSPatients.CaseRow c, Constants.ErrorType errorType, List<string> consentList)
        {
            // Covers cases for which any one of IsNI, IsIV, IsR or IsD holds, within the accepted
            // years and with listed consent.
            if ((CommonService.IsNI(c) || CommonService.IsIV(c) || CommonService.IsR(c) || CommonService.IsD(c)) && CommonService.IsCaseInAllGoodYears(c) && consentList.Contains(c.Consent))
            {
                // Beyond consentList, the inner test requires Consent to equal "Y", so other
                // listed consent values skip it. DateDiagnosis is compared to DateTime.Today,
                // which has no time part, so a diagnosis dated today passes and only a later date
                // is reported.
                if (c.Consent == "Y" && (!c.DateDiagnosis.isValueEmpty()) && c.DateDiagnosis > DateTime.Today)
                {
                    String errortag39c = Utils.SetTagNamesFormatted(DataFields.Consent, DataFields.DateDiagnosis);
                    String valuetag39c = Utils.SetTagNamesFormatted(c.Consent, c.DateDiagnosis);
                    String errordescription39c = ErrorMessages.DateDiagnosisFuture;
                    ValidationHelper.AddValidationErrorRow(errorType, c, errortag39c, valuetag39c, errordescription39c);
                }

            }
        }
        #endregion
    }
}

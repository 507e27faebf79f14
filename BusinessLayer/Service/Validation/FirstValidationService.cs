/*
 * Runs the first validation pass on one case row: completeness checks first, then checks for
 * unlisted ICD10 codes and non-center cases. Each check returns true once it has written an error
 * row through ValidationHelper, which also flags the case as bad at first validation. The checks
 * are chained with short-circuit ||, so the first failure ends the pass. Each check writes at most
 * one row, so a call records at most one error.
 */
using OP.Util;
using OP.BusinessLayer.ConstantsBL;
using OP.Data;
using OP.DataAccesLayer;
using OP.CustomResources.ResourceFiles.Validations;
using OP.CustomResources.ResourceFiles.XMLDatafields;
using OP.DataAccesLayer.ApplicationData;
using log4net;
using OP.BusinessLayer.Service.Common;

namespace OP.BusinessLayer.Service.Validation
{
    public class FirstValidationService
    {
        /// <summary>
        /// Returns true when a check failed and its error row was added; false means every check
        /// passed and nothing was written.
        /// </summary>
        public bool DoFirstValidations(DSPatients.CaseRow c)
        {
            var result = DoValidationIncomplete(c) ||             
            DoValidationNoCenterCase(c);
            return result;
        }

        private bool DoValidationIncomplete(DSPatients.CaseRow c)
        {
            // Order matters: with ||, a missing or invalid center case is reported and the date,
            // tumour and ICD10 checks are skipped for that case.
            var result = ValidateCenterCase(c) || ValidateDateIntroduced(c) || ValidatePrimaryTumour(c) || ValidateICD10IsEmpty(c);
            return result;
        }

        private bool DoValidationNoCenterCase(DSPatients.CaseRow c)
        {
            // ValidateNoCenterCase runs only when the ICD10 code was accepted, so a case with an
            // unlisted code is reported under the ICD10 message, not as a no-center case.
            var result = ValidateICD10(c) || ValidateNoCenterCase(c);
            return result;
        }

     

        private bool ValidateCenterCase(DSPatients.CaseRow c)
        {
            var retBool = ValidationHelper.ValidationGiveErrorIfValueIsEmpty(ConstantsBL.Constants.ErrorType.FirstValidation_CaseIncompleteError,
                                                          c,
                                                          DataFields.CenterCase,
                                                          c.CenterCase,
                                                          ErrorMessages.Msg_MissingDatafield);
                       
            // The list check only runs when the value is present; an empty value has already been
            // reported as missing, so this method adds one row at most.
            if (!retBool) retBool = ValidationHelper.ValidationGiveErrorIfValueIsNotPossible(ConstantsBL.Constants.ErrorType.FirstValidation_CaseIncompleteError, c,
                                                                                        DataFields.CenterCase,
                                                                                        c.CenterCase,
                                                                                        ErrorMessages.Msg_Invalid,
                                                                                        PossibleValuesList.CenterCaseList);        
            return retBool;
        }

        private bool ValidateDateIntroduced(DSPatients.CaseRow c)
        {
            var retBool = ValidationHelper.ValidationGiveErrorIfValueIsEmpty(ConstantsBL.Constants.ErrorType.FirstValidation_CaseIncompleteError,
                                                         c,
                                                         DataFields.DateIntroduce,
                                                         c.DateIntroduce,
                                                         ErrorMessages.Msg_MissingDatafield);
            return retBool;
        }

        private bool ValidatePrimaryTumour(DSPatients.CaseRow c)
        {
            var retBool = ValidationHelper.ValidationGiveErrorIfValueIsEmpty(ConstantsBL.Constants.ErrorType.FirstValidation_CaseIncompleteError,
                                                         c,
                                                         DataFields.PrimaryTumour,
                                                         c.PrimaryTumour,
                                                         ErrorMessages.Msg_MissingDatafield);
            
            if (!retBool) retBool = ValidationHelper.ValidationGiveErrorIfValueIsNotPossible(ConstantsBL.Constants.ErrorType.FirstValidation_CaseIncompleteError,
                                                                                             c,
                                                                                             DataFields.PrimaryTumour,
                                                                                             c.PrimaryTumour,
                                                                                             ErrorMessages.Msg_Invalid,
                                                                                             PossibleValuesList.PrimaryTumourList);       
            return retBool;
        }

        private bool ValidateICD10IsEmpty(DSPatients.CaseRow c)
        {
            var retBool = false;

            // ICD10 is required only when PrimaryTumour is "P"; for any other tumour value an
            // empty ICD10 passes here. Example: PrimaryTumour "P" with a blank ICD10 adds one
            // incomplete error, while another tumour value with a blank ICD10 adds none.
            if (c.PrimaryTumour == "P" && Utils.isValueEmpty(c.ICD10))
            {                
                // Both field names and both values are combined, so the single error row names the
                // pair of fields involved.
                string columnHeader = Utils.SetTagNamesFormatted(DataFields.PrimaryTumour, DataFields.ICD10);
                string valueText = Utils.SetTagNamesFormatted(c.PrimaryTumour, c.ICD10);
                string msg = ErrorMessages.Msg_MissingDatafield;

                retBool = ValidationHelper.AddValidationErrorRow(ConstantsBL.Constants.ErrorType.FirstValidation_CaseIncompleteError, c, columnHeader, valueText, msg);
            }
            return retBool;
        }

        private bool ValidateICD10(DSPatients.CaseRow c)
        {
            // An empty ICD10 is not flagged here, because ValidationGiveErrorIfValueIsNotPossible
            // skips blank values; only a non-empty code missing from ICD10List is reported, with
            // the no-prostate-cancer message.
            var retBool = ValidationHelper.ValidationGiveErrorIfValueIsNotPossible(ConstantsBL.Constants.ErrorType.FirstValidation_NoCenterCaseError,
                                                                                    c,
                                                                                    DataFields.ICD10,
                                                                                    c.ICD10,
                                                                                    ErrorMessages.Msg_NoProstateCancer,
                                                                                    PossibleValuesList.ICD10List);            
            return retBool;
        }

        private bool ValidateNoCenterCase(DSPatients.CaseRow c)
        {
            var retBool = false;

            // Reached only after CenterCase passed the completeness checks, so it is non-empty and
            // in CenterCaseList; the exact value "NCC" then marks the case as a no-center case.
            if (c.CenterCase == "NCC")
            {
                retBool = ValidationHelper.AddValidationErrorRow(ConstantsBL.Constants.ErrorType.FirstValidation_NoCenterCaseError, c, DataFields.CenterCase, c.CenterCase, ErrorMessages.Msg_NoCenterCase);
            }            

            return retBool;
        }       
    }
}

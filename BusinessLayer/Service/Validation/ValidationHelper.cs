/*
 * Writes validation error rows for a case and flags the case by error type. The check methods each
 * test one value, and when it fails they call AddValidationErrorRow, which stores the row through
 * a DataManager and then sets the matching bad-case flag on the case's first properties row. Each
 * check returns true only when it added a row, so callers can chain them with || and stop at the
 * first failure.
 */
using OP.BusinessLayer.ConstantsBL;
using OP.Data;
using OP.DataAccesLayer.ApplicationData;
using OP.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OP.BusinessLayer.Service.Validation
{
    public static class ValidationHelper
    {
        /// <summary>
        /// when the inspected value is empty and not possible columnname
        /// </summary>
        /// <param name="f"></param>
        /// <param name="columnName"></param>
        /// <param name="inspectedValue"></param>
        /// <param name="commentMSG"></param>  
        /// <param name="correctValueList"></param>
        /// <returns></returns>
        public static bool ValidationGiveErrorIfValueIsNotPossibleAndValueEmpty(ConstantsBL.Constants.ErrorType errorType, DSPatients.CaseRow f, string columnName, string inspectedValue, string commentMSG, List<string> correctValueList)
        {
            // The same message is used for both checks; a blank value is reported as empty and
            // never reaches the list check, so at most one row is added.
            var retBool = ValidationGiveErrorIfValueIsEmpty(errorType, f, columnName, inspectedValue, commentMSG);

            if (!retBool) retBool = ValidationGiveErrorIfValueIsNotPossible(errorType, f, columnName, inspectedValue, commentMSG, correctValueList);

            return retBool;
        }

       
        /// <summary>
        /// prüft Value gegen die mögliche Liste
        /// </summary>
        /// <param name="f"></param>
        /// <param name="columnName"></param>
        /// <param name="inspectedValue"></param>
        /// <param name="commentMSG"></param>
        /// <param name="correctValueList"></param>
        /// <returns></returns>
        public static bool ValidationGiveErrorIfValueIsNotPossible(ConstantsBL.Constants.ErrorType errorType,DSPatients.CaseRow f, string columnName, string inspectedValue, string commentMSG, List<string> correctValueList)
        {
            var retBool = false;

            // Null, empty or whitespace values pass this check and are left to the empty check.
            // List.Contains compares strings exactly and case-sensitively, so "p" does not match a
            // list entry "P".
            if (!String.IsNullOrWhiteSpace(inspectedValue) && !correctValueList.Contains(inspectedValue))
            {
                var parameterColumnName = columnName;
                var parameterValue = inspectedValue;
                var parameterCommentMSG = commentMSG;
                AddValidationErrorRow(errorType, f, parameterColumnName, parameterValue, parameterCommentMSG);
                retBool = true;
            }
            return retBool;
        }


     

        /// <summary>
        /// Wert muss eingetragen sein
        /// </summary>
        /// <param name="f"></param>
        /// <param name="columnName"></param>
        /// <param name="inspectedValue"></param>
        /// <param name="commentMSG"></param>
        /// <returns></returns>
        public static bool ValidationGiveErrorIfValueIsEmpty(ConstantsBL.Constants.ErrorType errorType, DSPatients.CaseRow f, string columnName, string inspectedValue, string commentMSG)
        {
            var retBool = false;

            // Null, empty and whitespace-only strings all count as empty.
            if (String.IsNullOrWhiteSpace(inspectedValue))
            {
                var parameterColumnName = columnName ;
                var parameterValue = inspectedValue ;
                var parameterCommentMSG = commentMSG;
                AddValidationErrorRow(errorType, f, parameterColumnName, parameterValue, parameterCommentMSG);
                retBool = true;
            }
            return retBool;
        }

        public static bool ValidationGiveErrorIfValueIsEmpty(ConstantsBL.Constants.ErrorType errorType, DSPatients.CaseRow f, string columnName, DateTime inspectedValue, string commentMSG)
        {
            var retBool = false;

            // Only dates for which Utils.IsDateMinValue is true are reported, so the value
            // recorded on the error row is an empty string.
            if (Utils.IsDateMinValue(inspectedValue))
            {
                var parameterColumnName = columnName;
                var parameterValue = !Utils.IsDateMinValue(inspectedValue) ? inspectedValue.ToShortDateString() : string.Empty;
                var parameterCommentMSG = commentMSG;
                AddValidationErrorRow(errorType, f, parameterColumnName, parameterValue, parameterCommentMSG);
                retBool = true;
            }
            return retBool;
        }

        /// <summary>
        /// Always returns true, which lets check methods return its result directly. The error type
        /// is stored as its description text, and a new DataManager is created on each call.
        /// </summary>
        public static bool AddValidationErrorRow(ConstantsBL.Constants.ErrorType errorType, DSPatients.CaseRow f, string columnName, string inspectedValue, string commentMSG)
        {
            var retBool = true;

            var dataManager = new DataManager();
            dataManager.AddValidationErrorsRow(errorType.ToDescription(),f, columnName, inspectedValue, commentMSG);
            SetErrorTypeForCase(errorType, f);
            return retBool;
        }

        private static void SetErrorTypeForCase(ConstantsBL.Constants.ErrorType errorType, DSPatients.CaseRow f)
        {
            // Requires the case to have at least one properties row, since the FirstOrDefault
            // result is dereferenced. The three first-validation error types set
            // IsCaseBadAtFirstValidation; conspicuity and documentation-deficiency errors set
            // their own flags; any other type adds the row but sets no flag.
            if (errorType.ToDescription() == ConstantsBL.Constants.ErrorType.FirstValidation_CaseIncompleteError.ToDescription() || errorType.ToDescription() == ConstantsBL.Constants.ErrorType.FirstValidation_NoCenterCaseError.ToDescription() || errorType.ToDescription() == ConstantsBL.Constants.ErrorType.FirstValidation_CaseNoCategoryError.ToDescription())
            {
                f.GetPropertiesRows().FirstOrDefault().IsCaseBadAtFirstValidation = true;
            }
            else
              if (errorType.descriptionValueOf() == ConstantsBL.Constants.ErrorType.ConspicuityError.descriptionValueOf())
            {
                f.GetPropertiesRows().FirstOrDefault().IsCaseBadConspicuity = true;
            }
            else if (errorType.descriptionValueOf() == ConstantsBL.Constants.ErrorType.DocumentationDeficiencyError.descriptionValueOf())
            {
                f.GetPropertiesRows().FirstOrDefault().IsCaseBadDocumentationDeficiency = true;
            }

        }

    }
}

using log4net;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model.PatientNames;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using static OP.Data.DSPatients;

namespace OP.BusinessLayer.Service.Common
{
    /// <summary>
    /// Rules shared by every computation: the loaded files, the case categories and risk groups
    /// written by the categorisation, the year windows around the indicator year, the validation
    /// results of a case, its follow-ups and the joining of case lists.
    /// </summary>
    public static class CommonService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Loaded data

        public static int GetIndicatorYear()
        {
            return new DataManager().GetIndicatorYear();
        }

        public static bool IsPCOXMLLoaded()
        {
            return new DataManager().IsPCOXMLSuccessfullyLoaded();
        }

        public static bool IsProKontinenzXMLLoaded()
        {
            return new DataManager().IsProKontinenzXMLSuccessfullyLoaded();
        }

        #endregion

        #region Categories and risk groups

        /// <summary>
        /// The first properties row of the case; the data layer gives every case one.
        /// </summary>
        private static PropertiesRow GetProperties(CaseRow c)
        {
            return c.GetPropertiesRows().FirstOrDefault();
        }

        private static bool IsCategory(CaseRow c, Constants.CaseCategory category)
        {
            PropertiesRow properties = GetProperties(c);
            return properties != null && properties.CaseCategory == category.ToDescription();
        }

        private static bool IsRisk(CaseRow c, Constants.Risks risk)
        {
            PropertiesRow properties = GetProperties(c);
            return properties != null && properties.RiskClassification == risk.ToDescription();
        }

        public static bool IsNI(this CaseRow c)
        {
            return IsCategory(c, Constants.CaseCategory.NI);
        }

        public static bool IsIV(this CaseRow c)
        {
            return IsCategory(c, Constants.CaseCategory.IV);
        }

        public static bool IsIF(this CaseRow c)
        {
            return IsCategory(c, Constants.CaseCategory.IF);
        }

        public static bool IsR(this CaseRow c)
        {
            return IsCategory(c, Constants.CaseCategory.R);
        }

        public static bool IsD(this CaseRow c)
        {
            return IsCategory(c, Constants.CaseCategory.D);
        }

        /// <summary>
        /// The case has one of the five categories NI, IV, IF, R or D.
        /// </summary>
        public static bool IsCaseAllCategories(CaseRow c)
        {
            return IsNI(c) || IsIV(c) || IsIF(c) || IsR(c) || IsD(c);
        }

        public static bool isPrimaryTumor(this CaseRow c)
        {
            return c.PrimaryTumour == "P";
        }

        public static bool IsLocallyLimitedLowRisk(CaseRow c)
        {
            return IsRisk(c, Constants.Risks.LocallyLimitedLowRisk);
        }

        public static bool IsLocallyLimitedMediumRisk(CaseRow c)
        {
            return IsRisk(c, Constants.Risks.LocallyLimitedMediumRisk);
        }

        public static bool IsLocallyLimitedHighRisk(CaseRow c)
        {
            return IsRisk(c, Constants.Risks.LocallyLimitedHighRisk);
        }

        public static bool IsLocallyAdvancedRisk(CaseRow c)
        {
            return IsRisk(c, Constants.Risks.LocallyAdvanced);
        }

        public static bool IsAdvancedN1Risk(CaseRow c)
        {
            return IsRisk(c, Constants.Risks.AdvancedN1);
        }

        public static bool IsAdvancedM1Risk(CaseRow c)
        {
            return IsRisk(c, Constants.Risks.AdvancedM1);
        }

        public static bool IsNonDeterminableRisk(CaseRow c)
        {
            return IsRisk(c, Constants.Risks.NonDeterminable);
        }

        public static bool IsCasePosttherapeuticFreeOfTumour(CaseRow c)
        {
            PropertiesRow properties = GetProperties(c);
            return properties != null && properties.IsPosttherapeuticFreeOfTumour;
        }

        /// <summary>
        /// The cut-off date of the case (start of its primary therapy); MinValue when none.
        /// </summary>
        public static DateTime GetCutOffDate(CaseRow c)
        {
            PropertiesRow properties = GetProperties(c);
            return properties != null ? properties.Stichtag : DateTime.MinValue;
        }

        #endregion

        #region First case of a patient in a category

        /// <summary>
        /// True when the case satisfies the category and no earlier case of the same patient does.
        /// Cases are ordered by their introduction date, then by their order in the data.
        /// </summary>
        public static bool IsCaseFirstCaseFromThatCategory(CaseRow c, Func<CaseRow, bool> category)
        {
            return category(c) && GetFirstCase(c.PatientRow.GetCaseRows().Where(category)) == c;
        }

        /// <summary>
        /// Same as IsCaseFirstCaseFromThatCategory among the patient's cases of the indicator year.
        /// </summary>
        public static bool IsCaseFirstCaseFromThatCategoryInIndicatorYear(CaseRow c, Func<CaseRow, bool> category)
        {
            return IsCaseFirstCaseFromThatCategory(c, x => category(x) && IsCaseInIndicatorYear(x));
        }

        private static CaseRow GetFirstCase(IEnumerable<CaseRow> cases)
        {
            return cases.OrderBy(x => x.DateIntroduce).ThenBy(x => x.ID_Case).FirstOrDefault();
        }

        public static bool IsFirstNICase(CaseRow c)
        {
            return IsCaseFirstCaseFromThatCategory(c, x => IsNI(x));
        }

        public static bool IsFirstIVCase(CaseRow c)
        {
            return IsCaseFirstCaseFromThatCategory(c, x => IsIV(x));
        }

        public static bool IsFirstIFCase(CaseRow c)
        {
            return IsCaseFirstCaseFromThatCategory(c, x => IsIF(x));
        }

        /// <summary>
        /// The patient's first NI case, when the patient has no IV case introduced in the same
        /// calendar year.
        /// </summary>
        public static bool IsFirstNICaseAndNoIVCaseInTheSameYear(CaseRow c)
        {
            return IsFirstNICase(c)
                && !c.PatientRow.GetCaseRows().Any(x => IsIV(x) && x.DateIntroduce.Year == c.DateIntroduce.Year);
        }

        #endregion

        #region Year windows

        /// <summary>
        /// An empty introduction date (MinValue) falls in no year window.
        /// </summary>
        private static bool IsCaseInYears(CaseRow c, int firstYear, int lastYear)
        {
            return !Utils.isValueEmpty(c.DateIntroduce) && c.DateIntroduce.Year >= firstYear && c.DateIntroduce.Year <= lastYear;
        }

        public static bool IsCaseInIndicatorYear(this CaseRow c)
        {
            int year = GetIndicatorYear();
            return IsCaseInYears(c, year, year);
        }

        /// <summary>
        /// The audit year is the year after the indicator year (the overview's current year).
        /// </summary>
        public static bool IsCaseInAuditYear(CaseRow c)
        {
            int year = GetIndicatorYear() + 1;
            return IsCaseInYears(c, year, year);
        }

        public static bool IsCaseInPreIndicatorYear(CaseRow c)
        {
            int year = GetIndicatorYear() - 1;
            return IsCaseInYears(c, year, year);
        }

        /// <summary>
        /// The years before the pre-indicator year that are still determinable: indicator year
        /// minus 6 to minus 2.
        /// </summary>
        public static bool IsCaseInOtherYears(CaseRow c)
        {
            int year = GetIndicatorYear();
            return IsCaseInYears(c, year - 6, year - 2);
        }

        /// <summary>
        /// Every determinable year: indicator year minus 6 to the audit year, the union of the
        /// other, pre-indicator, indicator and audit years.
        /// </summary>
        public static bool IsCaseInAllGoodYears(CaseRow c)
        {
            int year = GetIndicatorYear();
            return IsCaseInYears(c, year - 6, year + 1);
        }

        public static bool IsCaseInCertifiedYears(CaseRow c)
        {
            GeneralInformationDTO generalInformation = new DataManager().GetGeneralInformation();
            return IsCaseInYears(c, generalInformation.StartYearCertified, generalInformation.EndYearCertified);
        }

        public static bool IsCaseInMatrixYears(CaseRow c)
        {
            GeneralInformationDTO generalInformation = new DataManager().GetGeneralInformation();
            return IsCaseInYears(c, generalInformation.StartYearMatrix, generalInformation.EndYearMatrix);
        }

        #endregion

        #region Validation results

        private static bool HasValidationError(CaseRow c, Constants.ErrorType errorType)
        {
            string type = errorType.ToDescription();
            return c.GetValidationErrorsRows().Any(e => e.ErrorType == type);
        }

        public static bool IsCaseIncompleteError(CaseRow c)
        {
            return HasValidationError(c, Constants.ErrorType.FirstValidation_CaseIncompleteError);
        }

        public static bool IsNoCenterCaseError(CaseRow c)
        {
            return HasValidationError(c, Constants.ErrorType.FirstValidation_NoCenterCaseError);
        }

        public static bool IsNoCategoryCaseError(CaseRow c)
        {
            return HasValidationError(c, Constants.ErrorType.FirstValidation_CaseNoCategoryError);
        }

        public static bool IsCaseWithConspicuities(CaseRow c)
        {
            PropertiesRow properties = GetProperties(c);
            return properties != null && properties.IsCaseBadConspicuity;
        }

        public static bool IsCaseWithDocumentationDeficiency(CaseRow c)
        {
            PropertiesRow properties = GetProperties(c);
            return properties != null && properties.IsCaseBadDocumentationDeficiency;
        }

        /// <summary>
        /// A case that passed the first validation.
        /// </summary>
        public static bool IsUsableCase(CaseRow c)
        {
            PropertiesRow properties = GetProperties(c);
            return properties != null && !properties.IsCaseBadAtFirstValidation;
        }

        public static bool IsCaseWithConsent(CaseRow c)
        {
            return c.Consent == "Y";
        }

        public static bool IsPatientPCOStatusDeactivated(CaseRow c)
        {
            return c.PatientRow.StatusPatient == ConstantsPCOSurvey.PatientStatus.Deactivated.ToDescription();
        }

        #endregion

        #region Follow-ups

        /// <summary>
        /// The follow-ups of the case with at least one value filled in.
        /// </summary>
        public static IEnumerable<FollowUpRow> GetFollowUpRowsWhichAreNotEmpty(this CaseRow c)
        {
            return c.GetFollowUpRows().Where(f => !IsFollowUpEmpty(f));
        }

        public static List<FollowUpRow> GetAllFollowupsWhichAreNotEmpty(CaseRow c)
        {
            return GetFollowUpRowsWhichAreNotEmpty(c).ToList();
        }

        public static bool AllFollowUpsAreEmpty(CaseRow c)
        {
            return !GetFollowUpRowsWhichAreNotEmpty(c).Any();
        }

        private static bool IsFollowUpEmpty(FollowUpRow f)
        {
            return Utils.isValueEmpty(f.FollowUpDate) && Utils.isValueEmpty(f.LifeStatus) && Utils.isValueEmpty(f.FollowUpPSA)
                && Utils.isValueEmpty(f.LocalRecurrence) && Utils.isValueEmpty(f.DateRecurrence)
                && Utils.isValueEmpty(f.BiochemicalRecurrence) && Utils.isValueEmpty(f.DateBiochemical)
                && Utils.isValueEmpty(f.Metastasis) && Utils.isValueEmpty(f.DateMetastasis)
                && Utils.isValueEmpty(f.TumorStatus) && Utils.isValueEmpty(f.SecondaryTumor);
        }

        #endregion

        #region Case lists

        /// <summary>
        /// Joins the lists into a new one, in order and without removing duplicates; null lists are
        /// skipped.
        /// </summary>
        public static List<CaseRow> GetSumOfCases(this List<CaseRow> first, params List<CaseRow>[] others)
        {
            List<CaseRow> sum = new List<CaseRow>();
            if (first != null)
            {
                sum.AddRange(first);
            }
            foreach (List<CaseRow> list in others.Where(l => l != null))
            {
                sum.AddRange(list);
            }
            return sum;
        }

        /// <summary>
        /// The first list without the cases of all the others; null lists remove nothing.
        /// </summary>
        public static List<CaseRow> GetSubstractionOfCases(List<CaseRow> from, params List<CaseRow>[] toRemove)
        {
            List<CaseRow> removed = GetSumOfCases(null, toRemove);
            return (from ?? new List<CaseRow>()).Where(c => !removed.Contains(c)).ToList();
        }

        public static List<CaseRow> GetDifferenceList(List<CaseRow> from, List<CaseRow> toRemove)
        {
            return GetSubstractionOfCases(from, toRemove);
        }

        public static List<CaseRow> GetPatientsWithNI(List<CaseRow> cases)
        {
            return cases.Where(c => IsNI(c)).ToList();
        }

        public static List<CaseRow> GetPatientsWithIV(List<CaseRow> cases)
        {
            return cases.Where(c => IsIV(c)).ToList();
        }

        /// <summary>
        /// Adds the patient and case IDs of the cases to the list the grids and exports show.
        /// </summary>
        public static IEnumerable<PatientIDCaseIDModel> AddSelectedCaseToBindingList(BindingList<PatientIDCaseIDModel> bindingList, List<CaseRow> cases)
        {
            foreach (CaseRow c in cases ?? new List<CaseRow>())
            {
                bindingList.Add(new PatientIDCaseIDModel() { ShowPatientIDAndCaseIDColumn = true, PatientID = c.PatientRow.PatientID, CaseID = c.CaseID });
            }
            return bindingList;
        }

        #endregion
    }
}

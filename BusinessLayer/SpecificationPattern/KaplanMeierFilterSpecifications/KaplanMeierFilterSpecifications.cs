/*
 * Case filters, each a CompositeSpecification over DSPatients.CaseRow whose constructor stores one
 * or more option flags. The risk-based classes pair IsNI or IsIV with one of the CommonService
 * risk checks. The therapy-based classes inspect SurgeryType and the child radiotherapy and
 * treatment rows. RiskCategorySpecification and SurgeryCategorySpecification OR several flags
 * inside one call, so a case passes when any checked option accepts it. The single-flag classes
 * return false for every candidate while their flag is off.
 */
using OP.Data;
using OP.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using OP.SpecificationPattern.Generic;

namespace OP.BusinessLayer.SpecificationPattern.KaplanMeierFilterSpecifications
{
    public class LocalizedHighRiskSpecification<T> : CompositeSpecification<T>
    {
        private bool _checked;
        public LocalizedHighRiskSpecification(bool check) { _checked = check; }

        /// <summary>
        /// Same test as the high-risk branch of RiskCategorySpecification. The cast happens only
        /// when the flag is set.
        /// </summary>
        public override bool IsSatisfiedBy(T candidate)
        {
            bool res = false;
            if (_checked)
            {
                DSPatients.CaseRow row = candidate as DSPatients.CaseRow;
                if ((Service.Common.CommonService.IsNI(row) || Service.Common.CommonService.IsIV(row)) && Service.Common.CommonService.IsLocallyLimitedHighRisk(row))
                    res = true;

            }
            return res;
        }
    }

    public class RiskCategorySpecification<T> : CompositeSpecification<T>
    {
        bool _localizedLowRiskChecked;
        bool _localizedAverageRiskChecked;
        bool _localizedHighRiskChecked;
        bool _locallyAdvancedChecked;
        bool _advancedN1M0Checked;
        bool _advancedN0M1Checked;
        bool _nonDeterminableChecked;

        /// <summary>
        /// The flags are stored as given and never changed afterwards, so one instance applies the
        /// same selection to every candidate it tests.
        /// </summary>
        public RiskCategorySpecification(bool localizedLowRiskChecked,
            bool localizedAverageRiskChecked,
            bool localizedHighRiskChecked,
            bool locallyAdvancedChecked,
            bool advancedN1M0Checked,
            bool advancedN0M1Checked,
            bool nonDeterminableChecked)
        {
            _localizedLowRiskChecked = localizedLowRiskChecked;
            _localizedAverageRiskChecked = localizedAverageRiskChecked;
            _localizedHighRiskChecked = localizedHighRiskChecked;
            _locallyAdvancedChecked = locallyAdvancedChecked;
            _advancedN1M0Checked = advancedN1M0Checked;
            _advancedN0M1Checked = advancedN0M1Checked;
            _nonDeterminableChecked = nonDeterminableChecked;
        }

        /// <summary>
        /// Each checked flag is tested in turn and can only set res to true, never back to false.
        /// The result is therefore the OR of all checked categories, and false when no flag is set.
        /// For example, with only the low- and high-risk flags set, an IsIV case that passes
        /// IsLocallyLimitedHighRisk returns true even though the low-risk test failed.
        /// </summary>
        public override bool IsSatisfiedBy(T candidate)
        {
            bool res = false;

            DSPatients.CaseRow row = candidate as DSPatients.CaseRow;
            if (_localizedLowRiskChecked)
            {
                if ((Service.Common.CommonService.IsNI(row) || Service.Common.CommonService.IsIV(row)) && Service.Common.CommonService.IsLocallyLimitedLowRisk(row))
                    res = true;
            }

            if (_localizedAverageRiskChecked)
            {
                if ((Service.Common.CommonService.IsNI(row) || Service.Common.CommonService.IsIV(row)) && Service.Common.CommonService.IsLocallyLimitedMediumRisk(row))
                    res = true;
            }

            if (_localizedHighRiskChecked)
            {
                if ((Service.Common.CommonService.IsNI(row) || Service.Common.CommonService.IsIV(row)) && Service.Common.CommonService.IsLocallyLimitedHighRisk(row))
                    res = true;
            }

            if (_locallyAdvancedChecked)
            {
                if ((Service.Common.CommonService.IsNI(row) || Service.Common.CommonService.IsIV(row)) && Service.Common.CommonService.IsLocallyAdvancedRisk(row))
                    res = true;
            }

            if (_advancedN1M0Checked)
            {
                if ((Service.Common.CommonService.IsNI(row) || Service.Common.CommonService.IsIV(row)) && Service.Common.CommonService.IsAdvancedN1Risk(row))
                    res = true;
            }

            if (_advancedN0M1Checked)
            {
                if ((Service.Common.CommonService.IsNI(row) || Service.Common.CommonService.IsIV(row)) && Service.Common.CommonService.IsAdvancedM1Risk(row))
                    res = true;
            }

            // The non-determinable option also takes in every case that is IsIF, IsR or IsD,
            // whatever its risk, because the else branch calls no risk check.
            if (_nonDeterminableChecked)
            {
                if ((Service.Common.CommonService.IsNI(row) || Service.Common.CommonService.IsIV(row)) && Service.Common.CommonService.IsNonDeterminableRisk(row))
                    res = true;
                else if (Service.Common.CommonService.IsIF(row) || Service.Common.CommonService.IsR(row) || Service.Common.CommonService.IsD(row))
                    res = true;
            }
            return res;

        }
    }

    public class LocallyAdvancedSpecification<T> : CompositeSpecification<T>
    {
        private bool _checked;
        public LocallyAdvancedSpecification(bool check) { _checked = check; }

        /// <summary>
        /// Standalone form of the locally advanced branch in RiskCategorySpecification.
        /// </summary>
        public override bool IsSatisfiedBy(T candidate)
        {
            bool res = false;
            if (_checked)
            {
                DSPatients.CaseRow row = candidate as DSPatients.CaseRow;
                if ((Service.Common.CommonService.IsNI(row) || Service.Common.CommonService.IsIV(row)) && Service.Common.CommonService.IsLocallyAdvancedRisk(row))
                    res = true;

            }
            return res;
        }
    }

    public class NonDeterminableSpecification<T> : CompositeSpecification<T>
    {
        private bool _checked;
        public NonDeterminableSpecification(bool check) { _checked = check; }

        /// <summary>
        /// Mirrors the non-determinable branch of RiskCategorySpecification, including its
        /// acceptance of IsIF, IsR and IsD cases without a risk check.
        /// </summary>
        public override bool IsSatisfiedBy(T candidate)
        {
            bool res = false;
            if (_checked)
            {
                DSPatients.CaseRow row = candidate as DSPatients.CaseRow;
                if ((Service.Common.CommonService.IsNI(row) || Service.Common.CommonService.IsIV(row)) && Service.Common.CommonService.IsNonDeterminableRisk(row))
                    res = true;
                else if (Service.Common.CommonService.IsIF(row) || Service.Common.CommonService.IsR(row) || Service.Common.CommonService.IsD(row))
                    res = true;
            }
            return res;
        }
    }

    public class OtherLocalTherapySpecification<T> : CompositeSpecification<T>
    {
        private bool _checked;
        public OtherLocalTherapySpecification(bool check) { _checked = check; }

        /// <summary>
        /// All is true on an empty sequence, so an IsIV case with an empty SurgeryType and no
        /// radiotherapy or treatment rows passes. A case with one OLT treatment row and one row of
        /// any other type fails.
        /// </summary>
        public override bool IsSatisfiedBy(T candidate)
        {
            bool res = false;

            if (_checked)
            {
                DSPatients.CaseRow row = candidate as DSPatients.CaseRow;
                // A candidate that is not a CaseRow casts to null and is rejected here before any
                // CommonService call.
                if (row != null
                    && Service.Common.CommonService.IsIV(row)
                    && Utils.isValueEmpty(row.SurgeryType)
                    && row.GetRadiotherapiesRows().All(c => Utils.isValueEmpty(c.RadiotherapyType))
                    && row.GetTreatmentRows().All(c => c.TreatmentType == "OLT"))
                    res = true;
            }
            return res;
        }
    }

    public class OtherTreatmentSpecification<T> : CompositeSpecification<T>
    {
        private bool _checked;
        public OtherTreatmentSpecification(bool check) { _checked = check; }

        /// <summary>
        /// Differs from CasesWithOtherTreatmentSpecification in two ways. Every treatment row must
        /// be in the shared list, not just one, and only IsIV qualifies. A case with no treatment
        /// rows also passes, because All is true on an empty sequence.
        /// </summary>
        public override bool IsSatisfiedBy(T candidate)
        {
            bool res = false;

            if (_checked)
            {
                DSPatients.CaseRow row = candidate as DSPatients.CaseRow;
                if (row != null
                    && Service.Common.CommonService.IsIV(row)
                    && Utils.isValueEmpty(row.SurgeryType)
                    && row.GetRadiotherapiesRows().All(c => Utils.isValueEmpty(c.RadiotherapyType))
                    && row.GetTreatmentRows().All(c => Service.Common.PossibleValuesList.TreatmentTypeList2_used_also_at_Filters.Contains(c.TreatmentType)))
                    res = true;
            }
            return res;
        }
    }

    public class SurgeryCategorySpecification<T> : CompositeSpecification<T>
    {
        bool _rpepcachecked;
        bool _rpeWithSystematicchecked;
        bool _incidentalFindingsRCESpecification;
        bool _rcepcaSpecification;

        public SurgeryCategorySpecification(bool rpepcachecked,
            bool rpeWithSystematicchecked,
            bool incidentalFindingsRCESpecification,
            bool rcepcaSpecification)
        {
            _rpepcachecked = rpepcachecked;
            _rpeWithSystematicchecked = rpeWithSystematicchecked;
            _incidentalFindingsRCESpecification = incidentalFindingsRCESpecification;
            _rcepcaSpecification = rcepcaSpecification;
        }

        /// <summary>
        /// The four flags are ORed. The two RPE options split IsIV cases with SurgeryType RPE by
        /// whether any treatment row has a type in treatmentTypes, so checking both accepts every
        /// such case. The two RZE options differ only in requiring IsIF or IsIV.
        /// </summary>
        public override bool IsSatisfiedBy(T candidate)
        {
            bool res = false;
            DSPatients.CaseRow row = candidate as DSPatients.CaseRow;
            List<string> treatmentTypes = new List<string>() { "ADT", "CH", "IM" };
            if (_rpepcachecked)
            {
                // Every option here checks row for null, so a candidate that is not a CaseRow
                // fails all four options.
                if (row != null
                    && Service.Common.CommonService.IsIV(row)
                    && row.SurgeryType == "RPE"
                    && !row.GetTreatmentRows().Any(t => treatmentTypes.Contains(t.TreatmentType)))
                {
                    res = true;
                }
            }
            if (_rpeWithSystematicchecked)
            {
                if (row != null
                    && Service.Common.CommonService.IsIV(row)
                    && row.SurgeryType == "RPE"
                    && row.GetTreatmentRows().Any(t => treatmentTypes.Contains(t.TreatmentType)))
                {
                    res = true;
                }
            }
            if (_incidentalFindingsRCESpecification)
            {
                if (row != null
                    && Service.Common.CommonService.IsIF(row)
                   && row.SurgeryType == "RZE")
                {
                    res = true;
                }
            }
            if (_rcepcaSpecification)
            {
                if (row != null
                    && Service.Common.CommonService.IsIV(row)
                    && row.SurgeryType == "RZE")
                {
                    res = true;
                }
            }
            return res;
        }
    }

    public class RCEPCASpecification<T> : CompositeSpecification<T>
    {
        private bool _checked;
        public RCEPCASpecification(bool check) { _checked = check; }

        /// <summary>
        /// Gives the same answer as SurgeryCategorySpecification when only its last flag is set.
        /// </summary>
        public override bool IsSatisfiedBy(T candidate)
        {
            bool res = false;

            if (_checked)
            {
                DSPatients.CaseRow row = candidate as DSPatients.CaseRow;
                if (row != null
                    && Service.Common.CommonService.IsIV(row)
                    && row.SurgeryType == "RZE")
                {
                    res = true;
                }
            }
            return res;
        }
    }

    /// <summary>
    /// Declared without public, so it is visible only inside its assembly, as is
    /// CasesWithASWSSpecification.
    /// </summary>
    class WatchfullWaitingSpecification<T> : CompositeSpecification<T>
    {
        private bool _checked;
        public WatchfullWaitingSpecification(bool check) { _checked = check; }

        /// <summary>
        /// Tests treatment types with All, so an IsNI case with no treatment rows also passes. A
        /// case with a WS row and any other treatment row fails. Compare
        /// CasesWithASWSSpecification, where IsNI alone is enough.
        /// </summary>
        public override bool IsSatisfiedBy(T candidate)
        {
            bool res = false;

            if (_checked)
            {
                DSPatients.CaseRow row = candidate as DSPatients.CaseRow;
                if (row != null
                    && Service.Common.CommonService.IsNI(row)
                    && row.GetTreatmentRows().All(c => c.TreatmentType == "WS"))
                {
                    res = true;
                }
            }
            return res;
        }
    }
}

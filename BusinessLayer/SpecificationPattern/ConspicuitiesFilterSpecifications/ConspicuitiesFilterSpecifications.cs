/*
 * Case filters, each a CompositeSpecification that casts its candidate to DSPatients.CaseRow and
 * answers true or false. Each class keeps the option flag given to its constructor. When that flag
 * is off, IsSatisfiedBy returns false for any candidate, so an unchecked option selects no case.
 * The treatment-based classes combine the CommonService category checks with the case's
 * SurgeryType and its child radiotherapy and treatment rows. The two date classes test
 * DateIntroduce against a range.
 */
using OP.Data;
using OP.SpecificationPattern.Generic;
using OP.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OP.BusinessLayer.SpecificationPattern.ConspicuitiesFilterSpecifications
{
    class CasesWithASWSSpecification<T> : CompositeSpecification<T>
    {
        private bool _checked;
        public CasesWithASWSSpecification(bool check) { _checked = check; }

        /// <summary>
        /// A case passes by one of two routes. IsNI alone is enough, whatever the treatment.
        /// Otherwise the case needs IsR or IsD, an empty SurgeryType, no radiotherapy row with a
        /// type, and at least one treatment row whose type is in possibleValues. All is true on an
        /// empty sequence, so a case with no radiotherapy rows can still pass.
        /// </summary>
        public override bool IsSatisfiedBy(T candidate)
        {
            bool res = false;
            DSPatients.CaseRow row = candidate as DSPatients.CaseRow;
            List<string> possibleValues = new List<string>() { "AS", "WS" };
            if (_checked)
            {
                if (Service.Common.CommonService.IsNI(row))
                {
                    res = true;
                }
                else if ((Service.Common.CommonService.IsR(row) || Service.Common.CommonService.IsD(row))
                    && Utils.isValueEmpty(row.SurgeryType)
                    && row.GetRadiotherapiesRows().All(c => Utils.isValueEmpty(c.RadiotherapyType))
                    && row.GetTreatmentRows().Any(t => possibleValues.Contains(t.TreatmentType)))
                {
                    res = true;
                }
            }
            return res;

        }
    }

    public class CasesWithOtherTreatmentSpecification<T> : CompositeSpecification<T>
    {
        private bool _checked;
        public CasesWithOtherTreatmentSpecification(bool check) { _checked = check; }

        public override bool IsSatisfiedBy(T candidate)
        {
            bool res = false;
            DSPatients.CaseRow row = candidate as DSPatients.CaseRow;
            List<string> possibleValueList = Service.Common.PossibleValuesList.TreatmentTypeList2_used_also_at_Filters;

            if (_checked)
            {
                // Same shape as the second route of CasesWithASWSSpecification, except that IsIV
                // also qualifies. The accepted treatment types come from the shared
                // PossibleValuesList list instead of a local one.
                if ((Service.Common.CommonService.IsIV(row) || Service.Common.CommonService.IsR(row) || Service.Common.CommonService.IsD(row))
                    && Utils.isValueEmpty(row.SurgeryType)
                    && row.GetRadiotherapiesRows().All(c => Utils.isValueEmpty(c.RadiotherapyType))
                    && row.GetTreatmentRows().Any(t => possibleValueList.Contains(t.TreatmentType)))
                {
                    res = true;
                }
            }
            return res;

        }
    }

    public class CasesWithtRadioherapySpecification<T> : CompositeSpecification<T>
    {
        private bool _checked;
        public CasesWithtRadioherapySpecification(bool check) { _checked = check; }

        public override bool IsSatisfiedBy(T candidate)
        {
            bool res = false;
            DSPatients.CaseRow row = candidate as DSPatients.CaseRow;
            List<string> possibleValueList = new List<string>() { "P", "HDR", "LDR" };

            if (_checked)
            {
                // Unlike the two classes above, this one requires radiotherapy: at least one row
                // must have a type from possibleValueList. Treatment rows are not examined.
                if ((Service.Common.CommonService.IsIV(row) || Service.Common.CommonService.IsR(row) || Service.Common.CommonService.IsD(row))
                    && Utils.isValueEmpty(row.SurgeryType)
                    && row.GetRadiotherapiesRows().Any(r => possibleValueList.Contains(r.RadiotherapyType)))
                {
                    res = true;
                }
            }
            return res;

        }
    }

    public class ConspicIndicatorYearSpecification<T> : CompositeSpecification<T>
    {
        private DateTime _start;
        private DateTime _end;
        private bool _checkedOption;

        /// <summary>
        /// Both bounds are cut to midnight by .Date, so a DateIntroduce later than midnight on the
        /// end day is greater than _end and is excluded. For example, a case introduced at 10:00 on
        /// the end day fails the upper comparison.
        /// </summary>
        public ConspicIndicatorYearSpecification(bool checkedOption, DateTime dateStart, DateTime dateEnd)
        {
            _start = Convert.ToDateTime(dateStart).Date;
            _end = Convert.ToDateTime(dateEnd).Date;
            _checkedOption = checkedOption;
        }

        public override bool IsSatisfiedBy(T candidate)
        {
            bool res = false;
            DSPatients.CaseRow row = candidate as DSPatients.CaseRow;

            if (_checkedOption)
            {
                if (row.DateIntroduce >= _start && row.DateIntroduce <= _end)
                    res = true;
            }
            return res;
        }
    }

    public class QualityOfResultsSpecification<T> : CompositeSpecification<T>
    {
        private int _start;
        private int _end;
        private bool _checkedOption;

        public QualityOfResultsSpecification(bool checkedOption, int yearStart, int yearEnd)
        {
            _start = yearStart;
            _end = yearEnd;
            _checkedOption = checkedOption;
        }

        public override bool IsSatisfiedBy(T candidate)
        {
            bool res = false;
            DSPatients.CaseRow row = candidate as DSPatients.CaseRow;

            if (_checkedOption)
            {
                // Compares whole years inclusively. Equal start and end keep exactly that one
                // year, and a start above the end matches nothing.
                if (row.DateIntroduce.Year >= _start && row.DateIntroduce.Year <= _end)
                    res = true;
            }
            return res;
        }
    }

    public class SurgicallyTreatedCasesSpecification<T> : CompositeSpecification<T>
    {
        private bool _checked;
        public SurgicallyTreatedCasesSpecification(bool check) { _checked = check; }

        public override bool IsSatisfiedBy(T candidate)
        {
            bool res = false;
            DSPatients.CaseRow row = candidate as DSPatients.CaseRow;

            if (_checked)
            {
                // The branches are tried in order, so a row that passes the first category test
                // never reaches the IsIF branch. The first branch accepts RPE or RZE, while the
                // IsIF branch accepts only RZE.
                if (Service.Common.CommonService.IsIV(row) || Service.Common.CommonService.IsR(row) || Service.Common.CommonService.IsD(row))
                {
                    if (row.SurgeryType == "RPE" || row.SurgeryType == "RZE")
                        res = true;
                }
                else if (Service.Common.CommonService.IsIF(row))
                {
                    if (row.SurgeryType == "RZE")
                        res = true;
                }
            }
            return res;
        }
    }
}

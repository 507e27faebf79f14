/*
 * Passes a case row for a Kaplan-Meier filter only when the filter is switched on and the
 * candidate is a DSPatients.CaseRow accepted by CommonService.IsIV with an empty SurgeryType. It
 * must also have at least one radiotherapy row, and every such row must have type "P" and time
 * "D".
 */
using OP.BusinessLayer.Service.Common;
using OP.Data;
using OP.Util;
using OP.SpecificationPattern.Generic;
using System.Linq;


namespace OP.BusinessLayer.SpecificationPattern.KaplanMeierFilterSpecifications
{
    public class DefinitivePercutaneousRadiotherapySpecification<T> : CompositeSpecification<T>
    {
        bool _checked;

        public DefinitivePercutaneousRadiotherapySpecification(bool check)
        {
            _checked = check;
        }
        public override bool IsSatisfiedBy(T candidate)
        {

            bool flag = false;

            if (_checked)
            {
                var aCase = candidate as DSPatients.CaseRow;

                // Any recorded surgery type excludes the case before its radiotherapy rows are
                // read.
                if (aCase != null && CommonService.IsIV(aCase) && Utils.isValueEmpty(aCase.SurgeryType))
                {
                    // All() is true on an empty sequence, so at least one radiotherapy row
                    // is required before both checks.
                    if (aCase.GetRadiotherapiesRows().Any() && aCase.GetRadiotherapiesRows().All(ss => ss.RadiotherapyType == "P"))
                    {
                        // A case with one "D" row and one row of another time fails here.
                        if (aCase.GetRadiotherapiesRows().All(ss => ss.RadiotherapyTime == "D"))
                        {
                            flag = true;
                        }
                    }

                }
            }
            return flag;
        }
    }
}

/*
 * Passes a case row for a Kaplan-Meier filter only when the filter is switched on, the candidate
 * is a DSPatients.CaseRow accepted by CommonService.IsIV, and its SurgeryType is exactly "RPE".
 */
using OP.BusinessLayer.Service.Common;
using OP.Data;
using OP.Util;
using OP.SpecificationPattern.Generic;


namespace OP.BusinessLayer.SpecificationPattern.KaplanMeierFilterSpecifications
{
    public class RPEPCASpecification<T> : CompositeSpecification<T>
    {
        bool _checked;

        public RPEPCASpecification(bool check)
        {
            _checked = check;
        }
        public override bool IsSatisfiedBy(T candidate)
        {
            bool flag = false;
            if (_checked)
            {
                var aCase = candidate as DSPatients.CaseRow;
                if (aCase != null && CommonService.IsIV(aCase))
                {
                    // String == is an ordinal, case-sensitive comparison, so "rpe" or "RPE " does
                    // not match.
                    if (aCase.SurgeryType == "RPE")
                    {
                        flag = true;
                    }
                }
            }
            return flag;
        }
    }
}

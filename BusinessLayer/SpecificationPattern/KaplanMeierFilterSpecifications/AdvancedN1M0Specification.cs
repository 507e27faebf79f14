/*
 * Matches a case when its option is switched on, the case passes CommonService.IsNI or
 * CommonService.IsIV, and CommonService.IsAdvancedN1Risk holds for it. With the option off, every
 * candidate is rejected.
 */
using OP.BusinessLayer.Service.Common;
using static OP.Data.DSPatients;
using OP.SpecificationPattern.Generic;

namespace OP.BusinessLayer.SpecificationPattern.KaplanMeierFilterSpecifications
{
    public class AdvancedN1M0Specification<T> : CompositeSpecification<T>
    {
        private bool _checked;
        public AdvancedN1M0Specification(bool check)
        {
            _checked = check;
        }
        public override bool IsSatisfiedBy(T candidate)
        {
            bool flag = false;

            if (_checked)
            {
                CaseRow patient = candidate as CaseRow;
                // Either IsNI or IsIV is enough, but the N1 risk test must hold in both cases.
                if ((CommonService.IsNI(patient) || CommonService.IsIV(patient)) && CommonService.IsAdvancedN1Risk(patient)) flag = true;
            }

            return flag;
        }
    }
}

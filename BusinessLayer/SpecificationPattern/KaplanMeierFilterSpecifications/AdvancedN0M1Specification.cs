/*
 * Matches a case when its option is switched on, the case passes CommonService.IsNI or
 * CommonService.IsIV, and CommonService.IsAdvancedM1Risk holds for it. With the option off, every
 * candidate is rejected.
 */
using OP.BusinessLayer.Service.Common;
using static OP.Data.DSPatients;
using OP.SpecificationPattern.Generic;

namespace OP.BusinessLayer.SpecificationPattern.KaplanMeierFilterSpecifications
{
    public class AdvancedN0M1Specification<T> : CompositeSpecification<T>
    {
        private bool _checked;
        public AdvancedN0M1Specification(bool check)
        {
            _checked = check;
        }
        public override bool IsSatisfiedBy(T candidate)
        {
            bool flag = false;

            if (_checked)
            {
                CaseRow patient = candidate as CaseRow;
                // Either IsNI or IsIV is enough, but the M1 risk test must hold in both cases.
                if ((CommonService.IsNI(patient) || CommonService.IsIV(patient)) && CommonService.IsAdvancedM1Risk(patient)) flag = true;
            }
         

            return flag;
        }
    }
}

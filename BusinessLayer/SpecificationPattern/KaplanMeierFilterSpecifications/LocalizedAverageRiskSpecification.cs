/*
 * Matches a case when its option is switched on, the case passes CommonService.IsNI or
 * CommonService.IsIV, and CommonService.IsLocallyLimitedMediumRisk holds for it. With the option
 * off, every candidate is rejected.
 */
using OP.BusinessLayer.Service.Common;
using static OP.Data.DSPatients;
using OP.SpecificationPattern.Generic;

namespace OP.BusinessLayer.SpecificationPattern.KaplanMeierFilterSpecifications
{
    public class LocalizedAverageRiskSpecification<T> : CompositeSpecification<T>
    {
        private bool _checked;
        public LocalizedAverageRiskSpecification(bool check)
        {
            _checked = check;
        }
        public override bool IsSatisfiedBy(T candidate)
        {
            bool flag = false;

            if (_checked)
            {
                CaseRow patient = candidate as CaseRow;
                // Either IsNI or IsIV is enough, but the medium-risk test must hold in both cases.
                if ((CommonService.IsNI(patient) || CommonService.IsIV(patient)) && CommonService.IsLocallyLimitedMediumRisk(patient)) flag = true;
            }

            return flag;
        }
    }
}

using ZENTATOR.BusinessLayer.Service.Common;
using ZENTATOR.Data;
using ZENTATOR.Util;
using ZENTATOR.Util.Extensions;
using StudyBox.SpecificationPattern.Generic;


namespace ZENTATOR.BusinessLayer.SpecificationPattern.KaplanMeierFilterSpecifications
{
    /// <summary>
    /// Accepts a case when the filter is on, either the NI or the IV check holds, and the localized
    /// low-risk check holds.
    /// </summary>
    public class LocalizedLowRiskSpecification<T> : CompositeSpecification<T>
    {
        bool _checked;

        public LocalizedLowRiskSpecification(bool check)
        {
            _checked = check;
        }
        public override bool IsSatisfiedBy(T candidate)
        {

            bool flag = false;

            if (_checked)
            {
                // Unlike the other filters, aCase goes straight to the CommonService checks
                // without being tested for null here.
                var aCase = candidate as DSPatients.CaseRow;

                if ((CommonService.IsNI(aCase) || CommonService.IsIV(aCase)) && CommonService.IsLocallyLimitedLowRisk(aCase))
                {
                    flag = true;
                }
            }
            return flag;
        }
    }
}

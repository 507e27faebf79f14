/*
 * Passes a case row for a Kaplan-Meier filter only when the filter is switched on and the
 * candidate satisfies CommonService.IsNI or IsIV, and also IsLocallyLimitedLowRisk.
 */
using OP.BusinessLayer.Service.Common;
using OP.Data;
using OP.Util;
using OP.SpecificationPattern.Generic;


namespace OP.BusinessLayer.SpecificationPattern.KaplanMeierFilterSpecifications
{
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
                var aCase = candidate as DSPatients.CaseRow;

                // IsIV runs only when IsNI is false, and IsLocallyLimitedLowRisk only when one of
                // them is true.
                if ((CommonService.IsNI(aCase) || CommonService.IsIV(aCase)) && CommonService.IsLocallyLimitedLowRisk(aCase))
                {
                    flag = true;
                }
            }
            return flag;
        }
    }
}

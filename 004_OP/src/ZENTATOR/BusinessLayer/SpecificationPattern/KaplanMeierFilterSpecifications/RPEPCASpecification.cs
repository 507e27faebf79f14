using ZENTATOR.BusinessLayer.Service.Common;
using ZENTATOR.Data;
using ZENTATOR.Util;
using ZENTATOR.Util.Extensions;
using StudyBox.SpecificationPattern.Generic;


namespace ZENTATOR.BusinessLayer.SpecificationPattern.KaplanMeierFilterSpecifications
{
    /// <summary>
    /// Accepts a case only when the filter is on, the IV check holds and SurgeryType is exactly
    /// "RPE".
    /// </summary>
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
                    // The comparison is ordinal and case-sensitive, so "rpe" or padded values do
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

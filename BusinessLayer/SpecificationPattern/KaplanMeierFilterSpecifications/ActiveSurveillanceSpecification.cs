/*
 * Passes a case row for a Kaplan-Meier filter only when the filter is switched on, the candidate
 * is a DSPatients.CaseRow that CommonService.IsNI accepts, and every one of its treatment rows has
 * type "AS".
 */
using OP.BusinessLayer.Service.Common;
using OP.Data;
using OP.Util;
using OP.SpecificationPattern.Generic;
using System.Linq;


namespace OP.BusinessLayer.SpecificationPattern.KaplanMeierFilterSpecifications
{
    public class ActiveSurveillanceSpecification<T> : CompositeSpecification<T>
    {
        bool _checked;
        public ActiveSurveillanceSpecification(bool check)
        {
            _checked = check;
        }
        public override bool IsSatisfiedBy(T candidate)
        {
            bool flag = false;
            if (_checked)
            {
                var aCase = candidate as DSPatients.CaseRow;
                if (aCase != null && CommonService.IsNI(aCase))
                {
                    // All() is true on an empty sequence, so an IsNI case with no treatment rows
                    // also passes.
                    var isAllTreatmentTypeIsASRow = aCase.GetTreatmentRows().All(ss => ss.TreatmentType == "AS");
                    if (isAllTreatmentTypeIsASRow)
                    {
                        flag = true;
                    }
                }
            }
            return flag;
        }
    }
}

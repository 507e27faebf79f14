/*
 * Selects cases that pass IsIV, have an empty surgery type, and whose radiotherapy rows all have
 * type HDR and timing D. The constructor flag is fixed once, and when it is unticked every
 * candidate returns false.
 */
using OP.BusinessLayer.Service.Common;
using static OP.Data.DSPatients;
using OP.SpecificationPattern.Generic;
using OP.Util;
using System.Linq;

namespace OP.BusinessLayer.SpecificationPattern.KaplanMeierFilterSpecifications
{
    /// <summary>
    /// Same rule as the HDR option in the combined local-therapy specification; a case with no
    /// radiotherapy rows also passes.
    /// </summary>
    public class HDRBrachythrapySpecification<T> : CompositeSpecification<T>
    {
        private bool _checked;
        public HDRBrachythrapySpecification(bool check)
        {
            _checked = check;
        }
        public override bool IsSatisfiedBy(T candidate)
        {
            bool flag = false;

            if (_checked)
            {
                CaseRow patient = candidate as CaseRow;

                // Any() comes first because All() is true on an empty set, so at least one
                // radiotherapy row is required. A candidate that is not a CaseRow becomes null and
                // fails.
                if (patient != null && CommonService.IsIV(patient) && Utils.isValueEmpty(patient.SurgeryType) && patient.GetRadiotherapiesRows().Any() && patient.GetRadiotherapiesRows().All(c => c.RadiotherapyType == "HDR") && patient.GetRadiotherapiesRows().All(c => c.RadiotherapyTime == "D")) flag = true;
            }
            return flag;
        }
    }
}

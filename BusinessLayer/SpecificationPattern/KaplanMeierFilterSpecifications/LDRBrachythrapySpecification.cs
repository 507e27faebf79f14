/*
 * Matches, when switched on, a non-null case that passes CommonService.IsIV, has an empty
 * SurgeryType, and has only radiotherapy rows of type LDR with time D.
 */
using OP.BusinessLayer.Service.Common;
using static OP.Data.DSPatients;
using OP.SpecificationPattern.Generic;
using OP.Util;
using System.Linq;

namespace OP.BusinessLayer.SpecificationPattern.KaplanMeierFilterSpecifications
{
    public class LDRBrachythrapySpecification<T> : CompositeSpecification<T>
    {
        private bool _checked;
        public LDRBrachythrapySpecification(bool check)
        {
            _checked = check;
        }
        public override bool IsSatisfiedBy(T candidate)
        {
            bool flag = false;

            if (_checked)
            {
                CaseRow patient = candidate as CaseRow;

                // Any() is checked first because All() is true on an empty set, so without it a
                // case with no radiotherapy rows would match.
                if (patient != null && CommonService.IsIV(patient) && Utils.isValueEmpty(patient.SurgeryType) && patient.GetRadiotherapiesRows().Any() && patient.GetRadiotherapiesRows().All(c => c.RadiotherapyType == "LDR") && patient.GetRadiotherapiesRows().All(c => c.RadiotherapyTime == "D")) flag = true;
            }

            return flag;
        }
    }
}

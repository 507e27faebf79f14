/*
 * Matches, when switched on, a case that passes CommonService.IsIV, has an empty SurgeryType, has
 * no radiotherapy row with a type set, and has at least one treatment row coded ADT, CH or IM.
 */
using OP.BusinessLayer.Service.Common;
using static OP.Data.DSPatients;
using OP.SpecificationPattern.Generic;
using OP.Util;
using System.Collections.Generic;
using System.Linq;

namespace OP.BusinessLayer.SpecificationPattern.KaplanMeierFilterSpecifications
{
    public class SystemicTreatmentSpecification<T> : CompositeSpecification<T>
    {
        private bool _checked;
        public SystemicTreatmentSpecification(bool check)
        {
            _checked = check;
        }
        public override bool IsSatisfiedBy(T candidate)
        {
            bool flag = false;

            if (_checked)
            {
                CaseRow patient = candidate as CaseRow;

                // List.Contains compares codes exactly and case-sensitively, so treatment rows OLT
                // and CH match through CH while OLT alone does not. A case with no radiotherapy
                // rows passes the radiotherapy part, since All() is true on an empty set.
                List<string> treatmentTypes = new List<string>() { "ADT", "CH", "IM" };

                // A case with any systemic treatment row matches; one with no treatment rows does not.
                if (patient != null && CommonService.IsIV(patient) && Utils.isValueEmpty(patient.SurgeryType) && patient.GetRadiotherapiesRows().All(c => Utils.isValueEmpty(c.RadiotherapyType)) && patient.GetTreatmentRows().Any(c => treatmentTypes.Contains(c.TreatmentType))) flag = true;
            }

            return flag;
        }
    }
}

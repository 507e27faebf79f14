/*
 * Selects incidental-finding cases whose surgery type is exactly RZE. The constructor flag is
 * fixed once and switches the check on or off.
 */
using OP.BusinessLayer.Service.Common;
using static OP.Data.DSPatients;
using OP.SpecificationPattern.Generic;

namespace OP.BusinessLayer.SpecificationPattern.KaplanMeierFilterSpecifications
{
    /// <summary>
    /// Incidental-finding cases with surgery type RZE; unticked, it always returns false.
    /// </summary>
    public class IncidentalFindingsRCESpecification<T> : CompositeSpecification<T>
    {
        private bool _checked;
        public IncidentalFindingsRCESpecification(bool check)
        {
            _checked = check;
        }
        public override bool IsSatisfiedBy(T candidate)
        {
            bool flag = false;

            if (_checked)
            {
                CaseRow patient = candidate as CaseRow;
                // A candidate that is not a CaseRow becomes null and fails here before reaching
                // CommonService. The string comparison is case-sensitive.
                if (patient != null && CommonService.IsIF(patient) && patient.SurgeryType == "RZE") flag = true;
            }

           
            return flag;
        }
    }
}

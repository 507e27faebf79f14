/*
 * Selects IsNI cases whose treatment rows all carry one surveillance code: AS when active
 * surveillance is ticked, WS when watchful waiting is ticked. Each ticked option can only set the
 * flag, never clear it, so a case matching either option passes. With neither ticked, every case
 * fails.
 */
using OP.BusinessLayer.Service.Common;
using static OP.Data.DSPatients;
using OP.SpecificationPattern.Generic;
using System.Linq;

namespace OP.BusinessLayer.SpecificationPattern.KaplanMeierFilterSpecifications
{
    /// <summary>
    /// Matches cases in observation status: ticked options are ORed, so either surveillance type
    /// can set the flag.
    /// </summary>
    public class PatientUnderObservationCategorySpecification<T> : CompositeSpecification<T>
    {

        private bool _activeSuverillanceChecked;
        private bool _watchfullWaitingChecked;
        public PatientUnderObservationCategorySpecification(bool activeSuverillanceChecked, bool watchfullWaitingChecked)
        {
            _activeSuverillanceChecked = activeSuverillanceChecked;
            _watchfullWaitingChecked = watchfullWaitingChecked;
        }
        public override bool IsSatisfiedBy(T candidate)
        {
            bool flag = false;

            CaseRow patient = candidate as CaseRow;

            if (_activeSuverillanceChecked)
            {
                // All() is true when there are no treatment rows, so an IsNI case without
                // treatments passes both options.
                if (patient != null)
                    if (CommonService.IsNI(patient) && patient.GetTreatmentRows().All(c => c.TreatmentType == "AS")) flag = true;
            }

            if (_watchfullWaitingChecked)
            {
                if (patient != null)
                    if (CommonService.IsNI(patient) && patient.GetTreatmentRows().All(c => c.TreatmentType == "WS")) flag = true;
            }

            return flag;
        }
    }
}

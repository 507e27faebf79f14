/*
 * Matches a case whose age lies in an inclusive range, where age is the configured indicator year
 * minus the patient's birth year. Unlike the option-flag specifications it has no switch, so it
 * always applies.
 */
using OP.BusinessLayer.Service.Common;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using static OP.Data.DSPatients;
using OP.SpecificationPattern.Generic;

namespace OP.BusinessLayer.SpecificationPattern.KaplanMeierFilterSpecifications
{
    public class AgeAtDiagnosisSpecification<T> : CompositeSpecification<T>
    {

        private int _start;
        private int _end;
        public AgeAtDiagnosisSpecification(int ageStart, int ageEnd)
        {
            _start = ageStart;
            _end = ageEnd;
        }
        public override bool IsSatisfiedBy(T candidate)
        {
            bool flag = false;

            // A new DataManager is created, and the general information is read again, for every
            // candidate tested.
            DataManager dataManager = new DataManager();
            GeneralInformationDTO generalInformation = dataManager.GetGeneralInformation();

            CaseRow patient = candidate as CaseRow;
            // Only years count, and month and day are ignored. A birth year 68 years before the
            // indicator year gives 68, which passes a range of 60 to 70 and also one ending at 68.
            int ageDiagnosis = generalInformation.IndicatorYear - patient.PatientRow.Birthday.Year;

            if (ageDiagnosis >= _start && ageDiagnosis <= _end) flag = true;

            return flag;
        }
    }
}

/*
 * Matches a one-year monitor row whose DatePostQuestionnaire lies in a day range, both ends
 * included, when the option is on. With the option off, nothing matches.
 */
using static OP.Data.DSPatients;
using OP.SpecificationPattern.Generic;
using System;

namespace OP.BusinessLayer.SpecificationPattern.PatientMonitor1YearSpecifications
{
    public class PatientMonitor1YearDatePostSurveySpecification<T> : CompositeSpecification<T>
    {

        private DateTime _start;
        private DateTime _end;
        private bool _checkedOption;
        public PatientMonitor1YearDatePostSurveySpecification(bool checkedOption, DateTime dateStart, DateTime dateEnd)
        {
            // Convert.ToDateTime returns the DateTime unchanged, and .Date cuts both bounds to
            // midnight. A value on the end day therefore matches only if its time part is zero.
            _start = Convert.ToDateTime(dateStart).Date;
            _end = Convert.ToDateTime(dateEnd).Date;
            _checkedOption = checkedOption;
        }
        public override bool IsSatisfiedBy(T candidate)
        {
            bool flag = false;

            PatientMonitor1YearRow patientMonitor = candidate as PatientMonitor1YearRow;
           
            if (_checkedOption)
            {
                // Both comparisons are inclusive, so a row dated exactly on the start bound
                // matches.
                if (patientMonitor.DatePostQuestionnaire >= _start && patientMonitor.DatePostQuestionnaire <= _end)
                    flag = true;
            }

            return flag;
        }
    }
}

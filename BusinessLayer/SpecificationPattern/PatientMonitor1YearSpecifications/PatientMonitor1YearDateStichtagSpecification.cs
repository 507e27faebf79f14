/*
 * Matches a one-year monitor row whose Stichtag lies in a day range, both ends included, when the
 * option is on. With the option off, nothing matches.
 */
using static OP.Data.DSPatients;
using OP.SpecificationPattern.Generic;
using System;

namespace OP.BusinessLayer.SpecificationPattern.PatientMonitor1YearSpecifications
{
    public class PatientMonitor1YearDateStichtagSpecification<T> : CompositeSpecification<T>
    {

        private DateTime _start;
        private DateTime _end;
        private bool _checkedOption;
        public PatientMonitor1YearDateStichtagSpecification(bool checkedOption, DateTime dateStart, DateTime dateEnd)
        {
            // Convert.ToDateTime returns the DateTime unchanged, and .Date cuts both bounds to
            // midnight. A Stichtag on the end day therefore matches only if its time part is zero.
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
                // Both comparisons are inclusive, so a row whose Stichtag equals the start bound
                // matches.
                if (patientMonitor.Stichtag >= _start && patientMonitor.Stichtag <= _end)
                    flag = true;
            }
        

            return flag;
        }
    }
}

/*
 * Matches a case whose DateIntroduce lies between the two given bounds, both included. It has no
 * on/off switch, so GetCommonFilter and GetGeneralOverviewFilter always apply it.
 */
using static OP.Data.DSPatients;
using OP.SpecificationPattern.Generic;
using System;

namespace OP.BusinessLayer.SpecificationPattern.KaplanMeierFilterSpecifications
{
    public class KMIndicatorYearSpecification<T> : CompositeSpecification<T>
    {

        private DateTime _start;
        private DateTime _end;
        public KMIndicatorYearSpecification(DateTime yearStart, DateTime yearEnd)
        {
            _start = yearStart;
            _end = yearEnd;
        }
        public override bool IsSatisfiedBy(T candidate)
        {
            bool flag = false;

            CaseRow patient = candidate as CaseRow;

            // The bounds are compared as passed, time part included, with no cut to whole days.
            if (patient.DateIntroduce >= _start && patient.DateIntroduce <= _end) flag = true;

            return flag;
        }
    }
}

/*
 * Holds only an indicator-year start and end date for filtering.
 */
using System;

namespace OP.BusinessLayer.Model.Filter
{
    public class GeneralOverviewFilterModel
    {
        public DateTime IndicatorYearStart { get; set; }
        public DateTime IndicatorYearEnd { get; set; }
    }
}

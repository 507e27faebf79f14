/*
 * Holds two optional date ranges, each with its own selection flag. Unset dates are
 * DateTime.MinValue, and neither range is validated here.
 */
using System;

namespace OP.BusinessLayer.Model.PatientMonitor1Year
{
    public class PatientMonitor1YearFilterModel
    {
        public bool IsDatePostSurveySelected { get; set; }
        public DateTime DatePostSurveyStart { get; set; }
        public DateTime DatePostSurveyEnd { get; set; }

        public bool IsDateStichtagSelected { get; set; }
        public DateTime DateStichtagStart { get; set; }
        public DateTime DateStichtagEnd { get; set; }
    }
}

/*
 * Holds two date-range filters, each made of a selection flag with start and end dates; the dates
 * keep their values whether or not the flag is set.
 */
using System;

namespace OP.DataAccesLayer.DTO
{
    public class PatientMonitor1YearFilterDTO
    {
        public bool IsDatePostSurveySelected { get; set; }

        public DateTime DatePostSurveyStart { get; set; }

        public DateTime DatePostSurveyEnd { get; set; }

        public bool IsDateStichtagSelected { get; set; }

        public DateTime DateStichtagStart { get; set; }

        public DateTime DateStichtagEnd { get; set; }
    }
}

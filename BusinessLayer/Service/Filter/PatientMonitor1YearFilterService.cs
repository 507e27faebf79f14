/*
 * Filters the one-year patient monitor rows by a date filter and saves which date criterion is
 * selected. GetFilteredPatientMonitor1Year loads the rows, applies the specification built from
 * the filter, and saves the filter before returning. GetDefaultFilter builds a post-survey date
 * range and saves it the same way.
 */
using OP.BusinessLayer.Model.PatientMonitor1Year;
using OP.BusinessLayer.SpecificationPattern;
using OP.Data;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using System;
using System.Collections.Generic;

namespace OP.BusinessLayer.Service.Filter
{
    public class PatientMonitor1YearFilterService
    {
        public IEnumerable<DSPatients.PatientMonitor1YearRow> GetFilteredPatientMonitor1Year(PatientMonitor1YearFilterModel filter)
        {
            var dataManager = new DataManager();
            var patientMonitor1YearList = dataManager.GetPatientMonitor1YearList();

            var filterSpec = SpecificationManagement.GetPatientMonitor1YearFilter(filter);

            // A null specification means no filtering: the loaded list itself is returned, not a
            // copy.
            var result = filterSpec != null ? patientMonitor1YearList.FindAll(o => filterSpec.IsSatisfiedBy(o)) : patientMonitor1YearList;

            SaveFilterToApplicationData(filter);

            return result;
        }

        public PatientMonitor1YearFilterModel GetDefaultFilter()
        {
            // The range runs from 1 January ten years back up to today; if today is in year Y, it
            // starts on 1 January of Y−10.
            var startDate = new DateTime(DateTime.Today.Year - 10, 1, 1);
            var endDate = DateTime.Today;

            var result = 
                new PatientMonitor1YearFilterModel 
                {
                    IsDatePostSurveySelected = true,
                    IsDateStichtagSelected = false,
                    DatePostSurveyStart = startDate,
                    DatePostSurveyEnd = endDate
                };

            SaveFilterToApplicationData(result);

            return result;
        }

        public void SaveFilterToApplicationData(PatientMonitor1YearFilterModel filterModel)
        {
            var dataManager = new DataManager();

            // Only the two selection flags are stored; the start and end dates are not part of the
            // saved DTO.
            var filterDTO = new PatientMonitor1YearFilterDTO
            {
                IsDatePostSurveySelected = filterModel.IsDatePostSurveySelected,
                IsDateStichtagSelected = filterModel.IsDateStichtagSelected
            };

            dataManager.SavePatientMonitor1YearFilterDTO(filterDTO);
        }
    }
}

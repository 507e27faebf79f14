/*
 * Gathers the non-empty zip codes of patients with at least one usable case in the indicator year,
 * reading every patient through DataManager.
 */
using OP.BusinessLayer.Service.Common;
using static OP.Data.DSPatients;
using OP.DataAccesLayer.ApplicationData;
using OP.Util;
using System.Collections.Generic;
using System.Linq;

namespace OP.BusinessLayer.Service.ZipMap
{
    public class ZipMapService
    {
        public ZipMapService()
        {
        }

        /// <summary>
        /// returns the zip codes for the indication year
        /// </summary>
        /// <returns></returns>
        public List<string> GetZipCodes()
        {
            List<string> zipCodes = new List<string>();
            DataManager dm = new DataManager();
            // No distinct step, so a zip code appears once per qualifying patient; two patients
            // sharing a code yield it twice.
            zipCodes = dm.GetAllPatients().Where(p => HasPatientAtLeastOneCaseInIndicatorYear(p)).Where(pat => pat.ZipCode.isValueEmpty() == false).Select(p => p.ZipCode).ToList();
            return zipCodes;
        }

        private static bool HasPatientAtLeastOneCaseInIndicatorYear(PatientRow p)
        {
            // Both checks must hold for the same case.
            return p.GetCaseRows().Any(c => CommonService.IsCaseInIndicatorYear(c) && CommonService.IsUsableCase(c));
        }
    }
}

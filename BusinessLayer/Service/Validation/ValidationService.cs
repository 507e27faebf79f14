/*
 * Fetches every case through a DataManager and runs the general validations on each case, adding
 * the study validations only when CommonService reports the PCO XML as loaded.
 */
using OP.DataAccesLayer.ApplicationData;
using System.Collections.Generic;
using System.Data.SqlClient;
using OP.Data;
using OP.BusinessLayer.Service.Common;
using static OP.Data.DSPatients;
using OP.Util;

namespace OP.BusinessLayer.Service.Validation
{
    public partial class ValidationService
    {
        public void ComputeDeficits()
        {
            DataManager dataManager = new DataManager();
            List<CaseRow> allCases = dataManager.GetAllCases();
            allCases.ForEach(x =>
            {

                DoValidations(x);

                // The load check runs once per case inside the loop, so each case only gets study
                // validations if the check passes at that point.
                if (CommonService.IsPCOXMLLoaded())
                {
                    DoPCOStudyValidations(x);
                }

            });
          
        }
    }
}

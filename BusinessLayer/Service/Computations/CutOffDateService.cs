using log4net;
using OP.BusinessLayer.Service.Common;
using OP.DataAccesLayer.ApplicationData;
using OP.Util;
using System;
using System.Linq;
using System.Reflection;
using static OP.Data.DSPatients;

namespace OP.BusinessLayer.Service.Computations
{
    /// <summary>
    /// The cut-off date (Stichtag) of a case is the start of its primary therapy; the
    /// post-therapeutic survey windows are counted from it.
    /// </summary>
    public class CutOffDateService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Writes the cut-off date into the properties row of every categorised case. Cases
        /// without a category keep the empty date (MinValue).
        /// </summary>
        public void ComputeStichtagDates()
        {
            CommonPCOService commonPCOService = new CommonPCOService();
            new DataManager().GetAllCases().Where(c => CommonService.IsCaseAllCategories(c)).ToList().ForEach(c =>
            {
                c.GetPropertiesRows().FirstOrDefault().Stichtag = GetCutOffDate(c, commonPCOService);
            });
        }

        /// <summary>
        /// NI (active surveillance, watchful waiting): the date of diagnosis. With a surgery: the
        /// surgery date. Otherwise the earlier of the first radiotherapy and the first active
        /// treatment (AS and WS rows do not count).
        /// </summary>
        private DateTime GetCutOffDate(CaseRow c, CommonPCOService commonPCOService)
        {
            if (CommonService.IsNI(c))
            {
                return c.DateDiagnosis;
            }
            if (!Utils.isValueEmpty(c.SurgeryDate))
            {
                return c.SurgeryDate;
            }
            return commonPCOService.GetBestCompareDate(commonPCOService.GetTreatmentInitiationDateFirst(c),
                                                       commonPCOService.GetRadiotherapyInitiationDateFirst(c));
        }
    }
}

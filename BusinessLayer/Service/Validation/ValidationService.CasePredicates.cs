using OP.BusinessLayer.ConstantsBL;
using OP.Data;
using OP.DataAccesLayer;
using OP.DataAccesLayer.ApplicationData;
using OP.Util;
using System;
using System.Linq;
using OP.BusinessLayer.Service.Common;
using log4net;

namespace OP.BusinessLayer.Service.Validation
{
    public partial class ValidationService
    {        
        /// <summary>
        /// True when the case has a margin status focal value, or when at least one of the listed
        /// pathology findings is filled; false only if all of them are empty and margin status
        /// focal is empty too.
        /// </summary>
        internal static bool isHistologyExisting(DSPatients.CaseRow @case)
        {
            return (!(
                OP.Util.Utils.isValueEmpty(@case.IncidentalFinding) && OP.Util.Utils.isValueEmpty(@case.pT) && OP.Util.Utils.isValueEmpty(@case.pN) && OP.Util.Utils.isValueEmpty(@case.pM) && OP.Util.Utils.isValueEmpty(@case.postGleason1) && OP.Util.Utils.isValueEmpty(@case.postGleason2) && OP.Util.Utils.isValueEmpty(@case.NodesTaken) && OP.Util.Utils.isValueEmpty(@case.NodesInvolved) 
                && OP.Util.Utils.isValueEmpty(@case.MarginStatus))
                ||!OP.Util.Utils.isValueEmpty(@case.MarginStatusFocal));
        }
        /// <summary>
        /// Matches only the radiotherapy types "P", "HDR" and "LDR" given adjuvant ("A") or
        /// neoadjuvant ("N"); any other type or time, including empty, yields false.
        /// </summary>
        internal static bool isRadiotherapyAdjOrNeo(DSPatients.RadiotherapiesRow r)
        {
            return (r.RadiotherapyType=="P" || r.RadiotherapyType=="HDR" || r.RadiotherapyType=="LDR")   && (r.RadiotherapyTime == "A" || r.RadiotherapyTime == "N");
        }
        /// <summary>
        /// Same test as isHistologyExisting, field for field.
        /// </summary>
        internal static bool isSurgeryExisting(DSPatients.CaseRow @case)
        {

            return (!(
                OP.Util.Utils.isValueEmpty(@case.IncidentalFinding) && OP.Util.Utils.isValueEmpty(@case.pT) && OP.Util.Utils.isValueEmpty(@case.pN) && OP.Util.Utils.isValueEmpty(@case.pM) && OP.Util.Utils.isValueEmpty(@case.postGleason1) && OP.Util.Utils.isValueEmpty(@case.postGleason2) && OP.Util.Utils.isValueEmpty(@case.NodesTaken) && OP.Util.Utils.isValueEmpty(@case.NodesInvolved) 
                && OP.Util.Utils.isValueEmpty(@case.MarginStatus)) 
                || !OP.Util.Utils.isValueEmpty(@case.MarginStatusFocal));
        }
        /// <summary>
        /// The treatment type must be in the list shared with the filters and the treatment time
        /// must be adjuvant ("A") or neoadjuvant ("N").
        /// </summary>
        internal static bool isTreatmentAdjOrNeo(DSPatients.TreatmentRow row)
        {                        
           return PossibleValuesList.TreatmentTypeList2_used_also_at_Filters.Contains(row.TreatmentType) && (row.TreatmentTime == "A" || row.TreatmentTime == "N");

        }
    }
}

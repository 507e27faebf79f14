/*
 * Classifies a patient case by its mix of treatments. Most predicates first require an empty
 * surgery type, then test the case's radiotherapy and treatment child rows for type codes, time
 * "D" and sometimes intent "C". Each "2" variant drops the intent condition, so it also accepts
 * any case its plain counterpart accepts. The two percutaneous predicates differ only in the
 * result of IsDefSystematicTreatment.
 */
using OP.BusinessLayer.Service.Common;
using OP.Data;
using OP.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OP.BusinessLayer.Service.BasicData
{
    public partial class BasicDataService
    {
        #region Field rule helper

        /// <summary>
        /// True when there is no surgery, at least one radiotherapy row of type "P" with time "D",
        /// no row of type "HDR" with time "D", and IsDefSystematicTreatment returns false.
        /// </summary>
        private bool IsDefinitivePercutaneousRadiotherapy2(DSPatients.CaseRow c)
        {
            return
                c.SurgeryType == string.Empty &&
                c.GetRadiotherapiesRows().Any(r => r.RadiotherapyType == "P" && r.RadiotherapyTime == "D") &&
                !c.GetRadiotherapiesRows().Any(r => r.RadiotherapyType == "HDR" && r.RadiotherapyTime == "D") &&
                !this.IsDefSystematicTreatment(c);
        }

        /// <summary>
        /// Same conditions as IsDefinitivePercutaneousRadiotherapy2 except that
        /// IsDefSystematicTreatment must return true, so at most one of the two holds for a given
        /// case.
        /// </summary>
        private bool IsDefinitivePercutaneousRadiotherapy2WithSystematicTreatment(DSPatients.CaseRow c)
        {
            return
                c.SurgeryType == string.Empty &&
                c.GetRadiotherapiesRows().Any(r => r.RadiotherapyType == "P" && r.RadiotherapyTime == "D") &&
                !c.GetRadiotherapiesRows().Any(r => r.RadiotherapyType == "HDR" && r.RadiotherapyTime == "D") &&
                this.IsDefSystematicTreatment(c);
        }

        private bool IsLDRBrachytherapy(DSPatients.CaseRow c)
        {
            // Type, time and intent must all match within one radiotherapy row; matches spread
            // over separate rows do not count.
            return
                c.SurgeryType == string.Empty &&
                c.GetRadiotherapiesRows().Any(r => r.RadiotherapyType == "LDR" && r.RadiotherapyTime == "D" && r.RadiotherapyIntent == "C");
        }

        private bool IsLDRBrachytherapy2(DSPatients.CaseRow c)
        {
            return
                c.SurgeryType == string.Empty &&
                c.GetRadiotherapiesRows().Any(r => r.RadiotherapyType == "LDR" && r.RadiotherapyTime == "D");
        }

        private bool IsHDRBrachytherapy(DSPatients.CaseRow c)
        {
            return
                c.SurgeryType == string.Empty &&
                c.GetRadiotherapiesRows().Any(r => r.RadiotherapyType == "HDR" && r.RadiotherapyTime == "D" && r.RadiotherapyIntent == "C");
        }

        private bool IsHDRBrachytherapy2(DSPatients.CaseRow c)
        {
            return
                c.SurgeryType == string.Empty &&
                c.GetRadiotherapiesRows().Any(r => r.RadiotherapyType == "HDR" && r.RadiotherapyTime == "D");
        }

        /// <summary>
        /// The radiotherapy check uses All, so a case with no radiotherapy rows passes it, and any
        /// row with a non-empty type fails it.
        /// </summary>
        private bool IsOtherLocalTherapy(DSPatients.CaseRow c)
        {
            List<string> treatmentTypeList = PossibleValuesList.TreatmentTypeList3;
            return
                c.SurgeryType == string.Empty &&
                c.GetRadiotherapiesRows().All(r => r.RadiotherapyType == string.Empty) &&
                c.GetTreatmentRows().Any(t => 
                    treatmentTypeList.Contains(t.TreatmentType) &&
                    t.TreatmentTime == "D" &&
                    t.TreatmentIntent == "C"
                );
        }

        private bool IsOtherLocalTherapy2(DSPatients.CaseRow c)
        {
            List<string> treatmentTypeList = PossibleValuesList.TreatmentTypeList3;
            return
                c.SurgeryType == string.Empty &&
                c.GetRadiotherapiesRows().All(r => r.RadiotherapyType == string.Empty) &&
                c.GetTreatmentRows().Any(t =>
                    treatmentTypeList.Contains(t.TreatmentType) &&
                    t.TreatmentTime == "D"
                );
        }

        private bool IsSystematicTreatment(DSPatients.CaseRow c)
        {
            // Uses a fixed list of type codes instead of TreatmentTypeList3, and has no intent
            // condition.
            List<string> treatmentType = new List<string>() { "ADT", "CH", "IM" };
            return 
                c.SurgeryType == string.Empty &&
                c.GetRadiotherapiesRows().All(r => r.RadiotherapyType == string.Empty) &&
                c.GetTreatmentRows().Any(t => 
                    treatmentType.Contains(t.TreatmentType) &&
                    t.TreatmentTime == "D"
                );
        }

        private bool IsOtherTreatment(DSPatients.CaseRow c)
        {
            // Returns true for every case, whatever its rows hold.
            return true;
        }

        private bool IsOtherTreatmentRow22Row23(DSPatients.CaseRow c)
        {
            List<string> treatmentType = new List<string>() { "AS", "WS" };
            // True if any treatment row has a type other than "AS" or "WS"; a case with no
            // treatment rows, or with only those two types, yields false.
            return c.GetTreatmentRows().Any(t =>
                    !treatmentType.Contains(t.TreatmentType)
                );
        }

        #endregion
    }
}

using OP.BusinessLayer.Service.Common;
using static OP.Data.DSPatients;
using OP.SpecificationPattern.Generic;
using OP.Util;
using System.Collections.Generic;
using System.Linq;

namespace OP.BusinessLayer.SpecificationPattern.KaplanMeierFilterSpecifications
{
    /// <summary>
    /// Each ticked local-therapy option may set the flag, so options are ORed; every option
    /// requires IsIV and no surgery type.
    /// </summary>
    public class LocallyTreatmentProstateCategorySpecification<T> : CompositeSpecification<T>
    {
        private bool _definitivePercutaneousRadiotherapy;
        private bool _DefinitivePercutaneousWithSystematicTreatment;
        private bool _LDRBrachythrapy;
        private bool _HDRBrachythrapy;
        private bool _otherLocalTherapy;
        public LocallyTreatmentProstateCategorySpecification(bool definitivePercutaneousRadiotherapy, bool DefinitivePercutaneousWithSystematicTreatment, bool LDRBrachythrapy, bool HDRBrachythrapy, bool otherLocalTherapy)
        {
            _definitivePercutaneousRadiotherapy = definitivePercutaneousRadiotherapy;
            _DefinitivePercutaneousWithSystematicTreatment = DefinitivePercutaneousWithSystematicTreatment;
            _LDRBrachythrapy = LDRBrachythrapy;
            _HDRBrachythrapy = HDRBrachythrapy;
            _otherLocalTherapy = otherLocalTherapy;
        }
        public override bool IsSatisfiedBy(T candidate)
        {
            bool flag = false;

            CaseRow patient = candidate as CaseRow;

            // Systemic treatment codes; a case with any treatment row within this set counts as
            // "with systematic treatment".
            List<string> treatmentTypes = new List<string>() { "ADT", "CH", "IM" };

            // Every radiotherapy row must be percutaneous and definitive, and no treatment row may
            // be systemic.
            if (_definitivePercutaneousRadiotherapy)
            {
                if (patient != null && CommonService.IsIV(patient) && Utils.isValueEmpty(patient.SurgeryType) && patient.GetRadiotherapiesRows().All(c => c.RadiotherapyType == "P") && patient.GetRadiotherapiesRows().All(c => c.RadiotherapyTime == "D") && !patient.GetTreatmentRows().Any(t => treatmentTypes.Contains(t.TreatmentType))) flag = true;
            }

            // This is the counterpart of the option above: percutaneous radiotherapy with a
            // systemic treatment row. The timing of the radiotherapy is not checked.
            if (_DefinitivePercutaneousWithSystematicTreatment)
            {
                if (patient != null && CommonService.IsIV(patient) && Utils.isValueEmpty(patient.SurgeryType) && patient.GetRadiotherapiesRows().All(c => c.RadiotherapyType == "P") && patient.GetTreatmentRows().Any(t => treatmentTypes.Contains(t.TreatmentType))) flag = true;
            }

            if (_LDRBrachythrapy)
            {
                // All() is also true when there are no radiotherapy rows, so a case with none
                // passes the type and timing checks.
                if (patient != null && CommonService.IsIV(patient) && Utils.isValueEmpty(patient.SurgeryType) && patient.GetRadiotherapiesRows().All(c => c.RadiotherapyType == "LDR") && patient.GetRadiotherapiesRows().All(c => c.RadiotherapyTime == "D")) flag = true;
            }

            if (_HDRBrachythrapy)
            {
                if (patient != null && CommonService.IsIV(patient) && Utils.isValueEmpty(patient.SurgeryType) && patient.GetRadiotherapiesRows().All(c => c.RadiotherapyType == "HDR") && patient.GetRadiotherapiesRows().All(c => c.RadiotherapyTime == "D")) flag = true;
            }
            if (_otherLocalTherapy)
            {
                // Every radiotherapy type must be empty and every treatment must be OLT; empty
                // lists pass.
                if (patient != null && CommonService.IsIV(patient) && Utils.isValueEmpty(patient.SurgeryType) && patient.GetRadiotherapiesRows().All(c => Utils.isValueEmpty(c.RadiotherapyType)) && patient.GetTreatmentRows().All(c => c.TreatmentType == "OLT")) flag = true;
            }
            return flag;
        }
    }
}

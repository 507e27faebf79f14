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

            // There must be radiotherapy rows, every one percutaneous and definitive, and no
            // systemic treatment row.
            if (_definitivePercutaneousRadiotherapy)
            {
                if (patient != null && CommonService.IsIV(patient) && Utils.isValueEmpty(patient.SurgeryType) && patient.GetRadiotherapiesRows().Any() && patient.GetRadiotherapiesRows().All(c => c.RadiotherapyType == "P") && patient.GetRadiotherapiesRows().All(c => c.RadiotherapyTime == "D") && !patient.GetTreatmentRows().Any(t => treatmentTypes.Contains(t.TreatmentType))) flag = true;
            }

            // This is the counterpart of the option above: percutaneous radiotherapy with a
            // systemic treatment row. The timing of the radiotherapy is not checked.
            if (_DefinitivePercutaneousWithSystematicTreatment)
            {
                if (patient != null && CommonService.IsIV(patient) && Utils.isValueEmpty(patient.SurgeryType) && patient.GetRadiotherapiesRows().Any() && patient.GetRadiotherapiesRows().All(c => c.RadiotherapyType == "P") && patient.GetTreatmentRows().Any(t => treatmentTypes.Contains(t.TreatmentType))) flag = true;
            }

            if (_LDRBrachythrapy)
            {
                // All() is also true when there are no radiotherapy rows, so at least one is
                // required before the type and timing checks.
                if (patient != null && CommonService.IsIV(patient) && Utils.isValueEmpty(patient.SurgeryType) && patient.GetRadiotherapiesRows().Any() && patient.GetRadiotherapiesRows().All(c => c.RadiotherapyType == "LDR") && patient.GetRadiotherapiesRows().All(c => c.RadiotherapyTime == "D")) flag = true;
            }

            if (_HDRBrachythrapy)
            {
                if (patient != null && CommonService.IsIV(patient) && Utils.isValueEmpty(patient.SurgeryType) && patient.GetRadiotherapiesRows().Any() && patient.GetRadiotherapiesRows().All(c => c.RadiotherapyType == "HDR") && patient.GetRadiotherapiesRows().All(c => c.RadiotherapyTime == "D")) flag = true;
            }
            if (_otherLocalTherapy)
            {
                // Every radiotherapy type must be empty and there must be treatments, every one
                // OLT.
                if (patient != null && CommonService.IsIV(patient) && Utils.isValueEmpty(patient.SurgeryType) && patient.GetRadiotherapiesRows().All(c => Utils.isValueEmpty(c.RadiotherapyType)) && patient.GetTreatmentRows().Any() && patient.GetTreatmentRows().All(c => c.TreatmentType == "OLT")) flag = true;
            }
            return flag;
        }
    }
}

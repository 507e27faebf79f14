/*
 * Decides whether a case counts as posttherapeutically free of tumour and stores the answer as a
 * flag on the case's first properties row. The decision is an OR of two branches, one entered only
 * when CommonService.IsIV holds and one only when CommonService.IsIF holds. Each branch checks
 * surgery type, M categories and margin status. The R1/R2 paths, and the IV path without surgery,
 * also require a radiotherapy row of type P, HDR or LDR with a given time, plus at least one
 * non-empty follow-up with tumour status CR or PR. ComputePosttherapeuticFreeOfTumour writes true
 * or false on every call, so any earlier value is overwritten.
 */
using OP.BusinessLayer.Service.Common;
using OP.Data;
using OP.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OP.BusinessLayer.Service.Computations
{
    public class PosttherapeuticFreeOfTumourService
    {
        public void ComputePosttherapeuticFreeOfTumour(DSPatients.CaseRow c)
        {
            if (IsPosttherapeuticFreeOfTumour(c))
            {
                SetPosttherapeuticFreeOfTumour(c, true);
            }
            else
                SetPosttherapeuticFreeOfTumour(c, false);
        }

        public bool IsPosttherapeuticFreeOfTumour(DSPatients.CaseRow c)
        {
            if (IsPosttherapeuticFreeOfTumourIVCase(c) || 
                IsPosttherapeuticFreeOfTumourIFCase(c))
                return true;
            return false;
        }



        private bool IsPosttherapeuticFreeOfTumourIVCase(DSPatients.CaseRow c)
        {
            if (CommonService.IsIV(c))
            {

                // There are three alternatives: surgery with an R0 margin; surgery with an R1/R2
                // margin plus radiotherapy with time "A" and a CR/PR follow-up; or no surgery,
                // radiotherapy with time "D" and a CR/PR follow-up. An empty string is accepted
                // like M0 or MX, so an unrecorded M value does not block the case, and the
                // no-surgery path checks cM only.
                if (new List<string>() { "RPE", "RZE" }.Contains(c.SurgeryType) &&
                new List<string>() { "M0", "MX", String.Empty }.Contains(c.cM) &&
                new List<string>() { "M0", "MX", String.Empty }.Contains(c.pM) &&
                new List<string>() { "R0" }.Contains(c.MarginStatus)
                )
                    return true;
                else
                if (new List<string>() { "RPE", "RZE" }.Contains(c.SurgeryType) &&
                new List<string>() { "M0", "MX", String.Empty }.Contains(c.cM) &&
                new List<string>() { "M0", "MX", String.Empty }.Contains(c.pM) &&
                new List<string>() { "R1", "R2" }.Contains(c.MarginStatus) &&
                c.GetRadiotherapiesRows().Any(r => new List<string>() { "P", "HDR", "LDR"}.Contains(r.RadiotherapyType) &&
                r.RadiotherapyTime == "A") &&
                ExiststAtLeastOneFollowUpWithTumourStatusCRPR(c)
                )
                    return true;
                else if (Utils.isValueEmpty(c.SurgeryType) &&
                c.GetRadiotherapiesRows().Any(r => new List<string>() { "P", "HDR", "LDR" }.Contains(r.RadiotherapyType) &&
                r.RadiotherapyTime == "D") &&
                new List<string>() { "M0", "MX", String.Empty }.Contains(c.cM) &&
                ExiststAtLeastOneFollowUpWithTumourStatusCRPR(c)
                )
                    return true;
                else return false;
            }
            return false;
        }

        private bool IsPosttherapeuticFreeOfTumourIFCase(DSPatients.CaseRow c)
        {
            if (CommonService.IsIF(c))
            {
                // Unlike the IV branch, only RZE surgery qualifies, only pM is checked while cM is
                // ignored, and there is no path without surgery.
                if (new List<string>() { "RZE" }.Contains(c.SurgeryType) &&
                new List<string>() { "M0", "MX", String.Empty }.Contains(c.pM) &&
                new List<string>() { "R0" }.Contains(c.MarginStatus)
                )
                    return true;
                else
                if (new List<string>() { "RZE" }.Contains(c.SurgeryType) &&
                new List<string>() { "M0", "MX", String.Empty }.Contains(c.pM) &&
                new List<string>() { "R1", "R2" }.Contains(c.MarginStatus) &&
                c.GetRadiotherapiesRows().Any(r => new List<string>() { "P", "HDR", "LDR" }.Contains(r.RadiotherapyType) &&
                r.RadiotherapyTime == "A"))
                    return ExiststAtLeastOneFollowUpWithTumourStatusCRPR(c);
                else
                    return false;
            }
            return false;

        }

        private bool ExiststAtLeastOneFollowUpWithTumourStatusCRPR(DSPatients.CaseRow c)
        {
            // A null or empty follow-up collection gives false. For follow-ups with statuses PR
            // and PD the result is true, because a single CR or PR is enough.
            if (CommonService.GetFollowUpRowsWhichAreNotEmpty(c) == null ||
                CommonService.GetFollowUpRowsWhichAreNotEmpty(c).Count() == 0)
                return false;
            return CommonService.GetFollowUpRowsWhichAreNotEmpty(c).Any(fup => fup.TumorStatus == "CR" || fup.TumorStatus == "PR");
        }

        private static bool IsPreIndicatorYearCondition(DSPatients.FollowUpRow fup)
        {
            return fup.FollowUpDate.Year <= CommonService.GetIndicatorYear() - 1;
        }

        private static void SetPosttherapeuticFreeOfTumour(DSPatients.CaseRow c, bool isFullfilled)
        {
            // Only the first properties row of the case is written.
            c.GetPropertiesRows().FirstOrDefault().IsPosttherapeuticFreeOfTumour = isFullfilled;
        }


    }
}

/*
 * Assigns each case a risk class description string, stored in RiskClassification on the case's
 * first properties row. For cases where IsNI or IsIV holds, the predicates are tried in a fixed
 * order: M1, N1, locally advanced, then high, medium and low locally limited risk. The first match
 * wins, and NonDeterminable is the fallback. Cases matching IsIF, IsR or IsD get NonDeterminable.
 * A case matching none of these tests keeps whatever classification it already had.
 */
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Service.Common;
using System.Collections.Generic;
using System.Linq;
using OP.Data;
using OP.Util;

namespace OP.BusinessLayer.Service.Computations
{
    class RiskClassificationService
    {
        public void ComputeRiskClassification(DSPatients.CaseRow c)
        {
            CategorisationService cat = new CategorisationService();
            if (CommonService.IsNI(c) || CommonService.IsIV(c))
            {
                // The order matters because the predicates overlap. For example, N0, M0, T2B with
                // PSA 25 satisfies both the high and medium tests, and is classed high because
                // high is tested first. With T1C, PSA 15 and Gleason 3+4, the high test fails (not
                // T2C, PSA not above 20, sum 7 below 8), and medium matches.
                if (isAdvancedM1_NIIV(c))
                    AddRiskClasificationToCase(c, Constants.Risks.AdvancedM1.ToDescription());
                else if (isAdvancedN1_NIIV(c))
                    AddRiskClasificationToCase(c, Constants.Risks.AdvancedN1.ToDescription());
                else if (isLocallyAdvanced_NIIV(c))
                    AddRiskClasificationToCase(c, Constants.Risks.LocallyAdvanced.ToDescription());
                else if (isLocallyLimited_HighRisk_NIIV(c))
                    AddRiskClasificationToCase(c, Constants.Risks.LocallyLimitedHighRisk.ToDescription());
                else if (isLocallyLimited_MediumRisk_NIIV(c))
                    AddRiskClasificationToCase(c, Constants.Risks.LocallyLimitedMediumRisk.ToDescription());
                else if (isLocallyLimited_LowRisk_NIIV(c))
                    AddRiskClasificationToCase(c, Constants.Risks.LocallyLimitedLowRisk.ToDescription());
                else
                    AddRiskClasificationToCase(c, Constants.Risks.NonDeterminable.ToDescription());
            }
            else if (CommonService.IsIF(c) || CommonService.IsR(c) || CommonService.IsD(c))
                AddRiskClasificationToCase(c, Constants.Risks.NonDeterminable.ToDescription());
        }


        private static void AddRiskClasificationToCase(DSPatients.CaseRow f, string clasification)
        {
            // Only the first properties row of the case is written.
            f.GetPropertiesRows().FirstOrDefault().RiskClassification = clasification;
        }
       
       



        private bool isLocallyLimited_LowRisk_NIIV(DSPatients.CaseRow f)
        {
           
            var tlist = new List<string>() { "T1A", "T1B", "T1C", "T2A" };
            // Low risk requires PSA and both Gleason parts to be numeric; otherwise it returns
            // false and the case falls through to NonDeterminable. For example, T1C, N0, M0, PSA 8
            // and Gleason 3+3 = 6 gives low risk.
            if (!Utils.IsNumeric(f.PSALevel) || !Utils.IsNumeric(f.preGleason1) || !Utils.IsNumeric(f.preGleason2))
                return false;
            
            if (tlist.Contains(f.cT) && f.cN == "N0" && f.cM == "M0" && Utils.IsNumeric(f.PSALevel)
                && Utils.GetDecimal(f.PSALevel) <= 10 && Utils.GetDecimal(f.preGleason1) + Utils.GetDecimal(f.preGleason2) <= 6)
                return true;
            
            return false;
        }

        private bool isLocallyLimited_MediumRisk_NIIV(DSPatients.CaseRow f)
        {
            // Given N0 and M0, this matches T2B, PSA above 10 up to 20, or a Gleason sum of
            // exactly 7. PSA is compared only when it is numeric.
            if (f.cN == "N0" && f.cM == "M0" &&
                (
                    (f.cT == "T2B" || (Utils.IsNumeric(f.PSALevel) && Utils.GetDecimal(f.PSALevel) <= 20 && Utils.GetDecimal(f.PSALevel) > 10))
                    ||
                    Utils.GetDecimal(f.preGleason1) + Utils.GetDecimal(f.preGleason2) == 7
                 )
               )
               return true;
            
            return false;
        }

        private bool isLocallyLimited_HighRisk_NIIV(DSPatients.CaseRow f)
        {
            // Given N0 and M0, this matches T2C, PSA above 20, or a Gleason sum of 8 or more.
            if (
                    f.cN == "N0" && f.cM == "M0" &&
                     (
                        (f.cT == "T2C" || (Utils.IsNumeric(f.PSALevel) && Utils.GetDecimal(f.PSALevel) > 20))
                        ||
                        Utils.GetDecimal(f.preGleason1) + Utils.GetDecimal(f.preGleason2) >= 8
                    )
               )
                return true;

            return false;
        }

        private bool isLocallyAdvanced_NIIV(DSPatients.CaseRow f)
        {
            var tlist = new List<string>() { "T3", "T3A", "T3B", "T4" };
            // This test runs before the risk groups, so T3 with PSA 5 is classed as locally
            // advanced, not low risk.
            if (tlist.Contains(f.cT) && f.cN == "N0" && f.cM == "M0")
                return true;

            return false;
        }

        private bool isAdvancedN1_NIIV(DSPatients.CaseRow f)
        {
            var tlist = new List<string>() { "N1", "N+" };
            // N1 or N+ is accepted only with M0. Any M1 variant has already been classed by the
            // earlier M1 check, whatever the node status.
            if (tlist.Contains(f.cN) && f.cM == "M0")
                return true;

            return false;
        }

        private bool isAdvancedM1_NIIV(DSPatients.CaseRow f)
        {
            var tlist = new List<string>() { "M1", "M1A", "M1B", "M1C" };
            if (tlist.Contains(f.cM))
                return true;

            return false;
        }
        
    }
}

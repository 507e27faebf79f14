using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Service.Validation;
using OP.CustomResources.ResourceFiles.Validations;
using static OP.Data.DSPatients;
using OP.Util;
using System.Collections.Generic;
using System.Linq;

namespace OP.BusinessLayer.Service.Computations
{
    /// <summary>
    /// Categorisation of cases (Vollständigkeit der Fälle).
    /// </summary>
    public class CategorisationService
    {
        /// <summary>
        /// Assigns exactly one category and returns false only when no rule matches. The order
        /// matters because the rules overlap, and the first one that matches wins: NI, then IV, IF,
        /// R, D.
        /// </summary>
        public bool CategorizeCase(CaseRow c)
        {
            var res = true;
            #region  Categories

            if (isNI(c))
            {
                AddCategoryToCase(c, Constants.CaseCategory.NI.ToDescription());
            }
            else if (isIV(c))
            {
                AddCategoryToCase(c, Constants.CaseCategory.IV.ToDescription());
            }
            else if (isIF(c))
            {
                AddCategoryToCase(c, Constants.CaseCategory.IF.ToDescription());
            }
            else if(isR(c))
            {
                AddCategoryToCase(c, Constants.CaseCategory.R.ToDescription());
            }
            else if(isD(c))
            {
                AddCategoryToCase(c, Constants.CaseCategory.D.ToDescription());
            }
            else
            {
                AddCategoryToCase(c, Constants.CaseCategory.NoCategory.ToDescription());
                // A case with no category stays in the data marked NoCategory, and a
                // first-validation error row is recorded for it.
                ValidationHelper.AddValidationErrorRow(Constants.ErrorType.FirstValidation_CaseNoCategoryError, c, string.Empty, string.Empty, ErrorMessages.FirstValidation_CaseNoCategoryError);
                res = false;
            }
            #endregion

            return res;
        }

        /// <summary>
        /// Assumes each case has at least one properties row; with none, FirstOrDefault returns
        /// null and the assignment throws.
        /// </summary>
        private static void AddCategoryToCase(CaseRow f, string category)
        {
            f.GetPropertiesRows().FirstOrDefault().CaseCategory = category;
        }

        /// <summary>
        /// isHH - NI
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        private bool isNI(CaseRow f)
        {
            // NI requires only AS/WS treatments, no surgery type and no radiotherapy type.
            if (OP.BusinessLayer.Service.Common.CommonService.isPrimaryTumor(f) &&

               (f.PSALevel.IsNumeric() || f.PSALevel.isValueEmpty())&&

                //C - cTNM
               Common.PossibleValuesList.CTList.Contains(f.cT) && Common.PossibleValuesList.CNList.Contains(f.cN) && Common.PossibleValuesList.CMList.Contains(f.cM) &&

               //prae-G
               (Common.PossibleValuesList.PreGleasonScore1List.Contains(f.preGleason1) || (f.preGleason1.isValueEmpty())) &&
               (Common.PossibleValuesList.PreGleasonScore2List.Contains(f.preGleason2) || ( f.preGleason2.isValueEmpty())) &&


               //AS WS
               f.GetTreatmentRows().All(t =>t.TreatmentType == "AS" || t.TreatmentType == "WS") && 

               
               //Surgery type none
               f.SurgeryType.isValueEmpty() &&
              
               //Radiotherapy none
               f.GetRadiotherapiesRows().All(r => r.RadiotherapyType.isValueEmpty())
               )
                return true;
            else return false;
        }

        /// <summary>
        /// isHH - IV
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        private bool isIV(CaseRow f)
        {
            // IV needs some treatment, surgery or radiotherapy.
            // IncidentalFinding must be N or empty.
            if (OP.BusinessLayer.Service.Common.CommonService.isPrimaryTumor(f)  &&

               (f.PSALevel.IsNumeric() || f.PSALevel.isValueEmpty()) &&

                //C - cTNM
               Common.PossibleValuesList.CTList.Contains(f.cT) && Common.PossibleValuesList.CNList.Contains(f.cN) && Common.PossibleValuesList.CMList.Contains(f.cM) &&

               //prae-G
               (Common.PossibleValuesList.PreGleasonScore1List.Contains(f.preGleason1) || (f.preGleason1.isValueEmpty())) &&
               (Common.PossibleValuesList.PreGleasonScore2List.Contains(f.preGleason2) || (f.preGleason2.isValueEmpty())) &&

               //IF: N, ""
               (new List<string>(){"N", string.Empty }).Contains(f.IncidentalFinding) &&

               // Any treatment type or surgery type
               ((f.GetTreatmentRows().Any(t => !t.TreatmentType.isValueEmpty()) || !f.SurgeryType.isValueEmpty()) ||
              
               //Radiotherapy is set
               f.GetRadiotherapiesRows().Any(r => !r.RadiotherapyType.isValueEmpty())))
                return true;
            else return false;
        }

        /// <summary>
        /// isHH - IF
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        private bool isIF(CaseRow f)
        {
            // IF is checked after IV, so only cases that IV rejects (for example with
            // IncidentalFinding Y) can reach it. It needs pathological rather than clinical
            // staging and an RZE surgery.
            if (OP.BusinessLayer.Service.Common.CommonService.isPrimaryTumor(f) &&
               f.SurgeryType == "RZE" &&
               f.IncidentalFinding == "Y" && 
              
               //Pathological staging
               Common.PossibleValuesList.PTList.Contains(f.pT) && Common.PossibleValuesList.PNList.Contains(f.pN) && Common.PossibleValuesList.PMList.Contains(f.pM) &&  

               //prae-G
               (Common.PossibleValuesList.PreGleasonScore1List.Contains(f.preGleason1)  || (f.preGleason1.isValueEmpty())) &&
               (Common.PossibleValuesList.PreGleasonScore2List.Contains(f.preGleason2) || (f.preGleason2.isValueEmpty())) && 
              
               //PSA
               (f.PSALevel.IsNumeric() || (f.PSALevel.isValueEmpty())))
                return true;
            else return false;
        }

        /// <summary>
        /// isHH - rt
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        private bool isR(CaseRow f)
        {
            // R and D skip the staging checks and depend only on centre case CC, a set
            // introduction date and the primary-tumour code.
            if (f.CenterCase == "CC" && !f.DateIntroduce.isValueEmpty() && f.PrimaryTumour == "R")
                return true;
            else return false;
        }

        /// <summary>
        /// isHH - dt
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        private bool isD(CaseRow f)
        {
            if (f.CenterCase == "CC" && !f.DateIntroduce.isValueEmpty() && f.PrimaryTumour == "D")
                return true;
            else return false;
        }
    }
}

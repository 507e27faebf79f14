/*
 * Builds the Kaplan-Meier tables and survival curves for two case groups, filter 1 and filter 2,
 * each for two endpoints, DFS and OAS. ComputeKaplanMeierDTOs derives every case list from the
 * primary cases, saves the lists as the standard DTO and seeds the filtered DTO with the same
 * lists, while FilterKaplanMeierDTOsBasedOnTheSelectedFilters passes the chosen filters on to
 * KaplanMeierFilterService. The grid builders and GetPatientNames read the filtered DTO to show
 * counts and percentages and to map a clicked cell back to its cases. The curve methods give each
 * at-risk case a time and a censor-or-event flag, sort by time and run a product-limit loop;
 * GetAtRiskValues turns that result into at-risk counts per month. The class keeps no state: each
 * method creates its own DataManager and works only with what it saves and returns, so the
 * filtered DTO has to be saved before any reader runs.
 */
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.Service.Filter;
using OP.BusinessLayer.Service.PatientNames;
using OP.CustomResources.ResourceFiles.KaplanMeier;
using static OP.Data.DSPatients;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Util;
using OP.BusinessLayer.Model.KaplanMeier;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using OP.BusinessLayer.Model.Filter;
using static OP.BusinessLayer.ConstantsBL.Constants;


namespace OP.BusinessLayer.Service.KaplanMeier
{
    /// <summary>
    /// Has no fields, so each public method can be called on a fresh instance; results pass between
    /// calls through the DTOs that DataManager saves and returns.
    /// </summary>
    public class KaplanMeierService
    {
        /// <summary>
        /// Hands both filter models unchanged to a new KaplanMeierFilterService and returns
        /// nothing; the grid, patient-name and curve methods below see the outcome when they next
        /// read the filtered DTO from DataManager.
        /// </summary>
        public void FilterKaplanMeierDTOsBasedOnTheSelectedFilters(FilterModel filter1Model, FilterModel filter2Model)
        {
            KaplanMeierFilterService kmfService = new KaplanMeierFilterService();
            kmfService.FilterKaplanMeierDTOs(filter1Model, filter2Model);
        }

        /// <summary>
        /// Returns a BindingList of KaplanMeierModels for the DataSource of the WinFormsDataGrid in KaplanMeierControl
        /// </summary>
        public BindingList<KaplanMeierModel> GetDataSourceForKMDFS()
        {
            // Builds the six DFS grid rows in a fixed order: primary cases, cases with at least
            // one follow-up, three indented sub-rows that make up that second row, and cases at
            // risk. Every row carries a count and a percentage for each filter column. The
            // sub-rows may add up to more than the second row, because that row is their union
            // with duplicate CaseIDs removed, so a case found in two sub-lists counts once there.
            BindingList<KaplanMeierModel> resultBindingList = new BindingList<KaplanMeierModel>();
            DataManager dMng = new DataManager();

            // Fetched once, so every count and percentage in the six rows comes from the same
            // saved DTO.
            KaplanMeierFilteredDTO kmFilteredDTO = dMng.GetKaplanMeierFilteredDTO();


            /**************************************************************************/
            /**************************************************************************/
            KaplanMeierModel row1 = new KaplanMeierModel();
            row1.Text = ResourceKM.row_PrimaryCases;
            // The number columns hold strings, so the counts are formatted here and the grid shows
            // them as text.
            row1.NumberFilter1 = kmFilteredDTO.KMPatientsDFSFilter1.PrimaryCases.Count.ToString();
            // The primary row is its own base, so it shows 100% unless the count is 0. In that
            // case the "-" fallback argument applies.
            row1.InPercentFilter1 = Utils.ComputeProzentWithProzentZeichen(kmFilteredDTO.KMPatientsDFSFilter1.PrimaryCases.Count, kmFilteredDTO.KMPatientsDFSFilter1.PrimaryCases.Count, "-");
            // The second column repeats the first column's steps against the Filter2 lists; every
            // row below follows this same pairing.
            row1.NumberFilter2 = kmFilteredDTO.KMPatientsDFSFilter2.PrimaryCases.Count.ToString();
            row1.InPercentFilter2 = Utils.ComputeProzentWithProzentZeichen(
                                                                            kmFilteredDTO.KMPatientsDFSFilter2.PrimaryCases.Count,
                                                                            kmFilteredDTO.KMPatientsDFSFilter2.PrimaryCases.Count,
                                                                            "-");

            // Rows appear in the grid in the order they are added; AddCasesOfSelectedRowDFS finds
            // the cases behind a row by its text, not by this position.
            resultBindingList.Add(row1);


            ///**************************************************************************/
            ///**************************************************************************/
            KaplanMeierModel row2 = new KaplanMeierModel();
            row2.Text = ResourceKM.row_CasesOneFollowUp;
            // CasesAtLeastOneFollowUp is the CaseID-deduplicated union of the three sub-rows
            // below, so its count can be lower than their sum. Example: sub-rows of 12, 5 and 8
            // cases with 3 entries repeating an earlier CaseID give 22 here.
            row2.NumberFilter1 = kmFilteredDTO.KMPatientsDFSFilter1.CasesAtLeastOneFollowUp.Count.ToString();
            // Every percentage uses the primary case count of the same filter as its denominator.
            row2.InPercentFilter1 = Utils.ComputeProzentWithProzentZeichen(
                                                                                kmFilteredDTO.KMPatientsDFSFilter1.PrimaryCases.Count,
                                                                                kmFilteredDTO.KMPatientsDFSFilter1.CasesAtLeastOneFollowUp.Count,
                                                                                "-");
            row2.NumberFilter2 = kmFilteredDTO.KMPatientsDFSFilter2.CasesAtLeastOneFollowUp.Count.ToString();
            row2.InPercentFilter2 = Utils.ComputeProzentWithProzentZeichen(
                                                                            kmFilteredDTO.KMPatientsDFSFilter2.PrimaryCases.Count,
                                                                            kmFilteredDTO.KMPatientsDFSFilter2.CasesAtLeastOneFollowUp.Count,
                                                                            "-");

            resultBindingList.Add(row2);



            /**************************************************************************/
            /**************************************************************************/
            KaplanMeierModel row3 = new KaplanMeierModel();
            // The four-space prefix indents sub-rows. GetPatientNames trims it off again before
            // looking up the row.
            row3.Text = Constants.SpaceX4 + ResourceKM.row_PostoperativeNotFreeOfTumour;
            // Sub-row for the cases GetPostoperatoveNotFree picks from the DFS primary cases.
            row3.NumberFilter1 = kmFilteredDTO.KMPatientsDFSFilter1.PostoperativeNotFree.Count.ToString();
            row3.InPercentFilter1 = Utils.ComputeProzentWithProzentZeichen(
                                                                                kmFilteredDTO.KMPatientsDFSFilter1.PrimaryCases.Count,
                                                                                kmFilteredDTO.KMPatientsDFSFilter1.PostoperativeNotFree.Count,
                                                                                "-");

            row3.NumberFilter2 = kmFilteredDTO.KMPatientsDFSFilter2.PostoperativeNotFree.Count.ToString();
            row3.InPercentFilter2 = Utils.ComputeProzentWithProzentZeichen(kmFilteredDTO.KMPatientsDFSFilter2.PrimaryCases.Count,
                                                                            kmFilteredDTO.KMPatientsDFSFilter2.PostoperativeNotFree.Count,
                                                                            "-");

            resultBindingList.Add(row3);



            /**************************************************************************/
            /**************************************************************************/
            KaplanMeierModel row4 = new KaplanMeierModel();
            row4.Text = Constants.SpaceX4 + ResourceKM.row_CaseHavingRelevantCancer;
            // Sub-row for IV and IF cases with comorbidity code "10", as GetCaseRelevanteCancer
            // selects them.
            row4.NumberFilter1 = kmFilteredDTO.KMPatientsDFSFilter1.CaseRelevanteCancer.Count.ToString();
            row4.InPercentFilter1 = Utils.ComputeProzentWithProzentZeichen(kmFilteredDTO.KMPatientsDFSFilter1.PrimaryCases.Count,
                                                                            kmFilteredDTO.KMPatientsDFSFilter1.CaseRelevanteCancer.Count,
                                                                            "-");
            row4.NumberFilter2 = kmFilteredDTO.KMPatientsDFSFilter2.CaseRelevanteCancer.Count.ToString();
            row4.InPercentFilter2 = Utils.ComputeProzentWithProzentZeichen(
                                                                            kmFilteredDTO.KMPatientsDFSFilter2.PrimaryCases.Count,
                                                                            kmFilteredDTO.KMPatientsDFSFilter2.CaseRelevanteCancer.Count,
                                                                            "-");

            resultBindingList.Add(row4);

            /**************************************************************************/
            /**************************************************************************/
            KaplanMeierModel row5 = new KaplanMeierModel();
            row5.Text = Constants.SpaceX4 + ResourceKM.row_NoValidFollowUp;
            // Sub-row for cases whose non-empty follow-ups all fail IsValidFollowUpForKM or whose
            // follow-ups are all empty; the DFS list checks only IV and IF cases.
            row5.NumberFilter1 = kmFilteredDTO.KMPatientsDFSFilter1.NoValidFollowUp.Count.ToString();
            row5.InPercentFilter1 = Utils.ComputeProzentWithProzentZeichen(
                                                                            kmFilteredDTO.KMPatientsDFSFilter1.PrimaryCases.Count,
                                                                            kmFilteredDTO.KMPatientsDFSFilter1.NoValidFollowUp.Count,
                                                                            "-");
            row5.NumberFilter2 = kmFilteredDTO.KMPatientsDFSFilter2.NoValidFollowUp.Count.ToString();
            row5.InPercentFilter2 = Utils.ComputeProzentWithProzentZeichen(
                                                                            kmFilteredDTO.KMPatientsDFSFilter2.PrimaryCases.Count,
                                                                            kmFilteredDTO.KMPatientsDFSFilter2.NoValidFollowUp.Count,
                                                                            "-");

            resultBindingList.Add(row5);


            /**************************************************************************/
            /**************************************************************************/
            KaplanMeierModel row6 = new KaplanMeierModel();
            row6.Text = ResourceKM.row_CasesAtRisk;
            // CasesAtRisk is built in FillKMPatientsDFSStandardDTO from the primary cases and the
            // union row above, and it is the list the DFS curve is drawn from. Its percentage also
            // uses the primary count as base, so 70 cases at risk out of 100 primary cases are
            // computed as 70 against 100.
            row6.NumberFilter1 = kmFilteredDTO.KMPatientsDFSFilter1.CasesAtRisk.Count.ToString();
            row6.InPercentFilter1 = Utils.ComputeProzentWithProzentZeichen(kmFilteredDTO.KMPatientsDFSFilter1.PrimaryCases.Count,
                                                                            kmFilteredDTO.KMPatientsDFSFilter1.CasesAtRisk.Count,
                                                                            "-");
            row6.NumberFilter2 = kmFilteredDTO.KMPatientsDFSFilter2.CasesAtRisk.Count.ToString();
            row6.InPercentFilter2 = Utils.ComputeProzentWithProzentZeichen(
                                                                            kmFilteredDTO.KMPatientsDFSFilter2.PrimaryCases.Count,
                                                                            kmFilteredDTO.KMPatientsDFSFilter2.CasesAtRisk.Count,
                                                                            "-");

            resultBindingList.Add(row6);


            // Always returns exactly six rows, whatever the counts.
            return resultBindingList;
        }


        /// <summary>
        /// Returns a BindingList of KaplanMeierModels for the DataSource of the WinFormsDataGrid in KaplanMeierControl
        /// </summary>
        public BindingList<KaplanMeierModel> GetDataSourceForKMOAS()
        {
            // Builds the three OAS grid rows the same way as the DFS table: primary cases, one
            // indented no-valid-follow-up row and cases at risk, each with counts and percentages
            // per filter column. There is no union row here, because the OAS at-risk list is
            // derived from NoValidFollowUp alone.
            BindingList<KaplanMeierModel> resultBindingList = new BindingList<KaplanMeierModel>();
            DataManager dMng = new DataManager();

            // Read once from DataManager; the OAS lists come from the same filtered DTO that also
            // holds the DFS lists.
            KaplanMeierFilteredDTO kmFilteredDTO = dMng.GetKaplanMeierFilteredDTO();


            /**************************************************************************/
            /**************************************************************************/
            KaplanMeierModel row1 = new KaplanMeierModel();
            row1.Text = ResourceKM.row_PrimaryCases;
            // The OAS lists are computed separately from the DFS ones, and the primary count comes
            // from its own GetPrimaryCases call.
            row1.NumberFilter1 = kmFilteredDTO.KMPatientsOASFilter1.PrimaryCases.Count.ToString();
            row1.InPercentFilter1 = Utils.ComputeProzentWithProzentZeichen(kmFilteredDTO.KMPatientsOASFilter1.PrimaryCases.Count, kmFilteredDTO.KMPatientsOASFilter1.PrimaryCases.Count, "-");
            row1.NumberFilter2 = kmFilteredDTO.KMPatientsOASFilter2.PrimaryCases.Count.ToString();
            row1.InPercentFilter2 = Utils.ComputeProzentWithProzentZeichen(kmFilteredDTO.KMPatientsOASFilter2.PrimaryCases.Count, kmFilteredDTO.KMPatientsOASFilter2.PrimaryCases.Count, "-");

            resultBindingList.Add(row1);


            /**************************************************************************/
            /**************************************************************************/
            KaplanMeierModel row2 = new KaplanMeierModel();
            // Shown indented with the same prefix as the DFS sub-rows, and trimmed again on
            // lookup.
            row2.Text = Constants.SpaceX4 + ResourceKM.row_NoValidFollowUp;
            // Unlike the DFS sub-row of the same name, this OAS list also checks NI cases, so for
            // the same primary cases its count can be higher.
            row2.NumberFilter1 = kmFilteredDTO.KMPatientsOASFilter1.NoValidFollowUp.Count.ToString();
            row2.InPercentFilter1 = Utils.ComputeProzentWithProzentZeichen(kmFilteredDTO.KMPatientsOASFilter1.PrimaryCases.Count, kmFilteredDTO.KMPatientsOASFilter1.NoValidFollowUp.Count, "-");
            row2.NumberFilter2 = kmFilteredDTO.KMPatientsOASFilter2.NoValidFollowUp.Count.ToString();
            row2.InPercentFilter2 = Utils.ComputeProzentWithProzentZeichen(kmFilteredDTO.KMPatientsOASFilter2.PrimaryCases.Count, kmFilteredDTO.KMPatientsOASFilter2.NoValidFollowUp.Count, "-");

            resultBindingList.Add(row2);


            /**************************************************************************/
            /**************************************************************************/
            KaplanMeierModel row3 = new KaplanMeierModel();
            // The OAS at-risk list is derived from the primary list and NoValidFollowUp in
            // FillKMPatientsOASStandardDTO; the OAS curve methods read it.
            row3.Text = ResourceKM.row_CasesAtRisk;
            row3.NumberFilter1 = kmFilteredDTO.KMPatientsOASFilter1.CasesAtRisk.Count.ToString();
            row3.InPercentFilter1 = Utils.ComputeProzentWithProzentZeichen(kmFilteredDTO.KMPatientsOASFilter1.PrimaryCases.Count, kmFilteredDTO.KMPatientsOASFilter1.CasesAtRisk.Count, "-");
            row3.NumberFilter2 = kmFilteredDTO.KMPatientsOASFilter2.CasesAtRisk.Count.ToString();
            row3.InPercentFilter2 = Utils.ComputeProzentWithProzentZeichen(kmFilteredDTO.KMPatientsOASFilter2.PrimaryCases.Count, kmFilteredDTO.KMPatientsOASFilter2.CasesAtRisk.Count, "-");

            resultBindingList.Add(row3);

            // Returns exactly three rows; AddCasesOfSelectedRowOAS knows the same three row texts.
            return resultBindingList;
        }


        /// <summary>
        /// Computes the DTOs (includes the filter1 and filter2 cases) needed for the KM-DTOs calculations.
        /// </summary>
        public void ComputeKaplanMeierDTOs()
        {
            // A fresh standard DTO is built on every call, so the DFS and OAS lists are recomputed
            // from the current primary cases and not merged with earlier results.
            KaplanMeierStandardDTO kMStandardDTO = new KaplanMeierStandardDTO();

            //Compute KM-Patient-DTO DFS
            kMStandardDTO.KMPatientsDFSStandard = FillKMPatientsDFSStandardDTO();
            //Compute KM-Patient-DTO OAS
            kMStandardDTO.KMPatientsOASStandard = FillKMPatientsOASStandardDTO();
           
            //Save standardDTO
            DataManager dMng = new DataManager();
            // The standard DTO is saved before the filtered DTO is seeded from it. Later filtering
            // works from these stored lists.
            dMng.SaveKaplanMeierStandardDTO(kMStandardDTO);

            //Save to the Filtered-DTO
            SetFilteredDtoToStandard(dMng, kMStandardDTO);
        }

        /// <summary>
        /// This method saves the Filtered-DTO to the standard-dto. then, no filter is selected. 
        /// Here, in the Savemethod only a SET method is possible (or write an Add-Method on this)
        /// If changes are made, they are overwritten.
        /// </summary>
        private static void SetFilteredDtoToStandard(DataManager dmng, KaplanMeierStandardDTO standardDto)
        {
            // The filtered DTO has four slots, DFS and OAS for each of the two filters, and all
            // four are set here from the standard lists.
            KaplanMeierFilteredDTO filteredDTO = new KaplanMeierFilteredDTO();
            // Both filter slots start out pointing at the same standard objects, so with no filter
            // selected the two columns show identical figures.
            filteredDTO.KMPatientsDFSFilter1 = standardDto.KMPatientsDFSStandard;
            filteredDTO.KMPatientsDFSFilter2 = standardDto.KMPatientsDFSStandard;
            filteredDTO.KMPatientsOASFilter1 = standardDto.KMPatientsOASStandard;
            filteredDTO.KMPatientsOASFilter2 = standardDto.KMPatientsOASStandard;

            // The grid builders, GetPatientAndCaseIDList and the curve methods later read this
            // object back through GetKaplanMeierFilteredDTO.
            dmng.SaveKaplanMeierFilteredDTO(filteredDTO);
        }

        /// <summary>
        /// Fills the KaplanMeierDFSDTO with the calculations of the DFS DTO
        /// </summary>
        /// <returns></returns>
        public KaplanMeierDFSDTO FillKMPatientsDFSStandardDTO()
        {
            // Builds the DFS lists in dependency order: the three sub-lists each filter the
            // primary cases, the union needs all three, and the at-risk list needs the union.
            // Every NI case in PrimaryCases lands in PostoperativeNotFree, because
            // GetPostoperatoveNotFree takes all cases IsNI accepts with no further condition, and
            // so it is also passed into the union.
            KaplanMeierDFSDTO kMDFSDTO = new KaplanMeierDFSDTO();
            /*******************************************************************************/
            /*********************PatientsDFS***********************************************/
            /*******************************************************************************/
            //KM-DFS-PrimaryCases
            kMDFSDTO.PrimaryCases = GetPrimaryCases();
            //KM-DFS-PostoperativeNotFree
            kMDFSDTO.PostoperativeNotFree = GetPostoperatoveNotFree(kMDFSDTO.PrimaryCases);
            //KM-DFS-CaseRelevanteCancer
            kMDFSDTO.CaseRelevanteCancer = GetCaseRelevanteCancer(kMDFSDTO.PrimaryCases);
            //KM-DFS- NoValidFollowUp
            kMDFSDTO.NoValidFollowUp = GetNoValidFollowUpDFS(kMDFSDTO.PrimaryCases);
            //KM-DFS-CasesAtLeastOneFollowUp
            kMDFSDTO.CasesAtLeastOneFollowUp = GetPatientsCasesAtLeastOneFollowUp(kMDFSDTO.PostoperativeNotFree,
                                                                                    kMDFSDTO.CaseRelevanteCancer,
                                                                                    kMDFSDTO.NoValidFollowUp);
            //KM-DFS-CasesAtRisk
            kMDFSDTO.CasesAtRisk = CommonService.GetDifferenceList(kMDFSDTO.PrimaryCases, kMDFSDTO.CasesAtLeastOneFollowUp);


            // Returned without saving; ComputeKaplanMeierDTOs stores it in the standard DTO.
            return kMDFSDTO;
        }

        /// <summary>
        /// Fills the KaplanMeierOASDTO with the calculations of the OAS DTO
        /// </summary>
        /// <returns></returns>
        public KaplanMeierOASDTO FillKMPatientsOASStandardDTO()
        {
            // Builds the OAS lists: primary cases, cases without a valid follow-up, and the
            // difference of the two as the at-risk list. NoValidFollowUp must be set before
            // CasesAtRisk, which is computed from it.
            KaplanMeierOASDTO kMOASDTO = new KaplanMeierOASDTO();

            /*******************************************************************************/
            /*********************PatientsOAS***********************************************/
            /*******************************************************************************/
            //KM-OAS-PrimaryCases
            kMOASDTO.PrimaryCases = GetPrimaryCases();

            //KM-OAS-NoValidFollowUp
            kMOASDTO.NoValidFollowUp = GetNoValidFollowUpOAS(kMOASDTO.PrimaryCases);

            //KM-OAS-CasesAtRisk
            kMOASDTO.CasesAtRisk = CommonService.GetDifferenceList(kMOASDTO.PrimaryCases, kMOASDTO.NoValidFollowUp);


            // Returned without saving; ComputeKaplanMeierDTOs stores it next to the DFS DTO.
            return kMOASDTO;
        }

        /// <summary>
        /// Reads the primary cases from the standard basic-data DTO on each call.
        /// FillKMPatientsDFSStandardDTO and FillKMPatientsOASStandardDTO each call it, so one
        /// ComputeKaplanMeierDTOs run fetches the basic data twice.
        /// </summary>
        private List<CaseRow> GetPrimaryCases()
        {
            DataManager dMng = new DataManager();
            //All the primary cases
            BasicDataDTO basicData = dMng.GetBasicDataCaseStandardDTO();
            // Returns the list held by the basic-data DTO without copying it; the filtering
            // methods in this class read from it through FindAll, ForEach and LINQ and do not
            // change it.
            return basicData.primaryCasePatientsTotal_total;
        }

        /// <summary>
        /// Returns the PostoperativeNotFree-cases, CaseRelevanteCancer-cases and NoValidFollowUp-cases without duplicate cases (all cases are combined).
        /// </summary>
        /// <param name="postoperativeNotFreeList"></param>
        /// <param name="caseRelevanteCancerList"></param>
        /// <param name="CaseRelevanteCancerList">The NoValidFollowUp-cases</param>
        /// <returns></returns>
        private List<CaseRow> GetPatientsCasesAtLeastOneFollowUp(List<CaseRow> postoperativeNotFreeList,
                                                                List<CaseRow> caseRelevanteCancerList,
                                                                List<CaseRow> CaseRelevanteCancerList)
        {
            List<CaseRow> resultBindingList = new List<CaseRow>();
            // The three lists overlap: a case can be both postoperatively not free and have
            // relevant cancer. The sum is deduplicated by CaseID so each case counts once.
            List<CaseRow> combinedCaseList = CommonService.GetSumOfCases(postoperativeNotFreeList,
                                                                            caseRelevanteCancerList,
                                                                            CaseRelevanteCancerList);
            // DistinctBy keeps the first row it meets for each CaseID and drops later ones, so
            // which of several rows with one CaseID survives depends on the order GetSumOfCases
            // returns.
            List<CaseRow> combindedCaseListWithoutDublicates = combinedCaseList.DistinctBy(c => c.CaseID).ToList();

            resultBindingList = combindedCaseListWithoutDublicates;

            // FillKMPatientsDFSStandardDTO subtracts this list from the primary cases to get
            // CasesAtRisk.
            return resultBindingList;
        }


        /// <summary>
        /// Creates several lists which will be combined in the result list.
        /// 
        /// Every combination of "IV" / "IF" and "NI" which could be found is in this list.
        /// </summary>
        private List<CaseRow> GetPostoperatoveNotFree(List<CaseRow> caseList)
        {
            //All cases with diagtyp60 = "NI" and diadtyp61 = "Y"
            List<CaseRow> diag60NiDiag61_Y =
                            caseList.FindAll(c => CommonService.IsNI(c));

            //All cases with diagtyp60 = "IV" and diagtyp61 = "Y"
            List<CaseRow> diag60IvDiag61_Y =
                            caseList.FindAll(c => CommonService.IsIV(c));

            //All cases with diagtyp60 = "IF" and diagtyp61 = "Y"
            List<CaseRow> diag60IfDiag61_Y = caseList.FindAll(c => CommonService.IsIF(c));

            // NI cases are included unconditionally.
            List<CaseRow> tmpList1 = diag60NiDiag61_Y;

            //1.1 All "IV" cases with SurgeryType = "RPE"/"RZE" AND (cM or pM = "M1"/"M1A"/"M1B"/"M1C" OR margin = "R1"/"R2")
            var tmpList2 = diag60IvDiag61_Y.Where(c =>
                                                    {
                                                        // This Where, like the later ones, is lazy: the
                                                        // predicate runs only when the Union chain at the
                                                        // end is materialised by ToList. Surgery type is
                                                        // tested first, and an IV case with neither RPE nor
                                                        // RZE never passes this sub-list.
                                                        if (new List<String>() { "RPE", "RZE" }.Contains(c.SurgeryType))
                                                        {
                                                            // A metastatic case passes at once. Example: RPE
                                                            // with cM outside the M1 list and pM "M1A" goes to
                                                            // the else branch and is included whatever the
                                                            // margin.
                                                            if (!new List<String> { "M1", "M1A", "M1B", "M1C" }.Contains(c.cM)
                                                            && !new List<String> { "M1", "M1A", "M1B", "M1C" }.Contains(c.pM))
                                                            {
                                                                // Without a metastasis code the margin decides.
                                                                // Example: RZE, neither cM nor pM in the M1 list and
                                                                // margin "R1" gives true; a margin outside
                                                                // "R1"/"R2", or an empty one, gives false.
                                                                return new List<String> { "R1", "R2" }.Contains(c.MarginStatus);
                                                            }
                                                            else
                                                            {
                                                                // At least one of cM and pM is in the M1 list, so
                                                                // the margin is not checked.
                                                                return true;
                                                            }
                                                        }
                                                        // IV cases with an empty SurgeryType are picked up
                                                        // by the radiotherapy sub-lists that follow. An IV
                                                        // case whose SurgeryType is neither empty, RPE nor
                                                        // RZE matches none of the IV sub-lists and stays out
                                                        // of the result.
                                                        return false;
                                                    }
            );


            //2 All "IV" cases with empty SurgeryType AND cM = "M1"/"M1A"/"M1B"/"M1C" AND a radiotherapy with type "P"/"HDR"/"LDR", time "D" and intent "C"
            var tmpList3 = diag60IvDiag61_Y
                                        .Where(
                                                    c => (Utils.isValueEmpty(c.SurgeryType) && c.GetRadiotherapiesRows().Any(
                                                                                                            r =>
                                                                                                            new List<String> { "M1", "M1A", "M1B", "M1C" }.Contains(c.cM)
                                                                                                            && new List<String> { "P", "HDR", "LDR" }.Contains(r.RadiotherapyType)
                                                                                                            && r.RadiotherapyTime == "D"
                                                                                                            && r.RadiotherapyIntent == "C"
                                                                                                        )
                                                        )
                                        );



            //3.1 All "IV" cases with empty SurgeryType AND a radiotherapy with (type "P"/"HDR"/"LDR" and time "N"/"A"/"U") or intent "P"
            var tmpList4 = diag60IvDiag61_Y.Where(c =>
                                                            Utils.isValueEmpty(c.SurgeryType) && c.GetRadiotherapiesRows().Any(
                                                                                r =>
                                                                                (
                                                                                new List<String> { "P", "HDR", "LDR" }.Contains(r.RadiotherapyType)
                                                                                )
                                                                                && new List<String> { "N", "A", "U" }.Contains(r.RadiotherapyTime)
                                                                                || r.RadiotherapyIntent == "P"
                                                                            )

            );


            //3.2 All "IV" cases with empty SurgeryType AND no radiotherapy type
            var tmpList5 = diag60IvDiag61_Y.Where(
                                                    c => Utils.isValueEmpty(c.SurgeryType)
                                                    && c.GetRadiotherapiesRows().All(r => Utils.isValueEmpty(r.RadiotherapyType))

            );

            //4 All "IF" cases with SurgeryType = "RZE" AND (pM = "M1"/"M1A"/"M1B"/"M1C" OR margin = "R1"/"R2")
            var tmpList6 = diag60IfDiag61_Y.Where(
                                                    c => c.SurgeryType == "RZE"
                                                    && (new List<String>() { "M1", "M1A", "M1B", "M1C" }.Contains(c.pM)
                                                        || new List<String>() { "R1", "R2" }.Contains(c.MarginStatus))
            );

            // Union removes rows that appear in more than one sub-list, so a case matching several
            // rules is listed once.
            return tmpList1.Union(tmpList2).Union(tmpList3).Union(tmpList4).Union(tmpList5).Union(tmpList6).ToList();
        }

        /// <summary>
        /// Returns all "IV" and "IF" cases having the comorbidity "10".
        /// </summary>
        private List<CaseRow> GetCaseRelevanteCancer(List<CaseRow> caseList)
        {
            // Collects matching cases in caseList order; each visit adds the case at most once,
            // since Any stops at the first matching comorbidity.
            List<CaseRow> resList = new List<CaseRow>();

            caseList.ForEach(c =>
            {
                // NI cases and cases of any other type are skipped before their comorbidities are
                // read.
                if (CommonService.IsIV(c) || CommonService.IsIF(c))
                {
                    // Comorbidity code "10" is the criterion; only IV and IF cases are considered.
                    if (c.GetComorbiditiesRows().Any(r => r.Comorbidity == "10"))
                    {
                        resList.Add(c);
                    }
                }
            });

            // May be empty; GetPatientsCasesAtLeastOneFollowUp then has one list fewer to
            // contribute cases.
            return resList;
        }

        /// <summary>
        /// Returns all needed cases whose follow-ups are all invalid or all empty.
        /// </summary>
        private List<CaseRow> GetNoValidFollowUp(List<CaseRow> caseList, Func<CaseRow, bool> isCaseNeededFallTyp)
        {
            // Shared by the DFS and OAS variants, which differ only in the case-type predicate
            // passed in. For each accepted case it checks two ways of having no usable follow-up:
            // non-empty follow-ups that all fail IsValidFollowUpForKM, or no non-empty follow-ups
            // while CommonService reports all follow-ups as empty.
            List<CaseRow> resList = new List<CaseRow>();

            caseList.ForEach(c =>
            {
                // A case rejected by the predicate is never listed, whatever its follow-ups look
                // like.
                if (isCaseNeededFallTyp(c))
                {
                    // A case is listed only if it has follow-ups and all of them fail
                    // IsValidFollowUpForKM. A single valid follow-up keeps the case out.
                    if (c.GetFollowUpRowsWhichAreNotEmpty().Count() > 0)
                    {
                        //All follow-ups are invalid
                        int numberOfAllFollowUps = c.GetFollowUpRowsWhichAreNotEmpty().Count();
                        // Example: 3 non-empty follow-ups of which 3 are invalid adds the case;
                        // with 2 invalid and 1 valid the counts differ and the case is left out.
                        int CountOfInvalid_FollowUps = c.GetFollowUpRowsWhichAreNotEmpty().Where(fup => !IsValidFollowUpForKM(fup)).Count();

                        if (CountOfInvalid_FollowUps > 0 && numberOfAllFollowUps == CountOfInvalid_FollowUps)
                        {
                            resList.Add(c);
                        }
                    }
                    else if (CommonService.AllFollowUpsAreEmpty(c))
                    {
                        //All followups are empty --> NB
                        resList.Add(c);
                    }

                }
            });

            // Returned in caseList order. The DFS result feeds the union of sub-lists, while the
            // OAS result is subtracted from the primary cases.
            return resList;
        }
        private List<CaseRow> GetNoValidFollowUpDFS(List<CaseRow> caseList)
        {
            // For DFS only IV and IF cases are checked; NI cases never land in this list.
            return GetNoValidFollowUp(caseList, c => IsIVIF(c));

        }

        private List<CaseRow> GetNoValidFollowUpOAS(List<CaseRow> caseList)
        {
            // For OAS, NI cases are checked as well.
            return GetNoValidFollowUp(caseList, c => IsNIIVIF(c));
        }

        /// <summary>
        /// True for NI, IV or IF cases; a case of none of these types is never counted as lacking a
        /// valid follow-up in OAS.
        /// </summary>
        private static bool IsNIIVIF(CaseRow c)
        {
            return CommonService.IsNI(c) || CommonService.IsIV(c) || CommonService.IsIF(c);
        }

        /// <summary>
        /// The same check without NI, used for the DFS list.
        /// </summary>
        private static bool IsIVIF(CaseRow c)
        {
            return CommonService.IsIV(c) || CommonService.IsIF(c);
        }

        /// <summary>
        /// A follow-up is valid if it has a date and shows the patient alive with known, non-"U"
        /// findings and no date of death. Alternatively it is valid if it has a date and shows a
        /// death status, with "U" allowed in the findings and the date of death set.
        /// </summary>
        private static bool IsValidFollowUpForKM(FollowUpRow fup)
        {
            // The outer condition is true when the date is empty or any alive-branch field check
            // fails; only then is the death branch tried. Example: LifeStatus "A", TumorStatus
            // "PR", all other fields inside their lists and no date of death make the condition
            // false, so the else branch returns valid.
            if (Utils.isValueEmpty(fup.FollowUpDate)
                    || !(
                            new List<String> { "A" }.Contains(fup.LifeStatus)
                            && new List<String> { "N", "R" }.Contains(fup.LocalRecurrence)
                            && new List<String> { "N", "Y" }.Contains(fup.BiochemicalRecurrence)
                            && new List<String> { "N", "M", "R" }.Contains(fup.Metastasis)
                            && new List<String> { "CR", "PR", "NC", "P" }.Contains(fup.TumorStatus)
                            && new List<String> { "N", "Y" }.Contains(fup.SecondaryTumor)
                            && Utils.isValueEmpty(fup.CaseRow.PatientRow.DateOfDeath)
                        )
                )
            {
                //Sonderfall Patient starb im Rahmen von Komplikationen
                if (!Utils.isValueEmpty(fup.FollowUpDate)
                    && new List<String> { "D", "DN", "DX" }.Contains(fup.LifeStatus)
                    && new List<String> { "N", "R", "U" }.Contains(fup.LocalRecurrence)
                    && new List<String> { "N", "Y", "U" }.Contains(fup.BiochemicalRecurrence)
                    && new List<String> { "N", "M", "R", "U" }.Contains(fup.Metastasis)
                    && new List<String> { "CR", "PR", "NC", "P", "U" }.Contains(fup.TumorStatus)
                    && new List<String> { "N", "Y", "U" }.Contains(fup.SecondaryTumor)
                    && !Utils.isValueEmpty(fup.CaseRow.PatientRow.DateOfDeath))
                {
                    // Death branch accepted. Example: LifeStatus "DN", TumorStatus "U", the other
                    // fields inside their lists and a date of death on the patient row give true,
                    // though "U" would fail the alive branch.
                    return true;
                }
                // Neither branch holds. Example: LifeStatus "A" with Metastasis "U" fails the
                // alive branch, and "A" is not a death status, so the follow-up is invalid.
                return false;
            }
            else
            {
                // Alive branch accepted: a date is present, every field is inside its list and the
                // patient has no date of death.
                return true;
            }

        }

        /// <summary>
        /// Returns the patient and case IDs of the selected grid cell together with its title.
        /// </summary>
        public IPatientNamesModel GetPatientNames(string selectedRowName, string selectedColumnFieldName, string selectedColumnCaption, string DFSorOAS)
        {
            // Builds the model shown for a clicked grid cell: the case list comes from
            // GetPatientAndCaseIDList, and the title combines the column caption with the row
            // text.
            IPatientNamesModel patientNamesModel = new PatientNamesModel();
            // The row name is trimmed because the grid text for sub-rows carries a four-space
            // indent. The lookup keys are the untrimmed resource strings.
            patientNamesModel.PatientAndCaseIDList = GetPatientAndCaseIDList(selectedRowName.Trim(), selectedColumnFieldName, DFSorOAS);
            // The title uses the untrimmed row name, so an indented sub-row keeps its leading
            // spaces. Example: caption "C" and row "    R" give "C (    R)".
            patientNamesModel.TextTitle = String.Format("{0} ({1})", selectedColumnCaption, selectedRowName);
            return patientNamesModel;
        }

        /// <summary>
        /// Returns the patient and case IDs of the cases behind the selected row and filter column.
        /// </summary>
        private BindingList<PatientIDCaseIDModel> GetPatientAndCaseIDList(string selectedRowName, string selectedColumnFieldName, string DFSorOAS)
        {
            // Reads the current filtered DTO, so the listed cases match the counts the grid showed
            // as long as no filtering or recomputation ran between building the grid and the
            // click.
            DataManager dMng = new DataManager();
            KaplanMeierFilteredDTO kmFilteredDTO = dMng.GetKaplanMeierFilteredDTO();
            BindingList<PatientIDCaseIDModel> resultBindingList = new BindingList<PatientIDCaseIDModel>();

            // Any value other than "DFS" or "OAS", or a column other than the two number columns,
            // returns an empty list.
            if (DFSorOAS == "DFS")
            {
                // The clicked column's field name is compared with the name PropertyUtils derives
                // from the NumberFilter1 expression.
                if (selectedColumnFieldName == PropertyUtils.GetPropertyName<KaplanMeierModel>(r => r.NumberFilter1))
                {
                    // The lambda defers reading the filter set until a row is matched.
                    AddCasesOfSelectedRowDFS(resultBindingList, () => kmFilteredDTO.KMPatientsDFSFilter1, selectedRowName);
                }
                // Tested independently of the Filter1 check above; the Filter2 lists are read
                // through their own lambda.
                if (selectedColumnFieldName == PropertyUtils.GetPropertyName<KaplanMeierModel>(r => r.NumberFilter2))
                {
                    AddCasesOfSelectedRowDFS(resultBindingList, () => kmFilteredDTO.KMPatientsDFSFilter2, selectedRowName);
                }
            }
            else if (DFSorOAS == "OAS")
            {
                // The same column tests for the OAS table, using the OAS lists of the matching
                // filter.
                if (selectedColumnFieldName == PropertyUtils.GetPropertyName<KaplanMeierModel>(r => r.NumberFilter1))
                {
                    AddCasesOfSelectedRowOAS(resultBindingList, () => kmFilteredDTO.KMPatientsOASFilter1, selectedRowName);
                }
                if (selectedColumnFieldName == PropertyUtils.GetPropertyName<KaplanMeierModel>(r => r.NumberFilter2))
                {
                    AddCasesOfSelectedRowOAS(resultBindingList, () => kmFilteredDTO.KMPatientsOASFilter2, selectedRowName);
                }
            }

            // The list may also be empty when the row name matches no key in the Add helpers
            // below.
            return resultBindingList;
        }

        /// <summary>
        /// Maps each DFS row text to a lambda returning the matching list, so only the list of the
        /// selected row is read. The dictionary is rebuilt on every call.
        /// </summary>
        private static void AddCasesOfSelectedRowDFS(BindingList<PatientIDCaseIDModel> bindingList, Func<KaplanMeierDFSDTO> getDFSDTO, string selectedRowName)
        {
            // The keys must equal the row texts set in GetDataSourceForKMDFS. Dictionary.Add
            // throws if two resource strings are equal. An unknown row name adds nothing.
            Dictionary<string, Func<List<CaseRow>>> casesByRowName = new Dictionary<string, Func<List<CaseRow>>>();
            casesByRowName.Add(ResourceKM.row_PrimaryCases, () => getDFSDTO().PrimaryCases);
            casesByRowName.Add(ResourceKM.row_CasesOneFollowUp, () => getDFSDTO().CasesAtLeastOneFollowUp);
            casesByRowName.Add(ResourceKM.row_PostoperativeNotFreeOfTumour, () => getDFSDTO().PostoperativeNotFree);
            casesByRowName.Add(ResourceKM.row_CaseHavingRelevantCancer, () => getDFSDTO().CaseRelevanteCancer);
            casesByRowName.Add(ResourceKM.row_NoValidFollowUp, () => getDFSDTO().NoValidFollowUp);
            casesByRowName.Add(ResourceKM.row_CasesAtRisk, () => getDFSDTO().CasesAtRisk);

            // selectedRowName was trimmed in GetPatientNames, so sub-row texts can match their
            // resource keys here.
            if (casesByRowName.ContainsKey(selectedRowName))
            {
                // Invokes the selected lambda, which calls getDFSDTO and reads one list, and lets
                // PatientNamesService fill the binding list from those cases.
                PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, casesByRowName[selectedRowName]());
            }
        }

        /// <summary>
        /// OAS version with only the three OAS row texts; a DFS-only row name, such as the
        /// follow-up or postoperative row, adds nothing here.
        /// </summary>
        private static void AddCasesOfSelectedRowOAS(BindingList<PatientIDCaseIDModel> bindingList, Func<KaplanMeierOASDTO> getOASDTO, string selectedRowName)
        {
            Dictionary<string, Func<List<CaseRow>>> casesByRowName = new Dictionary<string, Func<List<CaseRow>>>();
            casesByRowName.Add(ResourceKM.row_PrimaryCases, () => getOASDTO().PrimaryCases);
            casesByRowName.Add(ResourceKM.row_NoValidFollowUp, () => getOASDTO().NoValidFollowUp);
            casesByRowName.Add(ResourceKM.row_CasesAtRisk, () => getOASDTO().CasesAtRisk);

            // An unknown row name leaves the binding list unchanged.
            if (casesByRowName.ContainsKey(selectedRowName))
            {
                PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, casesByRowName[selectedRowName]());
            }
        }


        /// <summary>
        /// Retrieves and returns the points (X and Y) of the graphic-dictionary
        /// </summary>
        /// <returns></returns>
        public List<KaplanMeierValues> GetKaplanMeierPointsDFSFilter1()
        {
            // Runs the DFS curve pipeline for filter 1: categorize the filtered at-risk cases,
            // sort them by day count, then compute survival values row by row.
            DataManager dMng = new DataManager();
            List<KaplanMeierValues> valuesList = new List<KaplanMeierValues>();

            //*2. Nach kaplanMeierZeit aufsteigend sortieren
            //2.1 - Final List for KP-calculation (combined lists of censorOrEventCategories + values from 2.2))
            List<KaplanMeierTimeAndStatusModel> kaplanMeierZeitAndStatusList =
                                CategorizeCasesAtDFS(
                                                     dMng.GetKaplanMeierFilteredDTO().KMPatientsDFSFilter1.CasesAtRisk);

            //3. KaplanMeierList berechnen
            valuesList = ComputeKaplanMeierList(kaplanMeierZeitAndStatusList);

            // Each returned value keeps its case, day count, flag, at-risk number and survival
            // rates; GetAtRiskValues takes such a list as input.
            return valuesList;
        }

        /// <summary>
        ///  Retrieves and returns the points (X and Y) of the graphic-dictionary
        /// </summary>
        /// <returns></returns>
        public List<KaplanMeierValues> GetKaplanMeierPointsDFSFilter2()
        {
            // The same pipeline as the filter 1 method, reading the Filter2 at-risk cases.
            DataManager dMng = new DataManager();
            List<KaplanMeierValues> valuesList = new List<KaplanMeierValues>();

            //*2. Nach kaplanMeierZeit aufsteigend sortieren
            //2.1 - Final List for KP-calculation (combined lists of censorOrEventCategories + values from 2.2))
            List<KaplanMeierTimeAndStatusModel> kaplanMeierZeitAndStatusList =
                                CategorizeCasesAtDFS(
                                                     dMng.GetKaplanMeierFilteredDTO().KMPatientsDFSFilter2.CasesAtRisk);

            //3. KaplanMeierList berechnen
            valuesList = ComputeKaplanMeierList(kaplanMeierZeitAndStatusList);

            return valuesList;
        }

        /// <summary>
        /// Jeder Fall mit einer gültigen NB bekommt eine entsprechende Kennzahl (A,B oder C).
        /// Aufgrund dieser Kennzahl wird die Kaplan-Meier-Berechnung durchgeführt.
        /// </summary>
        /// <returns></returns>
        private List<KaplanMeierTimeAndStatusModel> CategorizeCasesAtDFS(List<CaseRow> caseList)
        {
            #region "KaplanMeier-Calculation"
            // Collects exactly one time-and-status row per case: category A, B or C in that order
            // of priority, or not categorized. A is an event at the first recurrence-type
            // follow-up, B is censored at the last valid follow-up when every follow-up shows the
            // patient alive and free of disease, and C is an event at the date of death.
            List<KaplanMeierTimeAndStatusModel> KMTimeAndStatusList =
                                                    new List<KaplanMeierTimeAndStatusModel>();

            //2.2 - Bei jedem PatientDFS:
            //a) Case-'Endzustand' finden ("verschollen" gilt als "nicht beobachtete Patienten").
            //b) Nachsorgebogen- Endzeitgrenze und Firstdate (Date_of_diagnosis) für jeden Fall (patient) berechnen.

            caseList.ForEach(c =>
            {
                // Start date is the diagnosis date. Only the IF censoring branch below measures
                // from surgeryDate instead.
                var startDate = c.DateDiagnosis; // Der Startdatum ist der Diagnosedatum
                // Read for every case but used only by the IF censoring branch.
                var surgeryDate = c.SurgeryDate;
                //All existing Follow-Ups to a case
                var allFollowUpRows = c.GetFollowUpRowsWhichAreNotEmpty().ToList();

                // A case lacking a diagnosis date or non-empty follow-ups is added once as not
                // categorized, with time 0. The block below is skipped because its guard fails, so
                // no second row is added.
                if (startDate.IsDateMinValue() || allFollowUpRows.Count() == 0)
                {
                    // Time 0 and flag 0 make this row sort to the front and enter
                    // ComputeKaplanMeierList as censored at day 0, with a survival factor of 100%.
                    KMTimeAndStatusList.Add(
                                              new KaplanMeierTimeAndStatusModel(
                                                                                c,
                                                                                0,
                                                                                c.PatientRow.PatientID,
                                                                                c.CaseID,
                                                                                EnumUtils
                                                                                .ToDescription(KaplanMeierCategory.catNotCategorized),
                                                                                0,
                                                                                0,
                                                                                DateTime.MinValue
                                                                                )
                    );
                }

                    //Values of interest ((DaysUntilLastFollowup, NBStatus))
                    int dateUntilCensorOrEvent = -1;
                // Default flag; every branch that adds a row sets 0 or 1 first, and the
                // not-categorized rows pass a literal 0, so -1 never reaches the list.
                int censorOrEvent = -1;
                // Set by whichever branch adds a row; each later branch tests it, so a case gets
                // at most one row from this block.
                bool wasCaseCategorized = false;
                // From here the case has a diagnosis date and at least one non-empty follow-up;
                // the branches try A, then B, then C, then fall back to not categorized.
                if (!startDate.IsDateMinValue() && allFollowUpRows.Count() > 0)
                {

                    //Event/Censor-Type is recurrence 

                    var lastFollowUp = allFollowUpRows.LastOrDefault();
                    // Stays -1 only if LastOrDefault returns null, which cannot happen here since
                    // the list is non-empty.
                    int daysUntilLastFollowUp = -1;
                    if (lastFollowUp != null) //If a case has no valid follow-ups
                    {
                        // The last follow-up in list order is used whatever its date, so it is the
                        // latest one only if the list comes sorted by date. Example: a last
                        // follow-up 730 days after diagnosis gives 730, stored as the case's
                        // maximum follow-up time.
                        var daysUntilLastFollowUpTimeSpan = lastFollowUp.FollowUpDate.Subtract(startDate);
                        // Duration() makes the day count absolute, so a follow-up dated before
                        // diagnosis still gives a positive number of days.
                        daysUntilLastFollowUp = RTUtils.CInt32Err(daysUntilLastFollowUpTimeSpan.Duration().TotalDays);
                    }

                    //Recurrence?
                    if (!wasCaseCategorized)
                    {
                        // List.ForEach has no break, so this flag makes the remaining iterations
                        // do nothing once the first event is recorded.
                        var firstFound = false;
                        // Category A marks an event, meaning recurrence, metastasis, biochemical
                        // recurrence or a secondary tumour. Only the first such follow-up in list
                        // order counts, and its date is the event time. firstFound stops any later
                        // follow-up from adding a second row.
                        allFollowUpRows.ForEach(fup =>
                        {
                            if (!firstFound)
                            {
                                // A death alone does not count here, since LifeStatus is not
                                // checked. Example: LocalRecurrence "N" with BiochemicalRecurrence
                                // "Y" is enough, provided the follow-up has a date.
                                var wasCaseAMetastasisOrRecurrenz = !fup.FollowUpDate.IsDateMinValue()
                                            && (fup.LocalRecurrence == "R"
                                                    || fup.BiochemicalRecurrence == "Y"
                                                    || fup.Metastasis == "R"
                                                    || fup.SecondaryTumor == "Y"
                                            );

                                if (wasCaseAMetastasisOrRecurrenz)
                                {
                                    // The event time runs from diagnosis to this follow-up.
                                    // Example: a follow-up 400 days after diagnosis gives 400
                                    // days.
                                    DateTime recurrenceFollowUpDate = fup.FollowUpDate;
                                    TimeSpan recurrenceFollowUpDateTimeSpan = recurrenceFollowUpDate.Subtract(startDate);
                                    dateUntilCensorOrEvent = RTUtils.CInt32Err(recurrenceFollowUpDateTimeSpan.Duration().TotalDays);
                                    // 1 marks an event, which ComputeKaplanMeierList turns into a
                                    // survival factor below 100%.
                                    censorOrEvent = 1;

                                    KMTimeAndStatusList.Add(
                                                      new KaplanMeierTimeAndStatusModel(
                                                                                        c, //Represenation only
                                                                                        daysUntilLastFollowUp, //Maximum follow-up time (for this case)
                                                                                        c.PatientRow.PatientID,
                                                                                        c.CaseID,
                                                                                        EnumUtils.ToDescription(KaplanMeierCategory.catA),
                                                                                        dateUntilCensorOrEvent,
                                                                                        censorOrEvent,
                                                                                        recurrenceFollowUpDate)
                                    );
                                    wasCaseCategorized = true;
                                    firstFound = true;
                                }
                            }
                        });

                        //To ensure only one KaplanMeierModel is added
                        if (!wasCaseCategorized)
                        {
                            // Counts follow-ups showing the patient alive and disease-free; a row
                            // is added only when this count reaches the number of follow-ups.
                            int eventFoundCounter = 0;
                            allFollowUpRows.ForEach(fu =>
                            {

                                // Stricter than IsValidFollowUpForKM: TumorStatus "P" and any "U"
                                // value fail here. Each follow-up that passes also meets every
                                // field condition of the alive branch of IsValidFollowUpForKM.
                                var wasCaseWithoutDateDeath = !fu.FollowUpDate.IsDateMinValue()
                                                                && fu.LifeStatus == "A"
                                                                && fu.LocalRecurrence == "N"
                                                                && fu.BiochemicalRecurrence == "N"
                                                                && fu.Metastasis == "N"
                                                                && (new List<String>() { "CR", "PR", "NC" }.Contains(fu.TumorStatus)
                                                                    && fu.SecondaryTumor == "N"
                                                                    && fu.CaseRow.PatientRow.DateOfDeath.IsDateMinValue()
                                                                );

                                if (wasCaseWithoutDateDeath)
                                {
                                    eventFoundCounter++;
                                }

                                // The count can equal the total only on the last follow-up and
                                // only if none failed. Example: with 3 follow-ups where the second
                                // fails, the counter ends at 2 and no B row is added.
                                if (eventFoundCounter == allFollowUpRows.Count())
                                {
                                    // Case types other than NI, IV and IF get no B row here and
                                    // move on to the checks below.
                                    if (CommonService.IsNI(c) || CommonService.IsIV(c))
                                    {
                                        // This uses the last follow-up that passes
                                        // IsValidFollowUpForKM. For NI and IV cases the time is
                                        // measured from diagnosis.
                                        DateTime lastFUUpDate = allFollowUpRows.Where(fup => IsValidFollowUpForKM(fup))
                                                                                .LastOrDefault().FollowUpDate;

                                        // Guards against an empty date; without a row the case
                                        // moves on to the checks below.
                                        if (!lastFUUpDate.IsDateMinValue())
                                        {
                                            var daysUntilEventTimeSpan = lastFUUpDate.Subtract(startDate);
                                            dateUntilCensorOrEvent = RTUtils.CInt32Err(daysUntilEventTimeSpan.Duration().TotalDays);
                                            censorOrEvent = 0;
                                            KMTimeAndStatusList.Add(
                                                              new KaplanMeierTimeAndStatusModel(
                                                                                                c,
                                                                                                daysUntilLastFollowUp,
                                                                                                c.PatientRow.PatientID,
                                                                                                c.CaseID,
                                                                                                EnumUtils.ToDescription(KaplanMeierCategory.catB),
                                                                                                dateUntilCensorOrEvent,
                                                                                                censorOrEvent,
                                                                                                lastFUUpDate)
                                            );
                                            wasCaseCategorized = true;
                                        }
                                    }
                                    else if (CommonService.IsIF(c))
                                    {
                                        // For IF cases the censoring time is measured from
                                        // surgeryDate rather than diagnosis.
                                        var lastFUUpDate = allFollowUpRows.Where(fup => IsValidFollowUpForKM(fup))
                                                                                    .LastOrDefault().FollowUpDate;

                                        if (!lastFUUpDate.IsDateMinValue())
                                        {

                                            // Example: surgery 100 days after diagnosis and a last
                                            // valid follow-up 500 days after diagnosis give 400
                                            // days here, where an IV case would get 500.
                                            var daysUntilEventTimeSpan = lastFUUpDate.Subtract(surgeryDate);
                                            dateUntilCensorOrEvent = RTUtils.CInt32Err(daysUntilEventTimeSpan.Duration().TotalDays);
                                            censorOrEvent = 0;
                                            KMTimeAndStatusList.Add(
                                                              new KaplanMeierTimeAndStatusModel(
                                                                                                c,
                                                                                                daysUntilLastFollowUp,
                                                                                                c.PatientRow.PatientID,
                                                                                                c.CaseID,
                                                                                                EnumUtils.ToDescription(KaplanMeierCategory.catB),
                                                                                                dateUntilCensorOrEvent,
                                                                                                censorOrEvent,
                                                                                                lastFUUpDate)
                                            );
                                            wasCaseCategorized = true;
                                        }
                                    }
                                }
                            });
                        }

                        //Event/Censor-Type is death (date of death is not empty/null) 
                        if (!wasCaseCategorized)
                        {
                            // Death branch, reached when no follow-up showed a recurrence-type
                            // marker and not every follow-up showed the patient alive and free of
                            // disease.
                            int eventFoundCounter = 0;

                            allFollowUpRows.ForEach(fu =>
                            {
                                // Unlike the alive rule, "U" is allowed in each field and
                                // LifeStatus may still be "A", but the patient row must carry a
                                // date of death.
                                var wasCaseWithDateDeath = !fu.FollowUpDate.IsDateMinValue()
                                                                                && new List<String>() { "A", "D", "DN", "DX" }.Contains(fu.LifeStatus)
                                                                                && new List<String>() { "N", "U" }.Contains(fu.LocalRecurrence)
                                                                                && new List<String>() { "N", "U" }.Contains(fu.BiochemicalRecurrence)
                                                                                && new List<String>() { "N", "U" }.Contains(fu.Metastasis)
                                                                                && new List<String>() { "CR", "PR", "NC", "U" }.Contains(fu.TumorStatus)
                                                                                && new List<String>() { "N", "U" }.Contains(fu.SecondaryTumor)
                                                                                && !fu.CaseRow.PatientRow.DateOfDeath.IsDateMinValue();

                                if (wasCaseWithDateDeath)
                                {
                                    eventFoundCounter++;
                                }

                                // As in the alive branch, this fires only on the last follow-up
                                // when all matched. The time runs from diagnosis to the patient's
                                // date of death, not to a follow-up. Example: a date of death 900
                                // days after diagnosis gives 900 with flag 1.
                                if (eventFoundCounter == allFollowUpRows.Count())
                                {
                                    DateTime dateOfDeath = fu.CaseRow.PatientRow.DateOfDeath;
                                    var daysUntilDeathTimeSpan = dateOfDeath.Subtract(startDate);
                                    dateUntilCensorOrEvent = RTUtils.CInt32Err(daysUntilDeathTimeSpan.Duration().TotalDays);
                                    censorOrEvent = 1;
                                    KMTimeAndStatusList.Add(
                                                     new KaplanMeierTimeAndStatusModel(
                                                                                        c,
                                                                                        daysUntilLastFollowUp,
                                                                                        c.PatientRow.PatientID,
                                                                                        c.CaseID,
                                                                                        EnumUtils.ToDescription(KaplanMeierCategory.catC),
                                                                                        dateUntilCensorOrEvent,
                                                                                        censorOrEvent,
                                                                                        dateOfDeath)
                                    );
                                    wasCaseCategorized = true;
                                }
                            });
                        }

                        //Not Categorized (all fields are empty)
                        if (!wasCaseCategorized)
                        {
                            // Reached when no rule matched. Example: every follow-up alive with
                            // TumorStatus "P", no recurrence and no date of death passes none of
                            // the three rules and lands here with time 0.
                            KMTimeAndStatusList.Add(new KaplanMeierTimeAndStatusModel(
                                                                        c,
                                                                        0,
                                                                        c.PatientRow.PatientID,
                                                                        c.CaseID,
                                                                        EnumUtils.ToDescription(KaplanMeierCategory.catNotCategorized),
                                                                        0,
                                                                        0,
                                                                        DateTime.MinValue)
                            );
                        }
                    }//END wasCaseCategorized
                }
            });

            //4. next call "ComputeKaplanMeierList"

            return OrderByDaysAscending(KMTimeAndStatusList);
            #endregion
        }

        /// <summary>
        /// Retrieves and returns the points (X and Y) of the graphic-dictionary
        /// </summary>
        /// <returns></returns>
        public List<KaplanMeierValues> GetKaplanMeierPointsOASFilter1()
        {
            // OAS curve for filter 1: the same pipeline as the DFS methods but through
            // CategorizeCaseAtOAS, where death is the only event.
            DataManager dMng = new DataManager();
            List<KaplanMeierValues> valuesList = new List<KaplanMeierValues>();

            //*2. Nach kaplanMeierZeit aufsteigend sortieren
            //2.1 - Final List for KP-calculation (combined lists of censorOrEventCategories + values from 2.2))
            List<KaplanMeierTimeAndStatusModel> kaplanMeierZeitAndStatusList =
                                CategorizeCaseAtOAS(
                                                     dMng.GetKaplanMeierFilteredDTO().KMPatientsOASFilter1.CasesAtRisk);

            //3. KaplanMeierList berechnen
            valuesList = ComputeKaplanMeierList(kaplanMeierZeitAndStatusList);

            return valuesList;
        }

        /// <summary>
        /// Retrieves and returns the points (X and Y) of the graphic-dictionary
        /// </summary>
        /// <returns></returns>
        public List<KaplanMeierValues> GetKaplanMeierPointsOASFilter2()
        {
            // The same OAS pipeline for the Filter2 at-risk cases.
            DataManager dMng = new DataManager();
            List<KaplanMeierValues> valuesList = new List<KaplanMeierValues>();

            //*2. Nach kaplanMeierZeit aufsteigend sortieren
            //2.1 - Final List for KP-calculation (combined lists of censorOrEventCategories + values from 2.2))
            List<KaplanMeierTimeAndStatusModel> kaplanMeierZeitAndStatusList =
                                CategorizeCaseAtOAS(
                                                     dMng.GetKaplanMeierFilteredDTO().KMPatientsOASFilter2.CasesAtRisk);

            //3. KaplanMeierList berechnen
            valuesList = ComputeKaplanMeierList(kaplanMeierZeitAndStatusList);

            return valuesList;
        }

        /// <summary>
        /// Jeder Fall mit einer gültigen NB bekommt eine entsprechende Kennzahl (A oder B).
        /// Aufgrund dieser Kennzahl wird die Kaplan-Meier-Berechnung durchgeführt.
        /// </summary>
        /// <returns></returns>
        private List<KaplanMeierTimeAndStatusModel> CategorizeCaseAtOAS(List<CaseRow> aKaplanMeierPatients)
        {
            #region "KaplanMeier-Calculation"
            // Produces one row per case. The letters differ from DFS: here A is censored at the
            // last follow-up when every follow-up shows the patient alive with no date of death,
            // and B is an event at the date of death. Recurrence fields are not read.
            List<KaplanMeierTimeAndStatusModel> KMTimeAndStatusList =
                                                    new List<KaplanMeierTimeAndStatusModel>();

            //2.2 - Bei jedem PatientOAS:
            //a) Case-'Endzustand' finden ("verschollen" gilt als "nicht beobachtete Patienten").
            //b) Nachsorgebogen- Endzeitgrenze und Firstdate (Date_of_diagnosis) für jeden Fall (patient) berechnen.

            aKaplanMeierPatients.ForEach(c =>
            {
                // Every OAS time is measured from diagnosis; no branch here uses the surgery date.
                var startDate = c.DateDiagnosis; // Der Startdatum ist der Diagnosedatum
                //All the follow-ups
                var allFollowUps = c.GetFollowUpRowsWhichAreNotEmpty().ToList();

                // A case lacking a diagnosis date or follow-ups gets one not-categorized row.
                // Without a diagnosis date it skips the block below entirely. A case with a date
                // but no follow-ups is kept out of it by the Count > 0 guard.
                if (startDate.IsDateMinValue() || allFollowUps.Count() == 0)
                {
                    // Time 0 and flag 0, so ComputeKaplanMeierList treats the row as censored at
                    // day 0.
                    KMTimeAndStatusList.Add(
                                            new KaplanMeierTimeAndStatusModel(
                                                                                c,
                                                                                0,
                                                                                c.PatientRow.PatientID,
                                                                                c.CaseID,
                                                                                EnumUtils.ToDescription(
                                                                                            KaplanMeierCategory.catNotCategorized),
                                                                                        0,
                                                                                        0,
                                                                                        DateTime.MinValue)
                    );
                }


                if (!startDate.IsDateMinValue())
                {
                    //Values of interest ((DaysUntilLastFollowup, NBStatus))
                    int dateUntilCensorOrEvent = -1;
                    // Stays -1 only until a branch sets it; rows are built with 0 or 1.
                    int censorOrEvent = -1;
                    bool wasCaseCategorized = false;
                    if (allFollowUps.Count() > 0)
                    {

                        // The last follow-up in list order serves both the censoring time and the
                        // death check below.
                        var lastFollowUp = allFollowUps.LastOrDefault();

                        int daysUntilLastFollowUp = -1;
                        
                        if (lastFollowUp != null)
                        {
                            var daysUntilLastFollowUpTimeSpan = lastFollowUp.FollowUpDate.Subtract(startDate);
                            // Absolute day count from diagnosis to the last follow-up in list
                            // order.
                            daysUntilLastFollowUp = RTUtils.CInt32Err(daysUntilLastFollowUpTimeSpan.Duration().TotalDays);
                        }
                        
                        //Alive at all follow-ups?
                        if (!wasCaseCategorized)
                        {
                            //To ensure only one KaplanMeierModel is added
                            int ereignissFoundCounter = 0;
                            
                            // Category A for overall survival means censored (0): alive at every
                            // follow-up with no date of death. The time runs to the last
                            // follow-up. The row is added when the counter reaches the count,
                            // which can only happen on the last item.
                            allFollowUps.ForEach(fu =>
                            {
                                // Only the date, LifeStatus "A" and the patient's date of death
                                // count here, so a recurrence does not keep an OAS case from being
                                // censored.
                                var wasValidFollowUp = !fu.FollowUpDate.IsDateMinValue()
                                                                && fu.LifeStatus == "A"
                                                                && fu.CaseRow.PatientRow.DateOfDeath.IsDateMinValue();
                                
                                if (wasValidFollowUp)
                                {
                                    ereignissFoundCounter++;
                                }
                                
                                if (ereignissFoundCounter == allFollowUps.Count())
                                {
                                    // Every follow-up had a date, so this last one does too, and
                                    // its day count equals daysUntilLastFollowUp. Example: a last
                                    // follow-up 600 days after diagnosis gives a censored row at
                                    // 600.
                                    DateTime lastFUUp = lastFollowUp.FollowUpDate;
                                    if (!lastFUUp.IsDateMinValue())
                                    {
                                        var daysUntilLastFollowUpTimeSpan = lastFUUp.Subtract(startDate);
                                        dateUntilCensorOrEvent = RTUtils.CInt32Err(daysUntilLastFollowUpTimeSpan.Duration().TotalDays);
                                        censorOrEvent = 0;
                                        KMTimeAndStatusList.Add(
                                                              new KaplanMeierTimeAndStatusModel(
                                                                                                c,
                                                                                                daysUntilLastFollowUp,
                                                                                                c.PatientRow.PatientID,
                                                                                                c.CaseID,
                                                                                                EnumUtils.ToDescription(KaplanMeierCategory.catA),
                                                                                                dateUntilCensorOrEvent,
                                                                                                censorOrEvent,
                                                                                                lastFUUp)
                                        );
                                        wasCaseCategorized = true;
                                    }
                                }
                            });
                        }
                        
                        //To ensure only one KaplanMeierModel is added
                        if (!wasCaseCategorized)
                        {
                            // Only the last follow-up decides the death event; earlier follow-ups
                            // are not read here.
                            var lastFUUp = lastFollowUp;
                            if (!lastFUUp.FollowUpDate.IsDateMinValue()
                                                && new List<String>() { "D", "DN", "DX" }.Contains(lastFUUp.LifeStatus))
                            {
                                // A death status without a date of death gives no B row, and the
                                // case ends as not categorized. Example: last follow-up "D" with
                                // an empty date of death.
                                if (!lastFUUp.CaseRow.PatientRow.DateOfDeath.IsDateMinValue())
                                {
                                    // Example: a date of death 700 days after diagnosis gives 700
                                    // with flag 1. A case whose last follow-up shows "A" while the
                                    // patient row has a date of death gets neither A nor B.
                                    DateTime dateOfDeath = lastFUUp.CaseRow.PatientRow.DateOfDeath;
                                    var daysUntilDeathTimeSpan = dateOfDeath.Subtract(startDate);
                                    dateUntilCensorOrEvent = RTUtils.CInt32Err(daysUntilDeathTimeSpan.Duration().TotalDays);
                                    censorOrEvent = 1;
                                    KMTimeAndStatusList.Add(
                                                     new KaplanMeierTimeAndStatusModel(
                                                                                        c,
                                                                                        daysUntilLastFollowUp,
                                                                                        c.PatientRow.PatientID,
                                                                                        c.CaseID,
                                                                                        EnumUtils.ToDescription(KaplanMeierCategory.catB),
                                                                                        dateUntilCensorOrEvent,
                                                                                        censorOrEvent,
                                                                                        dateOfDeath)
                                    );
                                    wasCaseCategorized = true;
                                }
                            }
                        }

                        //Not Categorized (all fields are empty)
                        if (!wasCaseCategorized)
                        {
                            // Fallback row with time 0, the same as for cases without follow-ups.
                            KMTimeAndStatusList.Add(new KaplanMeierTimeAndStatusModel(
                                                                        c,
                                                                        0,
                                                                        c.PatientRow.PatientID,
                                                                        c.CaseID,
                                                                        EnumUtils.ToDescription(KaplanMeierCategory.catNotCategorized),
                                                                        0,
                                                                        0,
                                                                        DateTime.MinValue));
                        }
                    }
                }
            });
            //4. next call "ComputeKaplanMeierList"
            return OrderByDaysAscending(KMTimeAndStatusList);
            #endregion
        }

        /// <summary>
        /// Orders all caseProperties by "DateUntilCensorOrEvent".
        /// </summary>
        /// <param name="kaplanMeierZeitAndStatusList"></param>
        /// <returns></returns>
        private List<KaplanMeierTimeAndStatusModel> OrderByDaysAscending(List<KaplanMeierTimeAndStatusModel> kaplanMeierZeitAndStatusList)
        {
            // LINQ orderby is a stable sort, so cases with equal day counts keep their
            // categorization order. That order decides which tie is stepped first in the curve.
            var z = from row in kaplanMeierZeitAndStatusList
                    orderby row.DateUntilCensorOrEvent
                    select row;

            // Returns a new list; the input list keeps its original order.
            return z.ToList();
        }

        /// <summary>
        /// Returns a "Dictionary<int, int>"-object, having the number of cases still at risk per month.
        /// </summary>
        /// <returns></returns>
        public Dictionary<int, int> GetAtRiskValues(List<KaplanMeierValues> kaplanMeierValueList)
        {

            // Keys are month numbers: 0 to 36 one by one, then 42 to 168 in steps of 6, 59 keys in
            // all. A month in between, such as 37, has no key, and reading it through the indexer
            // throws.
            Dictionary<int, int> resultDictionary = new Dictionary<int, int>();

            // Average month length in days (365.2422 / 12). Example: month 12 has its threshold at
            // about 365.24 days.
            double oneMonthInDays = 30.4368;

            #region AtRiskCalculation


            // Counts rows whose time falls before each month boundary. Months are counted one by
            // one up to 36, then every 6 months up to 168.
            int countMonth1 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < oneMonthInDays).Count;
            // Each count scans the full list again and counts rows of both flags alike, so events
            // and censored rows leave the at-risk set in the same way.
            int countMonth2 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 2 * oneMonthInDays).Count;
            int countMonth3 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 3 * oneMonthInDays).Count;
            int countMonth4 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 4 * oneMonthInDays).Count;
            int countMonth5 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 5 * oneMonthInDays).Count;
            int countMonth6 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 6 * oneMonthInDays).Count;
            int countMonth7 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 7 * oneMonthInDays).Count;
            int countMonth8 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 8 * oneMonthInDays).Count;
            int countMonth9 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 9 * oneMonthInDays).Count;
            int countMonth10 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 10 * oneMonthInDays).Count;
            int countMonth11 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 11 * oneMonthInDays).Count;
            // Example for month 12: the threshold is 12 × 30.4368 = 365.2416, so a row at 365 days
            // is counted here and no longer at risk, while a row at 366 days still is.
            int countMonth12 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 12 * oneMonthInDays).Count;
            int countMonth13 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 13 * oneMonthInDays).Count;
            int countMonth14 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 14 * oneMonthInDays).Count;
            int countMonth15 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 15 * oneMonthInDays).Count;
            int countMonth16 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 16 * oneMonthInDays).Count;
            int countMonth17 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 17 * oneMonthInDays).Count;
            int countMonth18 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 18 * oneMonthInDays).Count;
            int countMonth19 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 19 * oneMonthInDays).Count;
            int countMonth20 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 20 * oneMonthInDays).Count;
            int countMonth21 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 21 * oneMonthInDays).Count;
            int countMonth22 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 22 * oneMonthInDays).Count;
            int countMonth23 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 23 * oneMonthInDays).Count;
            int countMonth24 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 24 * oneMonthInDays).Count;
            int countMonth25 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 25 * oneMonthInDays).Count;
            int countMonth26 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 26 * oneMonthInDays).Count;
            int countMonth27 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 27 * oneMonthInDays).Count;
            int countMonth28 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 28 * oneMonthInDays).Count;
            int countMonth29 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 29 * oneMonthInDays).Count;
            int countMonth30 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 30 * oneMonthInDays).Count;
            int countMonth31 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 31 * oneMonthInDays).Count;
            int countMonth32 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 32 * oneMonthInDays).Count;
            int countMonth33 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 33 * oneMonthInDays).Count;
            int countMonth34 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 34 * oneMonthInDays).Count;
            int countMonth35 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 35 * oneMonthInDays).Count;
            int countMonth36 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 36 * oneMonthInDays).Count;
            int countMonth42 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 42 * oneMonthInDays).Count;
            int countMonth48 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 48 * oneMonthInDays).Count;
            int countMonth54 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 54 * oneMonthInDays).Count;
            int countMonth60 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 60 * oneMonthInDays).Count;
            int countMonth66 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 66 * oneMonthInDays).Count;
            int countMonth72 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 72 * oneMonthInDays).Count;
            int countMonth78 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 78 * oneMonthInDays).Count;
            int countMonth84 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 84 * oneMonthInDays).Count;
            int countMonth90 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 90 * oneMonthInDays).Count;
            int countMonth96 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 96 * oneMonthInDays).Count;
            int countMonth102 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 102 * oneMonthInDays).Count;
            int countMonth108 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 108 * oneMonthInDays).Count;
            int countMonth114 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 114 * oneMonthInDays).Count;
            int countMonth120 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 120 * oneMonthInDays).Count;
            int countMonth126 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 126 * oneMonthInDays).Count;
            int countMonth132 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 132 * oneMonthInDays).Count;
            int countMonth138 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 138 * oneMonthInDays).Count;
            int countMonth144 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 144 * oneMonthInDays).Count;
            int countMonth150 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 150 * oneMonthInDays).Count;
            int countMonth156 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 156 * oneMonthInDays).Count;
            int countMonth162 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 162 * oneMonthInDays).Count;
            // Rows from not-categorized cases have time 0, so they fall under every threshold and
            // appear only in the month-0 total.
            int countMonth168 = kaplanMeierValueList.FindAll(f => f.DaysUntilCensorOrEvent < 168 * oneMonthInDays).Count;

            // At risk at month m is the total number of rows minus those with time below m months.
            // Example: 10 rows, 3 of them under 30.44 days, gives month 1 = 7. Month 0 is always
            // the full count, and an empty list gives 0 everywhere.
            resultDictionary.Add(0, kaplanMeierValueList.Count);
            // Never negative, since each count covers a subset of the list.
            resultDictionary.Add(1, kaplanMeierValueList.Count - countMonth1);
            resultDictionary.Add(2, kaplanMeierValueList.Count - countMonth2);
            resultDictionary.Add(3, kaplanMeierValueList.Count - countMonth3);
            resultDictionary.Add(4, kaplanMeierValueList.Count - countMonth4);
            resultDictionary.Add(5, kaplanMeierValueList.Count - countMonth5);
            resultDictionary.Add(6, kaplanMeierValueList.Count - countMonth6);
            resultDictionary.Add(7, kaplanMeierValueList.Count - countMonth7);
            resultDictionary.Add(8, kaplanMeierValueList.Count - countMonth8);
            resultDictionary.Add(9, kaplanMeierValueList.Count - countMonth9);
            resultDictionary.Add(10, kaplanMeierValueList.Count - countMonth10);
            resultDictionary.Add(11, kaplanMeierValueList.Count - countMonth11);
            resultDictionary.Add(12, kaplanMeierValueList.Count - countMonth12);
            resultDictionary.Add(13, kaplanMeierValueList.Count - countMonth13);
            resultDictionary.Add(14, kaplanMeierValueList.Count - countMonth14);
            resultDictionary.Add(15, kaplanMeierValueList.Count - countMonth15);
            resultDictionary.Add(16, kaplanMeierValueList.Count - countMonth16);
            resultDictionary.Add(17, kaplanMeierValueList.Count - countMonth17);
            resultDictionary.Add(18, kaplanMeierValueList.Count - countMonth18);
            resultDictionary.Add(19, kaplanMeierValueList.Count - countMonth19);
            resultDictionary.Add(20, kaplanMeierValueList.Count - countMonth20);

            resultDictionary.Add(21, kaplanMeierValueList.Count - countMonth21);
            resultDictionary.Add(22, kaplanMeierValueList.Count - countMonth22);
            resultDictionary.Add(23, kaplanMeierValueList.Count - countMonth23);
            resultDictionary.Add(24, kaplanMeierValueList.Count - countMonth24);
            resultDictionary.Add(25, kaplanMeierValueList.Count - countMonth25);
            resultDictionary.Add(26, kaplanMeierValueList.Count - countMonth26);
            resultDictionary.Add(27, kaplanMeierValueList.Count - countMonth27);
            resultDictionary.Add(28, kaplanMeierValueList.Count - countMonth28);
            resultDictionary.Add(29, kaplanMeierValueList.Count - countMonth29);
            resultDictionary.Add(30, kaplanMeierValueList.Count - countMonth30);
            resultDictionary.Add(31, kaplanMeierValueList.Count - countMonth31);
            resultDictionary.Add(32, kaplanMeierValueList.Count - countMonth32);
            resultDictionary.Add(33, kaplanMeierValueList.Count - countMonth33);
            resultDictionary.Add(34, kaplanMeierValueList.Count - countMonth34);
            resultDictionary.Add(35, kaplanMeierValueList.Count - countMonth35);
            resultDictionary.Add(36, kaplanMeierValueList.Count - countMonth36);
            // The keys jump here, matching the six-month steps of the counts above.
            resultDictionary.Add(42, kaplanMeierValueList.Count - countMonth42);
            resultDictionary.Add(48, kaplanMeierValueList.Count - countMonth48);
            resultDictionary.Add(54, kaplanMeierValueList.Count - countMonth54);
            resultDictionary.Add(60, kaplanMeierValueList.Count - countMonth60);
            resultDictionary.Add(66, kaplanMeierValueList.Count - countMonth66);
            resultDictionary.Add(72, kaplanMeierValueList.Count - countMonth72);
            resultDictionary.Add(78, kaplanMeierValueList.Count - countMonth78);
            resultDictionary.Add(84, kaplanMeierValueList.Count - countMonth84);
            resultDictionary.Add(90, kaplanMeierValueList.Count - countMonth90);

            resultDictionary.Add(96, kaplanMeierValueList.Count - countMonth96);
            resultDictionary.Add(102, kaplanMeierValueList.Count - countMonth102);
            resultDictionary.Add(108, kaplanMeierValueList.Count - countMonth108);
            resultDictionary.Add(114, kaplanMeierValueList.Count - countMonth114);
            resultDictionary.Add(120, kaplanMeierValueList.Count - countMonth120);
            resultDictionary.Add(126, kaplanMeierValueList.Count - countMonth126);
            resultDictionary.Add(132, kaplanMeierValueList.Count - countMonth132);
            resultDictionary.Add(138, kaplanMeierValueList.Count - countMonth138);
            resultDictionary.Add(144, kaplanMeierValueList.Count - countMonth144);
            resultDictionary.Add(150, kaplanMeierValueList.Count - countMonth150);
            resultDictionary.Add(156, kaplanMeierValueList.Count - countMonth156);
            resultDictionary.Add(162, kaplanMeierValueList.Count - countMonth162);
            resultDictionary.Add(168, kaplanMeierValueList.Count - countMonth168);

            #endregion

            // A new dictionary is built on every call.
            return resultDictionary;
        }

        /// <summary>
        /// Computes relevant values for the KaplanMeier-algorithm.
        /// </summary>
        public List<KaplanMeierValues> ComputeKaplanMeierList(List<KaplanMeierTimeAndStatusModel> kaplanMeierZeitAndStatusList)
        {

            //Results
            List<KaplanMeierValues> ResultList = new List<KaplanMeierValues>();

            // 1-based row position; it sets atRisk and is stored as the x-axis value of each
            // point.
            int graphicXAxesCounter = 1;
            // Sentinels only. They are overwritten on the first row, before anything uses them.
            double previousSurvivalRate = -1000;
            double actualSurvivalRate = -1000;
            // Product-limit loop over rows that must already be sorted ascending by
            // DateUntilCensorOrEvent. Row k (1-based) has atRisk = n - k + 1, so ties are stepped
            // one row at a time and not pooled. Example with 4 rows whose CensorOrEvent values are
            // 1,0,1,0: atRisk runs 4,3,2,1, and actualSurvivalRate runs 75, 75, 37.5, 37.5.
            foreach (var row in kaplanMeierZeitAndStatusList)
            {
                //GetPatientCategory
                var cenEventCategory = row.DateUntilCensorOrEvent;

                //Totalnumber of Patients at risk
                var atRisk = kaplanMeierZeitAndStatusList.Count() - graphicXAxesCounter + 1;

                // Every row from the categorizers has CensorOrEvent 0 or 1, so the factor below is
                // either 100% or (atRisk - 1) / atRisk. Example: atRisk 4 with an event gives 75;
                // the same row censored gives 100.
                var censorOrEvent = row.CensorOrEvent;

                //Survival Rate depending on their censorOrEvent-Type
                double survivalRate = ((atRisk - censorOrEvent) / (double)atRisk) * 100;

                //X-AchseValueCounter Value
                if (graphicXAxesCounter == 1)
                {
                    // The first row starts the running product. The -1000 initial values are never
                    // read, because this branch always runs first.
                    actualSurvivalRate = survivalRate;
                }
                else if (atRisk > 1 || atRisk == 1 && censorOrEvent != 1)
                {
                    // Both factors are percentages, so dividing by 100 keeps the product a
                    // percentage. Example: 75 * 66.67 / 100 = 50.
                    actualSurvivalRate = (previousSurvivalRate * survivalRate) / 100;
                }
                else if (atRisk == 1 && censorOrEvent == 1)
                {
                    // A last row with an event keeps the previous rate instead of falling to 0.
                    // Example: two rows, both events, give 50 for the first row, and the second
                    // row at atRisk 1 keeps 50. A one-row list with an event still gives 0,
                    // because that row takes the first branch.
                    actualSurvivalRate = previousSurvivalRate;
                }

                // graphicXAxesCounter is the 1-based row position; atRisk is derived from it.
                KaplanMeierValues kmValues = new KaplanMeierValues(
                                                                    row.CaseRow,
                                                                    row.DaysUntilLastFollowUp, row.PatId,
                                                                    row.CaseId,
                                                                    row.Category,
                                                                    graphicXAxesCounter,
                                                                    cenEventCategory,
                                                                    censorOrEvent,
                                                                    atRisk,
                                                                    survivalRate,
                                                                    actualSurvivalRate
                                                                   );
                // Each input row yields one value in sorted order, so the result has the input's
                // length, and an empty input gives an empty list.
                ResultList.Add(kmValues);

                graphicXAxesCounter++;
                // Carries the running product over to the next row.
                previousSurvivalRate = actualSurvivalRate;
            }
            return ResultList;
        }
    }
}

/*
 * Computes and shows a two-column indicator table for primary cases introduced three years before
 * the indicator year, comparing a pretherapeutic survey with a survey taken about three years
 * later. ComputeICIQIIEFBeforeIndicatorYear builds the table's case lists and means and saves them
 * through DataManager as the standard DTO. A filter step or
 * SetICIQIIEFBeforeIndicatorYearFilteredToStandardDTO then stores the filtered DTO, which
 * GetGridDataSource turns into display rows. The pretherapeutic column reuses
 * ICIQIIEFIndicatorYearService. The after-three-years column uses this class's own helpers, which
 * accept a case only when it has a POST questionnaire dated 30 to 42 months after its first prae
 * questionnaire. GetPatientNames maps a clicked cell back to the patient and case IDs behind its
 * count.
 */
using OP.BusinessLayer.Model.ICIQIIEFBeforeIndicatorYear;
using OP.BusinessLayer.Service.ICIQIIEFIndicatorYear;
using OP.BusinessLayer.Service.Common;
using OP.Data;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Util;
using System.Collections.Generic;
using System;
using System.ComponentModel;
using OP.BusinessLayer.Model.Filter;
using static OP.Data.DSPatients;
using OP.CustomResources.ResourceFiles.ICIQ;
using System.Linq;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Service.PatientNames;
using OP.BusinessLayer.Model.PatientNames;

namespace OP.BusinessLayer.Service.ICIQIIEFBeforeIndicatorYear
{
    /// <summary>
    /// Holds no state of its own; every method creates a fresh DataManager or
    /// ICIQIIEFIndicatorYearService, so results pass between calls only through the DTOs that
    /// DataManager stores.
    /// </summary>
    public class ICIQIIEFBeforeIndicatorYearService
    {
        /// <summary>
        /// Delegates to the filter service, which works on the stored DTOs; it is expected to leave
        /// a filtered DTO that GetGridDataSource can read.
        /// </summary>
        public void FilterICIQIIEFBeforeIndicatorYearDTOBasedOnFilter(FilterModel filterModel)
        {
            ICIQIIEFBeforeIndicatorYearFilterService filterService = new ICIQIIEFBeforeIndicatorYearFilterService();
            filterService.FilterICIQIIEFBeforeIndicatorYearDTO(filterModel);
        }

        /// <summary>
        /// Resets the filtered view to the unfiltered results by saving the stored standard DTO
        /// into the filtered slot; it must run after ComputeICIQIIEFBeforeIndicatorYear has saved a
        /// standard DTO.
        /// </summary>
        public void SetICIQIIEFBeforeIndicatorYearFilteredToStandardDTO()
        {
            DataManager dataManager = new DataManager();
            ICIQIIEFBeforeIndicatorYearDTO StandardDTO = new ICIQIIEFBeforeIndicatorYearDTO();
            ICIQIIEFBeforeIndicatorYearDTO FilteredDTO = new ICIQIIEFBeforeIndicatorYearDTO();
            // Only the value returned from DataManager is kept; the two objects created above are
            // replaced by it before anything reads them.
            FilteredDTO = dataManager.GetICIQIIEFBeforeIndicatorYearStandardDTO();
            StandardDTO = FilteredDTO;
            dataManager.SaveICIQIIEFBeforeIndicatorYearFilteredDTO(StandardDTO);
        }

        /// <summary>
        /// Builds the 18 grid rows in a fixed order from the filtered DTO, so a compute step and a
        /// filter or reset step must have run first. Count rows show the size of each case list,
        /// mean rows show the decimal as text, and the three section headers (Continence, Potenz,
        /// Quality of life) carry no Keys and a single space in both value columns.
        /// </summary>
        public BindingList<ICIQIIEFBeforeIndicatorYearModel> GetGridDataSource()
        {
            BindingList<ICIQIIEFBeforeIndicatorYearModel> bindingList = new BindingList<ICIQIIEFBeforeIndicatorYearModel>();

            DataManager dataManager = new DataManager();
            // Reads the filtered DTO rather than the standard one, so the grid reflects the
            // current filter.
            ICIQIIEFBeforeIndicatorYearDTO dto = dataManager.GetICIQIIEFBeforeIndicatorYearFilteredDTO();

            //Row0
            // number of primary cases
            ICIQIIEFBeforeIndicatorYearModel row0 = new ICIQIIEFBeforeIndicatorYearModel();
            // Keys holds the enum description that GetPatientNames later uses to find the case
            // list behind a clicked cell.
            row0.Keys = EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfPrimaryCases);
            row0.TextFirstColumnHeader = ResourceICIQ.row_NumberOfPrimaryCases.ToString();
            // Both columns show the Count of a case list, so each number is the number of cases in
            // that list.
            row0.PretherapeuticSurvey = dto.PretherapeuticSurveyCol.NumberOfPrimaryCases.Count.ToString();
            row0.SurveyAfter3Years = dto.SurveyAfter3YearsCol.NumberOfPrimaryCases.Count.ToString();
            bindingList.Add(row0);

            //Row1
            // number of completed questionnaires
            ICIQIIEFBeforeIndicatorYearModel row1 = new ICIQIIEFBeforeIndicatorYearModel();
            row1.Keys = EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfQuestionnaires);
            row1.TextFirstColumnHeader = ResourceICIQ.row_NumberOfQuestionnaires.ToString();
            row1.PretherapeuticSurvey = dto.PretherapeuticSurveyCol.NumberOfQuestionnaires.Count.ToString();
            row1.SurveyAfter3Years = dto.SurveyAfter3YearsCol.NumberOfQuestionnaires.Count.ToString();
            bindingList.Add(row1);

            //Row2
            // Continence
            ICIQIIEFBeforeIndicatorYearModel row2 = new ICIQIIEFBeforeIndicatorYearModel();
            // Section header row: Keys stays unassigned, and the single-space values render as
            // empty cells instead of numbers.
            row2.TextFirstColumnHeader = ResourceICIQ.row_Continence.ToString();
            row2.PretherapeuticSurvey = " ";
            row2.SurveyAfter3Years = " ";
            bindingList.Add(row2);

            //Row3
            // number of responses
            ICIQIIEFBeforeIndicatorYearModel row3 = new ICIQIIEFBeforeIndicatorYearModel();
            row3.Keys = EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfResponses);
            // Sub-rows are indented with Constants.SpaceX4 so they appear nested under the section
            // header above them.
            row3.TextFirstColumnHeader = Constants.SpaceX4 + ResourceICIQ.row_NumberOfResponses.ToString();
            row3.PretherapeuticSurvey = dto.PretherapeuticSurveyCol.NumberOfResponsesContinence.Count.ToString();
            row3.SurveyAfter3Years = dto.SurveyAfter3YearsCol.NumberOfResponsesContinence.Count.ToString();
            bindingList.Add(row3);

            //Row4
            // Patients with ICIQ=0
            ICIQIIEFBeforeIndicatorYearModel row4 = new ICIQIIEFBeforeIndicatorYearModel();
            row4.Keys = EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithICIQ0);
            row4.TextFirstColumnHeader = Constants.SpaceX4 + ResourceICIQ.row_PatientsWithICIQ0.ToString();
            row4.PretherapeuticSurvey = dto.PretherapeuticSurveyCol.PatientsWithICIQ0.Count.ToString();
            row4.SurveyAfter3Years = dto.SurveyAfter3YearsCol.PatientsWithICIQ0.Count.ToString();
            bindingList.Add(row4);

            //Row5
            // Patients with ICIQ=1-5
            ICIQIIEFBeforeIndicatorYearModel row5 = new ICIQIIEFBeforeIndicatorYearModel();
            row5.Keys = EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithICIQ15);
            row5.TextFirstColumnHeader = Constants.SpaceX4 + ResourceICIQ.row_PatientsWithICIQ15.ToString();
            row5.PretherapeuticSurvey = dto.PretherapeuticSurveyCol.PatientsWithICIQ15.Count.ToString();
            row5.SurveyAfter3Years = dto.SurveyAfter3YearsCol.PatientsWithICIQ15.Count.ToString();
            bindingList.Add(row5);

            //Row6
            // Patients with ICIQ=6-10
            ICIQIIEFBeforeIndicatorYearModel row6 = new ICIQIIEFBeforeIndicatorYearModel();
            row6.Keys = EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithICIQ610);
            row6.TextFirstColumnHeader = Constants.SpaceX4 + ResourceICIQ.row_PatientsWithICIQ610.ToString();
            row6.PretherapeuticSurvey = dto.PretherapeuticSurveyCol.PatientsWithICIQ610.Count.ToString();
            row6.SurveyAfter3Years = dto.SurveyAfter3YearsCol.PatientsWithICIQ610.Count.ToString();
            bindingList.Add(row6);

            //Row7
            // ICIQ>11
            ICIQIIEFBeforeIndicatorYearModel row7 = new ICIQIIEFBeforeIndicatorYearModel();
            row7.Keys = EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.ICIQGreater11);
            row7.TextFirstColumnHeader = Constants.SpaceX4 + ResourceICIQ.row_ICIQGreater11.ToString();
            row7.PretherapeuticSurvey = dto.PretherapeuticSurveyCol.ICIQGreater11.Count.ToString();
            row7.SurveyAfter3Years = dto.SurveyAfter3YearsCol.ICIQGreater11.Count.ToString();
            bindingList.Add(row7);

            //Row8
            // Mean of all ICIQ scores
            ICIQIIEFBeforeIndicatorYearModel row8 = new ICIQIIEFBeforeIndicatorYearModel();
            row8.Keys = EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.MeanOfAllICIQScores);
            row8.TextFirstColumnHeader = Constants.SpaceX4 + ResourceICIQ.row_MeanOfAllICIQScores.ToString();
            // Mean rows print the decimal directly, without formatting; their Keys have no entry
            // in the patient-name dictionaries, so clicking them yields an empty patient list.
            row8.PretherapeuticSurvey = dto.PretherapeuticSurveyCol.MeanOfAllICIQScores.ToString();
            row8.SurveyAfter3Years = dto.SurveyAfter3YearsCol.MeanOfAllICIQScores.ToString();
            bindingList.Add(row8);

            //Row9
            // potenz
            ICIQIIEFBeforeIndicatorYearModel row9 = new ICIQIIEFBeforeIndicatorYearModel();
            row9.TextFirstColumnHeader = ResourceICIQ.row_Potenz.ToString();
            row9.PretherapeuticSurvey = " ";
            row9.SurveyAfter3Years = " ";
            bindingList.Add(row9);

            //Row10
            // number of responses
            ICIQIIEFBeforeIndicatorYearModel row10 = new ICIQIIEFBeforeIndicatorYearModel();
            row10.Keys = EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfResponsesPotentz);
            // Uses the same resource text as the continence responses row but a different key, so
            // the two rows look alike yet resolve to different case lists.
            row10.TextFirstColumnHeader = Constants.SpaceX4 +  ResourceICIQ.row_NumberOfResponses.ToString();
            row10.PretherapeuticSurvey = dto.PretherapeuticSurveyCol.NumberOfResponsesPotentz.Count.ToString();
            row10.SurveyAfter3Years = dto.SurveyAfter3YearsCol.NumberOfResponsesPotentz.Count.ToString();
            bindingList.Add(row10);

            //Row11
            // Patients with IIEF>22
            ICIQIIEFBeforeIndicatorYearModel row11 = new ICIQIIEFBeforeIndicatorYearModel();
            row11.Keys = EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithIIEFGreater22);
            row11.TextFirstColumnHeader = Constants.SpaceX4 + ResourceICIQ.row_PatientsWithIIEFGreater22.ToString();
            // A score of exactly 22 is counted in this row, because the after-three-years helper
            // tests with >= 22.
            row11.PretherapeuticSurvey = dto.PretherapeuticSurveyCol.PatientsWithIIEFGreater22.Count.ToString();
            row11.SurveyAfter3Years = dto.SurveyAfter3YearsCol.PatientsWithIIEFGreater22.Count.ToString();
            bindingList.Add(row11);

            //Row12
            // Patients with IIEF<22
            ICIQIIEFBeforeIndicatorYearModel row12 = new ICIQIIEFBeforeIndicatorYearModel();
            row12.Keys = EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithIIEFLower22);
            row12.TextFirstColumnHeader = Constants.SpaceX4 + ResourceICIQ.row_PatientsWithIIEFLower22.ToString();
            // Holds scores strictly below 22; together with the row above it, every case in the
            // potency responses list falls into exactly one of the two.
            row12.PretherapeuticSurvey = dto.PretherapeuticSurveyCol.PatientsWithIIEFLower22.Count.ToString();
            row12.SurveyAfter3Years = dto.SurveyAfter3YearsCol.PatientsWithIIEFLower22.Count.ToString();
            bindingList.Add(row12);

            //Row13
            // Mean of all IIEF scores
            ICIQIIEFBeforeIndicatorYearModel row13 = new ICIQIIEFBeforeIndicatorYearModel();
            row13.Keys = EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.MeanOfAllIIEFScores);
            row13.TextFirstColumnHeader = Constants.SpaceX4 + ResourceICIQ.row_MeanOfAllIIEFScores.ToString();
            // Mean of IIEF scores over the potency responses list; see
            // GetSurveyAfter3YearsMeanOfAllIIEFScores for the after-three-years computation.
            row13.PretherapeuticSurvey = dto.PretherapeuticSurveyCol.MeanOfAllIIEFScores.ToString();
            row13.SurveyAfter3Years = dto.SurveyAfter3YearsCol.MeanOfAllIIEFScores.ToString();
            bindingList.Add(row13);

            //Row14
            // Quality of life (state of life)
            ICIQIIEFBeforeIndicatorYearModel row14 = new ICIQIIEFBeforeIndicatorYearModel();
            row14.TextFirstColumnHeader = ResourceICIQ.row_QualityOfLifeStateOfLife.ToString();
            row14.PretherapeuticSurvey = " ";
            row14.SurveyAfter3Years = " ";
            bindingList.Add(row14);

            //Row15
           
            // number of responses
            ICIQIIEFBeforeIndicatorYearModel row15 = new ICIQIIEFBeforeIndicatorYearModel();

            // Response count for the quality-of-life section; a case counts only when both its
            // life and health values pass validation.
            row15.Keys = EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfResponsesQualityOfLife);
            row15.TextFirstColumnHeader = Constants.SpaceX4 + ResourceICIQ.row_NumberOfResponses.ToString();
            row15.PretherapeuticSurvey = dto.PretherapeuticSurveyCol.NumberOfResponsesQualityOfLife.Count.ToString();
            row15.SurveyAfter3Years = dto.SurveyAfter3YearsCol.NumberOfResponsesQualityOfLife.Count.ToString();

            bindingList.Add(row15);

            //Row16
            // Quality of life
            ICIQIIEFBeforeIndicatorYearModel row16 = new ICIQIIEFBeforeIndicatorYearModel();
            row16.Keys = EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.QualityOfLife);
            row16.TextFirstColumnHeader = Constants.SpaceX4 + ResourceICIQ.row_QualityOfLife.ToString();
            // QualityOfLife and StateOfHealth are decimal means, not case lists, so they are
            // printed without Count.
            row16.PretherapeuticSurvey = dto.PretherapeuticSurveyCol.QualityOfLife.ToString();
            row16.SurveyAfter3Years = dto.SurveyAfter3YearsCol.QualityOfLife.ToString();
            bindingList.Add(row16);

            //Row17
            // State of health
            ICIQIIEFBeforeIndicatorYearModel row17 = new ICIQIIEFBeforeIndicatorYearModel();
            row17.Keys = EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.StateOfHealth);
            row17.TextFirstColumnHeader = Constants.SpaceX4 + ResourceICIQ.row_StateOfHealth.ToString();
            row17.PretherapeuticSurvey = dto.PretherapeuticSurveyCol.StateOfHealth.ToString();
            row17.SurveyAfter3Years = dto.SurveyAfter3YearsCol.StateOfHealth.ToString();
            bindingList.Add(row17);
            // The returned list has one row per fixed position; code that addresses rows by index
            // depends on this order.
            return bindingList;

        }


        /// <summary>
        /// Builds both columns as a chain in which each list is filtered from an earlier one, so
        /// the order of the assignments matters. Primary cases lead to questionnaires,
        /// questionnaires to responses per section, and responses to score buckets and means. The
        /// after-three-years column starts from the pretherapeutic questionnaire list and must be
        /// computed after it. The result overwrites the stored standard DTO.
        /// </summary>
        public void ComputeICIQIIEFBeforeIndicatorYear()
        {
            DataManager dataManager = new DataManager();
            ICIQIIEFIndicatorYearService servIndicator = new ICIQIIEFIndicatorYearService();

            ICIQIIEFBeforeIndicatorYearDTO standardDTO = new ICIQIIEFBeforeIndicatorYearDTO();
            // Both columns reuse the single-year DTO type, so the table shares one field layout
            // across its two columns.
            standardDTO.PretherapeuticSurveyCol = new ICIQIIEFIndicatorYearDTO();
            standardDTO.SurveyAfter3YearsCol = new ICIQIIEFIndicatorYearDTO();

            // Starting set: primary cases introduced three years before the indicator year.
            standardDTO.PretherapeuticSurveyCol.NumberOfPrimaryCases = this.GetNumberOfPretherapeuticPrimaryCases();
            // Every later pretherapeutic list is a subset derived from this questionnaire list,
            // through the continence, potency and quality-of-life branches.
            standardDTO.PretherapeuticSurveyCol.NumberOfQuestionnaires = servIndicator.GetNumberOfQuestionnaires(standardDTO.PretherapeuticSurveyCol.NumberOfPrimaryCases);
            // The ICIQ buckets and mean below are all derived from this continence responses list,
            // not from the questionnaire list.
            standardDTO.PretherapeuticSurveyCol.NumberOfResponsesContinence = servIndicator.GetNumberOfResponses(standardDTO.PretherapeuticSurveyCol.NumberOfQuestionnaires);
            standardDTO.PretherapeuticSurveyCol.PatientsWithICIQ0= servIndicator.GetNumberOfPatientsWithICIQ0(standardDTO.PretherapeuticSurveyCol.NumberOfResponsesContinence);
            standardDTO.PretherapeuticSurveyCol.PatientsWithICIQ15 = servIndicator.GetNumberOfPatientsWithICIQBetween15(standardDTO.PretherapeuticSurveyCol.NumberOfResponsesContinence);
            standardDTO.PretherapeuticSurveyCol.PatientsWithICIQ610 = servIndicator.GetNumberOfPatientsWithICIQBetween610(standardDTO.PretherapeuticSurveyCol.NumberOfResponsesContinence);
            standardDTO.PretherapeuticSurveyCol.ICIQGreater11 = servIndicator.GetNumberOfPatientsWithICIQGreater11(standardDTO.PretherapeuticSurveyCol.NumberOfResponsesContinence);
            standardDTO.PretherapeuticSurveyCol.MeanOfAllICIQScores = servIndicator.GetMeanOfAllICIQScores(standardDTO.PretherapeuticSurveyCol.NumberOfResponsesContinence);


            // The potency branch restarts from the questionnaire list rather than from the
            // continence responses, so a case can count here without a valid ICIQ value.
            standardDTO.PretherapeuticSurveyCol.NumberOfResponsesPotentz = servIndicator.GetNumberOfResponsesPotentz(standardDTO.PretherapeuticSurveyCol.NumberOfQuestionnaires);
            standardDTO.PretherapeuticSurveyCol.PatientsWithIIEFGreater22 = servIndicator.GetNumberOfPatientsWithIIEFGreater22(standardDTO.PretherapeuticSurveyCol.NumberOfResponsesPotentz);
            standardDTO.PretherapeuticSurveyCol.PatientsWithIIEFLower22 = servIndicator.GetNumberOfPatientsWithIIEFLower22(standardDTO.PretherapeuticSurveyCol.NumberOfResponsesPotentz);
            standardDTO.PretherapeuticSurveyCol.MeanOfAllIIEFScores = servIndicator.GetMeanOfAllIIEFScores(standardDTO.PretherapeuticSurveyCol.NumberOfResponsesPotentz);

            // The quality-of-life branch also restarts from the questionnaire list; both means
            // below use its response list as their base.
            standardDTO.PretherapeuticSurveyCol.NumberOfResponsesQualityOfLife = servIndicator.GetNumberOfResponsesQualityOfLife(standardDTO.PretherapeuticSurveyCol.NumberOfQuestionnaires);
            standardDTO.PretherapeuticSurveyCol.QualityOfLife = servIndicator.GetMeanOfAllScoresQualityOfLife(standardDTO.PretherapeuticSurveyCol.NumberOfResponsesQualityOfLife);
            standardDTO.PretherapeuticSurveyCol.StateOfHealth = servIndicator.GetMeanOfAllScoresStateOfHealth(standardDTO.PretherapeuticSurveyCol.NumberOfResponsesQualityOfLife);


            // The follow-up population is the cases that answered the pretherapeutic
            // questionnaire, so the after-three-years primary-case count equals the pretherapeutic
            // questionnaire count.
            standardDTO.SurveyAfter3YearsCol.NumberOfPrimaryCases = standardDTO.PretherapeuticSurveyCol.NumberOfQuestionnaires;
            // Keeps cases with a POST questionnaire in the 30 to 42 month window, whatever values
            // it holds.
            standardDTO.SurveyAfter3YearsCol.NumberOfQuestionnaires = GetSurveyAfter3YearsNumberOfQuestionnaires(standardDTO.SurveyAfter3YearsCol.NumberOfPrimaryCases);
            // Each section's response list requires a window POST row whose section value passes
            // validation, and the buckets and means below are computed from that list.
            standardDTO.SurveyAfter3YearsCol.NumberOfResponsesContinence = GetSurveyAfter3YearsColNumberOfResponses(standardDTO.SurveyAfter3YearsCol.NumberOfQuestionnaires);
            standardDTO.SurveyAfter3YearsCol.PatientsWithICIQ0 = GetSurveyAfter3YearsNumberOfPatientsWithICIQ0(standardDTO.SurveyAfter3YearsCol.NumberOfResponsesContinence);
            standardDTO.SurveyAfter3YearsCol.PatientsWithICIQ15 = GetSurveyAfter3YearsNumberOfPatientsWithICIQBetween15(standardDTO.SurveyAfter3YearsCol.NumberOfResponsesContinence);
            standardDTO.SurveyAfter3YearsCol.PatientsWithICIQ610 = GetSurveyAfter3YearsNumberOfPatientsWithICIQBetween610(standardDTO.SurveyAfter3YearsCol.NumberOfResponsesContinence);
            standardDTO.SurveyAfter3YearsCol.ICIQGreater11 = GetSurveyAfter3YearsNumberOfPatientsWithICIQGreater11(standardDTO.SurveyAfter3YearsCol.NumberOfResponsesContinence);
            // Because every case in the responses list was selected by the same validity
            // condition, each one adds to the numerator, making this a true mean over responders.
            standardDTO.SurveyAfter3YearsCol.MeanOfAllICIQScores = GetSurveyAfter3YearsMeanOfAllICIQScores(standardDTO.SurveyAfter3YearsCol.NumberOfResponsesContinence);


            standardDTO.SurveyAfter3YearsCol.NumberOfResponsesPotentz = GetSurveyAfter3YearsNumberOfResponsesPotentz(standardDTO.SurveyAfter3YearsCol.NumberOfQuestionnaires);
            standardDTO.SurveyAfter3YearsCol.PatientsWithIIEFGreater22 = GetSurveyAfter3YearsNumberOfPatientsWithIIEFGreater22(standardDTO.SurveyAfter3YearsCol.NumberOfResponsesPotentz);
            standardDTO.SurveyAfter3YearsCol.PatientsWithIIEFLower22 = GetSurveyAfter3YearsNumberOfPatientsWithIIEFLower22(standardDTO.SurveyAfter3YearsCol.NumberOfResponsesPotentz);
            standardDTO.SurveyAfter3YearsCol.MeanOfAllIIEFScores = GetSurveyAfter3YearsMeanOfAllIIEFScores(standardDTO.SurveyAfter3YearsCol.NumberOfResponsesPotentz);

            standardDTO.SurveyAfter3YearsCol.NumberOfResponsesQualityOfLife = GetSurveyAfter3YearsNumberOfResponsesQualityOfLife(standardDTO.SurveyAfter3YearsCol.NumberOfQuestionnaires);
            standardDTO.SurveyAfter3YearsCol.QualityOfLife = GetSurveyAfter3YearsMeanOfAllScoresQualityOfLife(standardDTO.SurveyAfter3YearsCol.NumberOfResponsesQualityOfLife);
            standardDTO.SurveyAfter3YearsCol.StateOfHealth = GetSurveyAfter3YearsMeanOfAllScoresStateOfHealth(standardDTO.SurveyAfter3YearsCol.NumberOfResponsesQualityOfLife);

            // Saves only the standard DTO; the filtered DTO read by the grid is untouched until
            // the filter or reset method runs.
            dataManager.SaveICIQIIEFBeforeIndicatorYearStandardDTO(standardDTO);
        }

        /// <summary>
        /// Filters the stored primary-case list to cases passing at least one of
        /// CommonService.IsNI, IsIV or IsIF and whose DateIntroduce year equals the indicator year
        /// minus 3. For indicator year Y, only cases introduced in Y-3 are kept.
        /// </summary>
        public List<CaseRow> GetNumberOfPretherapeuticPrimaryCases()
        {
            DataManager dataManager = new DataManager();
            BasicDataDTO basicDataDTO = dataManager.GetBasicDataCaseStandardDTO();
            // FindAll returns a new list, so later filtering does not change the list held by
            // BasicDataDTO.
            return basicDataDTO.primaryCasePatientsTotal_total.FindAll(
                c =>
                 (CommonService.IsNI(c) || CommonService.IsIV(c) || CommonService.IsIF(c)) &&
                 c.DateIntroduce.Year == CommonService.GetIndicatorYear() - 3
                 );

        }

        /// <summary>
        /// Keeps each case that has any POST row in the follow-up window; unlike the response
        /// helpers, no value on that row is checked.
        /// </summary>
        public List<CaseRow> GetSurveyAfter3YearsNumberOfQuestionnaires(List<CaseRow> listOfCases)
        {
            ICIQIIEFIndicatorYearService serv = new ICIQIIEFIndicatorYearService();
            // Calls the overload without an extra condition, so a POST row with invalid scores
            // still counts as a returned questionnaire.
            return listOfCases.FindAll(c => HasCaseAGoodPostQuestionRow(c));
        }

        /// <summary>
        /// A case is kept only when the first POST row in the window that also has a valid ICIQ
        /// value exists; a window POST row with an invalid ICIQ value is skipped, and a later valid
        /// one can still qualify the case.
        /// </summary>
        private List<CaseRow> GetSurveyAfter3YearsColNumberOfResponses(List<CaseRow> listOfCases)
        {
            List<CaseRow> res = new List<CaseRow>();
            ICIQIIEFIndicatorYearService serv = new ICIQIIEFIndicatorYearService();
            // The same validity predicate is rebuilt in each continence helper so that row
            // selection in buckets and means matches the row selected here.
            Func<DKGQuestionnaireRow, bool> extraCondition = r => serv.IsCorrectICIQDKGQuestionnaireValue(r.ICIQDKGQuestionnaire);

            listOfCases.ForEach(c =>
            {
                // Answers whether a qualifying row exists; the bucket helpers then fetch that same
                // row again with the same condition to read its score.
                if (HasCaseAGoodPostQuestionRow(c, extraCondition))
                {
                    res.Add(c);
                };
            });
            return res;
        }

        /// <summary>
        /// Keeps cases whose selected POST row has an ICIQ score of exactly 0.
        /// </summary>
        private List<CaseRow> GetSurveyAfter3YearsNumberOfPatientsWithICIQ0(List<CaseRow> listOfCases)
        {
            List<CaseRow> res = new List<CaseRow>();
            ICIQIIEFIndicatorYearService serv = new ICIQIIEFIndicatorYearService();
            Func<DKGQuestionnaireRow, bool> extraCondition = r => serv.IsCorrectICIQDKGQuestionnaireValue(r.ICIQDKGQuestionnaire);
            listOfCases.ForEach(c =>
            {
                if (HasCaseAGoodPostQuestionRow(c, extraCondition))
                {
                    // Uses the same extraCondition as the check above, so the row read here is the
                    // one whose existence was just confirmed and cannot be null.
                    DKGQuestionnaireRow postQuest = GetPostQuestRow(c, extraCondition);
                    if (postQuest.ICIQDKGQuestionnaire == 0)
                        res.Add(c);
                };
            });
            return res;
        }

        /// <summary>
        /// Keeps cases whose selected POST row has an ICIQ score from 1 to 5 inclusive, tested by
        /// membership in an explicit list of integers.
        /// </summary>
        private List<CaseRow> GetSurveyAfter3YearsNumberOfPatientsWithICIQBetween15(List<CaseRow> listOfCases)
        {
            // Only these exact integer values match; scores 0 and 6 fall into the neighbouring
            // buckets.
            List<int> iciqScoreGoodlList = new List<int>() { 1, 2, 3, 4, 5 };
            List<CaseRow> res = new List<CaseRow>();
            ICIQIIEFIndicatorYearService serv = new ICIQIIEFIndicatorYearService();
            Func<DKGQuestionnaireRow, bool> extraCondition = r => serv.IsCorrectICIQDKGQuestionnaireValue(r.ICIQDKGQuestionnaire);
            listOfCases.ForEach(c =>
            {
                if (HasCaseAGoodPostQuestionRow(c, extraCondition))
                {
                    DKGQuestionnaireRow postQuest = GetPostQuestRow(c, extraCondition);
                    if (iciqScoreGoodlList.Contains(postQuest.ICIQDKGQuestionnaire))
                        res.Add(c);
                };
            });
            return res;
        }

        /// <summary>
        /// Keeps cases whose selected POST row has an ICIQ score from 6 to 10 inclusive, using the
        /// same list-membership test as the 1 to 5 bucket.
        /// </summary>
        private List<CaseRow> GetSurveyAfter3YearsNumberOfPatientsWithICIQBetween610(List<CaseRow> listOfCases)
        {
            List<int> iciqScoreGoodlList = new List<int>() { 6, 7, 8, 9, 10 };
            List<CaseRow> res = new List<CaseRow>();
            ICIQIIEFIndicatorYearService serv = new ICIQIIEFIndicatorYearService();
            Func<DKGQuestionnaireRow, bool> extraCondition = r => serv.IsCorrectICIQDKGQuestionnaireValue(r.ICIQDKGQuestionnaire);
            listOfCases.ForEach(c =>
            {
                if (HasCaseAGoodPostQuestionRow(c, extraCondition))
                {
                    DKGQuestionnaireRow postQuest = GetPostQuestRow(c, extraCondition);
                    if (iciqScoreGoodlList.Contains(postQuest.ICIQDKGQuestionnaire))
                        res.Add(c);
                };
            });
            return res;
        }


        /// <summary>
        /// Keeps cases whose selected POST row has an ICIQ score of 11 or more; with the 0, 1 to 5
        /// and 6 to 10 buckets, every non-negative integer score falls into exactly one bucket.
        /// </summary>
        private List<CaseRow> GetSurveyAfter3YearsNumberOfPatientsWithICIQGreater11(List<CaseRow> listOfCases)
        {
            List<CaseRow> res = new List<CaseRow>();
            ICIQIIEFIndicatorYearService serv = new ICIQIIEFIndicatorYearService();
            Func<DKGQuestionnaireRow, bool> extraCondition = r => serv.IsCorrectICIQDKGQuestionnaireValue(r.ICIQDKGQuestionnaire);
            listOfCases.ForEach(c =>
            {
                if (HasCaseAGoodPostQuestionRow(c, extraCondition))
                {
                    DKGQuestionnaireRow postQuest = GetPostQuestRow(c, extraCondition);
                    // The test is >= 11, so a score of exactly 11 lands here.
                    if (postQuest.ICIQDKGQuestionnaire >= 11)
                        res.Add(c);
                };
            });
            return res;
        }

        /// <summary>
        /// Sums the ICIQ scores of the selected POST rows and divides by the number of cases passed
        /// in. Example: responders with scores 0, 4 and 8 give 12 / 3 = 4.
        /// </summary>
        private decimal GetSurveyAfter3YearsMeanOfAllICIQScores(List<CaseRow> listOfCases)
        {
            decimal numerator;
            ICIQIIEFIndicatorYearService serv = new ICIQIIEFIndicatorYearService();
            numerator = 0;
            Func<DKGQuestionnaireRow, bool> extraCondition = r => serv.IsCorrectICIQDKGQuestionnaireValue(r.ICIQDKGQuestionnaire);
            listOfCases.ForEach(c =>
            {
                if (HasCaseAGoodPostQuestionRow(c, extraCondition))
                {
                    DKGQuestionnaireRow postQuest = GetPostQuestRow(c, extraCondition);
                    numerator += postQuest.ICIQDKGQuestionnaire;
                };
            });
            // The denominator is the size of the input list, not the number of rows added; the two
            // are equal only because the input is the continence responses list filtered with the
            // same condition.
            decimal denominator = listOfCases.Count;
            // Division goes through ICIQIIEFIndicatorYearService.Divide, so a zero denominator is
            // handled however that method handles it.
            return (decimal)(serv.Divide(numerator, denominator));
        }

        /// <summary>
        /// Keeps cases whose first window POST row with a valid IIEF value exists; this is the base
        /// list for both IIEF buckets and the IIEF mean.
        /// </summary>
        private List<CaseRow> GetSurveyAfter3YearsNumberOfResponsesPotentz(List<CaseRow> listOfCases)
        {
            List<CaseRow> res = new List<CaseRow>();
            ICIQIIEFIndicatorYearService serv = new ICIQIIEFIndicatorYearService();
            // Validation looks only at the IIEF field, so a case may appear here while missing
            // from the continence responses list.
            Func<DKGQuestionnaireRow, bool> extraCondition = r => serv.IsCorrectIIEFDKGQuestionnaireValue(r.IIEFDKGQuestionnaire);

            listOfCases.ForEach(c =>
            {
                if (HasCaseAGoodPostQuestionRow(c, extraCondition))
                {
                    res.Add(c);
                };
            });
            return res;
        }

        /// <summary>
        /// Keeps cases whose selected POST row has an IIEF score of 22 or more.
        /// </summary>
        private List<CaseRow> GetSurveyAfter3YearsNumberOfPatientsWithIIEFGreater22(List<CaseRow> listOfCases)
        {
            List<CaseRow> res = new List<CaseRow>();
            ICIQIIEFIndicatorYearService serv = new ICIQIIEFIndicatorYearService();
            Func<DKGQuestionnaireRow, bool> extraCondition = r => serv.IsCorrectIIEFDKGQuestionnaireValue(r.IIEFDKGQuestionnaire);
            listOfCases.ForEach(c =>
            {
                if (HasCaseAGoodPostQuestionRow(c, extraCondition))
                {
                    DKGQuestionnaireRow postQuest = GetPostQuestRow(c, extraCondition);
                    // Boundary example: 22 is counted here and 21 goes to the lower bucket.
                    if (postQuest.IIEFDKGQuestionnaire >= 22)
                        res.Add(c);
                };
            });
            return res;
        }

        /// <summary>
        /// Keeps cases whose selected POST row has an IIEF score below 22, the exact complement of
        /// the &gt;= 22 bucket over the same rows.
        /// </summary>
        private List<CaseRow> GetSurveyAfter3YearsNumberOfPatientsWithIIEFLower22(List<CaseRow> listOfCases)
        {
            List<CaseRow> res = new List<CaseRow>();
            ICIQIIEFIndicatorYearService serv = new ICIQIIEFIndicatorYearService();
            Func<DKGQuestionnaireRow, bool> extraCondition = r => serv.IsCorrectIIEFDKGQuestionnaireValue(r.IIEFDKGQuestionnaire);
            listOfCases.ForEach(c =>
            {
                if (HasCaseAGoodPostQuestionRow(c, extraCondition))
                {
                    DKGQuestionnaireRow postQuest = GetPostQuestRow(c, extraCondition);
                    // Strictly below 22, so the two IIEF buckets never both contain a case.
                    if (postQuest.IIEFDKGQuestionnaire < 22)
                        res.Add(c);
                };
            });
            return res;
        }

        /// <summary>
        /// Mean IIEF score over the potency responses list. Example: scores 25 and 15 give 40 / 2 =
        /// 20.
        /// </summary>
        private decimal GetSurveyAfter3YearsMeanOfAllIIEFScores(List<CaseRow> listOfCases)
        {
            decimal numerator;
            ICIQIIEFIndicatorYearService serv = new ICIQIIEFIndicatorYearService();
            numerator = 0;
            Func<DKGQuestionnaireRow, bool> extraCondition = r => serv.IsCorrectIIEFDKGQuestionnaireValue(r.IIEFDKGQuestionnaire);
            listOfCases.ForEach(c =>
            {
                if (HasCaseAGoodPostQuestionRow(c, extraCondition))
                {
                    DKGQuestionnaireRow postQuest = GetPostQuestRow(c, extraCondition);
                    numerator += postQuest.IIEFDKGQuestionnaire;
                };
            });
            // As with the ICIQ mean, the input list's count is used as the denominator, which
            // matches the number of summed rows because of the shared validity condition.
            decimal denominator = listOfCases.Count;
            return serv.Divide(numerator, denominator);
        }

        /// <summary>
        /// Keeps cases whose first window POST row has valid values for both life and health; both
        /// quality-of-life means use this list.
        /// </summary>
        private List<CaseRow> GetSurveyAfter3YearsNumberOfResponsesQualityOfLife(List<CaseRow> listOfCases)
        {
            List<CaseRow> res = new List<CaseRow>();
            ICIQIIEFIndicatorYearService serv = new ICIQIIEFIndicatorYearService();
            // Requiring both fields to be valid lets the two means below share one denominator and
            // one set of rows.
            Func<DKGQuestionnaireRow, bool> extraCondition = r => serv.IsCorrectLifeDKGQuestionnaireValue(r.LifeDKGQuestionnaire)
            && serv.IsCorrectHealthDKGQuestionnaireValue(r.HealthDKGQuestionnaire);

            listOfCases.ForEach(c =>
            {
                if (HasCaseAGoodPostQuestionRow(c, extraCondition))
                {
                    res.Add(c);
                };
            });
            return res;
        }

        /// <summary>
        /// Mean of the life values on the selected POST rows, divided by the number of cases in the
        /// quality-of-life responses list.
        /// </summary>
        private decimal GetSurveyAfter3YearsMeanOfAllScoresQualityOfLife(List<CaseRow> listOfCases)
        {
            decimal numerator;
            numerator = 0;
            ICIQIIEFIndicatorYearService serv = new ICIQIIEFIndicatorYearService();
            Func<DKGQuestionnaireRow, bool> extraCondition = r => serv.IsCorrectLifeDKGQuestionnaireValue(r.LifeDKGQuestionnaire)
            && serv.IsCorrectHealthDKGQuestionnaireValue(r.HealthDKGQuestionnaire);
            listOfCases.ForEach(c =>
            {
                if (HasCaseAGoodPostQuestionRow(c, extraCondition))
                {
                    DKGQuestionnaireRow postQuest = GetPostQuestRow(c, extraCondition);
                    // Only the life value is summed here; the health value on the same row feeds
                    // GetSurveyAfter3YearsMeanOfAllScoresStateOfHealth.
                    numerator += postQuest.LifeDKGQuestionnaire;
                };
            });
            // Example: life values 3, 5 and 7 give 15 / 3 = 5.
            decimal denominator = listOfCases.Count;
            return serv.Divide(numerator, denominator);
        }

        /// <summary>
        /// Mean of the health values over the same rows and the same denominator as the
        /// quality-of-life mean.
        /// </summary>
        private decimal GetSurveyAfter3YearsMeanOfAllScoresStateOfHealth(List<CaseRow> listOfCases)
        {
            decimal numerator;
            numerator = 0;
            ICIQIIEFIndicatorYearService serv = new ICIQIIEFIndicatorYearService();
            Func<DKGQuestionnaireRow, bool> extraCondition = r => serv.IsCorrectLifeDKGQuestionnaireValue(r.LifeDKGQuestionnaire)
            && serv.IsCorrectHealthDKGQuestionnaireValue(r.HealthDKGQuestionnaire);
            listOfCases.ForEach(c =>
            {
                if (HasCaseAGoodPostQuestionRow(c, extraCondition))
                {
                    DKGQuestionnaireRow postQuest = GetPostQuestRow(c, extraCondition);
                    // Sums the health value of the row chosen under the combined life-and-health
                    // condition, so both means are taken over identical rows.
                    numerator += postQuest.HealthDKGQuestionnaire;
                };
            });
            decimal denominator = listOfCases.Count;
            return serv.Divide(numerator, denominator);
        }





        /// <summary>
        /// Finds a case's follow-up questionnaire: the first row marked POST whose date lies from
        /// 30 through 42 months after the first row that IsPraeConditionTrue accepts, both ends
        /// inclusive. If the prae row is dated day D, a POST row qualifies from D plus 30 months to
        /// D plus 42 months. It returns null when no row qualifies.
        /// </summary>
        private DKGQuestionnaireRow GetPostQuestRow(CaseRow c)
        {
            ICIQIIEFIndicatorYearService serv = new ICIQIIEFIndicatorYearService();
            // The anchor date comes from the first questionnaire row the prae check accepts, in
            // the order the case returns its rows.
            DateTime praeQuestionnareDate = c.GetDKGQuestionnaireRows().FirstOrDefault(q => serv.IsPraeConditionTrue(q)).DateDKGQuestionnaire;
            // FirstOrDefault picks the first matching row in row order, which is not necessarily
            // the earliest date when several POST rows fall inside the window.
            var postRow = c.GetDKGQuestionnaireRows().FirstOrDefault(r =>
            !Utils.isValueEmpty(r.DateDKGQuestionnaire) && !Utils.isValueEmpty(praeQuestionnareDate) &&
            r.TimeDKGQuestionnaire == EnumUtils.ToDescription(ConstantsICIQIIEF.surveyTypes.POST) &&
            r.DateDKGQuestionnaire >= praeQuestionnareDate.AddMonths(30) && r.DateDKGQuestionnaire <= praeQuestionnareDate.AddMonths(42));
            return postRow;
        }

        /// <summary>
        /// Same window search as the overload above, but a row must also satisfy extraCondition. An
        /// invalid POST row is skipped in favour of a later valid one, so a case can have a window
        /// questionnaire here yet no response.
        /// </summary>
        private DKGQuestionnaireRow GetPostQuestRow(CaseRow c, Func<DKGQuestionnaireRow, bool> extraCondition)
        {
            ICIQIIEFIndicatorYearService serv = new ICIQIIEFIndicatorYearService();
            DateTime praeQuestionnareDate = c.GetDKGQuestionnaireRows().FirstOrDefault(q => serv.IsPraeConditionTrue(q)).DateDKGQuestionnaire;
            // extraCondition is evaluated last, so it only sees rows that are already POST rows
            // inside the date window.
            var postRow = c.GetDKGQuestionnaireRows().FirstOrDefault(r =>
            !Utils.isValueEmpty(r.DateDKGQuestionnaire) && !Utils.isValueEmpty(praeQuestionnareDate) && 
            r.TimeDKGQuestionnaire == EnumUtils.ToDescription(ConstantsICIQIIEF.surveyTypes.POST) &&
            r.DateDKGQuestionnaire >= praeQuestionnareDate.AddMonths(30) && r.DateDKGQuestionnaire <= praeQuestionnareDate.AddMonths(42) && extraCondition(r));
            return postRow;
        }

        /// <summary>
        /// True when the case has any POST row in the follow-up window; used for the questionnaire
        /// count.
        /// </summary>
        private bool HasCaseAGoodPostQuestionRow(CaseRow c)
        {
           bool res = false;
            DKGQuestionnaireRow  postQuest = this.GetPostQuestRow(c);
            if (postQuest != null)
                res = true;
            return res;
        }

        /// <summary>
        /// True when a window POST row passing extraCondition exists; callers then call
        /// GetPostQuestRow with the same condition to read that row.
        /// </summary>
        private bool HasCaseAGoodPostQuestionRow(CaseRow c, Func<DKGQuestionnaireRow, bool> extraCondition)
        {
            bool res = false;
            DKGQuestionnaireRow postQuest = this.GetPostQuestRow(c, extraCondition);
            if (postQuest != null)
                res = true;
            return res;
        }

        /// <summary>
        /// Resolves a clicked grid cell to the cases behind it: the row's Keys selects the
        /// statistic and the column field name selects the column. The title is the row's
        /// first-column text, so indented sub-rows keep their leading spaces.
        /// </summary>
        public IPatientNamesModel GetPatientNames(ICIQIIEFBeforeIndicatorYearModel selectedRowName, string selectedColumnFieldName, string selectedColumnCaption)
        {
            IPatientNamesModel model = new PatientNamesModel();
            // Header rows have no Keys, and mean rows have Keys with no dictionary entry; the mean
            // rows return an empty list.
            model.PatientAndCaseIDList = this.GetPatientAndCaseIDList(selectedRowName.Keys, selectedColumnFieldName);
            // The interpolation yields the text unchanged and has no other effect.
            model.TextTitle = $"{selectedRowName.TextFirstColumnHeader}";
            return model;
        }


        /// <summary>
        /// Chooses the pretherapeutic or the after-three-years lookup by comparing the column field
        /// name with the model's property names; any other column returns an empty list.
        /// </summary>
        private BindingList<PatientIDCaseIDModel> GetPatientAndCaseIDList(string selectedRowName, string selectedColumnFieldName)
        {
            DataManager dataManager = new DataManager();

            ICIQIIEFIndicatorYearDTO dto = dataManager.GetICIQIIEFIndicatorYearStandardDTO();

            BindingList<PatientIDCaseIDModel> bindingList = new BindingList<PatientIDCaseIDModel>();

            // PropertyUtils gives the property name as a string, so renaming PretherapeuticSurvey
            // or SurveyAfter3Years keeps this comparison in step with the grid binding.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<ICIQIIEFBeforeIndicatorYearModel>(r => r.PretherapeuticSurvey))
            {
                BindingList<PatientIDCaseIDModel> res = GetPretherapeuticCalculationsBindingList(selectedRowName);
                bindingList = res;
            }
            else
                 if (selectedColumnFieldName == PropertyUtils.GetPropertyName<ICIQIIEFBeforeIndicatorYearModel>(r => r.SurveyAfter3Years))
            {
                BindingList<PatientIDCaseIDModel> res = GetSurveyAfter3YearsCalculationsBindingList(selectedRowName);
                bindingList = res;
            }

            // Empty when the column matched neither property.
            return bindingList;
        }


        /// <summary>
        /// Fills a list with patient and case IDs from the stored standard DTO's pretherapeutic
        /// column, picked by the row key. The result follows the last computed results rather than
        /// the filtered DTO shown in the grid.
        /// </summary>
        private BindingList<PatientIDCaseIDModel> GetPretherapeuticCalculationsBindingList(string selectedRow)
        {
            BindingList<PatientIDCaseIDModel> bindingList = new BindingList<PatientIDCaseIDModel>();

            DataManager dataManager = new DataManager();
            // Reads the standard DTO, so these IDs ignore any filter applied to the grid data.
            ICIQIIEFBeforeIndicatorYearDTO dto = dataManager.GetICIQIIEFBeforeIndicatorYearStandardDTO();

            // Each entry is a closure that appends the matching case list's IDs to bindingList;
            // the return value of the call is discarded because the captured list is filled in
            // place.
            Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> choosePatientsDictionary = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
            // Keys must match the Keys assigned in GetGridDataSource; a row key with no entry here
            // makes the method return an empty list.
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfPrimaryCases), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.PretherapeuticSurveyCol.NumberOfPrimaryCases));
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfQuestionnaires), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.PretherapeuticSurveyCol.NumberOfQuestionnaires));
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfResponses), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.PretherapeuticSurveyCol.NumberOfResponsesContinence));
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithICIQ0), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.PretherapeuticSurveyCol.PatientsWithICIQ0));
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithICIQ15), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.PretherapeuticSurveyCol.PatientsWithICIQ15));
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithICIQ610), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.PretherapeuticSurveyCol.PatientsWithICIQ610));
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.ICIQGreater11), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.PretherapeuticSurveyCol.ICIQGreater11));
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfResponsesPotentz), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.PretherapeuticSurveyCol.NumberOfResponsesPotentz));
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithIIEFGreater22), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.PretherapeuticSurveyCol.PatientsWithIIEFGreater22));
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithIIEFLower22), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.PretherapeuticSurveyCol.PatientsWithIIEFLower22));
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfResponsesQualityOfLife), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.PretherapeuticSurveyCol.NumberOfResponsesQualityOfLife));
            // Unknown keys fall through without error and leave bindingList empty.
            if (choosePatientsDictionary.ContainsKey(selectedRow))
                choosePatientsDictionary[selectedRow]();

            // Returns the captured list that the chosen closure filled.
            return bindingList;
        }

        /// <summary>
        /// Same lookup as the pretherapeutic version, but over the standard DTO's after-three-years
        /// column; it shares the same key set, so the mean rows again produce no IDs.
        /// </summary>
        private BindingList<PatientIDCaseIDModel> GetSurveyAfter3YearsCalculationsBindingList(string selectedRow)
        {
            BindingList<PatientIDCaseIDModel> bindingList = new BindingList<PatientIDCaseIDModel>();

            DataManager dataManager = new DataManager();
            // As in the pretherapeutic lookup, this uses the standard DTO rather than the filtered
            // one.
            ICIQIIEFBeforeIndicatorYearDTO dto = dataManager.GetICIQIIEFBeforeIndicatorYearStandardDTO();

            Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> choosePatientsDictionary = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfPrimaryCases), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.SurveyAfter3YearsCol.NumberOfPrimaryCases));
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfQuestionnaires), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.SurveyAfter3YearsCol.NumberOfQuestionnaires));
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfResponses), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.SurveyAfter3YearsCol.NumberOfResponsesContinence));
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithICIQ0), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.SurveyAfter3YearsCol.PatientsWithICIQ0));
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithICIQ15), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.SurveyAfter3YearsCol.PatientsWithICIQ15));
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithICIQ610), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.SurveyAfter3YearsCol.PatientsWithICIQ610));
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.ICIQGreater11), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.SurveyAfter3YearsCol.ICIQGreater11));
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfResponsesPotentz), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.SurveyAfter3YearsCol.NumberOfResponsesPotentz));
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithIIEFGreater22), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.SurveyAfter3YearsCol.PatientsWithIIEFGreater22));
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithIIEFLower22), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.SurveyAfter3YearsCol.PatientsWithIIEFLower22));
            choosePatientsDictionary.Add(EnumUtils.ToDescription(ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfResponsesQualityOfLife), () => PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList, dto.SurveyAfter3YearsCol.NumberOfResponsesQualityOfLife));
            // Only one closure runs, so the list holds the IDs of a single statistic.
            if (choosePatientsDictionary.ContainsKey(selectedRow))
                choosePatientsDictionary[selectedRow]();

            return bindingList;
        }



    }
}

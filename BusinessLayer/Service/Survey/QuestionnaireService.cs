/*
 * Builds a follow-up questionnaire statistic for two reporting years and serves it for display and
 * drill-down. ComputeQuestionnaireIndicatorYear and ComputeQuestionnaireIndicatorYearPlusOne take
 * case lists from DataManager's overview DTO and narrow the cohort interval by interval:
 * pretherapeutic, 6 months, 1, 2 and 3 years. At each interval they sort cases into recurrence,
 * metastasis, deceased, unusable and no-return lists, then save a QuestionnaireYearDTO.
 * GetDataSourceBasedOnQuestionnaireYear reads that saved DTO back and turns each list into a count
 * string for a nine-row grid, with percentages measured against the survey collective.
 * GetPatientNames uses the same DTO to list the cases behind one grid cell, so a compute call has
 * to run before its values can appear in either place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Model.Survey;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.Service.PatientNames;
using static OP.Data.DSPatients;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.CustomResources.ResourceFiles.Survey.Questionaire;
using OP.Util;

namespace OP.BusinessLayer.Service.Survey
{
    /// <summary>
    /// Has no instance state, only constants. Every method works from its arguments and from
    /// DataManager or CommonEpicService instances it creates itself, so an instance can be created
    /// per call or reused freely.
    /// </summary>
    public class QuestionnaireService
    {                
        /// <summary>
        /// Month bounds of the no-return window, passed as minMonths and maxMonths to
        /// GetNoReturnQuestionnaires. Min and max are equal, so the window's width comes only from
        /// PostMinus and PostPlus in the configuration. With PostMinus 1 and PostPlus 2, the
        /// 6-month window runs from 5 to 8 months after the compare date.
        /// </summary>
        private const int minNr6Months = 6;
        private const int maxNr6Months = 6;
        /// <summary>
        /// The 1-year interval expressed in months, with the same equal-bound pattern as the
        /// 6-month pair.
        /// </summary>
        private const int minNr1Year = 12;
        private const int maxNr1Year = 12;
        private const int minNr2Years = 24;
        private const int maxNr2Years = 24;
        /// <summary>
        /// The 3-year bounds are the last pair; no constants exist for the 4- to 10-year intervals,
        /// and the compute methods never fill those intervals.
        /// </summary>
        private const int minNr3Years = 36;
        private const int maxNr3Years = 36;

        /// <summary>
        /// Day thresholds for IsDaysConditionSatisfied, counted from 1 January of the indicator
        /// year, which gate the 6-month, 1-, 2- and 3-year blocks in the compute methods. They are
        /// fixed day counts, not calendar months, so in a leap year the 365-day gate is reached one
        /// calendar day before the year ends.
        /// </summary>
        private const int days180 = 180;
        private const int days365 = 365;
        private const int days730 = 730;
        private const int days1095 = 1095;
        /// <summary>
        /// Turns the saved DTO for the requested year into display rows. Each list becomes its
        /// Count as a string, or "-" when the list is null, so an interval that was never computed
        /// shows "-" while one computed with no cases shows "0". Cells with no figure for a row get
        /// null, and only the three questionnaire rows at the end carry percentages.
        /// </summary>
        public BindingList<QuestionnaireModel> GetDataSourceBasedOnQuestionnaireYear(ConstantsQuestionnaire.QuestionnaireYear questionnaireYear)
        {
            // Rows are appended in display order. GetPatientNames later finds a clicked row by its
            // label text, not by its position, so reordering rows here does not break the
            // drill-down.
            var dataSource = new BindingList<QuestionnaireModel>();
            var dataManager = new DataManager();
            // If questionnaireYear matches neither branch below, the rows are built from this
            // freshly constructed DTO.
            var questionnaireYearDto = new QuestionnaireYearDTO();

            if (questionnaireYear == ConstantsQuestionnaire.QuestionnaireYear.IndicatorYear)
            {
                // Loads the DTO saved by ComputeQuestionnaireIndicatorYear.
                questionnaireYearDto = dataManager.GetQuestionnaireIndicatorYearDTO();
            }
            else if (questionnaireYear == ConstantsQuestionnaire.QuestionnaireYear.IndicatorYearPlusOne)
            {
                // Loads the DTO saved by ComputeQuestionnaireIndicatorYearPlusOne.
                questionnaireYearDto = dataManager.GetQuestionnaireIndicatorYearPlusOneDTO();
            }

            //TotalCasesRecyclable
            dataSource.Add(new QuestionnaireModel(
                ResourceQuestionnaire.category_TotalCasesRecyclable,
                questionnaireYearDto.totalCases_number_pretherapeutic != null ? questionnaireYearDto.totalCases_number_pretherapeutic.Count.ToString() : "-", null,
                questionnaireYearDto.totalCases_number_6Months != null ? questionnaireYearDto.totalCases_number_6Months.Count.ToString() : "-", null,
                questionnaireYearDto.totalCases_number_1Year != null ? questionnaireYearDto.totalCases_number_1Year.Count.ToString() : "-", null,
                questionnaireYearDto.totalCases_number_2Years != null ? questionnaireYearDto.totalCases_number_2Years.Count.ToString() : "-", null,
                questionnaireYearDto.totalCases_number_3Years != null ? questionnaireYearDto.totalCases_number_3Years.Count.ToString() : "-", null,
                questionnaireYearDto.totalCases_number_4Years != null ? questionnaireYearDto.totalCases_number_4Years.Count.ToString() : "-", null,
                questionnaireYearDto.totalCases_number_5Years != null ? questionnaireYearDto.totalCases_number_5Years.Count.ToString() : "-", null,
                questionnaireYearDto.totalCases_number_6Years != null ? questionnaireYearDto.totalCases_number_6Years.Count.ToString() : "-", null,
                questionnaireYearDto.totalCases_number_7Years != null ? questionnaireYearDto.totalCases_number_7Years.Count.ToString() : "-", null,
                questionnaireYearDto.totalCases_number_8Years != null ? questionnaireYearDto.totalCases_number_8Years.Count.ToString() : "-", null,
                questionnaireYearDto.totalCases_number_9Years != null ? questionnaireYearDto.totalCases_number_9Years.Count.ToString() : "-", null,
                questionnaireYearDto.totalCases_number_10Years != null ? questionnaireYearDto.totalCases_number_10Years.Count.ToString() : "-", null,
                questionnaireYearDto.totalCases_number_total != null ? questionnaireYearDto.totalCases_number_total.Count.ToString() : "-", null));

            //CasesWithRecurrence
            dataSource.Add(new QuestionnaireModel(
                ConstantsBL.Constants.SpaceX4 + ResourceQuestionnaire.row_CasesWithRecurrence,
                null, null,
                questionnaireYearDto.casesWithRecurrence_number_6Months != null ? questionnaireYearDto.casesWithRecurrence_number_6Months.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithRecurrence_number_1Year != null ? questionnaireYearDto.casesWithRecurrence_number_1Year.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithRecurrence_number_2Years != null ? questionnaireYearDto.casesWithRecurrence_number_2Years.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithRecurrence_number_3Years != null ? questionnaireYearDto.casesWithRecurrence_number_3Years.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithRecurrence_number_4Years != null ? questionnaireYearDto.casesWithRecurrence_number_4Years.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithRecurrence_number_5Years != null ? questionnaireYearDto.casesWithRecurrence_number_5Years.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithRecurrence_number_6Years != null ? questionnaireYearDto.casesWithRecurrence_number_6Years.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithRecurrence_number_7Years != null ? questionnaireYearDto.casesWithRecurrence_number_7Years.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithRecurrence_number_8Years != null ? questionnaireYearDto.casesWithRecurrence_number_8Years.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithRecurrence_number_9Years != null ? questionnaireYearDto.casesWithRecurrence_number_9Years.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithRecurrence_number_10Years != null ? questionnaireYearDto.casesWithRecurrence_number_10Years.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithRecurrence_number_total != null ? questionnaireYearDto.casesWithRecurrence_number_total.Count.ToString() : "-", null));

            //CasesWithMetastasis
            dataSource.Add(new QuestionnaireModel(
                ConstantsBL.Constants.SpaceX4 + ResourceQuestionnaire.row_CasesWithMetastasis,
                null, null,
                questionnaireYearDto.casesWithMetastatis_number_6Months != null ? questionnaireYearDto.casesWithMetastatis_number_6Months.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithMetastatis_number_1Year != null ? questionnaireYearDto.casesWithMetastatis_number_1Year.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithMetastatis_number_2Years != null ? questionnaireYearDto.casesWithMetastatis_number_2Years.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithMetastatis_number_3Years != null ? questionnaireYearDto.casesWithMetastatis_number_3Years.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithMetastatis_number_4Years != null ? questionnaireYearDto.casesWithMetastatis_number_4Years.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithMetastatis_number_5Years != null ? questionnaireYearDto.casesWithMetastatis_number_5Years.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithMetastatis_number_6Years != null ? questionnaireYearDto.casesWithMetastatis_number_6Years.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithMetastatis_number_7Years != null ? questionnaireYearDto.casesWithMetastatis_number_7Years.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithMetastatis_number_8Years != null ? questionnaireYearDto.casesWithMetastatis_number_8Years.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithMetastatis_number_9Years != null ? questionnaireYearDto.casesWithMetastatis_number_9Years.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithMetastatis_number_10Years != null ? questionnaireYearDto.casesWithMetastatis_number_10Years.Count.ToString() : "-", null,
                questionnaireYearDto.casesWithMetastatis_number_total != null ? questionnaireYearDto.casesWithMetastatis_number_total.Count.ToString() : "-", null));

            //DeceasedCases
            dataSource.Add(new QuestionnaireModel(
                ConstantsBL.Constants.SpaceX4 + ResourceQuestionnaire.row_DeceasedCases,
                null, null,
                questionnaireYearDto.deceasedCases_number_6Months != null ? questionnaireYearDto.deceasedCases_number_6Months.Count.ToString() : "-", null,
                questionnaireYearDto.deceasedCases_number_1Year != null ? questionnaireYearDto.deceasedCases_number_1Year.Count.ToString() : "-", null,
                questionnaireYearDto.deceasedCases_number_2Years != null ? questionnaireYearDto.deceasedCases_number_2Years.Count.ToString() : "-", null,
                questionnaireYearDto.deceasedCases_number_3Years != null ? questionnaireYearDto.deceasedCases_number_3Years.Count.ToString() : "-", null,
                questionnaireYearDto.deceasedCases_number_4Years != null ? questionnaireYearDto.deceasedCases_number_4Years.Count.ToString() : "-", null,
                questionnaireYearDto.deceasedCases_number_5Years != null ? questionnaireYearDto.deceasedCases_number_5Years.Count.ToString() : "-", null,
                questionnaireYearDto.deceasedCases_number_6Years != null ? questionnaireYearDto.deceasedCases_number_6Years.Count.ToString() : "-", null,
                questionnaireYearDto.deceasedCases_number_7Years != null ? questionnaireYearDto.deceasedCases_number_7Years.Count.ToString() : "-", null,
                questionnaireYearDto.deceasedCases_number_8Years != null ? questionnaireYearDto.deceasedCases_number_8Years.Count.ToString() : "-", null,
                questionnaireYearDto.deceasedCases_number_9Years != null ? questionnaireYearDto.deceasedCases_number_9Years.Count.ToString() : "-", null,
                questionnaireYearDto.deceasedCases_number_10Years != null ? questionnaireYearDto.deceasedCases_number_10Years.Count.ToString() : "-", null,
                questionnaireYearDto.deceasedCases_number_total != null ? questionnaireYearDto.deceasedCases_number_total.Count.ToString() : "-", null));

            //CollectiveSurvey
            dataSource.Add(new QuestionnaireModel(
                ConstantsBL.Constants.SpaceX4 + ResourceQuestionnaire.row_CollectiveSurvey,
                questionnaireYearDto.interviewCollective_number_pretherapeutic != null ? questionnaireYearDto.interviewCollective_number_pretherapeutic.Count.ToString() : "-", null,
                questionnaireYearDto.interviewCollective_number_6Months != null ? questionnaireYearDto.interviewCollective_number_6Months.Count.ToString() : "-", null,
                questionnaireYearDto.interviewCollective_number_1Year != null ? questionnaireYearDto.interviewCollective_number_1Year.Count.ToString() : "-", null,
                questionnaireYearDto.interviewCollective_number_2Years != null ? questionnaireYearDto.interviewCollective_number_2Years.Count.ToString() : "-", null,
                questionnaireYearDto.interviewCollective_number_3Years != null ? questionnaireYearDto.interviewCollective_number_3Years.Count.ToString() : "-", null,
                questionnaireYearDto.interviewCollective_number_4Years != null ? questionnaireYearDto.interviewCollective_number_4Years.Count.ToString() : "-", null,
                questionnaireYearDto.interviewCollective_number_5Years != null ? questionnaireYearDto.interviewCollective_number_5Years.Count.ToString() : "-", null,
                questionnaireYearDto.interviewCollective_number_6Years != null ? questionnaireYearDto.interviewCollective_number_6Years.Count.ToString() : "-", null,
                questionnaireYearDto.interviewCollective_number_7Years != null ? questionnaireYearDto.interviewCollective_number_7Years.Count.ToString() : "-", null,
                questionnaireYearDto.interviewCollective_number_8Years != null ? questionnaireYearDto.interviewCollective_number_8Years.Count.ToString() : "-", null,
                questionnaireYearDto.interviewCollective_number_9Years != null ? questionnaireYearDto.interviewCollective_number_9Years.Count.ToString() : "-", null,
                questionnaireYearDto.interviewCollective_number_10Years != null ? questionnaireYearDto.interviewCollective_number_10Years.Count.ToString() : "-", null,
                questionnaireYearDto.interviewCollective_number_total != null ? questionnaireYearDto.interviewCollective_number_total.Count.ToString() : "-", null));

            //Return:
            dataSource.Add(new QuestionnaireModel(ResourceQuestionnaire.category_Return,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty));

            // The collective counts are taken again as strings because each one is the base for
            // the percentages in the three questionnaire rows below. A "-" base, from a null
            // collective, is passed to Utils.ComputeProzentWithProzentZeichen unchanged, together
            // with "-" as its third argument.
            var numberPreTherapheutic = questionnaireYearDto.interviewCollective_number_pretherapeutic != null ? questionnaireYearDto.interviewCollective_number_pretherapeutic.Count.ToString() : "-";
            var numberSixMonths = questionnaireYearDto.interviewCollective_number_6Months != null ? questionnaireYearDto.interviewCollective_number_6Months.Count.ToString() : "-";
            var numberOneYear = questionnaireYearDto.interviewCollective_number_1Year != null ? questionnaireYearDto.interviewCollective_number_1Year.Count.ToString() : "-";
            var numberTwoYears = questionnaireYearDto.interviewCollective_number_2Years != null ? questionnaireYearDto.interviewCollective_number_2Years.Count.ToString() : "-";
            var numberThreeYears = questionnaireYearDto.interviewCollective_number_3Years != null ? questionnaireYearDto.interviewCollective_number_3Years.Count.ToString() : "-";
            var numberFourYears = questionnaireYearDto.interviewCollective_number_4Years != null ? questionnaireYearDto.interviewCollective_number_4Years.Count.ToString() : "-";
            var numberFiveYears = questionnaireYearDto.interviewCollective_number_5Years != null ? questionnaireYearDto.interviewCollective_number_5Years.Count.ToString() : "-";
            var numberSixYears = questionnaireYearDto.interviewCollective_number_6Years != null ? questionnaireYearDto.interviewCollective_number_6Years.Count.ToString() : "-";
            var numberSevenYears = questionnaireYearDto.interviewCollective_number_7Years != null ? questionnaireYearDto.interviewCollective_number_7Years.Count.ToString() : "-";
            var numberEightYears = questionnaireYearDto.interviewCollective_number_8Years != null ? questionnaireYearDto.interviewCollective_number_8Years.Count.ToString() : "-";
            var numberNineYears = questionnaireYearDto.interviewCollective_number_9Years != null ? questionnaireYearDto.interviewCollective_number_9Years.Count.ToString() : "-";
            var numberTenYears = questionnaireYearDto.interviewCollective_number_10Years != null ? questionnaireYearDto.interviewCollective_number_10Years.Count.ToString() : "-";
            // The total collective string is the base for the total column of the usable, unusable
            // and no-return rows.
            var numberTotal = questionnaireYearDto.interviewCollective_number_total != null ? questionnaireYearDto.interviewCollective_number_total.Count.ToString() : "-";

            //UsableQuestionnaires
            var numberPreTherapeuticUsableQuestionnaires = questionnaireYearDto.usableQuestionnaires_number_pretherapeutic != null ? questionnaireYearDto.usableQuestionnaires_number_pretherapeutic.Count.ToString() : "-";
            var numberSixMonthsUsableQuestionnaires = questionnaireYearDto.usableQuestionnaires_number_6Months != null ? questionnaireYearDto.usableQuestionnaires_number_6Months.Count.ToString() : "-";
            var numberOneYearUsableQuestionnaires = questionnaireYearDto.usableQuestionnaires_number_1Year != null ? questionnaireYearDto.usableQuestionnaires_number_1Year.Count.ToString() : "-";
            var numberTwoYearsUsableQuestionnaires = questionnaireYearDto.usableQuestionnaires_number_2Years != null ? questionnaireYearDto.usableQuestionnaires_number_2Years.Count.ToString() : "-";
            var numberThreeYearsUsableQuestionnaires = questionnaireYearDto.usableQuestionnaires_number_3Years != null ? questionnaireYearDto.usableQuestionnaires_number_3Years.Count.ToString() : "-";
            var numberFourYearsUsableQuestionnaires = questionnaireYearDto.usableQuestionnaires_number_4Years != null ? questionnaireYearDto.usableQuestionnaires_number_4Years.Count.ToString() : "-";
            var numberFiveYearsUsableQuestionnaires = questionnaireYearDto.usableQuestionnaires_number_5Years != null ? questionnaireYearDto.usableQuestionnaires_number_5Years.Count.ToString() : "-";
            var numberSixYearsUsableQuestionnaires = questionnaireYearDto.usableQuestionnaires_number_6Years != null ? questionnaireYearDto.usableQuestionnaires_number_6Years.Count.ToString() : "-";
            var numberSevenYearsUsableQuestionnaires = questionnaireYearDto.usableQuestionnaires_number_7Years != null ? questionnaireYearDto.usableQuestionnaires_number_7Years.Count.ToString() : "-";
            var numberEightYearsUsableQuestionnaires = questionnaireYearDto.usableQuestionnaires_number_8Years != null ? questionnaireYearDto.usableQuestionnaires_number_8Years.Count.ToString() : "-";
            var numberNineYearsUsableQuestionnaires = questionnaireYearDto.usableQuestionnaires_number_9Years != null ? questionnaireYearDto.usableQuestionnaires_number_9Years.Count.ToString() : "-";
            var numberTenYearsUsableQuestionnaires = questionnaireYearDto.usableQuestionnaires_number_10Years != null ? questionnaireYearDto.usableQuestionnaires_number_10Years.Count.ToString() : "-";
            var numberTotalUsableQuestionnaires = questionnaireYearDto.usableQuestionnaires_number_total != null ? questionnaireYearDto.usableQuestionnaires_number_total.Count.ToString() : "-";

            // In the usable row, each interval gets its count and a percent cell built from that
            // interval's collective string and this count. This is the only questionnaire row with
            // a pretherapeutic figure. The compute methods set the pretherapeutic usable list and
            // the pretherapeutic collective from the same case list, so those two counts match.
            dataSource.Add(new QuestionnaireModel(
                ConstantsBL.Constants.SpaceX4+ResourceQuestionnaire.row_UsableQuestionnaires,
                numberPreTherapeuticUsableQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberPreTherapheutic,numberPreTherapeuticUsableQuestionnaires,"-"),
                numberSixMonthsUsableQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberSixMonths,numberSixMonthsUsableQuestionnaires,"-"),
                numberOneYearUsableQuestionnaires,Utils.ComputeProzentWithProzentZeichen(numberOneYear,numberOneYearUsableQuestionnaires,"-"),
                numberTwoYearsUsableQuestionnaires,Utils.ComputeProzentWithProzentZeichen(numberTwoYears,numberTwoYearsUsableQuestionnaires,"-"),
                numberThreeYearsUsableQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberThreeYears,numberThreeYearsUsableQuestionnaires,"-"),
                numberFourYearsUsableQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberFourYears,numberFourYearsUsableQuestionnaires,"-"),
                numberFiveYearsUsableQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberFiveYears,numberFiveYearsUsableQuestionnaires,"-"),
                numberSixYearsUsableQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberSixYears,numberSixYearsUsableQuestionnaires,"-"),
                numberSevenYearsUsableQuestionnaires,Utils.ComputeProzentWithProzentZeichen(numberSevenYears,numberSevenYearsUsableQuestionnaires,"-"),
                numberEightYearsUsableQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberEightYears,numberEightYearsUsableQuestionnaires,"-"),
                numberNineYearsUsableQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberNineYears,numberNineYearsUsableQuestionnaires,"-"),
                numberTenYearsUsableQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberTenYears,numberTenYearsUsableQuestionnaires,"-"),
                numberTotalUsableQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberTotal,numberTotalUsableQuestionnaires,"-")));

            //UnusableQuestionnaires
            var numberSixMonthsUnusableQuestionnaires = questionnaireYearDto.unusableQuestionnaires_number_6Months != null ? questionnaireYearDto.unusableQuestionnaires_number_6Months.Count.ToString() : "-";
            var numberOneYearUnusableQuestionnaires = questionnaireYearDto.unusableQuestionnaires_number_1Year != null ? questionnaireYearDto.unusableQuestionnaires_number_1Year.Count.ToString() : "-";
            var numberTwoYearsUnusableQuestionnaires = questionnaireYearDto.unusableQuestionnaires_number_2Years != null ? questionnaireYearDto.unusableQuestionnaires_number_2Years.Count.ToString() : "-";
            var numberThreeYearsUnusableQuestionnaires = questionnaireYearDto.unusableQuestionnaires_number_3Years != null ? questionnaireYearDto.unusableQuestionnaires_number_3Years.Count.ToString() : "-";
            var numberFourYearsUnusableQuestionnaires = questionnaireYearDto.unusableQuestionnaires_number_4Years != null ? questionnaireYearDto.unusableQuestionnaires_number_4Years.Count.ToString() : "-";
            var numberFiveYearsUnusableQuestionnaires = questionnaireYearDto.unusableQuestionnaires_number_5Years != null ? questionnaireYearDto.unusableQuestionnaires_number_5Years.Count.ToString() : "-";
            var numberSixYearsUnusableQuestionnaires = questionnaireYearDto.unusableQuestionnaires_number_6Years != null ? questionnaireYearDto.unusableQuestionnaires_number_6Years.Count.ToString() : "-";
            var numberSevenYearsUnusableQuestionnaires = questionnaireYearDto.unusableQuestionnaires_number_7Years != null ? questionnaireYearDto.unusableQuestionnaires_number_7Years.Count.ToString() : "-";
            var numberEightYearsUnusableQuestionnaires = questionnaireYearDto.unusableQuestionnaires_number_8Years != null ? questionnaireYearDto.unusableQuestionnaires_number_8Years.Count.ToString() : "-";
            var numberNineYearsUnusableQuestionnaires = questionnaireYearDto.unusableQuestionnaires_number_9Years != null ? questionnaireYearDto.unusableQuestionnaires_number_9Years.Count.ToString() : "-";
            var numberTenYearsUnusableQuestionnaires = questionnaireYearDto.unusableQuestionnaires_number_10Years != null ? questionnaireYearDto.unusableQuestionnaires_number_10Years.Count.ToString() : "-";
            var numberTotalUnusableQuestionnaires = questionnaireYearDto.unusableQuestionnaires_number_total != null ? questionnaireYearDto.unusableQuestionnaires_number_total.Count.ToString() : "-";

            // The unusable row has no pretherapeutic cell, and its percentages use the interval's
            // collective count as the base. Its lists are drawn from the post-questionnaire case
            // lists, not from the collective, so its count and its base come from different source
            // lists.
            dataSource.Add(new QuestionnaireModel(
                ConstantsBL.Constants.SpaceX4+ResourceQuestionnaire.row_UnusableQuestionnaires,
                null, null,
                numberSixMonthsUnusableQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberSixMonths,numberSixMonthsUnusableQuestionnaires,"-"),
                numberOneYearUnusableQuestionnaires,Utils.ComputeProzentWithProzentZeichen(numberOneYear,numberOneYearUnusableQuestionnaires,"-"),
                numberTwoYearsUnusableQuestionnaires,Utils.ComputeProzentWithProzentZeichen(numberTwoYears,numberTwoYearsUnusableQuestionnaires,"-"),
                numberThreeYearsUnusableQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberThreeYears,numberThreeYearsUnusableQuestionnaires,"-"),
                numberFourYearsUnusableQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberFourYears,numberFourYearsUnusableQuestionnaires,"-"),
                numberFiveYearsUnusableQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberFiveYears,numberFiveYearsUnusableQuestionnaires,"-"),
                numberSixYearsUnusableQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberSixYears,numberSixYearsUnusableQuestionnaires,"-"),
                numberSevenYearsUnusableQuestionnaires,Utils.ComputeProzentWithProzentZeichen(numberSevenYears,numberSevenYearsUnusableQuestionnaires,"-"),
                numberEightYearsUnusableQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberEightYears,numberEightYearsUnusableQuestionnaires,"-"),
                numberNineYearsUnusableQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberNineYears,numberNineYearsUnusableQuestionnaires,"-"),
                numberTenYearsUnusableQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberTenYears,numberTenYearsUnusableQuestionnaires,"-"),
                numberTotalUnusableQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberTotal,numberTotalUnusableQuestionnaires,"-")));

            //NoReturn
            var numbersixMonthsNoReturnQuestionnaires = questionnaireYearDto.noReturn_number_6Months != null ? questionnaireYearDto.noReturn_number_6Months.Count.ToString() : "-";
            var numberOneYearNoReturnQuestionnaires = questionnaireYearDto.noReturn_number_1Year != null ? questionnaireYearDto.noReturn_number_1Year.Count.ToString() : "-";
            var numberTwoYearsNoReturnQuestionnaires = questionnaireYearDto.noReturn_number_2Years != null ? questionnaireYearDto.noReturn_number_2Years.Count.ToString() : "-";
            var numberThreeYearsNoReturnQuestionnaires = questionnaireYearDto.noReturn_number_3Years != null ? questionnaireYearDto.noReturn_number_3Years.Count.ToString() : "-";
            var numberFourYearsNoReturnQuestionnaires = questionnaireYearDto.noReturn_number_4Years != null ? questionnaireYearDto.noReturn_number_4Years.Count.ToString() : "-";
            var numberFiveYearsNoReturnQuestionnaires = questionnaireYearDto.noReturn_number_5Years != null ? questionnaireYearDto.noReturn_number_5Years.Count.ToString() : "-";
            var numberSixYearsNoReturnQuestionnaires = questionnaireYearDto.noReturn_number_6Years != null ? questionnaireYearDto.noReturn_number_6Years.Count.ToString() : "-";
            var numberSevenYearsNoReturnQuestionnaires = questionnaireYearDto.noReturn_number_7Years != null ? questionnaireYearDto.noReturn_number_7Years.Count.ToString() : "-";
            var numberEightYearsNoReturnQuestionnaires = questionnaireYearDto.noReturn_number_8Years != null ? questionnaireYearDto.noReturn_number_8Years.Count.ToString() : "-";
            var numberNineYearsNoReturnQuestionnaires = questionnaireYearDto.noReturn_number_9Years != null ? questionnaireYearDto.noReturn_number_9Years.Count.ToString() : "-";
            var numberTenYearsNoReturnQuestionnaires = questionnaireYearDto.noReturn_number_10Years != null ? questionnaireYearDto.noReturn_number_10Years.Count.ToString() : "-";
            var numberTotalNoReturnQuestionnaires = questionnaireYearDto.noReturn_number_total != null ? questionnaireYearDto.noReturn_number_total.Count.ToString() : "-";

            // The no-return row has the same layout as the unusable row. In the compute methods
            // its lists are selected out of the interval collective itself, so each no-return
            // count describes a subset of the list behind its base.
            dataSource.Add(new QuestionnaireModel(
                ConstantsBL.Constants.SpaceX4+ResourceQuestionnaire.row_NoReturn,
                null, null,
                numbersixMonthsNoReturnQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberSixMonths,numbersixMonthsNoReturnQuestionnaires,"-"),
                numberOneYearNoReturnQuestionnaires,Utils.ComputeProzentWithProzentZeichen(numberOneYear,numberOneYearNoReturnQuestionnaires,"-"),
                numberTwoYearsNoReturnQuestionnaires,Utils.ComputeProzentWithProzentZeichen(numberTwoYears,numberTwoYearsNoReturnQuestionnaires,"-"),
                numberThreeYearsNoReturnQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberThreeYears,numberThreeYearsNoReturnQuestionnaires,"-"),
                numberFourYearsNoReturnQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberFourYears,numberFourYearsNoReturnQuestionnaires,"-"),
                numberFiveYearsNoReturnQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberFiveYears,numberFiveYearsNoReturnQuestionnaires,"-"),
                numberSixYearsNoReturnQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberSixYears,numberSixYearsNoReturnQuestionnaires,"-"),
                numberSevenYearsNoReturnQuestionnaires,Utils.ComputeProzentWithProzentZeichen(numberSevenYears,numberSevenYearsNoReturnQuestionnaires,"-"),
                numberEightYearsNoReturnQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberEightYears,numberEightYearsNoReturnQuestionnaires,"-"),
                numberNineYearsNoReturnQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberNineYears,numberNineYearsNoReturnQuestionnaires,"-"),
                numberTenYearsNoReturnQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberTenYears,numberTenYearsNoReturnQuestionnaires,"-"),
                numberTotalNoReturnQuestionnaires, Utils.ComputeProzentWithProzentZeichen(numberTotal,numberTotalNoReturnQuestionnaires,"-")));

            // The caller receives nine rows. Every row passes a label followed by thirteen
            // value/percent pairs, so the column order depends on QuestionnaireModel's constructor
            // order.
            return dataSource;
        }
        /// <summary>
        /// Computes and saves the DTO shown for IndicatorYearPlusOne, taking its input lists from
        /// the overview fields suffixed IndicatorYearOne. The first region must run before the
        /// second, because the usable and no-return step reads the interval collectives the first
        /// region produces. Which interval blocks run depends on the clock through
        /// IsDaysConditionSatisfied, so the same data computed on different days can give a
        /// different DTO.
        /// </summary>
        public void ComputeQuestionnaireIndicatorYearPlusOne()
        {
            // Some fields are never assigned before saving: the 4- to 10-year lists, and any
            // interval whose day threshold has not been reached. Those fields keep whatever value
            // a new QuestionnaireYearDTO starts with.
            var dto = new QuestionnaireYearDTO();
            var dataManager = new DataManager();

            List<CaseRow> preBeginInterviewCaseList = new List<CaseRow>();
            List<CaseRow> postQuestionnaireCaseList_After6Months = new List<CaseRow>();
            List<CaseRow> postQuestionnaireCaseList_After1Year = new List<CaseRow>();
            List<CaseRow> postQuestionnaireCaseList_After2Years = new List<CaseRow>();
            List<CaseRow> postQuestionnaireCaseList_After3Years = new List<CaseRow>();

            #region>>>>>>> Basedata

            // Each of the five lists is read through its own GetOverviewQuestionnaireDTO call. The
            // pretherapeutic list seeds the cohort chain, while the four post-questionnaire lists
            // feed only the unusable counts.
            preBeginInterviewCaseList = dataManager.GetOverviewQuestionnaireDTO().nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne;
            postQuestionnaireCaseList_After6Months = dataManager.GetOverviewQuestionnaireDTO().nrQuestionnairesAnswered_number_after6Months_IndicatorYearOne;
            postQuestionnaireCaseList_After1Year = dataManager.GetOverviewQuestionnaireDTO().nrQuestionnairesAnswered_number_after1Year_IndicatorYearOne;
            postQuestionnaireCaseList_After2Years = dataManager.GetOverviewQuestionnaireDTO().nrQuestionnairesAnswered_number_after2Years_IndicatorYearOne;
            postQuestionnaireCaseList_After3Years = dataManager.GetOverviewQuestionnaireDTO().nrQuestionnairesAnswered_number_after3Years_IndicatorYearOne;

            #endregion

            #region>>>>>>> Total Cases Recyclable

            // No cases are removed before the first follow-up interval, so the pretherapeutic
            // total and the pretherapeutic collective are the same list object.
            dto.totalCases_number_pretherapeutic = preBeginInterviewCaseList;            
            dto.interviewCollective_number_pretherapeutic = dto.totalCases_number_pretherapeutic;
            // The 180-day test passes once at least 180 whole days have passed since 1 January of
            // the indicator year. For example, on day 200 this block runs, and the 1-year block is
            // skipped until day 365.
            if (IsDaysConditionSatisfied(days180))
            {
                // The 6-month total is the same object as the pretherapeutic lists, so several DTO
                // fields share one list. Changing its contents in place would alter all of them.
                dto.totalCases_number_6Months = dto.interviewCollective_number_pretherapeutic; 
                // Recurrence, metastasis and deceased are each filtered from the interval total.
                // Reordering these three lines does not change which list each filter sees.
                dto.casesWithRecurrence_number_6Months = GetCasesWithRecurrence(dto.totalCases_number_6Months);
                dto.casesWithMetastatis_number_6Months = GetCasesWithMetastasis(dto.totalCases_number_6Months);
                dto.deceasedCases_number_6Months = GetDeceasedCases(dto.totalCases_number_6Months);
                // The 6-month collective is what GetSubstractionOfCases yields from the interval
                // total and the three filtered lists. That result becomes the 1-year total, so
                // each interval's cohort comes from the previous interval's collective.
                dto.interviewCollective_number_6Months = CommonService.GetSubstractionOfCases(dto.totalCases_number_6Months, dto.casesWithRecurrence_number_6Months,dto.casesWithMetastatis_number_6Months,dto.deceasedCases_number_6Months);
            }
            // With a steady clock, a later threshold can only hold when the earlier ones already
            // did. The blocks therefore run as a prefix: none, 6 months only, 6 months and 1 year,
            // and so on.
            if (IsDaysConditionSatisfied(days365))
            {
                // This step chains on the 6-month collective. If that value were null, the three
                // filter helpers would each return an empty list rather than throw.
                dto.totalCases_number_1Year = dto.interviewCollective_number_6Months;
                dto.casesWithRecurrence_number_1Year = GetCasesWithRecurrence(dto.totalCases_number_1Year);
                dto.casesWithMetastatis_number_1Year = GetCasesWithMetastasis(dto.totalCases_number_1Year);
                dto.deceasedCases_number_1Year = GetDeceasedCases(dto.totalCases_number_1Year);
                dto.interviewCollective_number_1Year = CommonService.GetSubstractionOfCases(dto.totalCases_number_1Year,dto.casesWithRecurrence_number_1Year, dto.casesWithMetastatis_number_1Year, dto.deceasedCases_number_1Year);
            }
            if (IsDaysConditionSatisfied(days730))
            {
                // The 2-year total is the 1-year collective, following the same chaining rule.
                dto.totalCases_number_2Years =dto.interviewCollective_number_1Year;
                dto.casesWithRecurrence_number_2Years = GetCasesWithRecurrence(dto.totalCases_number_2Years);
                dto.casesWithMetastatis_number_2Years = GetCasesWithMetastasis(dto.totalCases_number_2Years);
                dto.deceasedCases_number_2Years = GetDeceasedCases(dto.totalCases_number_2Years);
                dto.interviewCollective_number_2Years = CommonService.GetSubstractionOfCases(dto.totalCases_number_2Years,dto.casesWithRecurrence_number_2Years,dto.casesWithMetastatis_number_2Years,dto.deceasedCases_number_2Years);
            }
            if (IsDaysConditionSatisfied(days1095))
            {
                // The 3-year block is the last one; nothing in this method fills intervals beyond
                // it.
                dto.totalCases_number_3Years = dto.interviewCollective_number_2Years;
                dto.casesWithRecurrence_number_3Years = GetCasesWithRecurrence(dto.totalCases_number_3Years);
                dto.casesWithMetastatis_number_3Years = GetCasesWithMetastasis(dto.totalCases_number_3Years);
                dto.deceasedCases_number_3Years = GetDeceasedCases(dto.totalCases_number_3Years);
                dto.interviewCollective_number_3Years = CommonService.GetSubstractionOfCases(dto.totalCases_number_3Years, dto.casesWithRecurrence_number_3Years,dto.casesWithMetastatis_number_3Years, dto.deceasedCases_number_3Years);
            }

            // The total row combines the pretherapeutic list with each interval's total through
            // GetSumOfCases. Intervals that did not run are passed exactly as the DTO holds them.
            dto.totalCases_number_total = CommonService.GetSumOfCases(dto.totalCases_number_pretherapeutic, dto.totalCases_number_6Months, dto.totalCases_number_1Year, dto.totalCases_number_2Years, dto.totalCases_number_3Years);
            // Recurrence has no pretherapeutic list, so its total covers only the four follow-up
            // intervals.
            dto.casesWithRecurrence_number_total =CommonService.GetSumOfCases( dto.casesWithRecurrence_number_6Months, dto.casesWithRecurrence_number_1Year, dto.casesWithRecurrence_number_2Years, dto.casesWithRecurrence_number_3Years );
            // The total metastasis list is summed from the interval lists, the same way as the
            // deceased total.
            dto.casesWithMetastatis_number_total = CommonService.GetSumOfCases(dto.casesWithMetastatis_number_6Months, dto.casesWithMetastatis_number_1Year, dto.casesWithMetastatis_number_2Years, dto.casesWithMetastatis_number_3Years);
            dto.deceasedCases_number_total = CommonService.GetSumOfCases(dto.deceasedCases_number_6Months, dto.deceasedCases_number_1Year, dto.deceasedCases_number_2Years, dto.deceasedCases_number_3Years);
            // The total collective is derived from the four totals by the same subtraction helper
            // used per interval, not by combining the interval collectives.
            dto.interviewCollective_number_total = CommonService.GetSubstractionOfCases(dto.totalCases_number_total, dto.casesWithRecurrence_number_total, dto.casesWithMetastatis_number_total, dto.deceasedCases_number_total);

            #endregion

            #region>>>>>>> UsableQuestionnaires

            // The pretherapeutic usable list is the base case list itself; no unusable or
            // no-return test is applied before therapy.
            dto.usableQuestionnaires_number_pretherapeutic =preBeginInterviewCaseList;

            // Unusable cases come from the post-questionnaire case list for the interval. This
            // call runs whether or not the interval's day threshold has been reached.
            dto.unusableQuestionnaires_number_6Months = GetUnusableQuestionnaires(postQuestionnaireCaseList_After6Months);
            // No-return cases are picked from the interval collective using the 6-month window. A
            // null collective, from a block that did not run, yields an empty list.
            dto.noReturn_number_6Months = GetNoReturnQuestionnaires(dto.interviewCollective_number_6Months, minNr6Months, maxNr6Months);
            // The usable list is the collective with the unusable and no-return lists passed to
            // GetSubstractionOfCases.
            dto.usableQuestionnaires_number_6Months = CommonService.GetSubstractionOfCases(dto.interviewCollective_number_6Months, dto.unusableQuestionnaires_number_6Months, dto.noReturn_number_6Months);

            // Same three steps for the 1-year interval, with the 12-month window and the 1-year
            // collective.
            dto.unusableQuestionnaires_number_1Year =GetUnusableQuestionnaires(postQuestionnaireCaseList_After1Year);
            dto.noReturn_number_1Year = GetNoReturnQuestionnaires(dto.interviewCollective_number_1Year, minNr1Year, maxNr1Year);
            dto.usableQuestionnaires_number_1Year = CommonService.GetSubstractionOfCases(dto.interviewCollective_number_1Year, dto.unusableQuestionnaires_number_1Year, dto.noReturn_number_1Year);

            // Same three steps for the 2-year interval, with the 24-month window and the 2-year
            // collective.
            dto.unusableQuestionnaires_number_2Years = GetUnusableQuestionnaires(postQuestionnaireCaseList_After2Years);
            dto.noReturn_number_2Years = GetNoReturnQuestionnaires(dto.interviewCollective_number_2Years, minNr2Years, maxNr2Years);
            dto.usableQuestionnaires_number_2Years = CommonService.GetSubstractionOfCases(dto.interviewCollective_number_2Years, dto.unusableQuestionnaires_number_2Years, dto.noReturn_number_2Years);

            // Same three steps for the 3-year interval, with the 36-month window and the 3-year
            // collective.
            dto.unusableQuestionnaires_number_3Years = GetUnusableQuestionnaires(postQuestionnaireCaseList_After3Years);
            dto.noReturn_number_3Years = GetNoReturnQuestionnaires(dto.interviewCollective_number_3Years, minNr3Years, maxNr3Years);
            dto.usableQuestionnaires_number_3Years = CommonService.GetSubstractionOfCases(dto.interviewCollective_number_3Years, dto.unusableQuestionnaires_number_3Years, dto.noReturn_number_3Years);

            dto.unusableQuestionnaires_number_total = CommonService.GetSumOfCases(dto.unusableQuestionnaires_number_6Months, dto.unusableQuestionnaires_number_1Year, dto.unusableQuestionnaires_number_2Years, dto.unusableQuestionnaires_number_3Years);
            dto.noReturn_number_total = CommonService.GetSumOfCases(dto.noReturn_number_6Months, dto.noReturn_number_1Year, dto.noReturn_number_2Years, dto.noReturn_number_3Years);
            // Only the usable total includes the pretherapeutic list; the unusable and no-return
            // totals cover the follow-up intervals only.
            dto.usableQuestionnaires_number_total = CommonService.GetSumOfCases(dto.usableQuestionnaires_number_pretherapeutic, dto.usableQuestionnaires_number_6Months, dto.usableQuestionnaires_number_1Year, dto.usableQuestionnaires_number_2Years, dto.usableQuestionnaires_number_3Years);

            #endregion

            // Persists the result. GetDataSourceBasedOnQuestionnaireYear and the drill-down read
            // it back through GetQuestionnaireIndicatorYearPlusOneDTO.
            dataManager.SaveQuestionnaireIndicatorYearPlusOneDTO(dto);
        }

        /// <summary>
        /// Runs the same steps as ComputeQuestionnaireIndicatorYearPlusOne, but reads the overview
        /// fields suffixed IndicatorYearTwo and saves through SaveQuestionnaireIndicatorYearDTO.
        /// The day gates use the same indicator year in both methods, so both run the same interval
        /// blocks on a given day, and a change to the chain has to be made in both.
        /// </summary>
        public void ComputeQuestionnaireIndicatorYear()
        {
            var dto = new QuestionnaireYearDTO();
            var dataManager = new DataManager();

            List<CaseRow> preBeginInterviewCaseList = new List<CaseRow>();
            List<CaseRow> postQuestionnaireCaseList_After6Months = new List<CaseRow>();
            List<CaseRow> postQuestionnaireCaseList_After1Year = new List<CaseRow>();
            List<CaseRow> postQuestionnaireCaseList_After2Years = new List<CaseRow>();
            List<CaseRow> postQuestionnaireCaseList_After3Years = new List<CaseRow>();

            #region>>>>>>> Basedata

            // Base lists for this year come from the IndicatorYearTwo fields of five separate
            // overview calls.
            preBeginInterviewCaseList = dataManager.GetOverviewQuestionnaireDTO().nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo;
            postQuestionnaireCaseList_After6Months = dataManager.GetOverviewQuestionnaireDTO().nrQuestionnairesAnswered_number_after6Months_IndicatorYearTwo;
            postQuestionnaireCaseList_After1Year = dataManager.GetOverviewQuestionnaireDTO().nrQuestionnairesAnswered_number_after1Year_IndicatorYearTwo;
            postQuestionnaireCaseList_After2Years = dataManager.GetOverviewQuestionnaireDTO().nrQuestionnairesAnswered_number_after2Years_IndicatorYearTwo;
            postQuestionnaireCaseList_After3Years = dataManager.GetOverviewQuestionnaireDTO().nrQuestionnairesAnswered_number_after3Years_IndicatorYearTwo;

            #endregion

            #region>>>>>>> Total Cases Recyclable

            // As in the other compute method, the pretherapeutic total, the pretherapeutic
            // collective and later the 6-month total all share this one list object.
            dto.totalCases_number_pretherapeutic = preBeginInterviewCaseList;
            dto.interviewCollective_number_pretherapeutic = dto.totalCases_number_pretherapeutic;
            // The same prefix of interval blocks runs as in the other compute method, depending on
            // days elapsed since 1 January of the indicator year.
            if (IsDaysConditionSatisfied(days180))
            {
                dto.totalCases_number_6Months = dto.interviewCollective_number_pretherapeutic;
                dto.casesWithRecurrence_number_6Months = GetCasesWithRecurrence(dto.totalCases_number_6Months);
                dto.casesWithMetastatis_number_6Months = GetCasesWithMetastasis(dto.totalCases_number_6Months);
                dto.deceasedCases_number_6Months = GetDeceasedCases(dto.totalCases_number_6Months);
                dto.interviewCollective_number_6Months = CommonService.GetSubstractionOfCases(dto.totalCases_number_6Months, dto.casesWithRecurrence_number_6Months,dto.casesWithMetastatis_number_6Months,dto.deceasedCases_number_6Months);
            }
            if (IsDaysConditionSatisfied(days365))
            {
                // The 1-year cohort is the 6-month collective, so cases removed at 6 months never
                // reappear later in this chain.
                dto.totalCases_number_1Year = dto.interviewCollective_number_6Months;
                dto.casesWithRecurrence_number_1Year = GetCasesWithRecurrence(dto.totalCases_number_1Year);
                dto.casesWithMetastatis_number_1Year = GetCasesWithMetastasis(dto.totalCases_number_1Year);
                dto.deceasedCases_number_1Year = GetDeceasedCases(dto.totalCases_number_1Year);
                dto.interviewCollective_number_1Year = CommonService.GetSubstractionOfCases(dto.totalCases_number_1Year,dto.casesWithRecurrence_number_1Year, dto.casesWithMetastatis_number_1Year, dto.deceasedCases_number_1Year);
            }
            if (IsDaysConditionSatisfied(days730))
            {
                dto.totalCases_number_2Years =dto.interviewCollective_number_1Year;
                dto.casesWithRecurrence_number_2Years = GetCasesWithRecurrence(dto.totalCases_number_2Years);
                dto.casesWithMetastatis_number_2Years = GetCasesWithMetastasis(dto.totalCases_number_2Years);
                dto.deceasedCases_number_2Years = GetDeceasedCases(dto.totalCases_number_2Years);
                dto.interviewCollective_number_2Years = CommonService.GetSubstractionOfCases(dto.totalCases_number_2Years,dto.casesWithRecurrence_number_2Years,dto.casesWithMetastatis_number_2Years,dto.deceasedCases_number_2Years);
            }
            if (IsDaysConditionSatisfied(days1095))
            {
                dto.totalCases_number_3Years = dto.interviewCollective_number_2Years;
                dto.casesWithRecurrence_number_3Years = GetCasesWithRecurrence(dto.totalCases_number_3Years);
                dto.casesWithMetastatis_number_3Years = GetCasesWithMetastasis(dto.totalCases_number_3Years);
                dto.deceasedCases_number_3Years = GetDeceasedCases(dto.totalCases_number_3Years);
                dto.interviewCollective_number_3Years = CommonService.GetSubstractionOfCases(dto.totalCases_number_3Years, dto.casesWithRecurrence_number_3Years,dto.casesWithMetastatis_number_3Years, dto.deceasedCases_number_3Years);
            }

            // The totals are built the same way as in the other method; recurrence, metastasis and
            // deceased totals have no pretherapeutic part.
            dto.totalCases_number_total = CommonService.GetSumOfCases(dto.totalCases_number_pretherapeutic, dto.totalCases_number_6Months, dto.totalCases_number_1Year, dto.totalCases_number_2Years, dto.totalCases_number_3Years);
            dto.casesWithRecurrence_number_total =CommonService.GetSumOfCases( dto.casesWithRecurrence_number_6Months, dto.casesWithRecurrence_number_1Year, dto.casesWithRecurrence_number_2Years, dto.casesWithRecurrence_number_3Years );
            dto.casesWithMetastatis_number_total = CommonService.GetSumOfCases(dto.casesWithMetastatis_number_6Months, dto.casesWithMetastatis_number_1Year, dto.casesWithMetastatis_number_2Years, dto.casesWithMetastatis_number_3Years);
            dto.deceasedCases_number_total = CommonService.GetSumOfCases(dto.deceasedCases_number_6Months, dto.deceasedCases_number_1Year, dto.deceasedCases_number_2Years, dto.deceasedCases_number_3Years);
            dto.interviewCollective_number_total = CommonService.GetSubstractionOfCases(dto.totalCases_number_total, dto.casesWithRecurrence_number_total, dto.casesWithMetastatis_number_total, dto.deceasedCases_number_total);

            #endregion

            #region>>>>>>> UsableQuestionnaires

            // The pretherapeutic usable list is again the base case list itself.
            dto.usableQuestionnaires_number_pretherapeutic =preBeginInterviewCaseList;

            dto.unusableQuestionnaires_number_6Months = GetUnusableQuestionnaires(postQuestionnaireCaseList_After6Months);
            // The no-return test gets the 6-month collective and the 6-month bounds. The
            // configured PostMinus and PostPlus widen the window inside GetNoReturnQuestionnaires.
            dto.noReturn_number_6Months = GetNoReturnQuestionnaires(dto.interviewCollective_number_6Months, minNr6Months, maxNr6Months);
            dto.usableQuestionnaires_number_6Months = CommonService.GetSubstractionOfCases(dto.interviewCollective_number_6Months, dto.unusableQuestionnaires_number_6Months, dto.noReturn_number_6Months);

            dto.unusableQuestionnaires_number_1Year =GetUnusableQuestionnaires(postQuestionnaireCaseList_After1Year);
            dto.noReturn_number_1Year = GetNoReturnQuestionnaires(dto.interviewCollective_number_1Year, minNr1Year, maxNr1Year);
            dto.usableQuestionnaires_number_1Year = CommonService.GetSubstractionOfCases(dto.interviewCollective_number_1Year, dto.unusableQuestionnaires_number_1Year, dto.noReturn_number_1Year);

            dto.unusableQuestionnaires_number_2Years = GetUnusableQuestionnaires(postQuestionnaireCaseList_After2Years);
            dto.noReturn_number_2Years = GetNoReturnQuestionnaires(dto.interviewCollective_number_2Years, minNr2Years, maxNr2Years);
            dto.usableQuestionnaires_number_2Years = CommonService.GetSubstractionOfCases(dto.interviewCollective_number_2Years, dto.unusableQuestionnaires_number_2Years, dto.noReturn_number_2Years);

            dto.unusableQuestionnaires_number_3Years = GetUnusableQuestionnaires(postQuestionnaireCaseList_After3Years);
            dto.noReturn_number_3Years = GetNoReturnQuestionnaires(dto.interviewCollective_number_3Years, minNr3Years, maxNr3Years);
            dto.usableQuestionnaires_number_3Years = CommonService.GetSubstractionOfCases(dto.interviewCollective_number_3Years, dto.unusableQuestionnaires_number_3Years, dto.noReturn_number_3Years);

            dto.unusableQuestionnaires_number_total = CommonService.GetSumOfCases(dto.unusableQuestionnaires_number_6Months, dto.unusableQuestionnaires_number_1Year, dto.unusableQuestionnaires_number_2Years, dto.unusableQuestionnaires_number_3Years);
            dto.noReturn_number_total = CommonService.GetSumOfCases(dto.noReturn_number_6Months, dto.noReturn_number_1Year, dto.noReturn_number_2Years, dto.noReturn_number_3Years);
            // The usable total adds the pretherapeutic list to the four interval lists.
            dto.usableQuestionnaires_number_total = CommonService.GetSumOfCases(dto.usableQuestionnaires_number_pretherapeutic, dto.usableQuestionnaires_number_6Months, dto.usableQuestionnaires_number_1Year, dto.usableQuestionnaires_number_2Years, dto.usableQuestionnaires_number_3Years);

            #endregion

            // Saves through the IndicatorYear DTO, which GetDataSourceBasedOnQuestionnaireYear
            // loads for QuestionnaireYear.IndicatorYear.
            dataManager.SaveQuestionnaireIndicatorYearDTO(dto);
        }

        /// <summary>
        /// Counts elapsed days from 1 January of CommonService.GetIndicatorYear() to the local
        /// current time. TimeSpan.Days truncates, so 179 days and 23 hours still fails the 180
        /// test. Before that year starts, the span is negative and every threshold fails.
        /// </summary>
        private bool IsDaysConditionSatisfied(int days)
        {
            var now = DateTime.Now;
            var startOfYear = new DateTime(CommonService.GetIndicatorYear(),1,1);
            return now.Subtract(startOfYear).Days >= days;
        }
        /// <summary>
        /// Keeps a case when all of its non-empty follow-up rows have LifeStatus "A",
        /// LocalRecurrence "R" and BiochemicalRecurrence "Y". All over an empty sequence is true,
        /// so a case with no non-empty follow-up rows is kept. A null input gives an empty list
        /// rather than null, so later steps always receive a list.
        /// </summary>
        public List<CaseRow> GetCasesWithRecurrence(List<CaseRow> caseList)
        {
            var caseList_CasesWithRecurrence = new List<CaseRow>();
            if (caseList == null)
                return caseList_CasesWithRecurrence;

            caseList_CasesWithRecurrence = caseList.Where(c =>
                CommonService.GetFollowUpRowsWhichAreNotEmpty(c).All(
                    fu => fu.LifeStatus == "A" && fu.LocalRecurrence == "R" && fu.BiochemicalRecurrence == "Y")).ToList();
            return caseList_CasesWithRecurrence;
        }
        /// <summary>
        /// Keeps a case when all of its non-empty follow-up rows have LifeStatus "A" and Metastasis
        /// "R", with the same empty-sequence and null rules as the recurrence filter. Each filter
        /// runs on the full interval total, so one case can be in both the recurrence and the
        /// metastasis lists.
        /// </summary>
        public List<CaseRow> GetCasesWithMetastasis(List<CaseRow> caseList)
        {
            var caseList_CasesWithMetastasis = new List<CaseRow>();
            if (caseList == null)
                return caseList_CasesWithMetastasis;

            caseList_CasesWithMetastasis = caseList.Where(c =>
                CommonService.GetFollowUpRowsWhichAreNotEmpty(c).All(
                    fu => fu.LifeStatus == "A" && fu.Metastasis == "R")).ToList();
            return caseList_CasesWithMetastasis;
        }
        /// <summary>
        /// Keeps a case when every non-empty follow-up row has one of the three listed LifeStatus
        /// codes. Under the empty-sequence rule, a case with no non-empty follow-up rows also
        /// passes the recurrence and metastasis filters, so it appears in all three lists.
        /// </summary>
        public List<CaseRow> GetDeceasedCases(List<CaseRow> caseList)
        {
            var caseList_DeceasedCases = new List<CaseRow>();
            if (caseList == null)
                return caseList_DeceasedCases;

            caseList_DeceasedCases = caseList.Where(c =>
                CommonService.GetFollowUpRowsWhichAreNotEmpty(c).All(
                    fu => ((new List<string> { "D", "DN", "DX" }).Contains(fu.LifeStatus)))).ToList();
            return caseList_DeceasedCases;
        }

        /// <summary>
        /// Marks a case unusable when at least one of its patient's post-questionnaire rows meets
        /// every group threshold below. That means at least one empty answer among Question1 to
        /// Question4a and among Question4b to Question4e, and at least two empty answers in each of
        /// the four later groups. Rows come from everything GetPostQuestionnaireRows returns for
        /// the patient, with no date filter, and a null input gives an empty list.
        /// </summary>
        public List<CaseRow> GetUnusableQuestionnaires(List<CaseRow> caseList)
        {
            var caseList_UnusableQuestionnaires = new List<CaseRow>();
            if (caseList == null)
                return caseList_UnusableQuestionnaires;

            caseList_UnusableQuestionnaires = caseList.Where(c =>
                c.PatientRow.GetPostQuestionnaireRows().Any(postq =>
                {
                    // The nested ifs act as a logical AND, so one group under its threshold makes
                    // the row not count. For example, a row with only Question2 blank passes this
                    // first group (1 of 4 ≥ 1), but with only Question6a blank it then fails the
                    // third group (1 of 5 < 2).
                    if (AreOneOrMoreQuestionsEmpty(1, new List<string> { postq.Question1, postq.Question2, postq.Question3, postq.Question4a }) == true)
                    {
                        if (AreOneOrMoreQuestionsEmpty(1, new List<string> { postq.Question4b, postq.Question4c, postq.Question4d, postq.Question4e }) == true)
                        {
                            if (AreOneOrMoreQuestionsEmpty(2, new List<string> { postq.Question6a, postq.Question6b, postq.Question6c, postq.Question6d, postq.Question6e }) == true)
                            {
                                if (AreOneOrMoreQuestionsEmpty(2, new List<string> { postq.Question8a, postq.Question8b, postq.Question9, postq.Question10, postq.Question11, postq.Question12 }) == true)
                                {
                                    if (AreOneOrMoreQuestionsEmpty(2, new List<string> { postq.Question13a, postq.Question13b, postq.Question13c, postq.Question13d, postq.Question13e }) == true)
                                    {
                                        if (AreOneOrMoreQuestionsEmpty(2, new List<string> { postq.Question14, postq.Question15, postq.Question16a, postq.Question16b, postq.Question16c, postq.Question16d, postq.Question16e }) == true)
                                        {
                                            // Returning true from the Any lambda stops the scan
                                            // over the patient's remaining questionnaire rows and
                                            // marks the case unusable.
                                            return true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    return false;
                })).ToList();
            return caseList_UnusableQuestionnaires;
        }
        /// <summary>
        /// Counts the answers Utils.isValueEmpty treats as empty and compares that count with the
        /// threshold. A threshold of 0 is always met, and an empty list never meets a threshold of
        /// 1 or more.
        /// </summary>
        public bool AreOneOrMoreQuestionsEmpty(int emptyQuestionsCount, List<string> questionList)
        {
            return questionList.Count(x => Utils.isValueEmpty(x)) >= emptyQuestionsCount;           
        }
        /// <summary>
        /// Selects cases from caseList whose patient has post questionnaires but none dated inside
        /// the window, which runs from minMonths − PostMinus to maxMonths + PostPlus months after
        /// the case's compare date. NI cases use DateDiagnosis as the compare date, while IV cases
        /// get one through three branches. A case with no post-questionnaire rows is never
        /// returned, because AreAllPosttherapeuticDatesValid gives false for it.
        /// </summary>
        private List<CaseRow> GetNoReturnQuestionnaires(List<CaseRow> caseList, int minMonths, int maxMonths)
        {
            // Configuration is read on every call and before the null check, so even a null
            // caseList triggers the DataManager read.
            var generalInformation = new DataManager().GetGeneralInformation();
            var postMinus = generalInformation.Config.PostMinus;
            var postPlus = generalInformation.Config.PostPlus;
            if (caseList == null)
                return new List<CaseRow>();

            // Supplies the radiotherapy and treatment checks and the last end dates used by the IV
            // branches.
            var ces = new CommonEpicService();

            // Cases are split by CommonService.IsNI and IsIV. A case that is neither is returned
            // by no branch, while one that is both can be matched by several branches.
            var ListNI = caseList.FindAll(c => CommonService.IsNI(c));
            var ListIV = caseList.FindAll(c => CommonService.IsIV(c));

            // NI branch: the compare date is DateDiagnosis, and an empty date makes the window
            // check return false.
            var caseList_ListNI_DateSurgeryIsEmpty_DateDiagnosisIsNotEmpty =
                ListNI.Where(r =>
                    AreAllPosttherapeuticDatesValid(r, r.DateDiagnosis, minMonths - postMinus, maxMonths + postPlus));

            // IV branch for cases with no radiotherapy and no treatment types recorded: the
            // compare date is SurgeryDate.
            var caseList_ListIV_ThreeDatesAreEmpty_AndSurgeryDateIsNotEmpty =
                ListIV.Where(r =>
                    ces.AreAllRadiotherapyTypesEmpty(r) && ces.AreAllTreatmentTypesEmpty(r) &&
                    AreAllPosttherapeuticDatesValid(r, r.SurgeryDate, minMonths - postMinus, maxMonths + postPlus));

            // IV branch for cases with no surgery date and no treatment types: the compare date is
            // the last radiotherapy end date reported by CommonEpicService.
            var caseList_ListIV_Only1DateIsEmpty_SurgeryDateIsEmpty_AndTreatmentTypesAreEmpty =
                ListIV.Where(r =>              
                    Utils.isValueEmpty(r.SurgeryDate) && ces.AreAllTreatmentTypesEmpty(r) &&
                    AreAllPosttherapeuticDatesValid(r, ces.GetRadiotherapyEndDateLast(r), minMonths - postMinus, maxMonths + postPlus));

            // IV branch for cases with no surgery date: the compare date is whichever of the last
            // treatment end and last radiotherapy end GetBestCompareDate picks. This branch does
            // not test treatment types, so it can match the same cases as the previous one.
            var caseList_ListIV_Only1DateIsEmpty_SurgeryDateIsEmpty =
                ListIV.Where(r =>             
                    Utils.isValueEmpty(r.SurgeryDate) &&
                    AreAllPosttherapeuticDatesValid(r, ces.GetTreatmentEndDateLast(r), ces.GetRadiotherapyEndDateLast(r),
                        minMonths - postMinus, maxMonths + postPlus));           

            // The Where queries are lazy and only run here. Union drops repeated elements, so a
            // row matched by several branches appears once, and ToList fixes the result in
            // first-seen order.
            return caseList_ListNI_DateSurgeryIsEmpty_DateDiagnosisIsNotEmpty.Union(
                caseList_ListIV_ThreeDatesAreEmpty_AndSurgeryDateIsNotEmpty).Union(
                    caseList_ListIV_Only1DateIsEmpty_SurgeryDateIsEmpty_AndTreatmentTypesAreEmpty).Union(
                        caseList_ListIV_Only1DateIsEmpty_SurgeryDateIsEmpty).ToList();
        }
        /// <summary>
        /// Returns true only when the patient has at least one post questionnaire and every one is
        /// dated strictly before compareDate plus minMonths or strictly after compareDate plus
        /// maxMonths, so none lies inside the closed window. For example, with minMonths 5 and
        /// maxMonths 8, a questionnaire at 7 months falls inside and the result is false. If the
        /// only questionnaire is at 10 months, the result is true.
        /// </summary>
        public bool AreAllPosttherapeuticDatesValid(CaseRow caseRow, DateTime compareDate, int minMonths, int maxMonths)
        {
            var ret = false;
            // When Utils.isValueEmpty reports the compare date as empty, no window can be built,
            // so the case is not treated as no-return.
            if (Utils.isValueEmpty(compareDate))
                return false;
            PostQuestionnaireRow[] pqList = caseRow.PatientRow.GetPostQuestionnaireRows();
            // With no questionnaire rows, ret stays false. Without this guard, All on an empty
            // array would have returned true.
            if (null != pqList && 0 != pqList.Length)
            {
                // AddMonths keeps the day of month where it can and otherwise clamps to the
                // month's last day. The window edges therefore follow calendar months rather than
                // fixed day counts.
                ret = pqList.All(
                    pq =>
                        pq.DateQuestionnaire < compareDate.AddMonths(minMonths) ||
                        pq.DateQuestionnaire > compareDate.AddMonths(maxMonths));
            }
            return ret;
        }
        /// <summary>
        /// Overload for compare dates with two candidates. CommonEpicService.GetBestCompareDate
        /// picks one, and then the single-date rules apply, including the false result for an empty
        /// pick.
        /// </summary>
        public bool AreAllPosttherapeuticDatesValid(CaseRow caseRow, DateTime compareDate1, DateTime compareDate2, int minMonths, int maxMonths)
        {
            var commonEpicService = new CommonEpicService();
            var compareDate = commonEpicService.GetBestCompareDate(compareDate1, compareDate2);
            return AreAllPosttherapeuticDatesValid(caseRow, compareDate, minMonths, maxMonths);
        }
        /// <summary>
        /// Builds the drill-down model for one grid cell. The row label is trimmed for the lookup,
        /// because Trim strips leading and trailing whitespace so a padded label can match the
        /// unpadded resource keys. The title keeps the untrimmed label, formatted as "caption
        /// (row)".
        /// </summary>
        public IPatientNamesModel GetPatientNames(string selectedRowName, string selectedColumnFieldName,
            string selectedColumnCaption, string questionnaireType)
        {
            IPatientNamesModel retVal = new PatientNamesModel();
            retVal.PatientAndCaseIDList = GetPatientAndCaseIDListQuestionnaire(selectedRowName.Trim(), selectedColumnFieldName,questionnaireType);
            retVal.TextTitle = String.Format("{0} ({1})", selectedColumnCaption, selectedRowName);
            return retVal;
        }
        /// <summary>
        /// questionnaireType is compared with the enum Description of each QuestionnaireYear value,
        /// and any other string leaves a fresh DTO. Column field names are matched against
        /// QuestionnaireModel property names obtained through lambdas, so the comparison follows a
        /// property rename.
        /// </summary>
        private BindingList<PatientIDCaseIDModel> GetPatientAndCaseIDListQuestionnaire(string selectedRowName, string selectedColumnFieldName,string questionnaireType)
        {            
            var dataManager = new DataManager();
            var dto = new QuestionnaireYearDTO();

            if (questionnaireType == EnumUtils.ToDescription(ConstantsQuestionnaire.QuestionnaireYear.IndicatorYear))
            {
                dto = dataManager.GetQuestionnaireIndicatorYearDTO();
            }
            else if (questionnaireType == EnumUtils.ToDescription(ConstantsQuestionnaire.QuestionnaireYear.IndicatorYearPlusOne))
            {
                dto = dataManager.GetQuestionnaireIndicatorYearPlusOneDTO();
            }

            // This is the list returned; it stays empty when no column and row pair matches.
            var patientAndCaseIDList = new BindingList<PatientIDCaseIDModel>();
            // The pretherapeutic column offers only the total, collective and usable rows,
            // mirroring the cells the grid fills there. Clicks on any other row return an empty
            // list.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<QuestionnaireModel>(r => r.NumberPretherapeutic))
            {
                // Each dictionary maps a row label to a delegate, and only the delegate for the
                // selected row is invoked. Its returned BindingList is discarded, and the method
                // returns patientAndCaseIDList, the list handed to
                // AddPatientIDAndCaseIDBindingList. Dictionary.Add throws on a repeated key, so
                // the resource labels used here must be distinct.
                var d = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                d.Add(ResourceQuestionnaire.category_TotalCasesRecyclable, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.totalCases_number_pretherapeutic); });
                d.Add(ResourceQuestionnaire.row_CollectiveSurvey, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.interviewCollective_number_pretherapeutic); });
                d.Add(ResourceQuestionnaire.row_UsableQuestionnaires, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.usableQuestionnaires_number_pretherapeutic); });
                // A label with no entry, such as the Return header row, falls through without
                // adding anything.
                if (d.ContainsKey(selectedRowName))
                    d[selectedRowName].Invoke();
            }
            // The 6-month column offers all eight data rows, each bound to the 6-month list of the
            // loaded DTO.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<QuestionnaireModel>(r => r.NumberSixMonths))
            {
                var d = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                d.Add(ResourceQuestionnaire.category_TotalCasesRecyclable, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.totalCases_number_6Months); });
                d.Add(ResourceQuestionnaire.row_CasesWithRecurrence, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.casesWithRecurrence_number_6Months); });
                d.Add(ResourceQuestionnaire.row_CasesWithMetastasis, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.casesWithMetastatis_number_6Months); });
                d.Add(ResourceQuestionnaire.row_DeceasedCases, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.deceasedCases_number_6Months); });
                d.Add(ResourceQuestionnaire.row_CollectiveSurvey, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.interviewCollective_number_6Months); });
                d.Add(ResourceQuestionnaire.row_UsableQuestionnaires, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.usableQuestionnaires_number_6Months); });
                d.Add(ResourceQuestionnaire.row_UnusableQuestionnaires, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.unusableQuestionnaires_number_6Months); });
                d.Add(ResourceQuestionnaire.row_NoReturn, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.noReturn_number_6Months); });
                if (d.ContainsKey(selectedRowName))
                    d[selectedRowName].Invoke();
            }
            // The 1-year column uses the same eight-row mapping against the 1-year lists.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<QuestionnaireModel>(r => r.NumberOneYear))
            {
                var d = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                d.Add(ResourceQuestionnaire.category_TotalCasesRecyclable, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.totalCases_number_1Year); });
                d.Add(ResourceQuestionnaire.row_CasesWithRecurrence, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.casesWithRecurrence_number_1Year); });
                d.Add(ResourceQuestionnaire.row_CasesWithMetastasis, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.casesWithMetastatis_number_1Year); });
                d.Add(ResourceQuestionnaire.row_DeceasedCases, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.deceasedCases_number_1Year); });
                d.Add(ResourceQuestionnaire.row_CollectiveSurvey, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.interviewCollective_number_1Year); });
                d.Add(ResourceQuestionnaire.row_UsableQuestionnaires, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.usableQuestionnaires_number_1Year); });
                d.Add(ResourceQuestionnaire.row_UnusableQuestionnaires, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.unusableQuestionnaires_number_1Year); });
                d.Add(ResourceQuestionnaire.row_NoReturn, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.noReturn_number_1Year); });
                if (d.ContainsKey(selectedRowName))
                    d[selectedRowName].Invoke();
            }
            // The 2-year column uses the same mapping against the 2-year lists.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<QuestionnaireModel>(r => r.NumberTwoYears))
            {
                var d = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                d.Add(ResourceQuestionnaire.category_TotalCasesRecyclable, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.totalCases_number_2Years); });
                d.Add(ResourceQuestionnaire.row_CasesWithRecurrence, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.casesWithRecurrence_number_2Years); });
                d.Add(ResourceQuestionnaire.row_CasesWithMetastasis, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.casesWithMetastatis_number_2Years); });
                d.Add(ResourceQuestionnaire.row_DeceasedCases, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.deceasedCases_number_2Years); });
                d.Add(ResourceQuestionnaire.row_CollectiveSurvey, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.interviewCollective_number_2Years); });
                d.Add(ResourceQuestionnaire.row_UsableQuestionnaires, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.usableQuestionnaires_number_2Years); });
                d.Add(ResourceQuestionnaire.row_UnusableQuestionnaires, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.unusableQuestionnaires_number_2Years); });
                d.Add(ResourceQuestionnaire.row_NoReturn, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.noReturn_number_2Years); });
                if (d.ContainsKey(selectedRowName))
                    d[selectedRowName].Invoke();
            }
            // The 3-year column uses the same mapping against the 3-year lists. No branch handles
            // the 4- to 10-year columns, so clicks there return an empty list.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<QuestionnaireModel>(r => r.NumberThreeYears))
            {
                var d = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                d.Add(ResourceQuestionnaire.category_TotalCasesRecyclable, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.totalCases_number_3Years); });
                d.Add(ResourceQuestionnaire.row_CasesWithRecurrence, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.casesWithRecurrence_number_3Years); });
                d.Add(ResourceQuestionnaire.row_CasesWithMetastasis, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.casesWithMetastatis_number_3Years); });
                d.Add(ResourceQuestionnaire.row_DeceasedCases, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.deceasedCases_number_3Years); });
                d.Add(ResourceQuestionnaire.row_CollectiveSurvey, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.interviewCollective_number_3Years); });
                d.Add(ResourceQuestionnaire.row_UsableQuestionnaires, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.usableQuestionnaires_number_3Years); });
                d.Add(ResourceQuestionnaire.row_UnusableQuestionnaires, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.unusableQuestionnaires_number_3Years); });
                d.Add(ResourceQuestionnaire.row_NoReturn, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.noReturn_number_3Years); });
                if (d.ContainsKey(selectedRowName))
                    d[selectedRowName].Invoke();
            }
            // The total column points at the total lists built by the compute methods, for example
            // the usable total that includes the pretherapeutic cases.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<QuestionnaireModel>(r => r.NumberTotal))
            {
                var d = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
                d.Add(ResourceQuestionnaire.category_TotalCasesRecyclable, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.totalCases_number_total); });
                d.Add(ResourceQuestionnaire.row_CasesWithRecurrence, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.casesWithRecurrence_number_total); });
                d.Add(ResourceQuestionnaire.row_CasesWithMetastasis, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.casesWithMetastatis_number_total); });
                d.Add(ResourceQuestionnaire.row_DeceasedCases, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.deceasedCases_number_total); });
                d.Add(ResourceQuestionnaire.row_CollectiveSurvey, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.interviewCollective_number_total); });
                d.Add(ResourceQuestionnaire.row_UsableQuestionnaires, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.usableQuestionnaires_number_total); });
                d.Add(ResourceQuestionnaire.row_UnusableQuestionnaires, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.unusableQuestionnaires_number_total); });
                d.Add(ResourceQuestionnaire.row_NoReturn, () => { return PatientNamesService.AddPatientIDAndCaseIDBindingList(patientAndCaseIDList, dto.noReturn_number_total); });
                if (d.ContainsKey(selectedRowName))
                    d[selectedRowName].Invoke();
            }
            // Each column branch compares against a different property name, so at most one branch
            // matches and at most one delegate has run.
            return patientAndCaseIDList;
        }
    }
}

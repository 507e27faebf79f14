using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model.Filter;
using OP.BusinessLayer.Model.ICIQIIEFIndicatorYear;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.Service.PatientNames;
using OP.CustomResources.ResourceFiles.ICIQ;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using static OP.Data.DSPatients;

namespace OP.BusinessLayer.Service.ICIQIIEFIndicatorYear
{
    /// <summary>
    /// Computes the pretherapeutic DKG questionnaire figures (continence, potency, quality of life)
    /// for the primary cases introduced in the indicator year. The service for the cases three
    /// years before the indicator year reuses the selections, bands and means for its
    /// pretherapeutic column.
    /// </summary>
    public class ICIQIIEFIndicatorYearService
    {
        #region Compute

        /// <summary>
        /// Each step feeds the next: primary cases lead to questionnaires, questionnaires to the
        /// responses per topic, responses to bands and means. The result is saved as the standard
        /// and, until the user filters, as the filtered result.
        /// </summary>
        public void ComputeICIQIIEFIndicatorYear()
        {
            DataManager dataManager = new DataManager();
            ICIQIIEFIndicatorYearDTO dto = new ICIQIIEFIndicatorYearDTO();

            dto.NumberOfPrimaryCases = this.GetNumberOfPrimaryCases();
            dto.NumberOfQuestionnaires = this.GetNumberOfQuestionnaires(dto.NumberOfPrimaryCases);

            dto.NumberOfResponsesContinence = this.GetNumberOfResponses(dto.NumberOfQuestionnaires);
            dto.PatientsWithICIQ0 = this.GetNumberOfPatientsWithICIQ0(dto.NumberOfResponsesContinence);
            dto.PatientsWithICIQ15 = this.GetNumberOfPatientsWithICIQBetween15(dto.NumberOfResponsesContinence);
            dto.PatientsWithICIQ610 = this.GetNumberOfPatientsWithICIQBetween610(dto.NumberOfResponsesContinence);
            dto.ICIQGreater11 = this.GetNumberOfPatientsWithICIQGreater11(dto.NumberOfResponsesContinence);
            dto.MeanOfAllICIQScores = this.GetMeanOfAllICIQScores(dto.NumberOfResponsesContinence);

            dto.NumberOfResponsesPotentz = this.GetNumberOfResponsesPotentz(dto.NumberOfQuestionnaires);
            dto.PatientsWithIIEFGreater22 = this.GetNumberOfPatientsWithIIEFGreater22(dto.NumberOfResponsesPotentz);
            dto.PatientsWithIIEFLower22 = this.GetNumberOfPatientsWithIIEFLower22(dto.NumberOfResponsesPotentz);
            dto.MeanOfAllIIEFScores = this.GetMeanOfAllIIEFScores(dto.NumberOfResponsesPotentz);

            dto.NumberOfResponsesQualityOfLife = this.GetNumberOfResponsesQualityOfLife(dto.NumberOfQuestionnaires);
            dto.QualityOfLife = this.GetMeanOfAllScoresQualityOfLife(dto.NumberOfResponsesQualityOfLife);
            dto.StateOfHealth = this.GetMeanOfAllScoresStateOfHealth(dto.NumberOfResponsesQualityOfLife);

            dataManager.SaveICIQIIEFIndicatorYearStandardDTO(dto);
            dataManager.SaveICIQIIEFIndicatorYearFilteredDTO(dto);
        }

        /// <summary>
        /// Primary cases (NI, IV or IF) introduced in the indicator year.
        /// </summary>
        private List<CaseRow> GetNumberOfPrimaryCases()
        {
            DataManager dataManager = new DataManager();
            BasicDataDTO basicDataDTO = dataManager.GetBasicDataCaseStandardDTO();
            return basicDataDTO.primaryCasePatientsTotal_total.FindAll(
                c => (CommonService.IsNI(c) || CommonService.IsIV(c) || CommonService.IsIF(c)) && CommonService.IsCaseInIndicatorYear(c));
        }

        #endregion

        #region Selections

        /// <summary>
        /// Cases with at least one dated pretherapeutic questionnaire.
        /// </summary>
        public List<CaseRow> GetNumberOfQuestionnaires(List<CaseRow> listOfCases)
        {
            return listOfCases.FindAll(c => this.GetPraeQuestRow(c, r => true) != null);
        }

        /// <summary>
        /// Continence responders: a pretherapeutic questionnaire with a valid ICIQ score.
        /// </summary>
        public List<CaseRow> GetNumberOfResponses(List<CaseRow> listOfCases)
        {
            return listOfCases.FindAll(c => this.GetPraeQuestRow(c, this.HasValidICIQ) != null);
        }

        /// <summary>
        /// Potency responders: a pretherapeutic questionnaire with a valid IIEF score.
        /// </summary>
        public List<CaseRow> GetNumberOfResponsesPotentz(List<CaseRow> listOfCases)
        {
            return listOfCases.FindAll(c => this.GetPraeQuestRow(c, this.HasValidIIEF) != null);
        }

        /// <summary>
        /// Quality-of-life responders: both the life and the health score are valid, so both
        /// means share this denominator.
        /// </summary>
        public List<CaseRow> GetNumberOfResponsesQualityOfLife(List<CaseRow> listOfCases)
        {
            return listOfCases.FindAll(c => this.GetPraeQuestRow(c, this.HasValidLifeAndHealth) != null);
        }

        #endregion

        #region Score bands

        /// <summary>
        /// The ICIQ bands 0, 1-5, 6-10 and 11 or more split the continence responders exactly.
        /// </summary>
        public List<CaseRow> GetNumberOfPatientsWithICIQ0(List<CaseRow> listOfCases)
        {
            return this.GetCasesWithScore(listOfCases, this.HasValidICIQ, r => r.ICIQDKGQuestionnaire == 0);
        }

        public List<CaseRow> GetNumberOfPatientsWithICIQBetween15(List<CaseRow> listOfCases)
        {
            return this.GetCasesWithScore(listOfCases, this.HasValidICIQ, r => r.ICIQDKGQuestionnaire >= 1 && r.ICIQDKGQuestionnaire <= 5);
        }

        public List<CaseRow> GetNumberOfPatientsWithICIQBetween610(List<CaseRow> listOfCases)
        {
            return this.GetCasesWithScore(listOfCases, this.HasValidICIQ, r => r.ICIQDKGQuestionnaire >= 6 && r.ICIQDKGQuestionnaire <= 10);
        }

        public List<CaseRow> GetNumberOfPatientsWithICIQGreater11(List<CaseRow> listOfCases)
        {
            return this.GetCasesWithScore(listOfCases, this.HasValidICIQ, r => r.ICIQDKGQuestionnaire >= 11);
        }

        /// <summary>
        /// A score of exactly 22 belongs to this group, so the two IIEF groups split the potency
        /// responders exactly.
        /// </summary>
        public List<CaseRow> GetNumberOfPatientsWithIIEFGreater22(List<CaseRow> listOfCases)
        {
            return this.GetCasesWithScore(listOfCases, this.HasValidIIEF, r => r.IIEFDKGQuestionnaire >= 22);
        }

        public List<CaseRow> GetNumberOfPatientsWithIIEFLower22(List<CaseRow> listOfCases)
        {
            return this.GetCasesWithScore(listOfCases, this.HasValidIIEF, r => r.IIEFDKGQuestionnaire < 22);
        }

        #endregion

        #region Means

        /// <summary>
        /// Mean ICIQ score over the continence responders, for example 0, 4 and 11 give 5.
        /// </summary>
        public decimal GetMeanOfAllICIQScores(List<CaseRow> listOfCases)
        {
            return this.GetMeanScore(listOfCases, this.HasValidICIQ, r => r.ICIQDKGQuestionnaire);
        }

        public decimal GetMeanOfAllIIEFScores(List<CaseRow> listOfCases)
        {
            return this.GetMeanScore(listOfCases, this.HasValidIIEF, r => r.IIEFDKGQuestionnaire);
        }

        public decimal GetMeanOfAllScoresQualityOfLife(List<CaseRow> listOfCases)
        {
            return this.GetMeanScore(listOfCases, this.HasValidLifeAndHealth, r => r.LifeDKGQuestionnaire);
        }

        public decimal GetMeanOfAllScoresStateOfHealth(List<CaseRow> listOfCases)
        {
            return this.GetMeanScore(listOfCases, this.HasValidLifeAndHealth, r => r.HealthDKGQuestionnaire);
        }

        /// <summary>
        /// Rounded to two decimals for the grid and the export; a zero denominator (no responders)
        /// gives 0.
        /// </summary>
        public decimal Divide(decimal numerator, decimal denominator)
        {
            if (denominator == 0)
                return 0;
            return Math.Round(numerator / denominator, 2, MidpointRounding.AwayFromZero);
        }

        #endregion

        #region Questionnaire values

        /// <summary>
        /// A pretherapeutic questionnaire: time PRE and a questionnaire date.
        /// </summary>
        public bool IsPraeConditionTrue(DKGQuestionnaireRow r)
        {
            return r.TimeDKGQuestionnaire == EnumUtils.ToDescription(ConstantsICIQIIEF.surveyTypes.PRE)
                   && !Utils.isValueEmpty(r.DateDKGQuestionnaire);
        }

        /// <summary>
        /// ICIQ-SF sum score: 0 to 21. An empty value (-999) is out of range.
        /// </summary>
        public bool IsCorrectICIQDKGQuestionnaireValue(int value)
        {
            return value >= 0 && value <= 21;
        }

        /// <summary>
        /// IIEF-5 sum score: 1 to 25 (item 1 is at least 1, items 2 to 5 may be 0).
        /// </summary>
        public bool IsCorrectIIEFDKGQuestionnaireValue(int value)
        {
            return value >= 1 && value <= 25;
        }

        /// <summary>
        /// Overall quality of life: 1 to 7.
        /// </summary>
        public bool IsCorrectLifeDKGQuestionnaireValue(int value)
        {
            return value >= 1 && value <= 7;
        }

        /// <summary>
        /// Overall state of health: 1 to 7.
        /// </summary>
        public bool IsCorrectHealthDKGQuestionnaireValue(int value)
        {
            return value >= 1 && value <= 7;
        }

        #endregion

        #region Private

        private bool HasValidICIQ(DKGQuestionnaireRow r)
        {
            return this.IsCorrectICIQDKGQuestionnaireValue(r.ICIQDKGQuestionnaire);
        }

        private bool HasValidIIEF(DKGQuestionnaireRow r)
        {
            return this.IsCorrectIIEFDKGQuestionnaireValue(r.IIEFDKGQuestionnaire);
        }

        private bool HasValidLifeAndHealth(DKGQuestionnaireRow r)
        {
            return this.IsCorrectLifeDKGQuestionnaireValue(r.LifeDKGQuestionnaire)
                   && this.IsCorrectHealthDKGQuestionnaireValue(r.HealthDKGQuestionnaire);
        }

        /// <summary>
        /// The first pretherapeutic row (rows come ordered by date) that also passes
        /// extraCondition, or null. Bands and means read the same row the response list used.
        /// </summary>
        private DKGQuestionnaireRow GetPraeQuestRow(CaseRow c, Func<DKGQuestionnaireRow, bool> extraCondition)
        {
            return c.GetDKGQuestionnaireRows().FirstOrDefault(r => this.IsPraeConditionTrue(r) && extraCondition(r));
        }

        private List<CaseRow> GetCasesWithScore(List<CaseRow> listOfCases, Func<DKGQuestionnaireRow, bool> validCondition, Func<DKGQuestionnaireRow, bool> band)
        {
            return listOfCases.FindAll(c =>
            {
                DKGQuestionnaireRow praeQuest = this.GetPraeQuestRow(c, validCondition);
                return praeQuest != null && band(praeQuest);
            });
        }

        /// <summary>
        /// Sum of the scores over the cases with a valid row, divided by the number of cases
        /// passed in (the caller passes the matching response list).
        /// </summary>
        private decimal GetMeanScore(List<CaseRow> listOfCases, Func<DKGQuestionnaireRow, bool> validCondition, Func<DKGQuestionnaireRow, int> score)
        {
            decimal numerator = 0;
            listOfCases.ForEach(c =>
            {
                DKGQuestionnaireRow praeQuest = this.GetPraeQuestRow(c, validCondition);
                if (praeQuest != null)
                    numerator += score(praeQuest);
            });
            return this.Divide(numerator, listOfCases.Count);
        }

        #endregion

        #region Grid

        /// <summary>
        /// Narrows the stored standard result by the user's filter; the filter service stores the
        /// filtered result.
        /// </summary>
        public void FilterICIQIIEFIndicatorYearDTOBasedOnFilter(FilterModel filterModel)
        {
            new ICIQIIEFIndicatorYearFilterService().FilterICIQIIEFIndicatorYearDTO(filterModel);
        }

        public void SetICIQIIEFIndicatorYearFilteredToStandardDTO()
        {
            DataManager dataManager = new DataManager();
            dataManager.SaveICIQIIEFIndicatorYearFilteredDTO(dataManager.GetICIQIIEFIndicatorYearStandardDTO());
        }

        /// <summary>
        /// The rows of the screen from the filtered result, in the order of the pretherapeutic
        /// column of the screen for three years before: counts, score bands and means per topic,
        /// under unkeyed header rows.
        /// </summary>
        public BindingList<ICIQIIEFIndicatorYearModel> GetGridDataSource()
        {
            ICIQIIEFIndicatorYearDTO dto = new DataManager().GetICIQIIEFIndicatorYearFilteredDTO();
            string indent = Constants.SpaceX4;

            return new BindingList<ICIQIIEFIndicatorYearModel>
            {
                Row(ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfPrimaryCases, ResourceICIQ.row_NumberOfPrimaryCases, dto.NumberOfPrimaryCases.Count),
                Row(ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfQuestionnaires, ResourceICIQ.row_NumberOfQuestionnaires, dto.NumberOfQuestionnaires.Count),
                new ICIQIIEFIndicatorYearModel(null, ResourceICIQ.row_Continence, " "),
                Row(ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfResponses, indent + ResourceICIQ.row_NumberOfResponses, dto.NumberOfResponsesContinence.Count),
                Row(ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithICIQ0, indent + ResourceICIQ.row_PatientsWithICIQ0, dto.PatientsWithICIQ0.Count),
                Row(ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithICIQ15, indent + ResourceICIQ.row_PatientsWithICIQ15, dto.PatientsWithICIQ15.Count),
                Row(ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithICIQ610, indent + ResourceICIQ.row_PatientsWithICIQ610, dto.PatientsWithICIQ610.Count),
                Row(ConstantsICIQIIEF.ICIQIIEFKeys.ICIQGreater11, indent + ResourceICIQ.row_ICIQGreater11, dto.ICIQGreater11.Count),
                Row(ConstantsICIQIIEF.ICIQIIEFKeys.MeanOfAllICIQScores, indent + ResourceICIQ.row_MeanOfAllICIQScores, dto.MeanOfAllICIQScores),
                new ICIQIIEFIndicatorYearModel(null, ResourceICIQ.row_Potenz, " "),
                Row(ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfResponsesPotentz, indent + ResourceICIQ.row_NumberOfResponses, dto.NumberOfResponsesPotentz.Count),
                Row(ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithIIEFGreater22, indent + ResourceICIQ.row_PatientsWithIIEFGreater22, dto.PatientsWithIIEFGreater22.Count),
                Row(ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithIIEFLower22, indent + ResourceICIQ.row_PatientsWithIIEFLower22, dto.PatientsWithIIEFLower22.Count),
                Row(ConstantsICIQIIEF.ICIQIIEFKeys.MeanOfAllIIEFScores, indent + ResourceICIQ.row_MeanOfAllIIEFScores, dto.MeanOfAllIIEFScores),
                new ICIQIIEFIndicatorYearModel(null, ResourceICIQ.row_QualityOfLifeStateOfLife, " "),
                Row(ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfResponsesQualityOfLife, indent + ResourceICIQ.row_NumberOfResponses, dto.NumberOfResponsesQualityOfLife.Count),
                Row(ConstantsICIQIIEF.ICIQIIEFKeys.QualityOfLife, indent + ResourceICIQ.row_QualityOfLife, dto.QualityOfLife),
                Row(ConstantsICIQIIEF.ICIQIIEFKeys.StateOfHealth, indent + ResourceICIQ.row_StateOfHealth, dto.StateOfHealth)
            };
        }

        private static ICIQIIEFIndicatorYearModel Row(ConstantsICIQIIEF.ICIQIIEFKeys key, string text, object value)
        {
            return new ICIQIIEFIndicatorYearModel(key.ToDescription(), text, value.ToString());
        }

        /// <summary>
        /// The cases behind a count of the standard result; header rows and means list none.
        /// </summary>
        public IPatientNamesModel GetPatientNames(ICIQIIEFIndicatorYearModel selectedRow, string selectedColumnFieldName, string selectedColumnCaption)
        {
            ICIQIIEFIndicatorYearDTO dto = new DataManager().GetICIQIIEFIndicatorYearStandardDTO();
            Dictionary<string, List<CaseRow>> casesByKey = new Dictionary<string, List<CaseRow>>
            {
                { ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfPrimaryCases.ToDescription(), dto.NumberOfPrimaryCases },
                { ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfQuestionnaires.ToDescription(), dto.NumberOfQuestionnaires },
                { ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfResponses.ToDescription(), dto.NumberOfResponsesContinence },
                { ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithICIQ0.ToDescription(), dto.PatientsWithICIQ0 },
                { ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithICIQ15.ToDescription(), dto.PatientsWithICIQ15 },
                { ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithICIQ610.ToDescription(), dto.PatientsWithICIQ610 },
                { ConstantsICIQIIEF.ICIQIIEFKeys.ICIQGreater11.ToDescription(), dto.ICIQGreater11 },
                { ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfResponsesPotentz.ToDescription(), dto.NumberOfResponsesPotentz },
                { ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithIIEFGreater22.ToDescription(), dto.PatientsWithIIEFGreater22 },
                { ConstantsICIQIIEF.ICIQIIEFKeys.PatientsWithIIEFLower22.ToDescription(), dto.PatientsWithIIEFLower22 },
                { ConstantsICIQIIEF.ICIQIIEFKeys.NumberOfResponsesQualityOfLife.ToDescription(), dto.NumberOfResponsesQualityOfLife }
            };

            IPatientNamesModel model = new PatientNamesModel();
            model.PatientAndCaseIDList = new BindingList<PatientIDCaseIDModel>();
            if (selectedRow.Keys != null && casesByKey.ContainsKey(selectedRow.Keys))
            {
                PatientNamesService.AddPatientIDAndCaseIDBindingList(model.PatientAndCaseIDList, casesByKey[selectedRow.Keys]);
            }
            model.TextTitle = selectedRow.TextFirstColumnHeader;
            return model;
        }

        #endregion
    }
}

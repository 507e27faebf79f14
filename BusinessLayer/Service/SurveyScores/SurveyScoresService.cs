/*
 * Turns survey answers into per-section scores, then into per-patient score differences between
 * two surveys. ComputeSectionScoresForSurveys selects surveys from active cycles that are either
 * pre-therapeutic or post-therapeutic in the after-one-year phase. It maps each answer through the
 * StandardizedValuesDto tables, averages the results per section and writes one score row per
 * section, flagged valid when enough answers were given. ComputeSectionScoresDifference reads
 * section score rows from the DataManager and appends a difference row for each section that has
 * valid scores for both survey ID 1 and survey ID 2. Both methods do their work only when
 * CommonService.IsPCOXMLLoaded returns true.
 */
using log4net;
using OP.BusinessLayer.Enums;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.Service.Survey;
using OP.Data;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OP.BusinessLayer.Service.SurveyScores
{
    public class SurveyScoresService
    {
        /// <summary>
        /// Used only for GetCyclePhase, to keep post-therapeutic surveys that fall in the
        /// after-one-year phase.
        /// </summary>
        private SurveyService _SurveyService = new SurveyService();

        public void ComputeSectionScoresForSurveys()
        {
            if (CommonService.IsPCOXMLLoaded())
            {
                var PCOService = new CommonPCOService();
                var dmng = new DataManager();
                var ds = dmng.GetDSPatients();

                // Pre-therapeutic surveys pass whatever their date; post-therapeutic ones pass
                // only when their questioning date lies in the after-one-year phase relative to
                // the cycle's Stichtag.
                var surveyList = ds.Surveys.Where(s => s.CyclesRow.IsActive && (s.SurveyID == (int)SurveyType.PreTherapeutic || (s.SurveyID == (int)SurveyType.PostTherapeutic && _SurveyService.GetCyclePhase(s.SurveyID, s.CyclesRow.Stichtag, s.DateQuestioning) == CyclePhases.After1Year))).ToList();
                // Built once and shared by every survey below; it supplies both the answer tables
                // and the section thresholds.
                var sectionScoreDtoList = new StandardizedValuesDto().GetStandardizedValuesList();

                // Each survey is scored on its own. Questions are grouped by section, question and
                // first answer value, so repeated rows of one question with the same first answer
                // count once, and sections outside the Sections enum are dropped.
                surveyList.ForEach(srv =>
                {
                    //1. sectionId, questionId, value

                    var questionAnswers = srv.GetQuestionsRows()?.GroupBy(x => new { x.SectionID, x.QuestionID, x.GetAnswersRows().FirstOrDefault().AnswerValue }).Select(y => new { SectionId = y.Key.SectionID, QuestionId = y.Key.QuestionID, y.Key.AnswerValue }).Where(z=> Enumerable.Cast<int>(Enum.GetValues(typeof(Sections))).Contains(z.SectionId));

                    var sectionGroups = questionAnswers.GroupBy(x => x.SectionId, x => x, (key, g) => new { SectionId = key, QuestionAnswerList = g.ToList() });

                    // Score averages the standardized values of the non-empty answers, or is 0
                    // when there are none. Validity compares the count of those answers with the
                    // section threshold. Example for section 1: answers 3, 2 and 0 to questions 1,
                    // 2 and 3 with 4A empty give (50 + 33 + 100) / 3 = 61, but 3 answers fall
                    // below the threshold of 4, so the row is marked invalid.
                    var sectionScores = sectionGroups.Select(ass => new
                    {
                        PatientId = srv.CyclesRow.PatientRow.PatientID,
                        Age = GetAge(srv),
                        SurveyType = srv.SurveyID,
                        ass.SectionId,
                        Score = ((ass.QuestionAnswerList.Where(q => !q.AnswerValue.isValueEmpty()).Select(x => GetStandardizedAnswerValue(sectionScoreDtoList, x.QuestionId, x.AnswerValue)).DefaultIfEmpty(0).Average())).CDecErr(),
                        IsScoreValid = ass.QuestionAnswerList.Where(q => !q.AnswerValue.isValueEmpty()).Count() >= GetSectionThreshold(sectionScoreDtoList, ass.SectionId)

                    }).ToList();

                    // Adds one row per section, invalid ones included; the section ID is passed
                    // both as a number and as its string form.
                    sectionScores.ForEach((r) =>
                    {
                        dmng.AddSectionScoresRow(srv, r.PatientId, r.Age, r.SurveyType, r.SectionId, r.SectionId.ToString(),
                                                                  r.Score, r.IsScoreValid);
                    });

                });
            }
        }

        public bool IsChangeBetweenPreAndPostAtQuestionAnswer(string patientId, string questionId)
        {
            var dmng = new DataManager();
            var ds = dmng.GetDSPatients();

            var surveyList = ds.Surveys.Where(s => s.CyclesRow.IsActive && s.CyclesRow.PatientRow.PatientID == patientId && (s.SurveyID == (int)SurveyType.PreTherapeutic || (s.SurveyID == (int)SurveyType.PostTherapeutic && _SurveyService.GetCyclePhase(s.SurveyID, s.CyclesRow.Stichtag, s.DateQuestioning) == CyclePhases.After1Year))).ToList();
            var sectionScoreDtoList = new StandardizedValuesDto().GetStandardizedValuesList();

            if (surveyList == null || surveyList.Count() == 0)
            {
                return false;
            }

            // With several surveys of one type, only the first one that holds the question is
            // compared.
            var hasPreSurveyQuestionAnswer = surveyList.Any(s => s.SurveyID == (int)SurveyType.PreTherapeutic && s.GetQuestionsRows().Any(q => q.QuestionID == questionId));
            var hasPostSurveyQuestionAnswer = surveyList.Any(s => s.SurveyID == (int)SurveyType.PostTherapeutic && s.GetQuestionsRows().Any(q => q.QuestionID == questionId));

            // Both surveys hold the question, and its first answer differs between them.
            return hasPreSurveyQuestionAnswer && hasPostSurveyQuestionAnswer &&
                   surveyList.Where(s => s.SurveyID == (int)SurveyType.PreTherapeutic).SelectMany(s => s.GetQuestionsRows()).First(q => q.QuestionID == questionId).GetAnswersRows().FirstOrDefault()?.AnswerValue !=
                   surveyList.Where(s => s.SurveyID == (int)SurveyType.PostTherapeutic).SelectMany(s => s.GetQuestionsRows()).First(q => q.QuestionID == questionId).GetAnswersRows().FirstOrDefault()?.AnswerValue;
        }

        /// <summary>
        /// Appends to the SectionScoresDifference table; nothing here clears it, so each call adds
        /// its rows again.
        /// </summary>
        public void ComputeSectionScoresDifference()
        {
            if (CommonService.IsPCOXMLLoaded())
            {
                var PCOService = new CommonPCOService();
                var dmng = new DataManager();

                var sectionScoresList = dmng.GetSectionScoresList();

                // One entry per patient, whose Age comes from that patient's first score row.
                var distinctPatients = sectionScoresList.DistinctBy(x => x.PatientID).
                                        Select(y => new {PatientID = y.PatientID, Age = y.Age});

                distinctPatients.ForEach(p =>
                {
                    var sectionIds = Enum.GetValues(typeof(Sections)).Cast<int>();

                    sectionIds.ForEach(sectionId =>
                    {
                        // Both survey ID 1 and survey ID 2 need a valid score for this section;
                        // otherwise no difference row is written.
                        var exists = sectionScoresList.Any(ExistsValidScore(p.PatientID, 1, sectionId))
                                    && sectionScoresList.Any(ExistsValidScore(p.PatientID, 2, sectionId));

                        if (exists)
                        {
                            // Survey 2 score minus survey 1 score: 50 and then 75 gives 25, and a
                            // drop gives a negative value. The check above ensures both
                            // FirstOrDefault calls find a row.
                            var difference = sectionScoresList.FirstOrDefault(ExistsValidScore(p.PatientID, 2, sectionId)).Score -
                                                sectionScoresList.FirstOrDefault(ExistsValidScore(p.PatientID, 1, sectionId)).Score;

                            // The row is built on the ApplicationDataSingleton data set directly,
                            // not through the DataManager instance.
                            var sectionScoreDifferenceRow = ApplicationDataSingleton.Instance.DSPatients.SectionScoresDifference.NewSectionScoresDifferenceRow();
                            sectionScoreDifferenceRow.PatientID = p.PatientID;
                            sectionScoreDifferenceRow.Age = p.Age;
                            sectionScoreDifferenceRow.SectionID = sectionId;
                            sectionScoreDifferenceRow.ScoreDifference = difference;
                        
                            ApplicationDataSingleton.Instance.DSPatients.SectionScoresDifference.AddSectionScoresDifferenceRow(sectionScoreDifferenceRow);
                        }
                    });

                });
            }
        }

        /// <summary>
        /// Matches only valid scores, so a section that fell below its threshold counts as absent
        /// for that survey.
        /// </summary>
        private static Func<DSPatients.SectionScoresRow, bool> ExistsValidScore(string pat, int surveyId, int sectionId)
        {
            return ss => ss.PatientID == pat && ss.SurveyID == surveyId && ss.SectionID == sectionId && ss.IsScoreValid;
        }

        private static int GetAge(DSPatients.SurveysRow srv)
        {
            var dmng = new DataManager();
            GeneralInformationDTO generalInformation = dmng.GetGeneralInformation();

            // Counts calendar years only, whatever the birth month, so the result can be one more
            // than the exact age.
            int age = generalInformation.IndicatorYear - srv.CyclesRow.PatientRow.Birthday.Year;

            return age;
        }
        public int GetStandardizedAnswerValue(List<StandardizedValuesDto> sectionScoreDtoList, string questionId, int answer)
        {
            // Uses the first entry for the question. A question ID with no entry, or an answer
            // value outside its table's keys, throws instead of returning a default.
            var standardizedValueDict = (sectionScoreDtoList.Where(s => s.QuestionId == questionId).FirstOrDefault()).StandardizedValueDict;
            //Assume that entrance parameters : questionId & answer, are always valid.
            int standardizedValue = standardizedValueDict[answer];
            return standardizedValue;
        }
        public int GetSectionThreshold(List<StandardizedValuesDto> sectionScoreDtoList, int sectionId)
        {
            // All entries of one section share one threshold, so the first entry is enough. A
            // section ID with no entry throws, so every scored Sections value needs at least one
            // entry.
            var sectionThreshold = sectionScoreDtoList.Where(s => s.SectionId == sectionId).FirstOrDefault().SectionAnswersThreshold;
            return sectionThreshold;
        }
    }
}

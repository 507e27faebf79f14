/*
 * Finds surveys in a patient's active cycle, meaning the first cycle row flagged IsActive, and
 * classifies a survey into a cycle phase from its questioning date and the cycle's Stichtag. Every
 * lookup starts from the case's PatientRow and yields null or false when there is no active cycle
 * or no matching survey. GetPostSurveyAfterOneYear joins both parts by filtering surveys through
 * GetCyclePhase, which uses CalculatePhase and IsInCorridor for dated surveys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OP.BusinessLayer.Enums;
using OP.Data;

namespace OP.BusinessLayer.Service.Survey
{
    public class SurveyService
    {
        /// <summary>
        /// The existence check and the result both go through GetFirstSurvey, so the same lookup
        /// runs twice.
        /// </summary>
        public DSPatients.SurveysRow GetPreSurvey(DSPatients.CaseRow c)
        {
            return !ExistsPreSurvey(c) ? null : GetFirstSurvey(c, SurveyType.PreTherapeutic);
        }

        public DSPatients.SurveysRow GetFirstPostSurvey(DSPatients.CaseRow c)
        {
            return (!ExistsPostSurvey(c)) ? null : GetFirstSurvey(c, SurveyType.PostTherapeutic);
        }

        /// <summary>
        /// Takes the first survey with SurveyID 2 whose phase, measured against its own cycle's
        /// Stichtag, is After1Year.
        /// </summary>
        public DSPatients.SurveysRow GetPostSurveyAfterOneYear(DSPatients.CaseRow c)
        {
            if (!ExistsPostSurvey(c))
                return null;

            var activeCycle = c.PatientRow.GetCyclesRows()?.FirstOrDefault(cy => cy.IsActive);
            return activeCycle?.GetSurveysRows()?.FirstOrDefault(s => s.SurveyID == 2 && this.GetCyclePhase(s.SurveyID, s.CyclesRow.Stichtag, s.DateQuestioning) == CyclePhases.After1Year);
        }

        private DSPatients.SurveysRow GetFirstSurvey(DSPatients.CaseRow c, SurveyType surveyType)
        {
            var activeCycle = c.PatientRow.GetCyclesRows()?.FirstOrDefault(cy => cy.IsActive);
            return activeCycle?.GetSurveysRows()?.FirstOrDefault(s => s.SurveyID == (int)surveyType);
        }

        /// <summary>
        /// Matches on the stored CyclePhase column, whereas GetFirstSurvey matches on SurveyID.
        /// </summary>
        public DSPatients.SurveysRow GetSurveyFromActiveCycle(DSPatients.CaseRow c, CyclePhases cyclePhase)
        {
            var activeCycle = c.PatientRow.GetCyclesRows()?.FirstOrDefault(cy => cy.IsActive);
            return activeCycle?.GetSurveysRows()?.FirstOrDefault(s => s.CyclePhase == (int)cyclePhase);
        }

        public bool ExistsSurvey(DSPatients.CaseRow c, CyclePhases cyclePhase)
        {
            return GetSurveyFromActiveCycle(c, cyclePhase) != null;
        }

        public bool ExistsPreSurvey(DSPatients.CaseRow c)
        {
            // A SurveyType argument selects the private overload, so this checks by SurveyID
            // rather than by stored phase.
            return ExistsSurvey(c, SurveyType.PreTherapeutic);
        }

        public bool ExistsPostSurvey(DSPatients.CaseRow c)
        {
            return ExistsSurvey(c, SurveyType.PostTherapeutic);
        }

        private bool ExistsSurvey(DSPatients.CaseRow c, SurveyType surveyType)
        {
            return GetFirstSurvey(c, surveyType) != null;
        }

        public DateTime GetStichtag(DSPatients.CaseRow c)
        {
            // Yields DateTime.MinValue when the patient has no active cycle.
            return GetActiveCycle(c) != null ? GetActiveCycle(c).Stichtag : DateTime.MinValue;
        }

        private DSPatients.CyclesRow GetActiveCycle(DSPatients.CaseRow c)
        {
            return c.PatientRow.GetCyclesRows()?.FirstOrDefault(cy => cy.IsActive);
        }

        public static DateTime? GetDateQuestioning(DateTime? DateSubmission, DateTime? QuestioningDate, DateTime? SurveyEntryDate)
        {
            // The order of preference is QuestioningDate, then SurveyEntryDate, then
            // DateSubmission; the result is null only when all three are null.
            var dateQuestioning = QuestioningDate;

            if (!dateQuestioning.HasValue)
            {
                dateQuestioning = SurveyEntryDate ?? DateSubmission;
            }

            return dateQuestioning;
        }

        /// <summary>
        /// The order of checks matters: survey ID 1 gives Pre even without dates, and a missing
        /// questioning date gives Empty before a missing Stichtag is looked at.
        /// </summary>
        public CyclePhases GetCyclePhase(int idSurvey, DateTime? stichtag, DateTime? dateQuestioning)
        {
            // den Fragebogen mit der ID = 1 soll immer für die Vorsurvey stehen
            if (idSurvey == 1) return CyclePhases.Pre;

            // fragebogen leer:
            if (!dateQuestioning.HasValue) return CyclePhases.Empty;

            // unvollständige Angaben:
            if (!stichtag.HasValue) return CyclePhases.AfterUnknownYears;

            return CalculatePhase(stichtag.Value, dateQuestioning.Value);
        }

        private static CyclePhases CalculatePhase(DateTime stichtag, DateTime dateQuestioning)
        {
            // Each phase's integer value is passed to IsInCorridor as the number of years. The
            // first phase whose window holds the date wins, and a date outside every window gives
            // OutsideCorridor.
            var phases = new List<CyclePhases>
            {
                CyclePhases.After1Year, CyclePhases.After2Years, CyclePhases.After3Years,
                CyclePhases.After5Years, CyclePhases.After10Years
            };

            foreach (var cyclePhase in phases)
            {
                if (IsInCorridor(stichtag, dateQuestioning, (int)cyclePhase))
                {
                    return cyclePhase;
                }
            }

            return CyclePhases.OutsideCorridor;
        }

        /// <summary>
        /// Both bounds are inclusive. With years = 1, a questioning 400 days after the Stichtag
        /// lies within 90 days of the first anniversary and passes both checks, while one at 200
        /// days fails the first check.
        /// </summary>
        private static bool IsInCorridor(DateTime stichtag, DateTime dateQuestioning, int years)
        {
            var daysOfSurveyCorridor = 90; // entspricht 3 Monate

            if (dateQuestioning < stichtag.AddYears(years).AddDays(-daysOfSurveyCorridor))
            {
                return false;
            }

            if (dateQuestioning > stichtag.AddYears(years).AddDays(daysOfSurveyCorridor))
            {
                return false;
            }

            return true;
        }
    }
}

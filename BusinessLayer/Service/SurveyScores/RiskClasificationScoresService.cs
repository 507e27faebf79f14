/*
 * Builds summary statistics of patients' section scores and score differences, grouped by risk
 * class and age band, and either saves them through DataManager or reads back what was stored.
 * Three data sets are loaded once, when the service is constructed: all section score rows, all
 * score difference rows, and a BasicDataDTO holding case lists per risk class and per treatment.
 * Every Compute method reads only these snapshots. Each public Compute method fills sections 1 to
 * 5 through ComputeRiskClasificationDTO or ComputeScoresDiffDTO. Those methods pick rows by the
 * patients of each case list, split them into four age bands plus a union total, and reduce each
 * group to a count and order statistics in ComputeRiskScoresDto. The Get methods read stored
 * results through a fresh DataManager on each call.
 */
using log4net;

using OP.BusinessLayer.Model.RiskClasification;
using static OP.Data.DSPatients;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.DataAccesLayer.DTO.TrueNTH;
using OP.Util;

using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace OP.BusinessLayer.Service.SurveyScores
{
	/// <summary>
	/// Holds no per-call state besides the snapshots below. Results saved by one Compute call are
	/// never fed into another; each Compute call works from the same loaded data and overwrites
	/// only its own stored DTO.
	/// </summary>
	public class RiskClasificationScoresService
	{
		/// <summary>
		/// Snapshot of every section score row, taken at construction. Rows added to storage later
		/// are not seen by this instance, so create a new service to compute from fresh data.
		/// </summary>
		private List<SectionScoresRow> _SectionScoreList = new OP.DataAccesLayer.ApplicationData.DataManager().GetSectionScoresList();
		/// <summary>
		/// Snapshot of score difference rows, filtered by patient and section in
		/// GetPatientsWithScoresDifference. No survey or validity filter is applied to these rows.
		/// </summary>
		private List<SectionScoresDifferenceRow> _SectionScoresDifferenceList = new OP.DataAccesLayer.ApplicationData.DataManager().GetSectionScoresDifferenceList();
		/// <summary>
		/// Holds the CaseRow lists that decide group membership: a total list per risk class, and
		/// per-treatment lists for each class that the ComputeScoresDiff methods choose from.
		/// </summary>
		private BasicDataDTO _BasicDataDTO = new OP.DataAccesLayer.ApplicationData.DataManager().GetBasicDataCaseStandardDTO();
		/// <summary>
		/// Shared instance used by every Compute method to save its result; the Get methods shadow
		/// it with a local instance instead.
		/// </summary>
		private DataManager _DataManager = new DataManager();
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Each Get method below follows the same pattern: a new DataManager is created and its
		/// matching getter is returned unchanged, so the value reflects whatever was last saved,
		/// for example by the Compute methods of this class.
		/// </summary>
		public ScoresPreDTO GetScoresPreDTO()
		{
			// This local variable hides the field of the same name, so this call never touches the
			// shared instance.
			OP.DataAccesLayer.ApplicationData.DataManager _DataManager = new DataManager();
			ScoresPreDTO scorePreDTO = _DataManager.GetScoresPreDTO();

			return scorePreDTO;
		}

		public ScoresPostDTO GetScoresPostDTO()
		{
			OP.DataAccesLayer.ApplicationData.DataManager _DataManager = new DataManager();
			ScoresPostDTO scorePreDTO = _DataManager.GetScoresPostDTO();

			return scorePreDTO;
		}

		public ScoresDiffAllDTO GetScoresDiffAllDTO()
		{
			OP.DataAccesLayer.ApplicationData.DataManager _DataManager = new DataManager();
			ScoresDiffAllDTO ret = _DataManager.GetScoresDiffAllDTO();
			return ret;
		}


		public ScoresDiffASDTO GetScoresDiffASDTO()
		{
			OP.DataAccesLayer.ApplicationData.DataManager _DataManager = new DataManager();
			ScoresDiffASDTO ret = _DataManager.GetScoresDiffASDTO();
			return ret;
		}


		public ScoresDiffWWDTO GetScoresDiffWWDTO()
		{
			OP.DataAccesLayer.ApplicationData.DataManager _DataManager = new DataManager();
			ScoresDiffWWDTO ret = _DataManager.GetScoresDiffWWDTO();
			return ret;
		}

		public ScoresDiffRPDTO GetScoresDiffRPDTO()
		{
			OP.DataAccesLayer.ApplicationData.DataManager _DataManager = new DataManager();
			ScoresDiffRPDTO ret = _DataManager.GetScoresDiffRPDTO();
			return ret;
		}


		public ScoresDiffRCPDTO GetScoresDiffRCPDTO()
		{
			OP.DataAccesLayer.ApplicationData.DataManager _DataManager = new DataManager();
			ScoresDiffRCPDTO ret = _DataManager.GetScoresDiffRCPDTO();
			return ret;
		}


		public ScoresDiffRCPIncidDTO GetScoresDiffRCPIncidDTO()
		{
			OP.DataAccesLayer.ApplicationData.DataManager _DataManager = new DataManager();
			ScoresDiffRCPIncidDTO ret = _DataManager.GetScoresDiffRCPIncidDTO();
			return ret;
		}


		public ScoresDiffAllEBRTDTO GetScoresDiffAllEBRTDTO()
		{
			OP.DataAccesLayer.ApplicationData.DataManager _DataManager = new DataManager();
			ScoresDiffAllEBRTDTO ret = _DataManager.GetScoresDiffAllEBRTDTO();
			return ret;
		}


		public ScoresDiffHDRDTO GetScoresDiffHDRDTO()
		{
			OP.DataAccesLayer.ApplicationData.DataManager _DataManager = new DataManager();
			ScoresDiffHDRDTO ret = _DataManager.GetScoresDiffHDRDTO();
			return ret;
		}

		public ScoresDiffOtherLocalDTO GetScoresDiffOtherLocalDTO()
		{
			OP.DataAccesLayer.ApplicationData.DataManager _DataManager = new DataManager();
			ScoresDiffOtherLocalDTO ret = _DataManager.GetScoresDiffOtherLocalDTO();
			return ret;
		}

		public ScoresDiffOnlySysthemicDTO GetScoresDiffOtherSysthemicDTO()
		{
			OP.DataAccesLayer.ApplicationData.DataManager _DataManager = new DataManager();
			ScoresDiffOnlySysthemicDTO ret = _DataManager.GetScoresDiffOtherSysthemicDTO();
			return ret;
		}
		 

		public ScoresDiffOtherIntervDTO GetScoresDiffOtherIntervDTO()
		{
			OP.DataAccesLayer.ApplicationData.DataManager _DataManager = new DataManager();
			ScoresDiffOtherIntervDTO ret = _DataManager.GetScoresDiffOtherIntervDTO();
			return ret;
		}

		/// <summary>
		/// Returns a bindable list of six RiskClasificationModel rows, each built from six empty
		/// strings.
		/// </summary>
		public BindingList<RiskClasificationModel> GetDataSource(RiskClasificationDTO dto)
		{
			BindingList<RiskClasificationModel> dataSource = new BindingList<RiskClasificationModel>();
			dataSource.Add(new RiskClasificationModel(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty));
			dataSource.Add(new RiskClasificationModel(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty));
			dataSource.Add(new RiskClasificationModel(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty));
			dataSource.Add(new RiskClasificationModel(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty));
			dataSource.Add(new RiskClasificationModel(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty));
			dataSource.Add(new RiskClasificationModel(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty));
			return dataSource;
		}

		/// <summary>
		/// Survey 1 is passed for every section. The section ids 1 to 5 map, in this order, to
		/// incontinence, irritative/obstructive, bowel, sexual and hormonal; ComputeScoresDiff uses
		/// the same mapping.
		/// </summary>
		public void ComputeRiskClasificationPre()
		{
			ScoresPreDTO scorePreDTO = new ScoresPreDTO();
			scorePreDTO.IncontinenceDTO = ComputeRiskClasificationDTO(1, 1);
			scorePreDTO.IrritativeObstructiveDTO = ComputeRiskClasificationDTO(1, 2);
			scorePreDTO.BowelDTO = ComputeRiskClasificationDTO(1, 3);
			scorePreDTO.SexualDTO = ComputeRiskClasificationDTO(1, 4);
			scorePreDTO.HormonalDTO = ComputeRiskClasificationDTO(1, 5);
			_DataManager.SaveScoresPreDTO(scorePreDTO);
		}

		/// <summary>
		/// Same layout as the pre computation, but it reads survey 2 rows for each section.
		/// </summary>
		public void ComputeRiskClasificationPost()
		{
			ScoresPostDTO scorePostDTO = new ScoresPostDTO();
			scorePostDTO.IncontinenceDTO = ComputeRiskClasificationDTO(2, 1);
			scorePostDTO.IrritativeObstructiveDTO = ComputeRiskClasificationDTO(2, 2);
			scorePostDTO.BowelDTO = ComputeRiskClasificationDTO(2, 3);
			scorePostDTO.SexualDTO = ComputeRiskClasificationDTO(2, 4);
			scorePostDTO.HormonalDTO = ComputeRiskClasificationDTO(2, 5);
			_DataManager.SaveScoresPostDTO(scorePostDTO);
		}

		/// <summary>
		/// Survey code 3 is not a stored survey id. GetPatientsWithSectionScores treats it as
		/// "survey 1 rows of patients who also have a valid survey 2 row in the same section".
		/// </summary>
		public void ComputeRiskClasificationPreWithPost()
		{
			ScoresPreWithPostDTO scorePreWithPostDTO = new ScoresPreWithPostDTO();
			scorePreWithPostDTO.IncontinenceDTO = ComputeRiskClasificationDTO(3, 1);
			scorePreWithPostDTO.IrritativeObstructiveDTO = ComputeRiskClasificationDTO(3, 2);
			scorePreWithPostDTO.BowelDTO = ComputeRiskClasificationDTO(3, 3);
			scorePreWithPostDTO.SexualDTO = ComputeRiskClasificationDTO(3, 4);
			scorePreWithPostDTO.HormonalDTO = ComputeRiskClasificationDTO(3, 5);
			_DataManager.SaveScoresPreWithPostDTO(scorePreWithPostDTO);
		}

		/// <summary>
		/// Survey code 4 mirrors code 3: survey 2 rows, kept only for patients who also have a
		/// valid survey 1 row in that section.
		/// </summary>
		public void ComputeRiskClasificationPostWithPre()
		{
			ScoresPostWithPreDTO scorePostWithPreDTO = new ScoresPostWithPreDTO();
			scorePostWithPreDTO.IncontinenceDTO = ComputeRiskClasificationDTO(4, 1);
			scorePostWithPreDTO.IrritativeObstructiveDTO = ComputeRiskClasificationDTO(4, 2);
			scorePostWithPreDTO.BowelDTO = ComputeRiskClasificationDTO(4, 3);
			scorePostWithPreDTO.SexualDTO = ComputeRiskClasificationDTO(4, 4);
			scorePostWithPreDTO.HormonalDTO = ComputeRiskClasificationDTO(4, 5);
			_DataManager.SaveScoresPostWithPreDTO(scorePostWithPreDTO);
		}

		/// <summary>
		/// Produces a 5 x 5 grid of statistics for one survey code and section. The rows are the
		/// five risk classes plus Total; the columns are the class total and four age bands. Each
		/// class is looked up separately from its total case list in _BasicDataDTO.
		/// </summary>
		private RiskClasificationDTO ComputeRiskClasificationDTO(int surveyId, int sectionId)
		{
			RiskClasificationDTO riskClasificationDTO = new RiskClasificationDTO();
			BasicDataDTO dataDTO = _BasicDataDTO;

			// The list is filtered once per class and then reused for the four age-band FindAll
			// calls, so every band is a subset of the class total.
			List<SectionScoresRow> lowRiskPatientsScore = GetPatientsWithSectionScores(surveyId, sectionId, dataDTO.lowRisk_total);
			riskClasificationDTO.LowRisk_total = ComputeRiskScoresDto(lowRiskPatientsScore);
			// Bands use the row's Age with inclusive limits 0–59, 60–69, 70–79 and 80–120. An Age
			// outside 0–120 is counted in the class total but in no band, so the band counts can
			// add up to less than the total.
			riskClasificationDTO.LowRisk_LowerThan60Years = ComputeRiskScoresDto(lowRiskPatientsScore.FindAll(p => IsAgeLowerThan60Years(p.Age)));
			riskClasificationDTO.LowRisk_Between60And69Years = ComputeRiskScoresDto(lowRiskPatientsScore.FindAll(p => IsAgeBetween60And69Years(p.Age)));
			riskClasificationDTO.LowRisk_Between70And79Years = ComputeRiskScoresDto(lowRiskPatientsScore.FindAll(p => IsBetween70And79Years(p.Age)));
			riskClasificationDTO.LowRisk_GreaterThan79Years = ComputeRiskScoresDto(lowRiskPatientsScore.FindAll(p => IsAgeGreaterThan79Years(p.Age)));

			List<SectionScoresRow> mediumRiskPatientsScore = GetPatientsWithSectionScores(surveyId, sectionId, dataDTO.mediumRisk_total);
			riskClasificationDTO.MediumRisk_total = ComputeRiskScoresDto(mediumRiskPatientsScore);
			riskClasificationDTO.MediumRisk_LowerThan60Years = ComputeRiskScoresDto(mediumRiskPatientsScore.FindAll(p => IsAgeLowerThan60Years(p.Age)));
			riskClasificationDTO.MediumRisk_Between60And69Years = ComputeRiskScoresDto(mediumRiskPatientsScore.FindAll(p => IsAgeBetween60And69Years(p.Age)));
			riskClasificationDTO.MediumRisk_Between70And79Years = ComputeRiskScoresDto(mediumRiskPatientsScore.FindAll(p => IsBetween70And79Years(p.Age)));
			riskClasificationDTO.MediumRisk_GreaterThan79Years = ComputeRiskScoresDto(mediumRiskPatientsScore.FindAll(p => IsAgeGreaterThan79Years(p.Age)));

			List<SectionScoresRow> highRiskPatientsScore = GetPatientsWithSectionScores(surveyId, sectionId, dataDTO.highRisk_total);
			riskClasificationDTO.HighRisk_total = ComputeRiskScoresDto(highRiskPatientsScore);
			riskClasificationDTO.HighRisk_LowerThan60Years = ComputeRiskScoresDto(highRiskPatientsScore.FindAll(p => IsAgeLowerThan60Years(p.Age)));
			riskClasificationDTO.HighRisk_Between60And69Years = ComputeRiskScoresDto(highRiskPatientsScore.FindAll(p => IsAgeBetween60And69Years(p.Age)));
			riskClasificationDTO.HighRisk_Between70And79Years = ComputeRiskScoresDto(highRiskPatientsScore.FindAll(p => IsBetween70And79Years(p.Age)));
			riskClasificationDTO.HighRisk_GreaterThan79Years = ComputeRiskScoresDto(highRiskPatientsScore.FindAll(p => IsAgeGreaterThan79Years(p.Age)));

			List<SectionScoresRow> locallyAdvancedPatientsScore = GetPatientsWithSectionScores(surveyId, sectionId, dataDTO.locallyAdvanced_total);
			riskClasificationDTO.LocallyAdvancedT3T4_total = ComputeRiskScoresDto(locallyAdvancedPatientsScore);
			riskClasificationDTO.LocallyAdvancedT3T4_LowerThan60Years = ComputeRiskScoresDto(locallyAdvancedPatientsScore.FindAll(p => IsAgeLowerThan60Years(p.Age)));
			riskClasificationDTO.LocallyAdvancedT3T4_Between60And69Years = ComputeRiskScoresDto(locallyAdvancedPatientsScore.FindAll(p => IsAgeBetween60And69Years(p.Age)));
			riskClasificationDTO.LocallyAdvancedT3T4_Between70And79Years = ComputeRiskScoresDto(locallyAdvancedPatientsScore.FindAll(p => IsBetween70And79Years(p.Age)));
			riskClasificationDTO.LocallyAdvancedT3T4_GreaterThan79Years = ComputeRiskScoresDto(locallyAdvancedPatientsScore.FindAll(p => IsAgeGreaterThan79Years(p.Age)));

			List<SectionScoresRow> advancedN1M0PatientsScore = GetPatientsWithSectionScores(surveyId, sectionId, dataDTO.advancedN1M0_total);
			riskClasificationDTO.AdvancedN1_total = ComputeRiskScoresDto(advancedN1M0PatientsScore);
			riskClasificationDTO.AdvancedN1_LowerThan60Years = ComputeRiskScoresDto(advancedN1M0PatientsScore.FindAll(p => IsAgeLowerThan60Years(p.Age)));
			riskClasificationDTO.AdvancedN1_Between60And69Years = ComputeRiskScoresDto(advancedN1M0PatientsScore.FindAll(p => IsAgeBetween60And69Years(p.Age)));
			riskClasificationDTO.AdvancedN1_Between70And79Years = ComputeRiskScoresDto(advancedN1M0PatientsScore.FindAll(p => IsBetween70And79Years(p.Age)));
			riskClasificationDTO.AdvancedN1_GreaterThan79Years = ComputeRiskScoresDto(advancedN1M0PatientsScore.FindAll(p => IsAgeGreaterThan79Years(p.Age)));

			// The union removes repeated rows. A row selected by two risk classes is one object
			// from _SectionScoreList, so it is counted once here even though it counts in both
			// classes above. The Total row is therefore not the sum of the class rows when case
			// lists overlap.
			List<SectionScoresRow> totalPatientsScore = lowRiskPatientsScore.Union(mediumRiskPatientsScore).Union(highRiskPatientsScore).Union(locallyAdvancedPatientsScore).Union(advancedN1M0PatientsScore).ToList();
			riskClasificationDTO.Total_total = ComputeRiskScoresDto(totalPatientsScore);
			riskClasificationDTO.Total_LowerThan60Years = ComputeRiskScoresDto(totalPatientsScore.FindAll(p => IsAgeLowerThan60Years(p.Age)));
			riskClasificationDTO.Total_Between60And69Years = ComputeRiskScoresDto(totalPatientsScore.FindAll(p => IsAgeBetween60And69Years(p.Age)));
			riskClasificationDTO.Total_Between70And79Years = ComputeRiskScoresDto(totalPatientsScore.FindAll(p => IsBetween70And79Years(p.Age)));
			riskClasificationDTO.Total_GreaterThan79Years = ComputeRiskScoresDto(totalPatientsScore.FindAll(p => IsAgeGreaterThan79Years(p.Age)));

			return riskClasificationDTO;
		}

		/// <summary>
		/// Returns the valid score rows of one section for the patients in caseList, according to
		/// the survey code. Codes 1 and 2 read that survey directly, and codes 3 and 4 give paired
		/// subsets. Any other code returns an empty list, which later becomes an empty statistic.
		/// </summary>
		private List<SectionScoresRow> GetPatientsWithSectionScores(int surveyId, int sectionId, List<CaseRow> caseList)
		{
			List<SectionScoresRow> patientsList = new List<SectionScoresRow>();

			// Membership is tested by PatientID. The projection of caseList is rebuilt for every
			// score row, so the cost grows with rows times cases. If caseList is null, Select
			// throws as soon as the first row is tested.
			if (surveyId == 1 || surveyId == 2)
			{
				patientsList = _SectionScoreList.Where(ss => caseList.Select(c => c.PatientRow.PatientID).Contains(ss.PatientID) && ss.SurveyID == surveyId && ss.SectionID == sectionId && ss.IsScoreValid).ToList();
			}
			else if (surveyId == 3)
			{
				// Keeps survey 1 rows for the class patients. The next step drops any patient with
				// no valid survey 2 row in the same section, so both sides of the pair describe
				// the same patients.
				List<SectionScoresRow> postSurveyPatients = _SectionScoreList.Where(ss => caseList.Select(c => c.PatientRow.PatientID).Contains(ss.PatientID) && ss.SurveyID == 1 && ss.SectionID == sectionId && ss.IsScoreValid).ToList();
				// The partner check scans all of _SectionScoreList, not only the class patients.
				// The partner row is used only to decide inclusion, and its score is never read.
				List<SectionScoresRow> postIntersection = postSurveyPatients.Where(p => p.IsScoreValid && p.SectionID == sectionId && _SectionScoreList.Any(ss => ss.SurveyID == 2 && ss.PatientID == p.PatientID && ss.IsScoreValid && ss.SectionID == sectionId)).ToList();
				patientsList = postIntersection;
			}
			else if (surveyId == 4)
			{
				// Reverse pairing for code 4: survey 2 rows kept only where a valid survey 1 row
				// exists. For example, a patient with valid survey 1 and 2 rows for section 3 is
				// included under both codes 3 and 4, while a patient with only a survey 2 row is
				// included under codes 2 only.
				List<SectionScoresRow> preSurveyPatients = _SectionScoreList.Where(ss => caseList.Select(c => c.PatientRow.PatientID).Contains(ss.PatientID) && ss.SurveyID == 2 && ss.SectionID == sectionId && ss.IsScoreValid).ToList();
				List<SectionScoresRow> preIntersection = preSurveyPatients.Where(p => p.IsScoreValid && p.SectionID == sectionId && _SectionScoreList.Any(ss => ss.SurveyID == 1 && ss.PatientID == p.PatientID && ss.IsScoreValid && ss.SectionID == sectionId)).ToList();
				patientsList = preIntersection;
			}

			// If no branch matches, the initial empty list is returned, never null.
			return patientsList;
		}

		/// <summary>
		/// Reduces the score rows of one group to a RiskScoresDTO. The patient count uses distinct
		/// PatientIDs, but every statistic uses all rows, so a patient with several rows in the
		/// group weighs more in the average and percentiles.
		/// </summary>
		private RiskScoresDTO ComputeRiskScoresDto(List<SectionScoresRow> patientsList)
		{
			RiskScoresDTO riskScoresDto = new RiskScoresDTO();

			// Distinct keeps one entry per patient. For rows (A, 4), (A, 6), (B, 9), PatientsNr is
			// 2 while the scores 4, 6 and 9 all enter the statistics.
			IEnumerable<string> patientIds = patientsList.Select(p => p.PatientID).Distinct();

			// An empty group must stop here, because Average, Max and Min on an empty sequence
			// throw InvalidOperationException.
			if (patientIds == null || patientIds.Count() == 0)
			{
				return GetEmptyRiskScore();
			}

			// Scores are sorted ascending before they reach the percentile and median helpers. The
			// query is lazy and is re-sorted each time ComputeRiskScores enumerates it.
			IEnumerable<decimal> allPatientScores = patientsList.OrderBy(x => x.Score).Select(s => s.Score);

			riskScoresDto = ComputeRiskScores(patientIds, allPatientScores);

			return riskScoresDto;
		}

		/// <summary>
		/// Shared by both ComputeRiskScoresDto overloads, so plain scores and score differences get
		/// identical statistics. Callers must pass a non-empty score sequence.
		/// </summary>
		private static RiskScoresDTO ComputeRiskScores(IEnumerable<string> patientIds, IEnumerable<decimal> allPatientScores)
		{
			RiskScoresDTO riskScoresDto = new RiskScoresDTO();

			// Counts patients rather than scores. This is the value that differs from the sample
			// size when a patient has repeated rows.
			riskScoresDto.PatientsNr = patientIds.Count();
			// Average, Max, median and Min go through RoundAndAddZeros. The four percentiles are
			// stored as CalculatePercentile returns them, with no formatting here. Scores 4, 6 and
			// 9 average to 6.333… before rounding, with Max 9 and Min 4.
			riskScoresDto.Average = ZALNOVEXFormatingUtil.RoundAndAddZeros(allPatientScores.Average());
			riskScoresDto.Max = ZALNOVEXFormatingUtil.RoundAndAddZeros(allPatientScores.Max());
			riskScoresDto.Perc95th = StatisticsUtil.CalculatePercentile(allPatientScores, 95);
			riskScoresDto.Perc75th = StatisticsUtil.CalculatePercentile(allPatientScores, 75);
			// The median comes from StatisticsUtil.Median, separate from the percentile helper
			// used for the 5th, 25th, 75th and 95th positions.
			riskScoresDto.MedianPerc50th = ZALNOVEXFormatingUtil.RoundAndAddZeros(StatisticsUtil.Median(allPatientScores));
			riskScoresDto.Perc25th = StatisticsUtil.CalculatePercentile(allPatientScores, 25);
			riskScoresDto.Perc5th = StatisticsUtil.CalculatePercentile(allPatientScores, 5);
			riskScoresDto.Min = ZALNOVEXFormatingUtil.RoundAndAddZeros(allPatientScores.Min());

			return riskScoresDto;
		}

		/// <summary>
		/// Placeholder result for a group without rows. Every field, including the patient count,
		/// is set to Utils.EmptyInt, so consumers need to recognise that value rather than a zero
		/// count.
		/// </summary>
		private static RiskScoresDTO GetEmptyRiskScore()
		{
			RiskScoresDTO riskScoresDto = new RiskScoresDTO();

			riskScoresDto.PatientsNr = Utils.EmptyInt;
			riskScoresDto.Average = Utils.EmptyInt;
			riskScoresDto.Max = Utils.EmptyInt;
			riskScoresDto.Perc95th = Utils.EmptyInt;
			riskScoresDto.Perc75th = Utils.EmptyInt;
			riskScoresDto.MedianPerc50th = Utils.EmptyInt;
			riskScoresDto.Perc25th = Utils.EmptyInt;
			riskScoresDto.Perc5th = Utils.EmptyInt;
			riskScoresDto.Min = Utils.EmptyInt;

			return riskScoresDto;
		}

		/// <summary>
		/// Treatment-independent difference statistics built from the same total case lists that
		/// ComputeRiskClasificationDTO uses. Each ComputeScoresDiff method below differs only in
		/// which per-treatment lists it copies from _BasicDataDTO and which DTO type it saves.
		/// </summary>
		public void ComputeScoresDiffAll()
		{
			CasesUsedAtScoresDifference listOfCases = new CasesUsedAtScoresDifference();
			listOfCases.LowRiskCases = _BasicDataDTO.lowRisk_total;
			listOfCases.MediumRiskCases = _BasicDataDTO.mediumRisk_total;
			listOfCases.HighRiskCases = _BasicDataDTO.highRisk_total;
			listOfCases.LocallyAdvancedCases = _BasicDataDTO.locallyAdvanced_total;
			listOfCases.AdvancedN1M0Cases = _BasicDataDTO.advancedN1M0_total;

			ScoresDiffAllDTO scoresDiffAllDTO = new ScoresDiffAllDTO();
			ComputeScoresDiff(listOfCases, scoresDiffAllDTO);
			_DataManager.SaveScoresDiffAllDTO(scoresDiffAllDTO);
		}

		/// <summary>
		/// The lists copied here are the active surveillance subsets of each risk class.
		/// </summary>
		public void ComputeScoresDiffAS()
		{
			CasesUsedAtScoresDifference listOfCases = new CasesUsedAtScoresDifference();
			// Active surveillance has no advanced N1M0 list; that class gets no cases.
			listOfCases.LowRiskCases = _BasicDataDTO.lowRisk_activeSurveillance;
			listOfCases.MediumRiskCases = _BasicDataDTO.mediumRisk_activeSurveillance;
			listOfCases.HighRiskCases = _BasicDataDTO.highRisk_activeSurveillance;
			listOfCases.LocallyAdvancedCases = _BasicDataDTO.locallyAdvanced_activeSurveillance;
			// With an empty list, every advanced N1M0 cell becomes the Utils.EmptyInt placeholder,
			// and that class adds nothing to the Total row.
			listOfCases.AdvancedN1M0Cases = new List<CaseRow>();

			ScoresDiffASDTO scoresDiffASDTO = new ScoresDiffASDTO();
			ComputeScoresDiff(listOfCases, scoresDiffASDTO);
			_DataManager.SaveScoresDiffASDTO(scoresDiffASDTO);
		}

		/// <summary>
		/// Copies the watchful waiting subsets of each risk class, including the advanced N1M0
		/// class.
		/// </summary>
		public void ComputeScoresDiffWW()
		{
			CasesUsedAtScoresDifference listOfCases = new CasesUsedAtScoresDifference();
			listOfCases.LowRiskCases = _BasicDataDTO.lowRisk_watchfulWaiting;
			listOfCases.MediumRiskCases = _BasicDataDTO.mediumRisk_watchfulWaiting;
			listOfCases.HighRiskCases = _BasicDataDTO.highRisk_watchfulWaiting;
			listOfCases.LocallyAdvancedCases = _BasicDataDTO.locallyAdvanced_watchfulWaiting;
			listOfCases.AdvancedN1M0Cases = _BasicDataDTO.advancedN1M0_watchfulWaiting;;

			ScoresDiffWWDTO scoresDiffWWDTO = new ScoresDiffWWDTO();
			ComputeScoresDiff(listOfCases, scoresDiffWWDTO);
			_DataManager.SaveScoresDiffWWDTO(scoresDiffWWDTO);
		}

		/// <summary>
		/// Copies the RPEDueToPca subsets of each risk class.
		/// </summary>
		public void ComputeScoresDiffRP()
		{
			CasesUsedAtScoresDifference listOfCases = new CasesUsedAtScoresDifference();
			listOfCases.LowRiskCases = _BasicDataDTO.lowRisk_RPEDueToPca;
			listOfCases.MediumRiskCases = _BasicDataDTO.mediumRisk_RPEDueToPca;
			listOfCases.HighRiskCases = _BasicDataDTO.highRisk_RPEDueToPca;
			listOfCases.LocallyAdvancedCases = _BasicDataDTO.locallyAdvanced_RPEDueToPca;
			listOfCases.AdvancedN1M0Cases = _BasicDataDTO.advancedN1M0_RPEDueToPca;

			ScoresDiffRPDTO scoresDiffRPDTO = new ScoresDiffRPDTO();
			ComputeScoresDiff(listOfCases, scoresDiffRPDTO);
			_DataManager.SaveScoresDiffRPDTO(scoresDiffRPDTO);
		}


		/// <summary>
		/// Copies the RCEDueToPca subsets; the result is saved as ScoresDiffRCPDTO.
		/// </summary>
		public void ComputeScoresDiffRCP()
		{
			CasesUsedAtScoresDifference listOfCases = new CasesUsedAtScoresDifference();
			listOfCases.LowRiskCases = _BasicDataDTO.lowRisk_RCEDueToPca;
			listOfCases.MediumRiskCases = _BasicDataDTO.mediumRisk_RCEDueToPca;
			listOfCases.HighRiskCases = _BasicDataDTO.highRisk_RCEDueToPca;
			listOfCases.LocallyAdvancedCases = _BasicDataDTO.locallyAdvanced_RCEDueToPca;
			listOfCases.AdvancedN1M0Cases = _BasicDataDTO.advancedN1M0_RCEDueToPca;

			ScoresDiffRCPDTO scoresDiffRCPDTO = new ScoresDiffRCPDTO();
			ComputeScoresDiff(listOfCases, scoresDiffRCPDTO);
			_DataManager.SaveScoresDiffRCPDTO(scoresDiffRCPDTO);
		}

		/// <summary>
		/// Copies the incidentalFindingRCE subsets; the result is saved as ScoresDiffRCPIncidDTO.
		/// </summary>
		public void ComputeScoresDiffRCPIncid()
		{
			CasesUsedAtScoresDifference listOfCases = new CasesUsedAtScoresDifference();
			listOfCases.LowRiskCases = _BasicDataDTO.lowRisk_incidentalFindingRCE;
			listOfCases.MediumRiskCases = _BasicDataDTO.mediumRisk_incidentalFindingRCE;
			listOfCases.HighRiskCases = _BasicDataDTO.highRisk_incidentalFindingRCE;
			listOfCases.LocallyAdvancedCases = _BasicDataDTO.locallyAdvanced_incidentalFindingRCE;
			listOfCases.AdvancedN1M0Cases = _BasicDataDTO.advancedN1M0_incidentalFindingRCE;

			ScoresDiffRCPIncidDTO scoresDiffRCPIncidDTO = new ScoresDiffRCPIncidDTO();
			ComputeScoresDiff(listOfCases, scoresDiffRCPIncidDTO);
			_DataManager.SaveScoresDiffRCPIncidDTO(scoresDiffRCPIncidDTO);
		}

		/// <summary>
		/// Copies the definitivePercutaneousRadiotherapy subsets; the result is saved as
		/// ScoresDiffAllEBRTDTO.
		/// </summary>
		public void ComputeScoresDiffAllEBRTDTO()
		{
			CasesUsedAtScoresDifference listOfCases = new CasesUsedAtScoresDifference();
			listOfCases.LowRiskCases = _BasicDataDTO.lowRisk_definitivePercutaneousRadiotherapy;
			listOfCases.MediumRiskCases = _BasicDataDTO.mediumRisk_definitivePercutaneousRadiotherapy;
			listOfCases.HighRiskCases = _BasicDataDTO.highRisk_definitivePercutaneousRadiotherapy;
			listOfCases.LocallyAdvancedCases = _BasicDataDTO.locallyAdvanced_definitivePercutaneousRadiotherapy;
			listOfCases.AdvancedN1M0Cases = _BasicDataDTO.advancedN1M0_definitivePercutaneousRadiotherapy;

			ScoresDiffAllEBRTDTO scoresDiffAllEBRTDTO = new ScoresDiffAllEBRTDTO();
			ComputeScoresDiff(listOfCases, scoresDiffAllEBRTDTO);
			_DataManager.SaveScoresDiffAllEBRTDTO(scoresDiffAllEBRTDTO);
		}

		/// <summary>
		/// Copies the LDRBrachytherapy subsets and saves them as ScoresDiffLDRDTO.
		/// </summary>
		public void ComputeScoresDiffLDR()
		{
			CasesUsedAtScoresDifference listOfCases = new CasesUsedAtScoresDifference();
			listOfCases.LowRiskCases = _BasicDataDTO.lowRisk_LDRBrachytherapy;
			listOfCases.MediumRiskCases = _BasicDataDTO.mediumRisk_LDRBrachytherapy;
			listOfCases.HighRiskCases = _BasicDataDTO.highRisk_LDRBrachytherapy;
			listOfCases.LocallyAdvancedCases = _BasicDataDTO.locallyAdvanced_LDRBrachytherapy;
			listOfCases.AdvancedN1M0Cases = _BasicDataDTO.advancedN1M0_LDRBrachytherapy;

			ScoresDiffLDRDTO scoresDiffLDRDTO = new ScoresDiffLDRDTO();
			ComputeScoresDiff(listOfCases, scoresDiffLDRDTO);
			_DataManager.SaveScoresDiffLDRDTO(scoresDiffLDRDTO);
		}

		/// <summary>
		/// Copies the HDRBrachytherapy subsets and saves them as ScoresDiffHDRDTO.
		/// </summary>
		public void ComputeScoresDiffHDR()
		{
			CasesUsedAtScoresDifference listOfCases = new CasesUsedAtScoresDifference();
			listOfCases.LowRiskCases = _BasicDataDTO.lowRisk_HDRBrachytherapy;
			listOfCases.MediumRiskCases = _BasicDataDTO.mediumRisk_HDRBrachytherapy;
			listOfCases.HighRiskCases = _BasicDataDTO.highRisk_HDRBrachytherapy;
			listOfCases.LocallyAdvancedCases = _BasicDataDTO.locallyAdvanced_HDRBrachytherapy;
			listOfCases.AdvancedN1M0Cases = _BasicDataDTO.advancedN1M0_HDRBrachytherapy;

			ScoresDiffHDRDTO scoresDiffHDRDTO = new ScoresDiffHDRDTO();
			ComputeScoresDiff(listOfCases, scoresDiffHDRDTO);
			_DataManager.SaveScoresDiffHDRDTO(scoresDiffHDRDTO);
		}

		/// <summary>
		/// Copies the otherLocalTherapy subsets of each risk class.
		/// </summary>
		public void ComputeScoresDiffOtherLocal()
		{
			CasesUsedAtScoresDifference listOfCases = new CasesUsedAtScoresDifference();
			listOfCases.LowRiskCases = _BasicDataDTO.lowRisk_otherLocalTherapy;
			listOfCases.MediumRiskCases = _BasicDataDTO.mediumRisk_otherLocalTherapy;
			listOfCases.HighRiskCases = _BasicDataDTO.highRisk_otherLocalTherapy;
			listOfCases.LocallyAdvancedCases = _BasicDataDTO.locallyAdvanced_otherLocalTherapy;
			listOfCases.AdvancedN1M0Cases = _BasicDataDTO.advancedN1M0_otherLocalTherapy;

			ScoresDiffOtherLocalDTO scoresDiffOtherLocalDTO = new ScoresDiffOtherLocalDTO();
			ComputeScoresDiff(listOfCases, scoresDiffOtherLocalDTO);
			_DataManager.SaveScoresDiffOtherLocalDTO(scoresDiffOtherLocalDTO);
		}

		/// <summary>
		/// Copies the systemicTreatment subsets; the result is saved as ScoresDiffOnlySysthemicDTO.
		/// </summary>
		public void ComputeScoresDiffOnlySysthemic()
		{
			CasesUsedAtScoresDifference listOfCases = new CasesUsedAtScoresDifference();
			listOfCases.LowRiskCases = _BasicDataDTO.lowRisk_systemicTreatment;
			listOfCases.MediumRiskCases = _BasicDataDTO.mediumRisk_systemicTreatment;
			listOfCases.HighRiskCases = _BasicDataDTO.highRisk_systemicTreatment;
			listOfCases.LocallyAdvancedCases = _BasicDataDTO.locallyAdvanced_systemicTreatment;
			listOfCases.AdvancedN1M0Cases = _BasicDataDTO.advancedN1M0_systemicTreatment;

			ScoresDiffOnlySysthemicDTO scoresDiffOnlySystemicDTO = new ScoresDiffOnlySysthemicDTO();
			ComputeScoresDiff(listOfCases, scoresDiffOnlySystemicDTO);
			_DataManager.SaveScoresDiffOnlySysthemicDTO(scoresDiffOnlySystemicDTO);
		}


		/// <summary>
		/// Copies the otherTreatment subsets; the result is saved as ScoresDiffOtherIntervDTO.
		/// </summary>
		public void ComputeScoresDiffOtherIntervDTO()
		{
			CasesUsedAtScoresDifference listOfCases = new CasesUsedAtScoresDifference();
			listOfCases.LowRiskCases = _BasicDataDTO.lowRisk_otherTreatment;
			listOfCases.MediumRiskCases = _BasicDataDTO.mediumRisk_otherTreatment;
			listOfCases.HighRiskCases = _BasicDataDTO.highRisk_otherTreatment;
			listOfCases.LocallyAdvancedCases = _BasicDataDTO.locallyAdvanced_otherTreatment;
			listOfCases.AdvancedN1M0Cases = _BasicDataDTO.advancedN1M0_otherTreatment;

			ScoresDiffOtherIntervDTO scoresDifOtherIntervpDTO = new ScoresDiffOtherIntervDTO();
			ComputeScoresDiff(listOfCases, scoresDifOtherIntervpDTO);
			_DataManager.SaveScoresDiffOtherIntervDTO(scoresDifOtherIntervpDTO);
		}

		/// <summary>
		/// Fills any IScoresDTO in place, so one routine serves every treatment-specific DTO type.
		/// The caller saves the DTO afterwards.
		/// </summary>
		private void ComputeScoresDiff(CasesUsedAtScoresDifference listOfCases, IScoresDTO dto)
		{
			// Sections 1 to 5 are assigned to the same properties as in the
			// ComputeRiskClasification methods, so pre/post and difference results line up section
			// by section.
			dto.IncontinenceDTO = ComputeScoresDiffDTO(1, listOfCases);
			dto.IrritativeObstructiveDTO = ComputeScoresDiffDTO(2, listOfCases);
			dto.BowelDTO = ComputeScoresDiffDTO(3, listOfCases);
			dto.SexualDTO = ComputeScoresDiffDTO(4, listOfCases);
			dto.HormonalDTO = ComputeScoresDiffDTO(5, listOfCases);
		}

		/// <summary>
		/// Same grid as ComputeRiskClasificationDTO, but built from score difference rows. The case
		/// lists come from the caller instead of _BasicDataDTO, and there is no survey code,
		/// because a difference row already spans both surveys.
		/// </summary>
		private RiskClasificationDTO ComputeScoresDiffDTO(int sectionId, CasesUsedAtScoresDifference listOfCases)
		{
			RiskClasificationDTO riskClasificationDTO = new RiskClasificationDTO();

			// Each class is filtered from its own case list; the four bands below reuse this
			// filtered list.
			List<SectionScoresDifferenceRow> lowRiskPatientsScore = GetPatientsWithScoresDifference(sectionId, listOfCases.LowRiskCases);
			riskClasificationDTO.LowRisk_total = ComputeRiskScoresDto(lowRiskPatientsScore);
			riskClasificationDTO.LowRisk_LowerThan60Years = ComputeRiskScoresDto(lowRiskPatientsScore.FindAll(p => IsAgeLowerThan60Years(p.Age)));
			riskClasificationDTO.LowRisk_Between60And69Years = ComputeRiskScoresDto(lowRiskPatientsScore.FindAll(p => IsAgeBetween60And69Years(p.Age)));
			riskClasificationDTO.LowRisk_Between70And79Years = ComputeRiskScoresDto(lowRiskPatientsScore.FindAll(p => IsBetween70And79Years(p.Age)));
			riskClasificationDTO.LowRisk_GreaterThan79Years = ComputeRiskScoresDto(lowRiskPatientsScore.FindAll(p => IsAgeGreaterThan79Years(p.Age)));

			List<SectionScoresDifferenceRow> mediumRiskPatientsScore = GetPatientsWithScoresDifference(sectionId, listOfCases.MediumRiskCases);
			riskClasificationDTO.MediumRisk_total = ComputeRiskScoresDto(mediumRiskPatientsScore);
			riskClasificationDTO.MediumRisk_LowerThan60Years = ComputeRiskScoresDto(mediumRiskPatientsScore.FindAll(p => IsAgeLowerThan60Years(p.Age)));
			riskClasificationDTO.MediumRisk_Between60And69Years = ComputeRiskScoresDto(mediumRiskPatientsScore.FindAll(p => IsAgeBetween60And69Years(p.Age)));
			riskClasificationDTO.MediumRisk_Between70And79Years = ComputeRiskScoresDto(mediumRiskPatientsScore.FindAll(p => IsBetween70And79Years(p.Age)));
			riskClasificationDTO.MediumRisk_GreaterThan79Years = ComputeRiskScoresDto(mediumRiskPatientsScore.FindAll(p => IsAgeGreaterThan79Years(p.Age)));

			List<SectionScoresDifferenceRow> highRiskPatientsScore = GetPatientsWithScoresDifference(sectionId, listOfCases.HighRiskCases);
			riskClasificationDTO.HighRisk_total = ComputeRiskScoresDto(highRiskPatientsScore);
			riskClasificationDTO.HighRisk_LowerThan60Years = ComputeRiskScoresDto(highRiskPatientsScore.FindAll(p => IsAgeLowerThan60Years(p.Age)));
			riskClasificationDTO.HighRisk_Between60And69Years = ComputeRiskScoresDto(highRiskPatientsScore.FindAll(p => IsAgeBetween60And69Years(p.Age)));
			riskClasificationDTO.HighRisk_Between70And79Years = ComputeRiskScoresDto(highRiskPatientsScore.FindAll(p => IsBetween70And79Years(p.Age)));
			riskClasificationDTO.HighRisk_GreaterThan79Years = ComputeRiskScoresDto(highRiskPatientsScore.FindAll(p => IsAgeGreaterThan79Years(p.Age)));

			List<SectionScoresDifferenceRow> locallyAdvancedPatientsScore = GetPatientsWithScoresDifference(sectionId, listOfCases.LocallyAdvancedCases);
			riskClasificationDTO.LocallyAdvancedT3T4_total = ComputeRiskScoresDto(locallyAdvancedPatientsScore);
			riskClasificationDTO.LocallyAdvancedT3T4_LowerThan60Years = ComputeRiskScoresDto(locallyAdvancedPatientsScore.FindAll(p => IsAgeLowerThan60Years(p.Age)));
			riskClasificationDTO.LocallyAdvancedT3T4_Between60And69Years = ComputeRiskScoresDto(locallyAdvancedPatientsScore.FindAll(p => IsAgeBetween60And69Years(p.Age)));
			riskClasificationDTO.LocallyAdvancedT3T4_Between70And79Years = ComputeRiskScoresDto(locallyAdvancedPatientsScore.FindAll(p => IsBetween70And79Years(p.Age)));
			riskClasificationDTO.LocallyAdvancedT3T4_GreaterThan79Years = ComputeRiskScoresDto(locallyAdvancedPatientsScore.FindAll(p => IsAgeGreaterThan79Years(p.Age)));

			List<SectionScoresDifferenceRow> advancedN1M0PatientsScore = GetPatientsWithScoresDifference(sectionId, listOfCases.AdvancedN1M0Cases);
			riskClasificationDTO.AdvancedN1_total = ComputeRiskScoresDto(advancedN1M0PatientsScore);
			riskClasificationDTO.AdvancedN1_LowerThan60Years = ComputeRiskScoresDto(advancedN1M0PatientsScore.FindAll(p => IsAgeLowerThan60Years(p.Age)));
			riskClasificationDTO.AdvancedN1_Between60And69Years = ComputeRiskScoresDto(advancedN1M0PatientsScore.FindAll(p => IsAgeBetween60And69Years(p.Age)));
			riskClasificationDTO.AdvancedN1_Between70And79Years = ComputeRiskScoresDto(advancedN1M0PatientsScore.FindAll(p => IsBetween70And79Years(p.Age)));
			riskClasificationDTO.AdvancedN1_GreaterThan79Years = ComputeRiskScoresDto(advancedN1M0PatientsScore.FindAll(p => IsAgeGreaterThan79Years(p.Age)));

			// As in the pre/post grid, the union counts a shared difference row once. Overlapping
			// case lists therefore make Total smaller than the sum of the classes.
			List<SectionScoresDifferenceRow> totalPatientsScore = lowRiskPatientsScore.Union(mediumRiskPatientsScore).Union(highRiskPatientsScore).Union(locallyAdvancedPatientsScore).Union(advancedN1M0PatientsScore).ToList();
			riskClasificationDTO.Total_total = ComputeRiskScoresDto(totalPatientsScore);
			riskClasificationDTO.Total_LowerThan60Years = ComputeRiskScoresDto(totalPatientsScore.FindAll(p => IsAgeLowerThan60Years(p.Age)));
			riskClasificationDTO.Total_Between60And69Years = ComputeRiskScoresDto(totalPatientsScore.FindAll(p => IsAgeBetween60And69Years(p.Age)));
			riskClasificationDTO.Total_Between70And79Years = ComputeRiskScoresDto(totalPatientsScore.FindAll(p => IsBetween70And79Years(p.Age)));
			riskClasificationDTO.Total_GreaterThan79Years = ComputeRiskScoresDto(totalPatientsScore.FindAll(p => IsAgeGreaterThan79Years(p.Age)));

			return riskClasificationDTO;
		}

		/// <summary>
		/// Selects difference rows by patient and section only. A patient with several difference
		/// rows for the section contributes all of them.
		/// </summary>
		private List<SectionScoresDifferenceRow> GetPatientsWithScoresDifference(int sectionId, List<CaseRow> caseList)
		{
			List<SectionScoresDifferenceRow> patientsList = new List<SectionScoresDifferenceRow>();
			// Membership is tested against the PatientIDs of caseList, rebuilt for each row. A
			// null list throws once a row is tested, but an empty list simply yields no rows.
			patientsList = _SectionScoresDifferenceList.Where(ss => caseList.Select(c => c.PatientRow.PatientID).Contains(ss.PatientID) && ss.SectionID == sectionId).ToList();
			return patientsList;
		}

		/// <summary>
		/// Overload for difference rows: it counts distinct patients and feeds every
		/// ScoreDifference into the shared statistics.
		/// </summary>
		private RiskScoresDTO ComputeRiskScoresDto(List<SectionScoresDifferenceRow> scoresDifferenceList)
		{
			RiskScoresDTO riskScoresDto = new RiskScoresDTO();

			// A patient with two difference rows in the section counts as one patient but
			// contributes two values.
			IEnumerable<string> patientIds = scoresDifferenceList.Select(p => p.PatientID).Distinct();

			if (patientIds == null || patientIds.Count() == 0)
			{
				return GetEmptyRiskScore();
			}

			// Differences are sorted ascending, so negative values come first. For differences -3,
			// 0 and 5, Min is -3 and Max is 5.
			IEnumerable<decimal> allPatientScores = scoresDifferenceList.OrderBy(x => x.ScoreDifference).Select(s => s.ScoreDifference);

			riskScoresDto = ComputeRiskScores(patientIds, allPatientScores);

			return riskScoresDto;
		}

		/// <summary>
		/// Age helpers for CaseRow. They derive the age from the birth date instead of reading a
		/// stored age, but use the same inclusive bands as the int overloads.
		/// </summary>
		private static bool IsAgeLowerThan60Years(CaseRow c)
		{
			return IsAgeBetween(c, 0, 59);
		}

		private static bool IsAgeBetween60And69Years(CaseRow c)
		{
			return IsAgeBetween(c, 60, 69);
		}

		private static bool IsBetween70And79Years(CaseRow c)
		{
			return IsAgeBetween(c, 70, 79);
		}

		private static bool IsAgeGreaterThan79Years(CaseRow c)
		{
			return IsAgeBetween(c, 80, 120);
		}

		/// <summary>
		/// Applies the inclusive band check to an age computed from the birth year.
		/// </summary>
		private static bool IsAgeBetween(CaseRow c, int startYear, int endYear)
		{
			// Only years are subtracted, so a patient whose birthday has not yet come this year is
			// counted one year older. Results also change when the year turns.
			int age = System.DateTime.Now.Year - c.PatientRow.Birthday.Year;
			return IsAgeBetween(age, startYear, endYear);
		}

		/// <summary>
		/// Age bands used by the grids: 0–59, 60–69, 70–79 and 80–120, all inclusive, with no gaps
		/// between them.
		/// </summary>
		private static bool IsAgeLowerThan60Years(int age)
		{
			return IsAgeBetween(age, 0, 59);
		}

		private static bool IsAgeBetween60And69Years(int age)
		{
			return IsAgeBetween(age, 60, 69);
		}

		private static bool IsBetween70And79Years(int age)
		{
			return IsAgeBetween(age, 70, 79);
		}

		/// <summary>
		/// The upper limit 120 caps the last band. An age of 121, like a negative age, falls into
		/// no band.
		/// </summary>
		private static bool IsAgeGreaterThan79Years(int age)
		{
			return IsAgeBetween(age, 80, 120);
		}

		/// <summary>
		/// Both limits are inclusive. Age 59 passes (0, 59) and fails (60, 69), so adjacent bands
		/// never share an age.
		/// </summary>
		private static bool IsAgeBetween(int age, int startYear, int endYear)
		{
			if (age >= startYear && age <= endYear)
				return true;
			else
				return false;
		}
	}
}

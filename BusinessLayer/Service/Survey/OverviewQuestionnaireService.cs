/*
 * Counts consented cases per introduction year and follow-up stage for a questionnaire overview
 * grid, fills in percentage and answer-rate cells, and lists the patient and case IDs behind a
 * clicked count. ComputeOverviewQuestionnaire takes every case from
 * CommonEpicService.GetAllCasesForPCO and keeps those that pass a pretherapeutic date check around
 * diagnosis, surgery, treatment or radiotherapy dates. It then narrows each column stage by stage
 * through posttherapeutic windows built from 6 months and multiples of 12 months, widened by the
 * Post tolerances. The class holds no fields, so its only shared state is the saved DTO and the
 * general configuration, both reached through new DataManager instances. GetDataSource and
 * GetPatientNames read whatever DTO the last compute run saved, so the compute must run first for
 * them to reflect current cases. Cases fall into two rule families through CommonService.IsNI and
 * CommonService.IsIV, and each family measures from its own reference dates.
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
using OP.DataAccesLayer.DTO;
using OP.Util;
using static OP.CustomResources.ResourceFiles.Survey.OverviewQuestionnaire.ResourceOverviewQuestionnaire;

namespace OP.BusinessLayer.Service.Survey
{
	/// <summary>
	/// Builds and serves the questionnaire overview. ComputeOverviewQuestionnaire derives every
	/// case list and saves them in one SurveyOverviewQuestionnaireDTO. GetDataSource and the
	/// patient drill-down read that DTO back through DataManager and do no case filtering of their
	/// own. Each list exists once per column and once per stage. There are ten indicator-year
	/// columns plus a total, and the stages are pretherapeutic, six months, then one to ten years.
	/// </summary>
	public class OverviewQuestionnaireService
	{
		/// <summary>
		/// Returns the grid rows in display order. First comes a header row, then the
		/// count-and-rate row of the pretherapeutic stage. Each follow-up stage whose Config flag
		/// is set follows, then a second header, then one answer-rate row per stage under the same
		/// flags. Rows are positional, so reordering the Add calls changes which line of the bound
		/// grid shows which stage. Every model takes a label and 22 cells: a count and a rate for
		/// each of the ten indicator-year columns, then a count and a rate for the total column.
		/// </summary>
		public BindingList<OverviewQuestionnaireModel> GetDataSource()
		{
			// The header row carries only its category label. All 22 cells are empty strings, so
			// the grid shows a titled line without numbers. It sits in the initializer so it comes
			// before every data row.
			BindingList<OverviewQuestionnaireModel> bc = new BindingList<OverviewQuestionnaireModel>()
			{
				//Column Header
				new OverviewQuestionnaireModel(category_NumberOfQuestionnaires, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty)
			};

			// A new DataManager for each call. The DTO read here is the one
			// ComputeOverviewQuestionnaire passes to SaveOverviewQuestionnaireDTO; this method
			// does no case filtering itself.
			OP.DataAccesLayer.ApplicationData.DataManager dm = new DataAccesLayer.ApplicationData.DataManager();
			// The DTO lists are only counted here or passed to the two rate helpers. None of them
			// is changed by this method.
			SurveyOverviewQuestionnaireDTO overviewQuestionnaireDataTable = dm.GetOverviewQuestionnaireDTO();
			// Used here only for the Config flags that decide which follow-up rows appear. The
			// flags do not change the DTO contents.
			OP.DataAccesLayer.DTO.GeneralInformationDTO generalInformationDTO = dm.GetGeneralInformation();

			// Pretherapeutic row. Its rate cells pass the same list twice. This stage is the base
			// that every follow-up rate in the same column is measured against, so here the helper
			// compares each count with itself. Example: 40 cases in the first column gives the
			// helper "40" and "40".
			bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_Pretherapeutic,
												  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne.Count.ToString(),
												  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne),
												  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo.Count.ToString(),
												  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo),
												  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearThree.Count.ToString(),
												  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearThree, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearThree),
												  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFour.Count.ToString(),
												  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFour, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFour),
												  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFive.Count.ToString(),
												  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFive, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFive),
												  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSix.Count.ToString(),
												  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSix, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSix),
												  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSeven.Count.ToString(),
												  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSeven, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSeven),
												  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearEight.Count.ToString(),
												  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearEight, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearEight),
												  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearNine.Count.ToString(),
												  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearNine, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearNine),
												  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTen.Count.ToString(),
												  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTen, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTen),
												  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_Total.Count.ToString(),
												  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_Total, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_Total)));

			// Each follow-up row is added only when its Config flag is set. The rate base is the
			// pretherapeutic list of the same column, not the stage before. The six-month and
			// ten-year percentages of one column therefore share one base. Example: 40
			// pretherapeutic cases and 30 at six months give the helper "40" and "30" for that
			// cell.
			if (generalInformationDTO.Config.Months6)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_After6Months,
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearOne.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearOne),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearTwo.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearTwo),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearThree.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearThree, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearThree),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearFour.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFour, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearFour),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearFive.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFive, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearFive),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearSix.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSix, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearSix),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearSeven.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSeven, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearSeven),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearEight.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearEight, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearEight),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearNine.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearNine, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearNine),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearTen.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTen, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearTen),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_Total.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_Total, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_Total)));

			// One-year row, again measured against the pretherapeutic list of each column. The
			// one-year list was filtered from the six-month list of the same compute run, so its
			// count cannot exceed the six-month count in the same column.
			if (generalInformationDTO.Config.Year1)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_After1Year,
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearOne.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearOne),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearTwo.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearTwo),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearThree.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearThree, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearThree),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearFour.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFour, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearFour),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearFive.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFive, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearFive),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearSix.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSix, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearSix),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearSeven.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSeven, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearSeven),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearEight.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearEight, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearEight),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearNine.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearNine, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearNine),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearTen.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTen, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearTen),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_Total.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_Total, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_Total)));

			// Two-year row. Its flag is independent of the others. Turning Year1 off hides the
			// one-year row, but the two-year lists were still filtered through the one-year lists
			// during the compute run.
			if (generalInformationDTO.Config.Year2)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_after2Years,
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearOne.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearOne),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearTwo.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearTwo),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearThree.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearThree, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearThree),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearFour.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFour, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearFour),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearFive.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFive, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearFive),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearSix.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSix, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearSix),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearSeven.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSeven, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearSeven),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearEight.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearEight, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearEight),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearNine.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearNine, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearNine),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearTen.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTen, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearTen),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_Total.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_Total, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_Total)));

			// Three-year row, built from the 36-month lists, with the pretherapeutic list of each
			// column as the rate base.
			if (generalInformationDTO.Config.Year3)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_after3Years,
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearOne.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearOne),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearTwo.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearTwo),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearThree.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearThree, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearThree),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearFour.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFour, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearFour),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearFive.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFive, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearFive),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearSix.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSix, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearSix),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearSeven.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSeven, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearSeven),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearEight.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearEight, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearEight),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearNine.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearNine, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearNine),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearTen.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTen, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearTen),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_Total.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_Total, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_Total)));

			// Four-year row, built from the 48-month lists. Its count can be no larger than the
			// three-year count of the same column.
			if (generalInformationDTO.Config.Year4)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_after4Years,
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearOne.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearOne),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearTwo.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearTwo),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearThree.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearThree, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearThree),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearFour.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFour, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearFour),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearFive.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFive, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearFive),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearSix.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSix, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearSix),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearSeven.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSeven, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearSeven),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearEight.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearEight, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearEight),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearNine.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearNine, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearNine),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearTen.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTen, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearTen),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_Total.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_Total, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_Total)));

			// Five-year row from the 60-month lists. The rate base is still the pretherapeutic
			// list, not the four-year list.
			if (generalInformationDTO.Config.Year5)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_after5Years,
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearOne.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearOne),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearTwo.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearTwo),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearThree.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearThree, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearThree),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearFour.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFour, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearFour),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearFive.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFive, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearFive),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearSix.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSix, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearSix),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearSeven.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSeven, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearSeven),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearEight.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearEight, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearEight),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearNine.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearNine, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearNine),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearTen.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTen, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearTen),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_Total.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_Total, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_Total)));

			// Six-year row from the 72-month lists. The total cell uses the two Total lists, which
			// GetSumOfCases built in the compute run.
			if (generalInformationDTO.Config.Year6)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_after6Years,
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearOne.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearOne),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearTwo.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearTwo),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearThree.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearThree, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearThree),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearFour.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFour, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearFour),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearFive.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFive, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearFive),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearSix.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSix, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearSix),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearSeven.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSeven, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearSeven),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearEight.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearEight, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearEight),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearNine.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearNine, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearNine),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearTen.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTen, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearTen),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_Total.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_Total, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_Total)));

			// Seven-year row from the 84-month lists, shown only under Config.Year7.
			if (generalInformationDTO.Config.Year7)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_after7Years,
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearOne.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearOne),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearTwo.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearTwo),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearThree.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearThree, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearThree),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearFour.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFour, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearFour),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearFive.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFive, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearFive),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearSix.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSix, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearSix),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearSeven.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSeven, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearSeven),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearEight.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearEight, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearEight),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearNine.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearNine, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearNine),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearTen.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTen, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearTen),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_Total.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_Total, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_Total)));


			// Eight-year row from the 96-month lists, shown only under Config.Year8.
			if (generalInformationDTO.Config.Year8)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_after8Years,
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearOne.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearOne),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearTwo.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearTwo),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearThree.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearThree, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearThree),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearFour.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFour, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearFour),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearFive.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFive, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearFive),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearSix.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSix, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearSix),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearSeven.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSeven, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearSeven),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearEight.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearEight, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearEight),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearNine.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearNine, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearNine),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearTen.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTen, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearTen),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_Total.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_Total, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_Total)));

			// Nine-year row from the 108-month lists, shown only under Config.Year9.
			if (generalInformationDTO.Config.Year9)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_after9Years,
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearOne.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearOne),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearTwo.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearTwo),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearThree.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearThree, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearThree),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearFour.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFour, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearFour),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearFive.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFive, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearFive),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearSix.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSix, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearSix),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearSeven.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSeven, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearSeven),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearEight.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearEight, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearEight),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearNine.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearNine, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearNine),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearTen.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTen, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearTen),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_Total.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_Total, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_Total)));

			// Ten-year row from the 120-month lists. A case counts here only after passing all ten
			// follow-up stages before it.
			if (generalInformationDTO.Config.Year10)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_after10Years,
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearOne.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearOne),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearTwo.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearTwo),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearThree.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearThree, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearThree),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearFour.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFour, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearFour),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearFive.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFive, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearFive),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearSix.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSix, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearSix),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearSeven.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSeven, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearSeven),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearEight.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearEight, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearEight),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearNine.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearNine, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearNine),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearTen.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTen, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearTen),
													  overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_Total.Count.ToString(),
													  GetRateOfQuestionnaires(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_Total, overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_Total)));


			// Second header, which starts the answer-rate section. Like the first header, all 22
			// cells are empty strings.
			bc.Add(new OverviewQuestionnaireModel(category_RateOfAnsweredQuestion, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 
									   string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 
									   string.Empty, string.Empty));

			// Answer-rate rows fill only the rate cells and pass null for every count cell, so
			// they show no case numbers. They reuse the row labels of the count section. Code that
			// works from the label text alone, as the patient drill-down does, resolves a rate row
			// to the same list as the count row of that stage.
			bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_Pretherapeutic,
												  null,
												  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne),
												  null,
												  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo),
												  null,
												  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearThree),
												  null,
												  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFour),
												  null,
												  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFive),
												  null,
												  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSix),
												  null,
												  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSeven),
												  null,
												  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearEight),
												  null,
												  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearNine),
												  null,
												  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTen),
												  null,
												  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_pretherapeutic_Total)
												  ));
			// Same Config flag as the six-month count row, so a stage appears in both sections or
			// in neither.
			if (generalInformationDTO.Config.Months6)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_After6Months,
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearOne),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearTwo),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearThree),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearFour),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearFive),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearSix),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearSeven),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearEight),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearNine),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_IndicatorYearTen),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Months_Total)
													  ));

			// Answer rate of the one-year lists, shown under the same Year1 flag as the one-year
			// count row.
			if (generalInformationDTO.Config.Year1)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_After1Year,
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearOne),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearTwo),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearThree),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearFour),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearFive),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearSix),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearSeven),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearEight),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearNine),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_IndicatorYearTen),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after1Year_Total)
													  ));

			// Answer rate of the two-year lists, under Config.Year2.
			if (generalInformationDTO.Config.Year2)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_after2Years,
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearOne),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearTwo),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearThree),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearFour),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearFive),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearSix),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearSeven),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearEight),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearNine),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_IndicatorYearTen),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after2Years_Total)
													  ));

			// Answer rate of the three-year lists, under Config.Year3.
			if (generalInformationDTO.Config.Year3)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_after3Years,
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearOne),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearTwo),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearThree),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearFour),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearFive),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearSix),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearSeven),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearEight),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearNine),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_IndicatorYearTen),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after3Years_Total)
													  ));

			// Answer rate of the four-year lists, under Config.Year4.
			if (generalInformationDTO.Config.Year4)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_after4Years,
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearOne),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearTwo),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearThree),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearFour),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearFive),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearSix),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearSeven),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearEight),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearNine),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_IndicatorYearTen),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after4Years_Total)
													  ));

			// Answer rate of the five-year lists, under Config.Year5.
			if (generalInformationDTO.Config.Year5)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_after5Years,
														null,
														GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearOne),
														null,
														GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearTwo),
														null,
														GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearThree),
														null,
														GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearFour),
														null,
														GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearFive),
														null,
														GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearSix),
														null,
														GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearSeven),
														null,
														GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearEight),
														null,
														GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearNine),
														null,
														GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_IndicatorYearTen),
														null,
														GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after5Years_Total)
														));

			// Answer rate of the six-year lists, under Config.Year6.
			if (generalInformationDTO.Config.Year6)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_after6Years,
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearOne),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearTwo),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearThree),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearFour),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearFive),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearSix),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearSeven),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearEight),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearNine),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_IndicatorYearTen),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after6Years_Total)
													  ));

			// Answer rate of the seven-year lists, under Config.Year7.
			if (generalInformationDTO.Config.Year7)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_after7Years,
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearOne),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearTwo),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearThree),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearFour),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearFive),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearSix),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearSeven),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearEight),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearNine),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_IndicatorYearTen),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after7Years_Total)
													  ));

			// Answer rate of the eight-year lists, under Config.Year8.
			if (generalInformationDTO.Config.Year8)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_after8Years,
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearOne),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearTwo),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearThree),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearFour),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearFive),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearSix),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearSeven),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearEight),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearNine),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_IndicatorYearTen),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after8Years_Total)
													  ));

			// Answer rate of the nine-year lists, under Config.Year9.
			if (generalInformationDTO.Config.Year9)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_after9Years,
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearOne),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearTwo),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearThree),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearFour),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearFive),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearSix),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearSeven),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearEight),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearNine),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_IndicatorYearTen),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after9Years_Total)
													  ));

			// Answer rate of the ten-year lists, under Config.Year10. The last cell uses the
			// ten-year Total list.
			if (generalInformationDTO.Config.Year10)
				bc.Add(new OverviewQuestionnaireModel(OP.BusinessLayer.ConstantsBL.Constants.SpaceX4 + row_after10Years,
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearOne),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearTwo),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearThree),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearFour),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearFive),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearSix),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearSeven),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearEight),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearNine),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_IndicatorYearTen),
													  null,
													  GetRateOfAnsweredQuestions(overviewQuestionnaireDataTable.nrQuestionnairesAnswered_number_after10Years_Total)
													  ));

			// A new BindingList is built on every call, so each call reflects the DTO and flags as
			// they are read at that moment.
			return bc;
		}

		/// <summary>
		/// Recomputes every case list of the overview and saves them together in one
		/// SurveyOverviewQuestionnaireDTO at the end. The blocks must run in the order written.
		/// Each follow-up stage is filtered from the list of the stage before it, in the same
		/// column. So a case counts at two years only if it also counted pretherapeutically, at six
		/// months and at one year. Moving a block above the block it reads from would hand it a
		/// list this run has not yet set. The Config flags that hide follow-up rows in
		/// GetDataSource are not checked here. Hidden stages are still computed and saved, and
		/// later stages still pass through them.
		/// </summary>
		public void ComputeOverviewQuestionnaire()
		{
			// A fresh DTO is filled here, so nothing from the previously saved overview carries
			// over. Every list field is assigned below before the save.
			OP.DataAccesLayer.DTO.SurveyOverviewQuestionnaireDTO overviewQuestionnaire = new SurveyOverviewQuestionnaireDTO();
			// This DataManager instance is used only for the final save.
			OP.DataAccesLayer.ApplicationData.DataManager dm = new OP.DataAccesLayer.ApplicationData.DataManager();

			// All cases the overview considers. Every list below is a subset of this one, reached
			// through the pretherapeutic filter.
			List<Data.DSPatients.CaseRow> casesListPCO = new CommonEpicService().GetAllCasesForPCO();

			// Supplies IndicatorYear, the calendar year of the first column, and the flags
			// IndicatorYearOne to IndicatorYearTen that switch single columns on or off.
			OP.DataAccesLayer.DTO.GeneralInformationDTO generalInformationDTO = new DataAccesLayer.ApplicationData.DataManager().GetGeneralInformation();

			// One empty list stands in for every disabled indicator-year column. The same instance
			// is assigned to each disabled pretherapeutic field of the DTO, so nothing may add to
			// it. An addition would show up in every disabled column at once. The follow-up
			// filters turn it into fresh empty lists, so a disabled column shows 0 at every stage.
			List<CaseRow> emptyList = new List<CaseRow>();

			// Column n covers cases introduced in IndicatorYear + (n - 1). Example: with
			// IndicatorYear 2015 the ten columns cover 2015 up to 2024. A column whose flag is off
			// gets the shared empty list and so counts 0 at every stage.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne = generalInformationDTO.Config.IndicatorYearOne ?
			                                                                                        GetPretherapeuticQuestionnaires(casesListPCO
				                                                                                                                        ,
				                                                                                                                        generalInformationDTO
					                                                                                                                        .IndicatorYear) : emptyList;
			
			// Second column: IndicatorYear + 1, so 2016 when IndicatorYear is 2015.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo = generalInformationDTO.Config.IndicatorYearTwo ?
			                                                                                        GetPretherapeuticQuestionnaires(casesListPCO
				                                                                                                                        ,
				                                                                                                                        generalInformationDTO
					                                                                                                                        .IndicatorYear + 1) : emptyList;

			// Third column: IndicatorYear + 2, so 2017 when IndicatorYear is 2015.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearThree = generalInformationDTO.Config.IndicatorYearThree ?
			                                                                                          GetPretherapeuticQuestionnaires(casesListPCO
				                                                                                                                          ,
				                                                                                                                          generalInformationDTO
					                                                                                                                          .IndicatorYear + 2) : emptyList;

			// Fourth column: IndicatorYear + 3, so 2018 when IndicatorYear is 2015.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFour = generalInformationDTO.Config.IndicatorYearFour ?
			                                                                                         GetPretherapeuticQuestionnaires(casesListPCO
				                                                                                                                         ,
				                                                                                                                         generalInformationDTO
					                                                                                                                         .IndicatorYear + 3) :emptyList;

			// Fifth column: IndicatorYear + 4, so 2019 when IndicatorYear is 2015.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFive = generalInformationDTO.Config.IndicatorYearFive ?
			                                                                                        GetPretherapeuticQuestionnaires(casesListPCO
				                                                                                                                        ,
				                                                                                                                        generalInformationDTO
					                                                                                                                        .IndicatorYear + 4) : emptyList;

			// Sixth column: IndicatorYear + 5, so 2020 when IndicatorYear is 2015.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSix = generalInformationDTO.Config.IndicatorYearSix ?
			                                                                                        GetPretherapeuticQuestionnaires(casesListPCO
				                                                                                                                        ,
				                                                                                                                        generalInformationDTO
					                                                                                                                        .IndicatorYear + 5) : emptyList;

			// Seventh column: IndicatorYear + 6, so 2021 when IndicatorYear is 2015.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSeven = generalInformationDTO.Config.IndicatorYearSeven ?
			                                                                                          GetPretherapeuticQuestionnaires(casesListPCO
				                                                                                                                          ,
				                                                                                                                          generalInformationDTO
					                                                                                                                          .IndicatorYear + 6) : emptyList;

			// Eighth column: IndicatorYear + 7, so 2022 when IndicatorYear is 2015.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearEight = generalInformationDTO.Config.IndicatorYearEight ?
			                                                                                           GetPretherapeuticQuestionnaires(casesListPCO
				                                                                                                                           ,
				                                                                                                                           generalInformationDTO
					                                                                                                                           .IndicatorYear + 7) : emptyList;

			// Ninth column: IndicatorYear + 8, so 2023 when IndicatorYear is 2015.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearNine = generalInformationDTO.Config.IndicatorYearNine ?
			                                                                                         GetPretherapeuticQuestionnaires(casesListPCO
				                                                                                                                         ,
				                                                                                                                         generalInformationDTO
					                                                                                                                         .IndicatorYear + 8) : emptyList;

			// Tenth column: IndicatorYear + 9, so 2024 when IndicatorYear is 2015.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTen = generalInformationDTO.Config.IndicatorYearTen ?
			                                                                                        GetPretherapeuticQuestionnaires(casesListPCO
				                                                                                                                        ,
				                                                                                                                        generalInformationDTO
					                                                                                                                        .IndicatorYear + 9) : emptyList;

			// The total column is built by CommonService.GetSumOfCases from the ten pretherapeutic
			// column lists. Disabled columns contribute their empty list. It must come after all
			// ten assignments so that every argument is already set. It is also the rate base for
			// every follow-up total cell in GetDataSource.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_pretherapeutic_Total = CommonService.GetSumOfCases(
			                                                                                                overviewQuestionnaire
				                                                                                                .nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne,
			                                                                                                overviewQuestionnaire
				                                                                                                .nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo,
			                                                                                                overviewQuestionnaire
				                                                                                                .nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearThree,
			                                                                                                overviewQuestionnaire
				                                                                                                .nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFour,
			                                                                                                overviewQuestionnaire
				                                                                                                .nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFive,
			                                                                                                overviewQuestionnaire
				                                                                                                .nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSix,
			                                                                                                overviewQuestionnaire
				                                                                                                .nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSeven,
			                                                                                                overviewQuestionnaire
				                                                                                                .nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearEight,
			                                                                                                overviewQuestionnaire
				                                                                                                .nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearNine,
			                                                                                                overviewQuestionnaire
				                                                                                                .nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTen);

			//After 6 months;
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Months_IndicatorYearOne = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne,
			                                                                                                                     6,
			                                                                                                                     6);

			// Six-month stage, second column. Like the first column just above, it draws only on
			// the pretherapeutic list of its own column, with six months as both bounds. Example:
			// with PostMinus 1 and PostPlus 2 the window handed to the checks is 5 to 8 months.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Months_IndicatorYearTwo = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo,
			                                                                                                                     6,
			                                                                                                                     6);
			// The third column reads the third pretherapeutic list. Pairing a stage with another
			// column's list would bring in cases of a different introduction year.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Months_IndicatorYearThree = GetQuestionnairesBasedOnMonths(
			                                                                                                                       overviewQuestionnaire
				                                                                                                                       .nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearThree,
			                                                                                                                       6,
			                                                                                                                       6);
			// Six-month stage of the fourth column, read from the pretherapeutic list of cases
			// introduced in IndicatorYear + 3. With Config.PostMinus 0 and Config.PostPlus 0 the
			// checks receive exactly 6 and 6. If Config.IndicatorYearFour is off, the input is the
			// shared emptyList. The Union and ToList at the end of GetQuestionnairesBasedOnMonths
			// then return a new empty list, so the shared instance itself never reaches this
			// field.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Months_IndicatorYearFour = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFour,
			                                                                                                                      6,
			                                                                                                                      6);
			// Fifth column, cases introduced in IndicatorYear + 4. The result can only shrink the
			// input. If 25 cases stand in the fifth pretherapeutic list, this list holds between 0
			// and 25 of those same rows. In GetDataSource its size fills the fifth count cell of
			// the six-month row, and its rate cell is measured against those 25. The one-year
			// block reads this field for its fifth-column call, so this assignment has to stay
			// above it.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Months_IndicatorYearFive = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearFive,
			                                                                                                                      6,
			                                                                                                                      6);
			// Sixth column, IndicatorYear + 5. A case for which CommonService.IsNI and
			// CommonService.IsIV are both false was never in the pretherapeutic list, so it cannot
			// appear here either. A case for which both hold is tested under the NI rule and all
			// three IV rules inside GetQuestionnairesBasedOnMonths. It still counts once, because
			// the four partial results are merged with Union over the same row objects.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Months_IndicatorYearSix = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSix,
			                                                                                                                     6,
			                                                                                                                     6);
			// Seventh column, IndicatorYear + 6. With PostMinus 2 and PostPlus 4 the checks
			// receive 4 and 10, a span of six months around the nominal six. The span is PostMinus
			// + PostPlus wide because minMonths and maxMonths are both 6 here. The configured
			// tolerances apply equally to every stage, so only different bound arguments in a call
			// make one stage's window differ in size from the others.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Months_IndicatorYearSeven = GetQuestionnairesBasedOnMonths(
			                                                                                                                       overviewQuestionnaire
				                                                                                                                       .nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearSeven,
			                                                                                                                       6,
			                                                                                                                       6);
			// Eighth column, IndicatorYear + 7. Each of the ten six-month calls creates its own
			// CommonEpicService and DataManager and reads the general configuration twice, so this
			// stage alone loads it twenty times. The configured values matter only inside the
			// per-case date checks. The count placed in the grid is simply the size of the list
			// returned here.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Months_IndicatorYearEight = GetQuestionnairesBasedOnMonths(
			                                                                                                                        overviewQuestionnaire
				                                                                                                                        .nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearEight,
			                                                                                                                        6,
			                                                                                                                        6);
			// Ninth column, IndicatorYear + 8. For the NI part of the input the window is measured
			// from DateDiagnosis. IV cases go through the surgery-only rule, the radiotherapy rule
			// and the combined treatment-and-radiotherapy rule, and passing any one of them keeps
			// the case. Example: an IV case that passes only the combined rule still ends up in
			// this list and adds 1 to the ninth six-month count.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Months_IndicatorYearNine = GetQuestionnairesBasedOnMonths(
			                                                                                                                       overviewQuestionnaire
				                                                                                                                       .nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearNine,
			                                                                                                                       6,
			                                                                                                                       6);
			// Tenth column, IndicatorYear + 9, and the last of the ten arguments of the six-month
			// total just below. The drill-down has no entry for the tenth column, so clicking this
			// count cell in the grid returns an empty list. The count and rate still show, because
			// GetDataSource reads the field directly from the saved DTO.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Months_IndicatorYearTen = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTen,
			                                                                                                                      6,
			                                                                                                                      6);
			// Total of the six-month stage over the ten column lists. In GetDataSource its rate is
			// taken against the pretherapeutic total.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Months_Total = CommonService.GetSumOfCases(
			                                                                                     overviewQuestionnaire
				                                                                                     .nrQuestionnairesAnswered_number_after6Months_IndicatorYearOne,
			                                                                                     overviewQuestionnaire
				                                                                                     .nrQuestionnairesAnswered_number_after6Months_IndicatorYearTwo,
			                                                                                     overviewQuestionnaire
				                                                                                     .nrQuestionnairesAnswered_number_after6Months_IndicatorYearThree,
			                                                                                     overviewQuestionnaire
				                                                                                     .nrQuestionnairesAnswered_number_after6Months_IndicatorYearFour,
			                                                                                     overviewQuestionnaire
				                                                                                     .nrQuestionnairesAnswered_number_after6Months_IndicatorYearFive,
			                                                                                     overviewQuestionnaire
				                                                                                     .nrQuestionnairesAnswered_number_after6Months_IndicatorYearSix,
			                                                                                     overviewQuestionnaire
				                                                                                     .nrQuestionnairesAnswered_number_after6Months_IndicatorYearSeven,
			                                                                                     overviewQuestionnaire
				                                                                                     .nrQuestionnairesAnswered_number_after6Months_IndicatorYearEight,
			                                                                                     overviewQuestionnaire
				                                                                                     .nrQuestionnairesAnswered_number_after6Months_IndicatorYearNine,
			                                                                                     overviewQuestionnaire
				                                                                                     .nrQuestionnairesAnswered_number_after6Months_IndicatorYearTen);

			//After 1 years;
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_IndicatorYearOne = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after6Months_IndicatorYearOne,
			                                                                                                                    12,
			                                                                                                                    12);

			// From here on, each stage filters the previous follow-up stage of the same column,
			// not the pretherapeutic list. GetQuestionnairesBasedOnMonths only keeps rows taken
			// from the list it is given. The one-year list is therefore a subset of the six-month
			// list. Example: 40 pretherapeutic cases and 30 at six months leave at most 30 at one
			// year. Twelve months is passed as both bounds; the tolerance comes only from
			// PostMinus and PostPlus. With PostMinus 3 and PostPlus 3 the checks receive 9 and 15.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_IndicatorYearTwo = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after6Months_IndicatorYearTwo,
			                                                                                                                    12,
			                                                                                                                    12);
			// One-year stage, third column. The six-month list of the third column is filtered
			// again, now for a window around 12 months. A case kept at six months can fail here
			// when its dates do not fit the later window. It then also drops out of the two-year
			// to ten-year lists of this column. Example: 18 cases at six months and 15 here leave
			// at most 15 for two years.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_IndicatorYearThree = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after6Months_IndicatorYearThree,
			                                                                                                                      12,
			                                                                                                                      12);
			// Fourth column. With PostMinus 6 and PostPlus 6 the one-year checks receive 6 and 18,
			// while the six-month checks under the same settings got 0 and 12. The two windows
			// then overlap between 6 and 12 months. Nothing in this class separates them, so how a
			// case with dates in that overlap is judged rests on the date checks in
			// CommonEpicService.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_IndicatorYearFour = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after6Months_IndicatorYearFour,
			                                                                                                                     12,
			                                                                                                                     12);
			// Fifth column, cases introduced in IndicatorYear + 4. In the one-year row, the rate
			// cell sets this count against the fifth pretherapeutic count, not against the
			// six-month count above it. Example: 25 pretherapeutic cases, 20 at six months and 16
			// here give the rate helper "25" and "16", and the 20 plays no part in that cell.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_IndicatorYearFive = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after6Months_IndicatorYearFive,
			                                                                                                                     12,
			                                                                                                                     12);
			// Sixth column. The input is the six-month list of the sixth column, which is itself a
			// filtered copy. Every row here is therefore also in the sixth pretherapeutic list, so
			// it has Consent "Y" and a DateIntroduce in IndicatorYear + 5.
			// GetQuestionnairesBasedOnMonths relies on that and tests neither condition again.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_IndicatorYearSix = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after6Months_IndicatorYearSix,
			                                                                                                                    12,
			                                                                                                                    12);
			// Seventh column. For IV cases the surgery-only rule requires a non-empty SurgeryDate
			// and empty radiotherapy and treatment type lists. A case with radiotherapy has to
			// pass the rule that measures from the last radiotherapy end date instead. Each call
			// tests all rules afresh, so a case can pass the six-month stage under one rule and
			// pass here under another.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_IndicatorYearSeven = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after6Months_IndicatorYearSeven,
			                                                                                                                      12,
			                                                                                                                      12);
			// Eighth column. If the eighth pretherapeutic list was the shared emptyList, the
			// six-month call already turned it into a separate empty list. This call receives that
			// list and returns yet another empty one. The one-year count of a disabled column
			// therefore shows 0, and its rate cell passes "0" and "0" to the helper.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_IndicatorYearEight = GetQuestionnairesBasedOnMonths(
			                                                                                                                       overviewQuestionnaire
				                                                                                                                       .nrQuestionnairesAnswered_number_after6Months_IndicatorYearEight,
			                                                                                                                       12,
			                                                                                                                       12);
			// Ninth column. When Config.Year1 is off, this list still sits between the six-month
			// and two-year stages of the ninth column. Example: with Year1 off and Year2 on, a
			// case that fits the six-month and two-year windows but not the one-year window is
			// missing from the visible two-year count, even though no one-year row is shown.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_IndicatorYearNine = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after6Months_IndicatorYearNine,
			                                                                                                                      12,
			                                                                                                                      12);
			// Tenth column, last of the one-year calls. The one-year total just below takes all
			// ten one-year fields, so it has to follow this assignment. In GetDataSource the total
			// cell of the one-year row is measured against the pretherapeutic total, which
			// GetSumOfCases built from the ten pretherapeutic lists.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_IndicatorYearTen = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after6Months_IndicatorYearTen,
			                                                                                                                     12,
			                                                                                                                     12);
			// Total of the one-year stage, assigned after all ten one-year column lists are set.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_Total = CommonService.GetSumOfCases(
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_IndicatorYearOne,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_IndicatorYearTwo,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_IndicatorYearThree,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_IndicatorYearFour,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_IndicatorYearFive,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_IndicatorYearSix,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_IndicatorYearSeven,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_IndicatorYearEight,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_IndicatorYearNine,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after1Year_IndicatorYearTen);

			//After 2 years;
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after2Years_IndicatorYearOne = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after1Year_IndicatorYearOne,
			                                                                                                                     24,
			                                                                                                                     24);

			// Two-year stage, 24 months as both bounds, filtered from the one-year lists. With
			// PostMinus 3 and PostPlus 3 the checks get 21 and 27. The one-year window under the
			// same settings is 9 to 15.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after2Years_IndicatorYearTwo = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after1Year_IndicatorYearTwo,
			                                                                                                                     24,
			                                                                                                                     24);
			// Two-year stage, third column, reading the one-year list of the same column. Each
			// yearly stage passes 12 months per year, so this one passes 12 × 2 = 24. With
			// PostMinus 0 and PostPlus 12 the checks receive 24 and 36. That upper bound reaches
			// the nominal value of the three-year stage.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after2Years_IndicatorYearThree = GetQuestionnairesBasedOnMonths(
			                                                                                                                       overviewQuestionnaire
				                                                                                                                       .nrQuestionnairesAnswered_number_after1Year_IndicatorYearThree,
			                                                                                                                       24,
			                                                                                                                       24);
			// Fourth column, cases introduced in IndicatorYear + 3. Its count in GetDataSource is
			// the size of this list, and its rate base is the fourth pretherapeutic list. Example:
			// 50 pretherapeutic cases and 12 here give the rate helper "50" and "12". The
			// drill-down has no fourth-column entry, so clicking this cell lists no patients.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after2Years_IndicatorYearFour = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after1Year_IndicatorYearFour,
			                                                                                                                      24,
			                                                                                                                      24);
			// Fifth column. With PostMinus 1 and PostPlus 5 the checks receive 23 and 29. The
			// unequal tolerances shift the window later than the nominal 24 months: it reaches 1
			// month below and 5 above.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after2Years_IndicatorYearFive = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after1Year_IndicatorYearFive,
			                                                                                                                      24,
			                                                                                                                      24);
			// Sixth column. This assignment reads a field the one-year block set earlier in this
			// run. Within a stage, the ten column assignments do not read each other, so their
			// order among themselves can change freely. The stage blocks, and each total after its
			// ten columns, must keep their sequence.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after2Years_IndicatorYearSix = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after1Year_IndicatorYearSix,
			                                                                                                                     24,
			                                                                                                                     24);
			// Seventh column. An IV case that passes none of the four rules for 24 months
			// disappears here, even if its dates would fit the three-year window. No later call
			// looks at cases outside this list. Example: a case fitting 6, 12 and 36 months but
			// not 24 is absent from the three-year count of this column.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after2Years_IndicatorYearSeven = GetQuestionnairesBasedOnMonths(
			                                                                                                                       overviewQuestionnaire
				                                                                                                                       .nrQuestionnairesAnswered_number_after1Year_IndicatorYearSeven,
			                                                                                                                       24,
			                                                                                                                       24);
			// Eighth column, IndicatorYear + 7. For IV cases with both treatment and radiotherapy,
			// ArePosttherapeuticDatesValid receives the last treatment end date and the last
			// radiotherapy end date. Here the widened window runs from 24 - PostMinus to 24 +
			// PostPlus, so tolerances of 2 give 22 to 26.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after2Years_IndicatorYearEight = GetQuestionnairesBasedOnMonths(
			                                                                                                                        overviewQuestionnaire
				                                                                                                                        .nrQuestionnairesAnswered_number_after1Year_IndicatorYearEight,
			                                                                                                                        24,
			                                                                                                                        24);
			// Ninth column, IndicatorYear + 8. The saved DTO keeps this list next to every other
			// stage list, rather than only its count. That is what lets the drill-down list
			// patients per stage later without recomputing anything. The grid reads only its
			// Count.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after2Years_IndicatorYearNine = GetQuestionnairesBasedOnMonths(
			                                                                                                                       overviewQuestionnaire
				                                                                                                                       .nrQuestionnairesAnswered_number_after1Year_IndicatorYearNine,
			                                                                                                                       24,
			                                                                                                                       24);
			// Tenth column, the last argument of the two-year total below. If Config.Year2 is off,
			// the two-year row disappears from the grid. Even so, this list is still computed and
			// saved, and it is passed on to the three-year call for the tenth column.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after2Years_IndicatorYearTen = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after1Year_IndicatorYearTen,
			                                                                                                                      24,
			                                                                                                                      24);
			// Total of the two-year stage over the ten column lists.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after2Years_Total = CommonService.GetSumOfCases(
			                                                                                                      overviewQuestionnaire
				                                                                                                      .nrQuestionnairesAnswered_number_after2Years_IndicatorYearOne,
			                                                                                                      overviewQuestionnaire
				                                                                                                      .nrQuestionnairesAnswered_number_after2Years_IndicatorYearTwo,
			                                                                                                      overviewQuestionnaire
				                                                                                                      .nrQuestionnairesAnswered_number_after2Years_IndicatorYearThree,
			                                                                                                      overviewQuestionnaire
				                                                                                                      .nrQuestionnairesAnswered_number_after2Years_IndicatorYearFour,
			                                                                                                      overviewQuestionnaire
				                                                                                                      .nrQuestionnairesAnswered_number_after2Years_IndicatorYearFive,
			                                                                                                      overviewQuestionnaire
				                                                                                                      .nrQuestionnairesAnswered_number_after2Years_IndicatorYearSix,
			                                                                                                      overviewQuestionnaire
				                                                                                                      .nrQuestionnairesAnswered_number_after2Years_IndicatorYearSeven,
			                                                                                                      overviewQuestionnaire
				                                                                                                      .nrQuestionnairesAnswered_number_after2Years_IndicatorYearEight,
			                                                                                                      overviewQuestionnaire
				                                                                                                      .nrQuestionnairesAnswered_number_after2Years_IndicatorYearNine,
			                                                                                                      overviewQuestionnaire
				                                                                                                      .nrQuestionnairesAnswered_number_after2Years_IndicatorYearTen);

			//After 3 years;
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after3Years_IndicatorYearOne = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after2Years_IndicatorYearOne,
			                                                                                                                    36,
			                                                                                                                    36);

			// Three-year stage, 36 months, filtered from the two-year lists. With PostMinus 3 and
			// PostPlus 3 the checks get 33 and 39.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after3Years_IndicatorYearTwo = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after2Years_IndicatorYearTwo,
			                                                                                                                    36,
			                                                                                                                    36);
			// Three-year stage, third column, 36 months, from the third column's two-year list.
			// The drill-down maps this list for the NumberYearThree column under row_after3Years.
			// Cells of columns four to ten are not mapped for any stage.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after3Years_IndicatorYearThree = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after2Years_IndicatorYearThree,
			                                                                                                                      36,
			                                                                                                                      36);
			// Fourth column. With PostMinus 3 and PostPlus 9 the checks receive 33 and 45. Under
			// the same settings the four-year checks receive 45 and 57, so the two windows meet at
			// 45 months.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after3Years_IndicatorYearFour = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after2Years_IndicatorYearFour,
			                                                                                                                     36,
			                                                                                                                     36);
			// Fifth column, cases introduced in IndicatorYear + 4. The count can be no larger than
			// the two-year count of this column, which is in turn bounded by the one-year and
			// six-month counts. Example: 25, 20, 16 and 14 along the earlier stages allow at most
			// 14 here.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after3Years_IndicatorYearFive = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after2Years_IndicatorYearFive,
			                                                                                                                     36,
			                                                                                                                     36);
			// Sixth column. The rate base in GetDataSource is still the sixth pretherapeutic list,
			// so the three-year rate of this column relates this count to the cases the column
			// started with. Example: 40 pretherapeutic cases and 10 here give the helper "40" and
			// "10".
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after3Years_IndicatorYearSix = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after2Years_IndicatorYearSix,
			                                                                                                                    36,
			                                                                                                                    36);
			// Seventh column. Each call builds new robCaseList and chCaseList from its own input.
			// An IV case that dropped out at an earlier stage never reaches the IV rules here,
			// whether or not its dates would fit 36 months.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after3Years_IndicatorYearSeven = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after2Years_IndicatorYearSeven,
			                                                                                                                      36,
			                                                                                                                      36);
			// Eighth column. For IV cases without treatment types but with radiotherapy, the
			// window is measured from the last radiotherapy end date, not from SurgeryDate.
			// Example: with PostMinus 3 and PostPlus 3 the check receives 33 and 39 together with
			// that end date, and the surgery date plays no part.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after3Years_IndicatorYearEight = GetQuestionnairesBasedOnMonths(
			                                                                                                                       overviewQuestionnaire
				                                                                                                                       .nrQuestionnairesAnswered_number_after2Years_IndicatorYearEight,
			                                                                                                                       36,
			                                                                                                                       36);
			// Ninth column. If IndicatorYearNine is off, this list is empty like every other
			// ninth-column list. Its contribution to the three-year total below is then an empty
			// list too.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after3Years_IndicatorYearNine = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after2Years_IndicatorYearNine,
			                                                                                                                      36,
			                                                                                                                      36);
			// Tenth column, last argument of the three-year total. The total cell in GetDataSource
			// counts that total list and rates it against the pretherapeutic total. The
			// drill-down's NumberTotal entry for row_after3Years reads the same saved total.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after3Years_IndicatorYearTen = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after2Years_IndicatorYearTen,
			                                                                                                                     36,
			                                                                                                                     36);
			// Total of the three-year stage over the ten column lists.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after3Years_Total = CommonService.GetSumOfCases(
			                                                                                                      overviewQuestionnaire
				                                                                                                      .nrQuestionnairesAnswered_number_after3Years_IndicatorYearOne,
			                                                                                                      overviewQuestionnaire
				                                                                                                      .nrQuestionnairesAnswered_number_after3Years_IndicatorYearTwo,
			                                                                                                      overviewQuestionnaire
				                                                                                                      .nrQuestionnairesAnswered_number_after3Years_IndicatorYearThree,
			                                                                                                      overviewQuestionnaire
				                                                                                                      .nrQuestionnairesAnswered_number_after3Years_IndicatorYearFour,
			                                                                                                      overviewQuestionnaire
				                                                                                                      .nrQuestionnairesAnswered_number_after3Years_IndicatorYearFive,
			                                                                                                      overviewQuestionnaire
				                                                                                                      .nrQuestionnairesAnswered_number_after3Years_IndicatorYearSix,
			                                                                                                      overviewQuestionnaire
				                                                                                                      .nrQuestionnairesAnswered_number_after3Years_IndicatorYearSeven,
			                                                                                                      overviewQuestionnaire
				                                                                                                      .nrQuestionnairesAnswered_number_after3Years_IndicatorYearEight,
			                                                                                                      overviewQuestionnaire
				                                                                                                      .nrQuestionnairesAnswered_number_after3Years_IndicatorYearNine,
			                                                                                                      overviewQuestionnaire
				                                                                                                      .nrQuestionnairesAnswered_number_after3Years_IndicatorYearTen);

			//After 4 years;
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_IndicatorYearOne = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after3Years_IndicatorYearOne,
			                                                                                                                    48,
			                                                                                                                    48);

			// Four-year stage, 48 months, filtered from the three-year lists. With PostMinus 3 and
			// PostPlus 3 the checks get 45 and 51.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_IndicatorYearTwo = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after3Years_IndicatorYearTwo,
			                                                                                                                    48,
			                                                                                                                    48);
			// Four-year stage, third column, 48 months, from the third column's three-year list.
			// This is the last stage the drill-down maps: row_after4Years has a key in each of its
			// four column dictionaries. Rows from five years on have no key, so clicking a
			// five-year count returns an empty list.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_IndicatorYearThree = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after3Years_IndicatorYearThree,
			                                                                                                                      48,
			                                                                                                                      48);
			// Fourth column. With PostMinus 0 and PostPlus 0 the checks receive 48 and 48. A case
			// must then fit exactly the four-year mark as the date checks define it, and it must
			// also have fit every earlier window of this column.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_IndicatorYearFour = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after3Years_IndicatorYearFour,
			                                                                                                                     48,
			                                                                                                                     48);
			// Fifth column, IndicatorYear + 4. A case can fall out for reasons other than its
			// dates. The IV surgery-only rule, for instance, rejects a case once any radiotherapy
			// or treatment type is filled, so such a case must pass one of the other IV rules to
			// stay.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_IndicatorYearFive = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after3Years_IndicatorYearFive,
			                                                                                                                     48,
			                                                                                                                     48);
			// Sixth column. Hidden stages are still filtered, so switching Config.Year3 off gives
			// back none of the cases the three-year window removed from this row. Example: 12
			// cases at two years and 9 at three years allow at most 9 here, whatever the Year3
			// flag says.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_IndicatorYearSix = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after3Years_IndicatorYearSix,
			                                                                                                                    48,
			                                                                                                                    48);
			// Seventh column. The three-year input holds only rows taken from the seventh
			// pretherapeutic list. Every case here was therefore introduced in IndicatorYear + 6
			// with Consent "Y". The drill-down does not map the seventh column, so its count cells
			// list no patients.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_IndicatorYearSeven = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after3Years_IndicatorYearSeven,
			                                                                                                                      48,
			                                                                                                                      48);
			// Eighth column. The work of this call is bounded by the eighth three-year list, which
			// is at most the size of the eighth pretherapeutic list. Each call splits that input
			// into two sublists and runs four rule filters over them.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_IndicatorYearEight = GetQuestionnairesBasedOnMonths(
			                                                                                                                       overviewQuestionnaire
				                                                                                                                       .nrQuestionnairesAnswered_number_after3Years_IndicatorYearEight,
			                                                                                                                       48,
			                                                                                                                       48);
			// Ninth column. With PostMinus 4 and PostPlus 2 the checks receive 44 and 50. The
			// tolerances need not be equal: the lower one is subtracted from minMonths and the
			// upper one is added to maxMonths.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_IndicatorYearNine = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after3Years_IndicatorYearNine,
			                                                                                                                      48,
			                                                                                                                      48);
			// Tenth column, the last input to the four-year total below. A NumberTotal click on
			// the four-year row reads that saved total, which GetSumOfCases builds from this list
			// and the nine others.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_IndicatorYearTen = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after3Years_IndicatorYearTen,
			                                                                                                                     48,
			                                                                                                                     48);
			// Total of the four-year stage. The drill-down reads this list for the total column of
			// the four-year row.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_Total = CommonService.GetSumOfCases(
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_IndicatorYearOne,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_IndicatorYearTwo,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_IndicatorYearThree,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_IndicatorYearFour,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_IndicatorYearFive,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_IndicatorYearSix,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_IndicatorYearSeven,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_IndicatorYearEight,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_IndicatorYearNine,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after4Years_IndicatorYearTen);

			//After 5 years;
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_IndicatorYearOne = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after4Years_IndicatorYearOne,
			                                                                                                                    60,
			                                                                                                                    60);

			// Five-year stage, 60 months, filtered from the four-year lists. With PostMinus 3 and
			// PostPlus 3 the checks get 57 and 63.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_IndicatorYearTwo = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after4Years_IndicatorYearTwo,
			                                                                                                                    60,
			                                                                                                                    60);
			// Five-year stage, third column, 60 months, from the third column's four-year list.
			// From here on no drill-down key exists. These lists feed only the grid counts and
			// rates, and the later stages that filter them.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_IndicatorYearThree = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after4Years_IndicatorYearThree,
			                                                                                                                      60,
			                                                                                                                      60);
			// Fourth column. 60 months is 12 × 5. With PostMinus 6 and PostPlus 6 the checks
			// receive 54 and 66. With both set to 0 they receive 60 and 60.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_IndicatorYearFour = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after4Years_IndicatorYearFour,
			                                                                                                                     60,
			                                                                                                                     60);
			// Fifth column, cases introduced in IndicatorYear + 4. A count of 0 here against a
			// non-zero pretherapeutic count gives the rate helper, for example, "25" and "0". A
			// disabled column gives "0" and "0". The text shown in either case is decided by
			// Utils.ComputeProzentWithProzentZeichen.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_IndicatorYearFive = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after4Years_IndicatorYearFive,
			                                                                                                                     60,
			                                                                                                                     60);
			// Sixth column. NI cases are measured from DateDiagnosis at every stage. For them,
			// each window is the stage value placed around the same fixed date, and only the month
			// value and the tolerances change from stage to stage.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_IndicatorYearSix = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after4Years_IndicatorYearSix,
			                                                                                                                    60,
			                                                                                                                    60);
			// Seventh column. The input is the seventh four-year list, which may hold fewer rows
			// than the seventh three-year list. This call never reaches back to earlier stages, so
			// a case absent at four years stays absent here.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_IndicatorYearSeven = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after4Years_IndicatorYearSeven,
			                                                                                                                      60,
			                                                                                                                      60);
			// Eighth column, IndicatorYear + 7. For each IV case, the radiotherapy rule calls
			// GetRadiotherapyEndDateLast up to twice and the combined rule calls it once more.
			// That is up to three lookups per IV case at each stage.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_IndicatorYearEight = GetQuestionnairesBasedOnMonths(
			                                                                                                                       overviewQuestionnaire
				                                                                                                                       .nrQuestionnairesAnswered_number_after4Years_IndicatorYearEight,
			                                                                                                                       60,
			                                                                                                                       60);
			// Ninth column. If Config.Year5 is off, the grid hides the five-year row, but this
			// list still narrows the ninth column for six years and beyond. Example: 6 cases at
			// four years and 4 here leave at most 4 for the six-year count.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_IndicatorYearNine = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after4Years_IndicatorYearNine,
			                                                                                                                      60,
			                                                                                                                      60);
			// Tenth column, the final input of the five-year total below. GetDataSource counts
			// that total for the total cell and rates it against the pretherapeutic total.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_IndicatorYearTen = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after4Years_IndicatorYearTen,
			                                                                                                                     60,
			                                                                                                                     60);
			// Total of the five-year stage over the ten column lists.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_Total = CommonService.GetSumOfCases(
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_IndicatorYearOne,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_IndicatorYearTwo,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_IndicatorYearThree,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_IndicatorYearFour,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_IndicatorYearFive,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_IndicatorYearSix,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_IndicatorYearSeven,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_IndicatorYearEight,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_IndicatorYearNine,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after5Years_IndicatorYearTen);

			//After 6 years;
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_IndicatorYearOne = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after5Years_IndicatorYearOne,
			                                                                                                                    72,
			                                                                                                                    72);

			// Six-year stage, 72 months, filtered from the five-year lists. With PostMinus 3 and
			// PostPlus 3 the checks get 69 and 75.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_IndicatorYearTwo = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after5Years_IndicatorYearTwo,
			                                                                                                                    72,
			                                                                                                                    72);
			// Six-year stage, third column, 72 months, from the third column's five-year list.
			// With PostMinus 1 and PostPlus 1 the checks receive 71 and 73. Counting the six-month
			// stage, seven posttherapeutic filter calls lie between the third pretherapeutic list
			// and this one.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_IndicatorYearThree = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after5Years_IndicatorYearThree,
			                                                                                                                      72,
			                                                                                                                      72);
			// Fourth column, IndicatorYear + 3. The rate cell of the six-year row in this column
			// receives the fourth pretherapeutic count as its first argument. Example: 30
			// pretherapeutic cases and 5 here give "30" and "5".
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_IndicatorYearFour = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after5Years_IndicatorYearFour,
			                                                                                                                     72,
			                                                                                                                     72);
			// Fifth column. Both the surgery-only and the radiotherapy IV rules require empty
			// treatment types. An IV case with treatment types filled can therefore only be kept
			// by the combined rule, which has no SurgeryDate or empty-type condition.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_IndicatorYearFive = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after5Years_IndicatorYearFive,
			                                                                                                                     72,
			                                                                                                                     72);
			// Sixth column. The list written here becomes the sixth-column input of the seven-year
			// block, which runs after the six-year total below. In this method, only that
			// seven-year call and the six-year total read this field.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_IndicatorYearSix = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after5Years_IndicatorYearSix,
			                                                                                                                    72,
			                                                                                                                    72);
			// Seventh column, cases introduced in IndicatorYear + 6. Config.Year6 decides only
			// whether GetDataSource shows the six-year rows. This assignment runs either way, and
			// the saved DTO holds the list either way.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_IndicatorYearSeven = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after5Years_IndicatorYearSeven,
			                                                                                                                      72,
			                                                                                                                      72);
			// Eighth column. An empty input makes FindAll return two empty lists, every rule
			// yields nothing, and the call returns an empty list without running any date check.
			// Once a column drops to 0, it stays 0 at every later stage.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_IndicatorYearEight = GetQuestionnairesBasedOnMonths(
			                                                                                                                       overviewQuestionnaire
				                                                                                                                       .nrQuestionnairesAnswered_number_after5Years_IndicatorYearEight,
			                                                                                                                       72,
			                                                                                                                       72);
			// Ninth column. 72 months is 12 × 6. With PostMinus 12 and PostPlus 12 the checks
			// receive 60 and 84, which reaches both the five-year and the seven-year nominal
			// values. No code here limits the tolerances.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_IndicatorYearNine = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after5Years_IndicatorYearNine,
			                                                                                                                      72,
			                                                                                                                      72);
			// Tenth column, the last argument of the six-year total. After that total the
			// seven-year block starts, and it reads only the six-year column lists, never the
			// total.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_IndicatorYearTen = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after5Years_IndicatorYearTen,
			                                                                                                                     72,
			                                                                                                                     72);
			// Total of the six-year stage over the ten column lists.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_Total = CommonService.GetSumOfCases(
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_IndicatorYearOne,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_IndicatorYearTwo,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_IndicatorYearThree,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_IndicatorYearFour,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_IndicatorYearFive,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_IndicatorYearSix,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_IndicatorYearSeven,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_IndicatorYearEight,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_IndicatorYearNine,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after6Years_IndicatorYearTen);

			//After 7 years;
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_IndicatorYearOne = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after6Years_IndicatorYearOne,
			                                                                                                                    84,
			                                                                                                                    84);

			// Seven-year stage, 84 months, filtered from the six-year lists. With PostMinus 3 and
			// PostPlus 3 the checks get 81 and 87.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_IndicatorYearTwo = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after6Years_IndicatorYearTwo,
			                                                                                                                    84,
			                                                                                                                    84);
			// Seven-year stage, third column, 84 months, from the third column's six-year list.
			// With PostMinus 2 and PostPlus 5 the checks receive 82 and 89. No drill-down entry
			// exists for this row, so these cases appear in the grid only as counts.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_IndicatorYearThree = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after6Years_IndicatorYearThree,
			                                                                                                                      84,
			                                                                                                                      84);
			// Fourth column, IndicatorYear + 3. The count here is at most the fourth six-year
			// count. Example: 30 pretherapeutic cases, 5 at six years and 3 here give the rate
			// helper "30" and "3".
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_IndicatorYearFour = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after6Years_IndicatorYearFour,
			                                                                                                                     84,
			                                                                                                                     84);
			// Fifth column. For NI cases only IsPosttherapeuticDateValidLast with DateDiagnosis
			// decides. No surgery, radiotherapy or treatment conditions apply, so an NI case with
			// any such data is judged on its diagnosis date alone.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_IndicatorYearFive = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after6Years_IndicatorYearFive,
			                                                                                                                     84,
			                                                                                                                     84);
			// Sixth column. Both month arguments are 84, so the check bounds differ only by the
			// tolerances: 84 - PostMinus and 84 + PostPlus. Raising Config.PostPlus by one widens
			// this window, and every other stage window, by one month at the top.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_IndicatorYearSix = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after6Years_IndicatorYearSix,
			                                                                                                                    84,
			                                                                                                                    84);
			// Seventh column, cases introduced in IndicatorYear + 6. A case that is both NI and IV
			// goes through the NI rule and all three IV rules here too. If it passes several, the
			// Union keeps one entry, so it adds only 1 to this count.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_IndicatorYearSeven = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after6Years_IndicatorYearSeven,
			                                                                                                                      84,
			                                                                                                                      84);
			// Eighth column. The result is a new List built by ToList. The DTO field set here
			// never shares a list instance with the six-year field of this column, though both
			// hold the same row objects.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_IndicatorYearEight = GetQuestionnairesBasedOnMonths(
			                                                                                                                       overviewQuestionnaire
				                                                                                                                       .nrQuestionnairesAnswered_number_after6Years_IndicatorYearEight,
			                                                                                                                       84,
			                                                                                                                       84);
			// Ninth column. In GetDataSource, the seven-year count row and the seven-year
			// answer-rate row both depend on Config.Year7, and both read this list from the saved
			// DTO.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_IndicatorYearNine = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after6Years_IndicatorYearNine,
			                                                                                                                      84,
			                                                                                                                      84);
			// Tenth column, last argument of the seven-year total below. With a disabled tenth
			// column this list is empty, and the total receives it alongside the nine other column
			// lists.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_IndicatorYearTen = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after6Years_IndicatorYearTen,
			                                                                                                                     84,
			                                                                                                                     84);
			// Total of the seven-year stage over the ten column lists.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_Total = CommonService.GetSumOfCases(
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_IndicatorYearOne,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_IndicatorYearTwo,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_IndicatorYearThree,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_IndicatorYearFour,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_IndicatorYearFive,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_IndicatorYearSix,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_IndicatorYearSeven,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_IndicatorYearEight,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_IndicatorYearNine,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after7Years_IndicatorYearTen);

			//After 8 years;
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_IndicatorYearOne = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after7Years_IndicatorYearOne,
			                                                                                                                    96,
			                                                                                                                    96);

			// Eight-year stage, 96 months, filtered from the seven-year lists. With PostMinus 3
			// and PostPlus 3 the checks get 93 and 99.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_IndicatorYearTwo = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after7Years_IndicatorYearTwo,
			                                                                                                                    96,
			                                                                                                                    96);
			// Eight-year stage, third column, 96 months, from the third column's seven-year list.
			// With PostMinus 0 and PostPlus 3 the checks receive 96 and 99, so the lower bound
			// stays at the nominal value.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_IndicatorYearThree = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after7Years_IndicatorYearThree,
			                                                                                                                      96,
			                                                                                                                      96);
			// Fourth column. Behind this list lie nine filter calls after the pretherapeutic
			// selection: the six-month stage and the yearly stages up to eight years. Failing any
			// one of them keeps the case out of this list.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_IndicatorYearFour = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after7Years_IndicatorYearFour,
			                                                                                                                     96,
			                                                                                                                     96);
			// Fifth column, IndicatorYear + 4. The rate of this cell is taken against the fifth
			// pretherapeutic list. With 25 cases there and 2 here, the helper receives "25" and
			// "2".
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_IndicatorYearFive = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after7Years_IndicatorYearFive,
			                                                                                                                     96,
			                                                                                                                     96);
			// Sixth column. The IV radiotherapy rule first tests that GetRadiotherapyEndDateLast
			// is not empty. The && stops evaluation for a case without such a date, so that rule
			// never hands an empty end date to the check.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_IndicatorYearSix = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after7Years_IndicatorYearSix,
			                                                                                                                    96,
			                                                                                                                    96);
			// Seventh column. Each stage reads only the preceding stage list of its own column.
			// The eight-year block therefore depends on the seven-year block above and on nothing
			// computed after it.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_IndicatorYearSeven = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after7Years_IndicatorYearSeven,
			                                                                                                                      96,
			                                                                                                                      96);
			// Eighth column, cases introduced in IndicatorYear + 7. If Config.IndicatorYearEight
			// is off, this list is empty, and both its count cell and its rate cell in
			// GetDataSource rest on empty lists.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_IndicatorYearEight = GetQuestionnairesBasedOnMonths(
			                                                                                                                       overviewQuestionnaire
				                                                                                                                       .nrQuestionnairesAnswered_number_after7Years_IndicatorYearEight,
			                                                                                                                       96,
			                                                                                                                       96);
			// Ninth column. The surgery-only IV rule needs SurgeryDate filled and both type lists
			// empty, and then checks 96 - PostMinus to 96 + PostPlus against SurgeryDate. With
			// PostMinus 1 and PostPlus 4 that is 95 to 100.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_IndicatorYearNine = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after7Years_IndicatorYearNine,
			                                                                                                                      96,
			                                                                                                                      96);
			// Tenth column, last input to the eight-year total below. That total feeds only the
			// grid's total cells, since no later stage reads any total.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_IndicatorYearTen = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after7Years_IndicatorYearTen,
			                                                                                                                     96,
			                                                                                                                     96);
			// Total of the eight-year stage over the ten column lists.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_Total = CommonService.GetSumOfCases(
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_IndicatorYearOne,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_IndicatorYearTwo,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_IndicatorYearThree,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_IndicatorYearFour,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_IndicatorYearFive,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_IndicatorYearSix,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_IndicatorYearSeven,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_IndicatorYearEight,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_IndicatorYearNine,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after8Years_IndicatorYearTen);

			//After 9 years;
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_IndicatorYearOne = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after8Years_IndicatorYearOne,
			                                                                                                                    108,
			                                                                                                                    108);

			// Nine-year stage, 108 months, filtered from the eight-year lists. With PostMinus 3
			// and PostPlus 3 the checks get 105 and 111.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_IndicatorYearTwo = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after8Years_IndicatorYearTwo,
			                                                                                                                    108,
			                                                                                                                    108);
			// Nine-year stage, third column, 108 months, from the third column's eight-year list.
			// 108 is 12 × 9. With PostMinus 2 and PostPlus 2 the checks receive 106 and 110.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_IndicatorYearThree = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after8Years_IndicatorYearThree,
			                                                                                                                      108,
			                                                                                                                      108);
			// Fourth column. The input is the fourth eight-year list. Example: 3 cases at eight
			// years and 2 here give the nine-year cell a count of 2, and the rate helper receives
			// the fourth pretherapeutic count and "2".
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_IndicatorYearFour = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after8Years_IndicatorYearFour,
			                                                                                                                     108,
			                                                                                                                     108);
			// Fifth column. Both month arguments are 108, as in the other nine-year calls. A
			// different value in one column would give that column a different window from its
			// neighbours in the same row.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_IndicatorYearFive = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after8Years_IndicatorYearFive,
		                                                                                                                      108,
		                                                                                                                      108);
			// Sixth column. CommonService.IsNI and CommonService.IsIV are tested anew on every
			// call, and the split is not stored. A case keeps its rule family only as long as
			// those tests give the same answer.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_IndicatorYearSix = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after8Years_IndicatorYearSix,
			                                                                                                                    108,
			                                                                                                                    108);
			// Seventh column, cases introduced in IndicatorYear + 6. The combined IV rule calls
			// GetTreatmentEndDateLast and GetRadiotherapyEndDateLast for every IV case in the
			// input. This includes cases already kept by another rule, because each Where runs
			// over the whole chCaseList before the Union merges the results.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_IndicatorYearSeven = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after8Years_IndicatorYearSeven,
			                                                                                                                      108,
			                                                                                                                      108);
			// Eighth column. With Config.Year9 off, the nine-year rows are hidden, but this list
			// is still computed, saved and passed to the ten-year call of the eighth column.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_IndicatorYearEight = GetQuestionnairesBasedOnMonths(
			                                                                                                                       overviewQuestionnaire
				                                                                                                                       .nrQuestionnairesAnswered_number_after8Years_IndicatorYearEight,
			                                                                                                                       108,
			                                                                                                                       108);
			// Ninth column. The rate base in GetDataSource for this cell is the ninth
			// pretherapeutic list. Between that list and this one lie ten posttherapeutic filter
			// calls: six months and one to nine years.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_IndicatorYearNine = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after8Years_IndicatorYearNine,
			                                                                                                                      108,
			                                                                                                                      108);
			// Tenth column, last argument of the nine-year total below. The columns are assigned
			// in order one to ten, but only the total depends on all of them.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_IndicatorYearTen = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after8Years_IndicatorYearTen,
			                                                                                                                     108,
			                                                                                                                     108);
			// Total of the nine-year stage over the ten column lists.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_Total = CommonService.GetSumOfCases(
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_IndicatorYearOne,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_IndicatorYearTwo,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_IndicatorYearThree,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_IndicatorYearFour,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_IndicatorYearFive,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_IndicatorYearSix,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_IndicatorYearSeven,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_IndicatorYearEight,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_IndicatorYearNine,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after9Years_IndicatorYearTen);

			//After 10 years;
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_IndicatorYearOne = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after9Years_IndicatorYearOne,
			                                                                                                                    120,
			                                                                                                                    120);

			// Ten-year stage, 120 months, filtered from the nine-year lists. With PostMinus 3 and
			// PostPlus 3 the checks get 117 and 123. A case reaching this list passed all nine
			// earlier follow-up checks. Dropping out at any one stage removes it from every later
			// stage of its column.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_IndicatorYearTwo = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after9Years_IndicatorYearTwo,
			                                                                                                                    120,
			                                                                                                                    120);
			// Ten-year stage, third column, 120 months, from the third column's nine-year list.
			// With PostMinus 0 and PostPlus 0 the checks receive 120 and 120.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_IndicatorYearThree = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after9Years_IndicatorYearThree,
			                                                                                                                      120,
			                                                                                                                      120);
			// Fourth column. This is the last stage of the chain, and nothing below reads the
			// ten-year column lists except the ten-year total. A case here passed the
			// pretherapeutic selection and eleven posttherapeutic calls.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_IndicatorYearFour = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after9Years_IndicatorYearFour,
			                                                                                                                     120,
			                                                                                                                     120);
			// Fifth column, IndicatorYear + 4. Example: 25 pretherapeutic cases and 1 here give
			// the ten-year rate helper "25" and "1".
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_IndicatorYearFive = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after9Years_IndicatorYearFive,
			                                                                                                                     120,
			                                                                                                                     120);
			// Sixth column. Config.Year10 controls both ten-year rows in GetDataSource. The list
			// is saved whether or not they show.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_IndicatorYearSix = GetQuestionnairesBasedOnMonths(
			                                                                                                                    overviewQuestionnaire
				                                                                                                                    .nrQuestionnairesAnswered_number_after9Years_IndicatorYearSix,
			                                                                                                                    120,
			                                                                                                                    120);
			// Seventh column. With PostMinus 6 and PostPlus 6 the checks receive 114 and 126. The
			// window around the last stage is as wide as the one around six months under the same
			// settings.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_IndicatorYearSeven = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after9Years_IndicatorYearSeven,
			                                                                                                                      120,
			                                                                                                                      120);
			// Eighth column, IndicatorYear + 7. A disabled eighth column yields an empty list
			// here, as at every stage, so its ten-year count is 0.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_IndicatorYearEight = GetQuestionnairesBasedOnMonths(
			                                                                                                                       overviewQuestionnaire
				                                                                                                                       .nrQuestionnairesAnswered_number_after9Years_IndicatorYearEight,
			                                                                                                                       120,
			                                                                                                                       120);
			// Ninth column. The answer-rate cell of the ten-year row passes this list to
			// GetRateOfAnsweredQuestions. The answer rate of this cell therefore comes from the
			// last PreQuestionnaire row of the patient behind each case here.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_IndicatorYearNine = GetQuestionnairesBasedOnMonths(
			                                                                                                                      overviewQuestionnaire
				                                                                                                                      .nrQuestionnairesAnswered_number_after9Years_IndicatorYearNine,
			                                                                                                                      120,
			                                                                                                                      120);
			// Tenth column, the last posttherapeutic call of the run and the last input of the
			// ten-year total below.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_IndicatorYearTen = GetQuestionnairesBasedOnMonths(
			                                                                                                                     overviewQuestionnaire
				                                                                                                                     .nrQuestionnairesAnswered_number_after9Years_IndicatorYearTen,
			                                                                                                                     120,
			                                                                                                                     120);
			// Total of the ten-year stage. It is the last list set before the save.
			overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_Total = CommonService.GetSumOfCases(
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_IndicatorYearOne,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_IndicatorYearTwo,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_IndicatorYearThree,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_IndicatorYearFour,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_IndicatorYearFive,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_IndicatorYearSix,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_IndicatorYearSeven,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_IndicatorYearEight,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_IndicatorYearNine,
				overviewQuestionnaire.nrQuestionnairesAnswered_number_after10Years_IndicatorYearTen);

			// The DTO is saved as a whole. If anything above throws, this line is not reached and
			// no part of this run is saved.
			dm.SaveOverviewQuestionnaireDTO(overviewQuestionnaire);
		}

		/// <summary>
		/// Selects the cases of caseList that were introduced in the given calendar year and have
		/// Consent exactly "Y". Each must also pass the pretherapeutic date check of the rule that
		/// fits it. The Consent comparison is ordinal and case-sensitive, so "y" or "Y " does not
		/// qualify. The four rule lists are merged with Union, which uses DataRow reference
		/// equality here and keeps the first occurrence. A case matching more than one rule
		/// therefore counts once. Example: a case found by both CH rules without surgery adds 1,
		/// not 2.
		/// </summary>
		private List<Data.DSPatients.CaseRow> GetPretherapeuticQuestionnaires(List<Data.DSPatients.CaseRow> caseList, int year)
		{
			// Lade die Konfiguration
			OP.DataAccesLayer.ApplicationData.DataManager dm = new OP.DataAccesLayer.ApplicationData.DataManager();
			// Config.PrePlus is passed to the date checks unchanged as the upper offset. Example:
			// a PrePlus of 1 reaches them as 1.
			int oneMonth = dm.GetGeneralInformation().Config.PrePlus;
			// Config.PreMinus is negated before use, so the checks get it as a negative offset.
			// Example: a PreMinus of 3 reaches IsPretherapeuticDateValidLast and
			// ArePretherapeuticDatesValid as -3. The configuration is reloaded on every call,
			// which is ten times per compute run.
			int minusThreeMonths = -dm.GetGeneralInformation().Config.PreMinus;

			// Helper for every date check below, created for each call.
			CommonEpicService ces = new CommonEpicService();

			// Cases are split by CommonService.IsNI and CommonService.IsIV. A case for which
			// neither holds is never counted. A case for which both hold is tested under both sets
			// of rules. Because every list holds the same row objects, it still appears once after
			// the Union.
			List<CaseRow> robCaseList = caseList.FindAll(c => CommonService.IsNI(c));
			// FindAll builds a new list of the same row objects, in caseList order, without
			// changing caseList. These IV cases go to the three IV rules below. Example: of 10
			// cases, 6 only NI, 3 only IV and 1 both give robCaseList 7 entries and chCaseList 4.
			// The one remaining case, satisfying neither test, is dropped.
			List<CaseRow> chCaseList = caseList.FindAll(c => CommonService.IsIV(c));

			// Rule for cases where IsNI holds: the reference date is DateDiagnosis, and no surgery
			// or treatment dates are looked at.
			var RobCond_OPOnly_PrePost = robCaseList.Where(r => r.DateIntroduce.Year == year
			                                                    && r.Consent == "Y"
			                                                    && ces.IsPretherapeuticDateValidLast(r, r.DateDiagnosis, minusThreeMonths, oneMonth)).ToList();

			// IsIV rule with surgery: requires a non-empty SurgeryDate and measures from it.
			var ChCond_OPAndRT_PrePost = chCaseList
			                             .Where(r => r.DateIntroduce.Year == year
			                                         && r.Consent == "Y"
			                                         && !Utils.isValueEmpty(r.SurgeryDate)
			                                         && ces.IsPretherapeuticDateValidLast(r, r.SurgeryDate, minusThreeMonths, oneMonth)).ToList();
			// IsIV rule for cases without surgery and without any treatment type: measures from
			// the first radiotherapy initiation date.
			var ChCond_OPAndRT_PrePost_WithoutSOT = chCaseList.Where(r => r.DateIntroduce.Year == year
			                                                              && r.Consent == "Y"
			                                                              && Utils.isValueEmpty(r.SurgeryDate)
			                                                              && ces.AreAllTreatmentTypesEmpty(r)
			                                                              && ces.IsPretherapeuticDateValidLast(r, ces.GetRadiotherapyInitiationDateFirst(r), minusThreeMonths, oneMonth))
			                                                     .ToList();
			// IsIV rule for cases without surgery. ArePretherapeuticDatesValid receives the first
			// treatment initiation date and the first radiotherapy initiation date together. This
			// rule does not require empty treatment types, so it can select cases the rule above
			// also selects. The Union keeps each of them once.
			var ChCond_OPAndRT_PrePost_WithoutNT = chCaseList.Where(r => r.DateIntroduce.Year == year
			                                                             && r.Consent == "Y"
			                                                             && Utils.isValueEmpty(r.SurgeryDate)
			                                                             && ces.ArePretherapeuticDatesValid(r, ces.GetTreatmentInitiationDateFirst(r), ces.GetRadiotherapyInitiationDateFirst(r), minusThreeMonths, oneMonth)).ToList();

			// Gesamtsumme aller ROB und CH Faelle
			return RobCond_OPOnly_PrePost.Union(ChCond_OPAndRT_PrePost).Union(ChCond_OPAndRT_PrePost_WithoutSOT).Union(ChCond_OPAndRT_PrePost_WithoutNT).ToList();
		}

		/// <summary>
		/// Keeps the cases of caseList that pass the posttherapeutic date checks for the window
		/// from minMonths to maxMonths. The window is widened by Config.PostMinus below and
		/// Config.PostPlus above. Consent and introduction year are not checked again. Every caller
		/// in this class passes either a list from GetPretherapeuticQuestionnaires or the result of
		/// an earlier call of this method, so both conditions already hold. The result only ever
		/// holds rows of caseList, which is what makes the stage chain shrink monotonically.
		/// </summary>
		private List<Data.DSPatients.CaseRow> GetQuestionnairesBasedOnMonths(List<Data.DSPatients.CaseRow> caseList, int minMonths, int maxMonths)
		{
			// Created for each call and used by every rule below for date lookups and checks.
			// Across one compute run this method runs 110 times: ten columns for the six-month
			// stage and ten for each of the ten yearly stages.
			CommonEpicService ces = new CommonEpicService();
			// Lade die Konfiguration
			OP.DataAccesLayer.ApplicationData.DataManager dm = new OP.DataAccesLayer.ApplicationData.DataManager();
			// Every check below receives the window minMonths - PostMinus to maxMonths + PostPlus.
			// Example: for the 24-month stage with PostMinus 3 and PostPlus 6 the checks get 21
			// and 30. The configuration is reloaded on every call, which is ten times per stage.
			int minus = dm.GetGeneralInformation().Config.PostMinus;
			// The upper tolerance comes from a second GetGeneralInformation call. Example: a
			// PostPlus of 0 leaves maxMonths unchanged, so for the 12-month stage with PostMinus 2
			// the checks receive 10 and 12.
			int plus = dm.GetGeneralInformation().Config.PostPlus;

			// Same IsNI / IsIV split as in GetPretherapeuticQuestionnaires. It is rebuilt for each
			// call because the input shrinks from stage to stage.
			List<CaseRow> robCaseList = caseList.FindAll(c => CommonService.IsNI(c));
			// IV cases for the surgery-only, radiotherapy and combined rules below. Every row of
			// caseList passed IsNI or IsIV in the pretherapeutic selection, so with unchanged data
			// each row lands in at least one of these two lists.
			List<CaseRow> chCaseList = caseList.FindAll(c => CommonService.IsIV(c));

			// Cases where IsNI holds are measured from DateDiagnosis, with no other condition.
			var robCompleteQuestionnaireCase = robCaseList.Where(r => ces.IsPosttherapeuticDateValidLast(r, r.DateDiagnosis, minMonths - minus, maxMonths + plus));

			// Surgery-only rule: requires a surgery date and no radiotherapy or treatment types at
			// all, and measures the window from SurgeryDate.
			var chCompleteQuestionnaireCase = chCaseList.Where(r => !Utils.isValueEmpty(r.SurgeryDate) && ces.AreAllRadiotherapyTypesEmpty(r) && ces.AreAllTreatmentTypesEmpty(r) && ces.IsPosttherapeuticDateValidLast(r, r.SurgeryDate, minMonths - minus, maxMonths + plus));

			// Radiotherapy rule: requires a last radiotherapy end date and no treatment types, and
			// measures from that end date. SurgeryDate plays no part in this rule.
			// GetRadiotherapyEndDateLast is evaluated twice per case, once for the emptiness test
			// and once for the check.
			var chCompleteQuestionnaireCaseNT = chCaseList.Where(r => !Utils.isValueEmpty(ces.GetRadiotherapyEndDateLast(r)) && ces.AreAllTreatmentTypesEmpty(r) && ces.IsPosttherapeuticDateValidLast(r, ces.GetRadiotherapyEndDateLast(r), minMonths - minus, maxMonths + plus));

			// Rule for cases with both treatment and radiotherapy. It places no condition on
			// SurgeryDate or on empty type lists. A case already taken by one of the two rules
			// above can therefore match again, and the Union keeps it once.
			// ArePosttherapeuticDatesValid receives the last treatment end date and the last
			// radiotherapy end date together with the widened window.
			var chCompleteQuestionnaireCaseBothTypes = chCaseList.Where(r => ces.ArePosttherapeuticDatesValid(r, ces.GetTreatmentEndDateLast(r), ces.GetRadiotherapyEndDateLast(r), minMonths - minus, maxMonths + plus));

			// Gesamtsumme aller ROB und CH Faelle
			return robCompleteQuestionnaireCase.Union(chCompleteQuestionnaireCase).Union(chCompleteQuestionnaireCaseNT).Union(chCompleteQuestionnaireCaseBothTypes).ToList();
		}

		/// <summary>
		/// Formats the follow-up rate of one cell. The first argument is the pretherapeutic list of
		/// the column, the second the stage list. Only their counts are used, passed to
		/// Utils.ComputeProzentWithProzentZeichen as strings, with "-" as its third argument.
		/// </summary>
		private static string GetRateOfQuestionnaires(List<Data.DSPatients.CaseRow> pretherapeuticCaseList, List<Data.DSPatients.CaseRow> caseList)
		{
			// Both counts become strings before the call. Example: 40 pretherapeutic cases and 0
			// at the stage give "40" and "0", and a disabled column gives "0" and "0". How each
			// pair is turned into text, and what is done with "-", is decided inside
			// Utils.ComputeProzentWithProzentZeichen.
			return Utils.ComputeProzentWithProzentZeichen(pretherapeuticCaseList.Count.ToString(), caseList.Count.ToString(), "-");
		}

		/// <summary>
		/// Answer rate for one list. Answers are read from the last PreQuestionnaire row of each
		/// case's patient. The accumulated number is handed to
		/// Utils.ComputeProzentWithProzentZeichen with 33 per case as its first argument and "-"
		/// as its third.
		/// </summary>
		private string GetRateOfAnsweredQuestions(List<Data.DSPatients.CaseRow> caseList)
		{
			// Holds the filled-answer count of the current case only. It is reset at the top of
			// each loop pass.
			int answeredQuestions = 0;
			// Running total over all cases of caseList. Example: three cases with 20, 25 and 0
			// filled answers end with answeredSum 45.
			int answeredSum = 0;

			// For an empty list the loop body never runs and answeredSum stays 0.
			foreach (CaseRow caseRow in caseList)
			{
				// LastOrDefault gives null when the patient has no PreQuestionnaire row. The
				// property reads that follow would then throw NullReferenceException. Every case
				// in caseList must therefore have a parent PatientRow with at least one
				// PreQuestionnaire row. The row used is whichever one GetPreQuestionnaireRows
				// returns last.
				PreQuestionnaireRow preQuestionnaireRow = caseRow.PatientRow.GetPreQuestionnaireRows().LastOrDefault();

				// Reset for each case. Without it the counter would keep rising from the previous
				// case, and answeredSum would add earlier cases' answers again on every pass.
				answeredQuestions = 0;
				// Question1 adds 1 when Utils.isValueEmpty reports it as not empty. What counts as
				// empty is decided by that helper, and every question below uses the same test.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question1)) answeredQuestions++;
				// The checks are independent ifs, so each filled field adds exactly 1 regardless
				// of the ones before it. An unanswered Question1 does not stop Question2 from
				// counting.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question2)) answeredQuestions++;
				// After the first three checks answeredQuestions lies between 0 and 3 for this
				// case. Example: Question1 and Question3 filled and Question2 empty give 2.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question3)) answeredQuestions++;
				// Question4a starts a group of five lettered parts, 4a to 4e. Each part is a
				// separate field and counts on its own, so a fully answered group adds 5.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question4a)) answeredQuestions++;
				// Parts are not tied together: 4b can count while 4a is empty.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question4b)) answeredQuestions++;
				// Example: 4a, 4b and 4c filled, with 4d and 4e empty, adds 3 from this group.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question4c)) answeredQuestions++;
				// Only the emptiness of the field is tested. The content of an answer does not
				// change the count.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question4d)) answeredQuestions++;
				// Question4e closes the group. A case with every field so far filled now has
				// answeredQuestions 8.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question4e)) answeredQuestions++;
				// Question5 is a single field. Like every check in this loop, it adds at most 1.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question5)) answeredQuestions++;
				// Question6a starts the second five-part group, 6a to 6e, counted part by part
				// like group 4.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question6a)) answeredQuestions++;
				// A case that answered only the lettered parts of group 6 can still gain up to 5
				// from them.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question6b)) answeredQuestions++;
				// The position of a check in this sequence has no effect. The same sum results in
				// any order.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question6c)) answeredQuestions++;
				// Like the other parts, it is read from the same preQuestionnaireRow, the one
				// LastOrDefault chose above.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question6d)) answeredQuestions++;
				// Question6e closes group 6. A case with every field so far filled now has 14.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question6e)) answeredQuestions++;
				// Question7 is a single field, read from the same row as the others.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question7)) answeredQuestions++;
				// Question8a is the first of two parts of question 8.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question8a)) answeredQuestions++;
				// Both parts of question 8 filled add 2 to this case's count.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question8b)) answeredQuestions++;
				// With every field so far filled, the case stands at 18 after this check.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question9)) answeredQuestions++;
				// Questions 9 to 12 each have a single field.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question10)) answeredQuestions++;
				// A missing answer here leaves this case exactly one below a case that answered
				// it, with no other effect.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question11)) answeredQuestions++;
				// A case filled so far now has 21.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question12)) answeredQuestions++;
				// Question13a opens the third five-part group, 13a to 13e.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question13a)) answeredQuestions++;
				// Each part of group 13 counts 1 on its own.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question13b)) answeredQuestions++;
				// As with the other groups, 13c counts even when 13a and 13b are empty.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question13c)) answeredQuestions++;
				// Fourth part of group 13.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question13d)) answeredQuestions++;
				// Question13e closes group 13. A case filled up to here has 26.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question13e)) answeredQuestions++;
				// Question14 is a single field. A case filled up to here reaches 27.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question14)) answeredQuestions++;
				// Question15, a single field. A case filled up to here reaches 28.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question15)) answeredQuestions++;
				// Question16a opens the parts of question 16. Across this line and the next it
				// adds at most 1.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question16a)) answeredQuestions++;
				else if (!Utils.isValueEmpty(preQuestionnaireRow.Question16a)) answeredQuestions++;
				// Question16b counts on its own, like the parts of the earlier groups.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question16b)) answeredQuestions++;
				// Question16c counts independently of 16a and 16b.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question16c)) answeredQuestions++;
				// Question16d, tested in the same way as the other parts.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question16d)) answeredQuestions++;
				// Question16e, tested in the same way as the other parts.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question16e)) answeredQuestions++;
				// Question16eAdditional is the last field tested, and its 1 goes into
				// answeredQuestions like any other.
				if (!Utils.isValueEmpty(preQuestionnaireRow.Question16eAdditional)) answeredQuestions++;

				// Adds this case's count to the running total. Example: cases with 30 and 12
				// filled answers give answeredSum 42 after the second pass.
				answeredSum = answeredSum + answeredQuestions;
			}

			// The first argument grows by 33 per case in caseList, and the second is the summed
			// count. Example: 3 cases with 20, 25 and 0 answers give 99 and 45. For an empty list
			// both are 0. Unlike GetRateOfQuestionnaires, this call passes integers, not strings.
			// What the helper returns, and how it uses "-", is decided inside
			// Utils.ComputeProzentWithProzentZeichen.
			return Utils.ComputeProzentWithProzentZeichen(33 * caseList.Count, answeredSum, "-");
		}

		/// <summary>
		/// Builds the drill-down for one grid cell: the patient and case IDs behind it plus a
		/// title. selectedColumnFieldName must be the model property name of the clicked column.
		/// selectedRowName is the row label as displayed.
		/// </summary>
		public IPatientNamesModel GetPatientNames(string selectedRowName, string selectedColumnFieldName, string selectedColumnCaption)
		{
			// A new model for each call. Only PatientAndCaseIDList and TextTitle are set below,
			// and other members keep whatever PatientNamesModel gives them.
			IPatientNamesModel pnm = new PatientNamesModel();
			// Trim lets the indented labels from GetDataSource (Constants.SpaceX4 + row_...) match
			// the bare row_ resource strings used as dictionary keys below. A null selectedRowName
			// throws NullReferenceException here.
			pnm.PatientAndCaseIDList = GetPatientAndCaseIDListOverviewQuestionnaire(selectedRowName.Trim(), selectedColumnFieldName);
			// The title is "caption (row)". The row label is used as received, without the trim
			// applied for the lookup.
			pnm.TextTitle = string.Format("{0} ({1})", selectedColumnCaption, selectedRowName);

			// The model itself is never null. The list inside is empty when the row or column has
			// no mapping.
			return pnm;
		}

		/// <summary>
		/// Resolves one count cell to the cases behind it in the saved DTO. Only the columns
		/// NumberYearOne, NumberYearTwo, NumberYearThree and NumberTotal are handled. Any other
		/// column, and any row label without a key, leaves the result empty.
		/// </summary>
		private BindingList<Model.PatientNames.PatientIDCaseIDModel> GetPatientAndCaseIDListOverviewQuestionnaire(string selectedRowName, string selectedColumnFieldName)
		{
			// A new DataManager for each drill-down. The DTO is loaded again on every click and is
			// not kept from GetDataSource.
			OP.DataAccesLayer.ApplicationData.DataManager dm = new OP.DataAccesLayer.ApplicationData.DataManager();
			// Reads the saved DTO, the same source GetDataSource counts from. The listed patients
			// therefore match the numbers on screen as long as no compute run has saved in
			// between.
			SurveyOverviewQuestionnaireDTO dto = dm.GetOverviewQuestionnaireDTO();
			// The result list is filled through the dictionary delegates below. Each passes it to
			// PatientNamesService.AddPatientIDAndCaseIDBindingList, whose return value is not
			// used. What this method returns is whatever those calls put into this instance.
			BindingList<PatientIDCaseIDModel> patientIdCaseIDList = new BindingList<PatientIDCaseIDModel>();

			// Column identity is the property name taken from the lambda, so renaming
			// NumberYearOne in the model keeps this comparison in step. The comparison with
			// selectedColumnFieldName is exact and case-sensitive. Only count columns are mapped;
			// a rate column matches none of the conditions.
			if (selectedColumnFieldName == PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.NumberYearOne))
			{
				// The keys are the row_ resource strings and the values are deferred calls. Only
				// the call for the selected row runs, so building the dictionary does no list
				// work. If two of these resources had the same text, the collection initializer
				// would throw ArgumentException before any lookup. The same rule applies to the
				// three dictionaries below.
				Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> existingRows = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>
				{
					{row_Pretherapeutic, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearOne)},
					{row_After6Months, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_after6Months_IndicatorYearOne)},
					{row_After1Year, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_after1Year_IndicatorYearOne)},
					{row_after2Years, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_after2Years_IndicatorYearOne)},
					{row_after3Years, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_after3Years_IndicatorYearOne)},
					{row_after4Years, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_after4Years_IndicatorYearOne)},
				};

				// An unknown row, such as a trimmed header label, adds nothing.
				if (existingRows.ContainsKey(selectedRowName))
					existingRows[selectedRowName]();
			}

			// Second indicator-year column, with the same row keys mapped to the YearTwo lists.
			// The column checks are separate ifs, but at most one can match because the property
			// names differ.
			if (selectedColumnFieldName == PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.NumberYearTwo))
			{
				// Same six row keys as the NumberYearOne dictionary, each bound to the second
				// column's list of that stage. Example: a click on the six-month cell of
				// NumberYearTwo runs only the row_After6Months delegate. That delegate adds the
				// cases of nrQuestionnairesAnswered_number_after6Months_IndicatorYearTwo.
				Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> existingRows = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>
				{
					{row_Pretherapeutic, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearTwo)},
					{row_After6Months, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_after6Months_IndicatorYearTwo)},
					{row_After1Year, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_after1Year_IndicatorYearTwo)},
					{row_after2Years, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_after2Years_IndicatorYearTwo)},
					{row_after3Years, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_after3Years_IndicatorYearTwo)},
					{row_after4Years, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_after4Years_IndicatorYearTwo)}
				};

				// Looked up with the trimmed label. A column whose field name differs from
				// NumberYearTwo never reaches this lookup, even when its row label matches a key.
				if (existingRows.ContainsKey(selectedRowName))
					existingRows[selectedRowName]();
			}

			// Third indicator-year column, with the same row keys mapped to the YearThree lists.
			if (selectedColumnFieldName == PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.NumberYearThree))
			{
				// Third-column dictionary. As in the others, the values are lambdas that capture
				// patientIdCaseIDList and dto. Because of that capture, the delegate invoked below
				// adds to the same list this method returns.
				Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> existingRows = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>
				{
					{row_Pretherapeutic, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_pretherapeutic_IndicatorYearThree)},
					{row_After6Months, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_after6Months_IndicatorYearThree)},
					{row_After1Year, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_after1Year_IndicatorYearThree)},
					{row_after2Years, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_after2Years_IndicatorYearThree)},
					{row_after3Years, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_after3Years_IndicatorYearThree)},
					{row_after4Years, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_after4Years_IndicatorYearThree)}
				};

				// Only the matching delegate runs. Example: a trimmed row_after5Years label has no
				// key here, ContainsKey is false, and the list stays empty.
				if (existingRows.ContainsKey(selectedRowName))
					existingRows[selectedRowName]();
			}

			// Total column. These Total lists are the ones GetSumOfCases built during the compute
			// run, the same lists GetDataSource counts for the total cells.
			if (selectedColumnFieldName == PropertyUtils.GetPropertyName<OverviewQuestionnaireModel>(r => r.NumberTotal))
			{
				// Total-column dictionary, with the same six row keys, each bound to the Total
				// list of its stage. A click on the total cell of the two-year row adds the cases
				// of nrQuestionnairesAnswered_number_after2Years_Total.
				Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> existingRows = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>
				{
					{row_Pretherapeutic, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_pretherapeutic_Total)},
					{row_After6Months, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_after6Months_Total)},
					{row_After1Year, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_after1Year_Total)},
					{row_after2Years, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_after2Years_Total)},
					{row_after3Years, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_after3Years_Total)},
					{row_after4Years, () => PatientNamesService.AddPatientIDAndCaseIDBindingList(patientIdCaseIDList
							,
							dto.nrQuestionnairesAnswered_number_after4Years_Total)}
				};

				// Final lookup. The four column checks compare against different property names,
				// so at most one delegate runs per call, and the returned list is filled from at
				// most one DTO list.
				if (existingRows.ContainsKey(selectedRowName))
					existingRows[selectedRowName]();
			}

			// Never null. When nothing matched, the caller gets an empty list.
			return patientIdCaseIDList;
		}
	}
}

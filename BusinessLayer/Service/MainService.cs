using log4net;
using OP.BusinessLayer.Enums;
using OP.BusinessLayer.Service.BasicData;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.Service.Computations;
using OP.BusinessLayer.Service.GeneralOverview;
using OP.BusinessLayer.Service.ICIQIIEFBeforeIndicatorYear;
using OP.BusinessLayer.Service.ICIQIIEFIndicatorYear;
using OP.BusinessLayer.Service.KaplanMeier;
using OP.BusinessLayer.Service.KeyData;
using OP.BusinessLayer.Service.Matrix;
using OP.BusinessLayer.Service.PatientMonitor1Year;
using OP.BusinessLayer.Service.PCOIndicators;
using OP.BusinessLayer.Service.Research;
using OP.BusinessLayer.Service.SurveyScores;
using OP.BusinessLayer.Service.Validation;
using static OP.Data.DSPatients;
using OP.DataAccesLayer.ApplicationData;
using OP.Util;
using System.Collections.Generic;
using System.Reflection;

namespace OP.BusinessLayer.Service
{
    /// <summary>
    /// Orchestrates one calculation pass; each service is created fresh and called in a fixed
    /// order.
    /// </summary>
    public class MainService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// All computations that need to be done in the calculation period.
        /// </summary>
        public void DoAllComputationsForMainApplicationPart()
        {
            //Do first validations and categorisation. When the case has a validation error and is not categorizable, do not 
            // change the categorisation.
            DoFirstValidationsAndCategorizationAndPercentage();

            //Compute Basic data
            BasicDataService basicDataService = new BasicDataService();
            // Basic data is computed before the KB variant and before every later service in this
            // method.
            basicDataService.ComputeBasicData();

            //Compute KB:
            basicDataService.ComputeBasicDataKB();

            //Compute stichtag:
            CutOffDateService cutOffDateService = new CutOffDateService();
            // Cut-off dates are computed after basic data and before deficits, overviews and key
            // figures, which follow in that order.
            cutOffDateService.ComputeStichtagDates();

            //Validation: compute deficits in Validation>Qualitätsdefizite-Seite fürs Krankenhaus:
            ValidationService validationService = new ValidationService();
            validationService.ComputeDeficits();

            {
                //Compute GeneralOverview data for Tumordoku
                GeneralOverviewService generalOverviewService = new GeneralOverviewService();
                generalOverviewService.ComputeTumordokuDataInGeneralOverview();
                //Compute GeneralOverview data for PCO Cases
                generalOverviewService.ComputePCOCasesDataInGeneralOverview();
            }

            //Compute KeyData
            KeyDataService keyDataService = new KeyDataService();
            keyDataService.ComputeKeyDataIndicatorYear();

            //Compute Matrix
            MatrixService matrixService = new MatrixService();
            matrixService.ComputeMatrixData();

            //Compute IC/IQ/IEF
            ICIQIIEFIndicatorYearService icIQIIEFIndicatorYearService = new ICIQIIEFIndicatorYearService();
            icIQIIEFIndicatorYearService.ComputeICIQIIEFIndicatorYear();

            //Compute IC/IQ/IEF Before - Indicator Year
            ICIQIIEFBeforeIndicatorYearService icIQIIEFBeforeIndicatorYearService = new ICIQIIEFBeforeIndicatorYearService();
            icIQIIEFBeforeIndicatorYearService.ComputeICIQIIEFBeforeIndicatorYear();

            //Compute Kaplan-Meier
            KaplanMeierService kaplanMeierService = new KaplanMeierService();
            kaplanMeierService.ComputeKaplanMeierDTOs();

            //Do the PCO part only if PCO XML is loaded
            if (CommonService.IsPCOXMLLoaded())
            {
                //Compute Survey Score computations - Differences 
                SurveyScoresService surveyScoresService = new SurveyScoresService();
                surveyScoresService.ComputeSectionScoresDifference();

                ResearchService researchService = new ResearchService();
                // Research fields are always computed over all cases here, not over a compared
                // subset.
                researchService.ComputeResearchFields(XMLCompareExportTypes.AllCases);

                //Compute PatientMonitor1Year
                PatientMonitor1YearService patientMonitor1YearService = new PatientMonitor1YearService();
                patientMonitor1YearService.ComputeAllPatientMonitor1Year();

                //Compute PCOIndicators
                PCOIndicatorsService pcoIndicatorsService = new PCOIndicatorsService();
                pcoIndicatorsService.ComputePCOIndicators();
            }
        }

        /// <summary>
        /// Runs before every other computation so that later services see each case's validation
        /// result, category, risk group and computed percentage.
        /// </summary>
        private static void DoFirstValidationsAndCategorizationAndPercentage()
        {
            DataManager dataManager = new DataManager();
            List<CaseRow> allCases = dataManager.GetAllCases();

            // Each case is handled on its own; a case with a validation error keeps whatever
            // categorisation it already had, and risk classification runs only for cases that were
            // categorised.
            allCases.ForEach(c =>
            {
                FirstValidationService firstValidationService = new FirstValidationService();
                bool hasCaseValidationError = firstValidationService.DoFirstValidations(c);

                if (!hasCaseValidationError)
                {
                    //no validation error
                    CategorisationService categorisationService = new CategorisationService();
                    bool caseIsCategorized = categorisationService.CategorizeCase(c);

                    //Risk Classification. Only for categorized cases.
                    if (caseIsCategorized)
                    {
                        RiskClassificationService riskClassificationService = new RiskClassificationService();
                        riskClassificationService.ComputeRiskClassification(c);
                    }
                    //if not categorized do nothing
                }

                // Runs for every case, including ones that failed validation or were not
                // categorised, so the percentage fields are always filled.
                ComputePercentage(c);
            });
        }

        /// <summary>
        /// Derives both the fractional flag and the computed percentage from PercentageOriginal;
        /// the original value is left unchanged.
        /// </summary>
        private static void ComputePercentage(CaseRow c)
        {
            c.IsPercentageFractional = Utils.IsFractional(c.PercentageOriginal);
            c.PercentageComputed = Utils.GetPercentageComputed(c.PercentageOriginal);
        }
    }
}

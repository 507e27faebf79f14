/*
 * Keeps one shared, process-wide object whose settable properties hold the patient dataset and
 * result objects for many report views. Instance creates it lazily on first access. The properties
 * only store and return what other code assigns; nothing is loaded, computed or checked here. Many
 * views keep a standard result, a filtered result and a filter selection side by side.
 */
using OP.Data;
using OP.DataAccesLayer.DTO;
using OP.DataAccesLayer.DTO.TrueNTH;
using System;

namespace OP.DataAccesLayer.ApplicationData
{
    public sealed class ApplicationDataSingleton
    {
        /// <summary>
        /// A Lazy built with only a factory uses thread-safe execution-and-publication mode, so the
        /// constructor runs once even if several threads read Instance at the same moment. Creation
        /// is deferred to that first read.
        /// </summary>
        private static readonly Lazy<ApplicationDataSingleton> lazy = new Lazy<ApplicationDataSingleton>(() => new ApplicationDataSingleton());

        /// <summary>
        /// Every caller gets the same object, so a value one caller assigns is what every other
        /// caller reads.
        /// </summary>
        public static ApplicationDataSingleton Instance
        {
            get
            {
                return lazy.Value;
            }
        }

        private ApplicationDataSingleton()
        {
        }

        #region DataSets
        public DSPatients DSPatients { get; set; } 
        public GeneralInformationDTO GeneralInformationDTO { get; set; }
        /// <summary>
        /// Standard, filtered and selection properties are independent slots. Setting the filtered
        /// result does not update the matching selection or the standard result, so callers must
        /// set related slots together.
        /// </summary>
        public GeneralOverviewDTO GeneralOverviewStandardDTO { get; set; }
        public GeneralOverviewDTO GeneralOverviewFilteredDTO { get; set; }
        public FilterSelectionDTO GeneralOverviewFilterSelectionDTO { get; set; }
        public BasicDataDTO BasicDataCaseStandardDTO { get; set; }
        public BasicDataDTO BasicDataCaseFilteredDTO { get; set; }
        public FilterSelectionDTO BasicaDataCaseFilterSelectionDTO { get; set; }
        public BasicDataDTO BasicDataKBStandardDTO { get; set; }
        public BasicDataDTO BasicDataKBFilteredDTO { get; set; }
        public FilterSelectionDTO BasicDataKBFilterSelectionDTO { get; set; }
        public KeyDataOfficialDTO KeyDataStandardDTO { get; set; }
        /// <summary>
        /// Unlike most key-data slots, this all-years result has no filtered or selection
        /// counterpart.
        /// </summary>
        public KeyDataAllYearsDTO KeyDataAllYearsDTO { get; set; }
        public KeyDataOfficialDTO KeyDataFilteredDTO { get; set; }
        public FilterSelectionDTO KeyDataFilterSelectionDTO { get; set; }
        /// <summary>
        /// This view has standard and filtered slots but no filter-selection property.
        /// </summary>
        public PCOIndicatorsDTO PCOIndicatorsStandardDTO { get; set; }
        public PCOIndicatorsDTO PCOIndicatorsFilteredDTO { get; set; }
        public MatrixDTO MatrixStandardDTO { get; set; }
        public MatrixDTO MatrixFilteredDTO { get; set; }
        public FilterSelectionDTO MatrixFilterSelectionDTO { get; set; }
        public ICIQIIEFIndicatorYearDTO ICIQIIEFIndicatorYearStandardDto { get; set; }
        public ICIQIIEFIndicatorYearDTO ICIQIIEFIndicatorYearFilteredDto { get; set; }
        public FilterSelectionDTO ICIQIIEFIndicatorYearFilterSelectionDTO { get; set; }
        public ICIQIIEFBeforeIndicatorYearDTO ICIQIIEFBeforeIndicatorYearStandardDTO { get; set; }

        public ICIQIIEFBeforeIndicatorYearDTO ICIQIIEFBeforeIndicatorYearFilteredDTO { get; set; }

        public FilterSelectionDTO ICIQIIEFBeforeIndicatorYearFilterSelectionDTO { get; set; }
        
        
        /// <summary>
        /// These three questionnaire slots have no standard/filtered split. The two year slots
        /// share one type and are told apart only by property name.
        /// </summary>
        public SurveyOverviewQuestionnaireDTO OverviewQuestionnaireDTO { get; set; }
        public QuestionnaireYearDTO QuestionnaireIndicatorYearPlusOneDto { get; set; }
        public QuestionnaireYearDTO QuestionnaireIndicatorYearDto { get; set; }

        public KaplanMeierStandardDTO KaplanMeierStandardDTO { get; set; }
        public KaplanMeierFilteredDTO KaplanMeierFilteredDTO { get; set; }
        /// <summary>
        /// Kaplan-Meier keeps two selections of the same type but only one filtered result.
        /// </summary>
        public KaplanMeierFilterSelectionDTO KaplanMeierFilter1SelectionDTO { get; set; }
        public KaplanMeierFilterSelectionDTO KaplanMeierFilter2SelectionDTO { get; set; }

        /// <summary>
        /// Both properties share one type, so the property name alone decides which selection is
        /// meant.
        /// </summary>
        public ConspicuityDeficiencyFilterSelectionDTO ConspicuitiesFilterSelectionDTO { get; set; }
        public ConspicuityDeficiencyFilterSelectionDTO DocumentationDeficiencyFilterSelectionDTO { get; set; }

        /// <summary>
        /// Each score slot has its own type and a single value, with no standard or filtered
        /// variant.
        /// </summary>
        public ScoresPreDTO ScoresPreDTO { get; set; }
        public ScoresPreWithPostDTO ScoresPreWithPostDTO { get; set; }
        public ScoresPostDTO ScoresPostDTO { get; set; }
        public ScoresPostWithPreDTO ScoresPostWithPreDTO { get; set; }
        public ScoresDiffAllDTO ScoresDiffAllDTO { get; set; }
        public ScoresDiffASDTO ScoresDiffASDTO { get; set; }
        public ScoresDiffWWDTO ScoresDiffWWDTO { get; set; }
        public ScoresDiffRPDTO ScoresDiffRPDTO { get; set; }
        public ScoresDiffRCPDTO ScoresDiffRCPDTO { get; set; }
        public ScoresDiffRCPIncidDTO ScoresDiffRCPIncidDTO { get; set; }
        public ScoresDiffAllEBRTDTO ScoresDiffAllEBRTDTO { get; set; }
        public ScoresDiffLDRDTO ScoresDiffLDRDTO { get; set; }
        public ScoresDiffHDRDTO ScoresDiffHDRDTO { get; set; }
        public ScoresDiffOtherLocalDTO ScoresDiffOtherLocalDTO { get; set; }
        public ScoresDiffOnlySysthemicDTO ScoresDiffOtherSysthemicDTO { get; set; }
        public ScoresDiffOtherIntervDTO ScoresDiffOtherIntervDTO { get; set; }

        public PatientMonitor1YearFilterDTO PatientMonitor1YearFilterDTO { get; set; }
        #endregion
    }
}

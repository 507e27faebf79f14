/*
 * Keeps all of the application's working data in ApplicationDataSingleton.Instance and gives the
 * rest of the program one place to load it, query it and cache results derived from it. The Tudoku
 * and study-case loaders build a fresh DSPatients dataset from an XML file through XmlService, add
 * one Properties row per case, and then publish the dataset to the singleton. The survey and
 * ProKontinenz loaders instead pass the currently published dataset to XmlService together with
 * their file, and publish whatever dataset comes back. The query methods, the validation-error and
 * section-score row builders, and the many Save/Get pairs all read or write the same singleton, so
 * every DataManager instance sees the same data and ResetApplicationData empties it for all of
 * them. The case filters rely on the Properties rows, and the general-information getters rely on
 * SaveGeneralInformation having run first.
 */
using log4net;
using OP.Data;
using OP.DataAccesLayer.DTO;
using OP.DataAccesLayer.DTO.TrueNTH;
using OP.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace OP.DataAccesLayer.ApplicationData
{
    /// <summary>
    /// Has no instance fields; apart from the static logger, all state lives on the shared
    /// singleton, so creating several DataManager objects changes nothing about what they see.
    /// </summary>
    public class DataManager
    {
        /// <summary>
        /// One logger per class, named after the declaring type, which is found by reflection on
        /// the current method.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Either returns true or throws, because the catch block rethrows after setting res. The
        /// dataset is published only after loading, reordering and Properties initialisation have
        /// all succeeded, so a failure at any step leaves the previously published dataset in
        /// place.
        /// </summary>
        public bool SaveDataFromTudokuXmlIntoDataset(string xmlFileName)
        {
            bool res = true;

            try
            {
                DSPatients dSPatients = new DSPatients();

                OP.DataAccesLayer.XmlRelated.XmlService xmlService = new OP.DataAccesLayer.XmlRelated.XmlService();
                // XmlService parses the Tudoku file into a new dataset; the instance created on
                // the line above is replaced by this result.
                dSPatients = xmlService.LoadDataFromTudokXmlIntoDataset(xmlFileName);
                DSPatients dSPat1 = new DSPatients();
                // The reordered dataset, not the one just parsed, is the one that gets Properties
                // rows and is published below.
                dSPat1 = xmlService.OrderFollowUpsAndOtherRowsInDatasetForTudokXML(dSPatients);


                // Must run before publishing, because GetGoodCasesAfterFirstValidation and the
                // other case filters read each case's first Properties row.
                this.InitializePropertiesRowForAllCases(dSPat1);

                // set ApplicationDataSingleton object
                ApplicationDataSingleton.Instance.DSPatients = dSPat1;
            }
            catch (Exception exc)
            {
                // The exception is logged here and then passed on to the caller, so callers must
                // handle it; the false assignment is never returned.
                log.Error(exc);
                res = false;
                throw exc;
            }

            return res;

        }

        /// <summary>
        /// Liest die XML-Datei mit den Surveys ein
        /// </summary>
        public bool SaveDataFromSurveystXmlIntoDataset(string _XML_fileNamePCOWithPost)
        {
            // Unlike the Tudoku and study-case loaders, this one builds no new dataset and adds no
            // Properties rows. It hands the dataset the singleton holds right now to XmlService
            // together with the file, and then publishes the dataset that comes back. It has the
            // same pattern as the other loaders: it returns true or rethrows, and on failure it
            // leaves the published dataset unchanged.
            bool res = true;

            try
            {
                OP.DataAccesLayer.XmlRelated.XmlService xmlService = new OP.DataAccesLayer.XmlRelated.XmlService();
                DSPatients dSPatients = new DSPatients();

                // Reads the shared dataset, so whatever an earlier loader published is the input
                // for the survey import.
                DSPatients dsPatients = this.GetDSPatients();

                // The returned dataset replaces the singleton's reference on the next line,
                // whether or not it is the same object that was passed in.
                dSPatients = xmlService.LoadDataFromSurveysXmlIntoDataset(dsPatients, _XML_fileNamePCOWithPost);

                // set ApplicationDataSingleton object
                ApplicationDataSingleton.Instance.DSPatients = dSPatients;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                res = false;
                throw exc;
            }

            return res;

        }



        /// <summary>
        /// Builds a fresh dataset from the study-cases file with no reordering step. It then adds
        /// one Properties row per case and replaces the published dataset, discarding anything
        /// loaded before. It returns true or rethrows after logging, and a failure leaves the old
        /// dataset published.
        /// </summary>
        public bool SaveDataFromStudyCasesXmlIntoDataset(string xmlFileName)
        {
            bool res = true;

            try
            {
                DSPatients dSPatients = new DSPatients();

                OP.DataAccesLayer.XmlRelated.XmlService xmlService = new OP.DataAccesLayer.XmlRelated.XmlService();
                dSPatients = xmlService.LoadDataFromStudyCasesXmlIntoDataset(xmlFileName);

                // Same reason as in the Tudoku loader: the case filters need a Properties row for
                // each case before anyone queries them.
                this.InitializePropertiesRowForAllCases(dSPatients);

                // set ApplicationDataSingleton object
                ApplicationDataSingleton.Instance.DSPatients = dSPatients;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                res = false;
                throw exc;
            }

            return res;

        }

        /// <summary>
        /// Follows the survey loader's pattern. The current dataset and the ProKontinenz file go to
        /// XmlService, and the returned dataset is published. No Properties rows are created here,
        /// so the cases are expected to have them already from the loader that built the dataset.
        /// </summary>
        public bool SaveDataFromProKontinenzXmlIntoDataset(string xmlProkontinenz)
        {
            bool res = true;

            try
            {
                DSPatients dSPatients = new DSPatients();

                OP.DataAccesLayer.XmlRelated.XmlService xmlService = new OP.DataAccesLayer.XmlRelated.XmlService();

                DSPatients dsPatients = this.GetDSPatients();

                dSPatients = xmlService.LoadDataFromProKontinenzXmlIntoDataset(dsPatients, xmlProkontinenz);

                // set ApplicationDataSingleton object
                ApplicationDataSingleton.Instance.DSPatients = dSPatients;
            }
            catch (Exception exc)
            {
                log.Error(exc);
                res = false;
                throw exc;
            }

            return res;

        }

        /// <summary>
        /// Keeps the cases whose first Properties row has IsCaseBadAtFirstValidation false. Only
        /// that first row is consulted, and every case needs at least one row;
        /// InitializePropertiesRowForAllCases provides it. For example, three cases with flags
        /// false, true, false give a list of two.
        /// </summary>
        public List<DSPatients.CaseRow> GetGoodCasesAfterFirstValidation()
        {
            List<DSPatients.CaseRow> caseRowListGoodCases = null;

            caseRowListGoodCases = this.GetAllCases().FindAll(delegate (DSPatients.CaseRow c)
            {
                return c.GetPropertiesRows().FirstOrDefault().IsCaseBadAtFirstValidation == false;
            });

            return caseRowListGoodCases;
        }

        /// <summary>
        /// ToList copies the rows into a new list. Adding to or removing from the list leaves the
        /// Case table unchanged, but the row objects are the live dataset rows.
        /// </summary>
        public List<DSPatients.CaseRow> GetAllCases()
        {
            return GetDSPatients().Case.ToList<DSPatients.CaseRow>();
        }

        public List<DSPatients.PatientRow> GetAllPatients()
        {
            return GetDSPatients().Patient.ToList<DSPatients.PatientRow>();
        }

        /// <summary>
        /// Compares Consent with "Y" by exact, case-sensitive string equality, so values such as
        /// "y" or "N" are excluded.
        /// </summary>
        public List<DSPatients.CaseRow> GetAllStudyCases()
        {
            return GetAllCases().Where(c => c.Consent == "Y").ToList<DSPatients.CaseRow>();
        }

        /// <summary>
        /// Keeps the cases whose first Properties row has IsCaseBadConspicuity true; it has the
        /// same one-row-per-case requirement as GetGoodCasesAfterFirstValidation.
        /// </summary>
        public List<DSPatients.CaseRow> GetAllCasesWithConspiciuities()
        {
            List<DSPatients.CaseRow> caseRowListCasesWithConspiciuities = null;

            caseRowListCasesWithConspiciuities = this.GetAllCases().FindAll(delegate (DSPatients.CaseRow c)
            {
                return c.GetPropertiesRows().FirstOrDefault().IsCaseBadConspicuity == true;
            });

            return caseRowListCasesWithConspiciuities;
        }

        /// <summary>
        /// Keeps the cases whose first Properties row has IsCaseBadDocumentationDeficiency true;
        /// only the first Properties row of each case is looked at.
        /// </summary>
        public List<DSPatients.CaseRow> GetAllCasesWithDocumentationDeficiencies()
        {
            List<DSPatients.CaseRow> caseRowListCasesWithDocumentationDeficiencies = null;

            caseRowListCasesWithDocumentationDeficiencies = this.GetAllCases().FindAll(delegate (DSPatients.CaseRow c)
            {
                return c.GetPropertiesRows().FirstOrDefault().IsCaseBadDocumentationDeficiency == true;
            });

            return caseRowListCasesWithDocumentationDeficiencies;
        }

        /// <summary>
        /// Returns the shared reference itself, not a copy, so changes made through it are visible
        /// to every other caller of DataManager.
        /// </summary>
        public DSPatients GetDSPatients()
        {
            return ApplicationDataSingleton.Instance.DSPatients;
        }


        /// <summary>
        /// Nulls the dataset and the cached DTOs in one step. Afterwards every getter here returns
        /// null, and the general-information helpers such as GetIndicatorYear cannot be used until
        /// data is loaded or saved again. A new singleton property that should be cleared on reset
        /// has to be added to this list.
        /// </summary>
        public void ResetApplicationData()
        {
            // PatientMonitor1YearFilterDTO is not among the values cleared below.
            ApplicationDataSingleton.Instance.DSPatients = null;

            ApplicationDataSingleton.Instance.GeneralInformationDTO = null;

            ApplicationDataSingleton.Instance.GeneralOverviewStandardDTO = null;
            ApplicationDataSingleton.Instance.GeneralOverviewFilteredDTO = null;
            ApplicationDataSingleton.Instance.GeneralOverviewFilterSelectionDTO = null;

            ApplicationDataSingleton.Instance.BasicDataCaseStandardDTO = null;
            ApplicationDataSingleton.Instance.BasicDataCaseFilteredDTO = null;
            ApplicationDataSingleton.Instance.BasicaDataCaseFilterSelectionDTO = null;

            ApplicationDataSingleton.Instance.BasicDataKBStandardDTO = null;
            ApplicationDataSingleton.Instance.BasicDataKBFilteredDTO = null;
            ApplicationDataSingleton.Instance.BasicDataKBFilterSelectionDTO = null;

            ApplicationDataSingleton.Instance.KeyDataStandardDTO = null;
            ApplicationDataSingleton.Instance.KeyDataAllYearsDTO = null;
            ApplicationDataSingleton.Instance.KeyDataFilteredDTO = null;
            ApplicationDataSingleton.Instance.KeyDataFilterSelectionDTO = null;

            ApplicationDataSingleton.Instance.PCOIndicatorsStandardDTO = null;

            ApplicationDataSingleton.Instance.MatrixStandardDTO = null;
            ApplicationDataSingleton.Instance.MatrixFilteredDTO = null;
            ApplicationDataSingleton.Instance.MatrixFilterSelectionDTO = null;

            ApplicationDataSingleton.Instance.ICIQIIEFIndicatorYearStandardDto = null;
            ApplicationDataSingleton.Instance.ICIQIIEFIndicatorYearFilteredDto = null;
            ApplicationDataSingleton.Instance.ICIQIIEFIndicatorYearFilterSelectionDTO = null;

            ApplicationDataSingleton.Instance.ICIQIIEFBeforeIndicatorYearStandardDTO = null;
            ApplicationDataSingleton.Instance.ICIQIIEFBeforeIndicatorYearFilteredDTO = null;
            ApplicationDataSingleton.Instance.ICIQIIEFBeforeIndicatorYearFilterSelectionDTO = null;

            ApplicationDataSingleton.Instance.OverviewQuestionnaireDTO = null;
            ApplicationDataSingleton.Instance.QuestionnaireIndicatorYearPlusOneDto = null;
            ApplicationDataSingleton.Instance.QuestionnaireIndicatorYearDto = null;

            ApplicationDataSingleton.Instance.KaplanMeierStandardDTO = null;
            ApplicationDataSingleton.Instance.KaplanMeierFilteredDTO = null;
            ApplicationDataSingleton.Instance.KaplanMeierFilter1SelectionDTO = null;
            ApplicationDataSingleton.Instance.KaplanMeierFilter2SelectionDTO = null;

            ApplicationDataSingleton.Instance.ConspicuitiesFilterSelectionDTO = null;
            ApplicationDataSingleton.Instance.DocumentationDeficiencyFilterSelectionDTO = null;

            ApplicationDataSingleton.Instance.ScoresPreDTO = null;
            ApplicationDataSingleton.Instance.ScoresPreWithPostDTO = null;
            ApplicationDataSingleton.Instance.ScoresPostDTO = null;
            ApplicationDataSingleton.Instance.ScoresPostWithPreDTO = null;
            ApplicationDataSingleton.Instance.ScoresDiffAllDTO = null;
            ApplicationDataSingleton.Instance.ScoresDiffASDTO = null;
            ApplicationDataSingleton.Instance.ScoresDiffWWDTO = null;
            ApplicationDataSingleton.Instance.ScoresDiffRPDTO = null;
            ApplicationDataSingleton.Instance.ScoresDiffRCPDTO = null;
            ApplicationDataSingleton.Instance.ScoresDiffRCPIncidDTO = null;
            ApplicationDataSingleton.Instance.ScoresDiffAllEBRTDTO = null;
            ApplicationDataSingleton.Instance.ScoresDiffLDRDTO = null;
            ApplicationDataSingleton.Instance.ScoresDiffHDRDTO = null;
            ApplicationDataSingleton.Instance.ScoresDiffOtherLocalDTO = null;
            ApplicationDataSingleton.Instance.ScoresDiffOtherSysthemicDTO = null;
            ApplicationDataSingleton.Instance.ScoresDiffOtherIntervDTO = null;
        }

        /// <summary>
        /// Replaces the published dataset directly, with no XML parsing and no Properties
        /// initialisation, so the caller must pass a dataset whose cases already have Properties
        /// rows if the case filters will be used. It always returns true.
        /// </summary>
        public bool SaveDSPatients(DSPatients dsPatients)
        {
            ApplicationDataSingleton.Instance.DSPatients = dsPatients;
            return true;
        }

        public List<DSPatients.PatientPCONotInTudokRow> GetPCOPatientsNotInTudok()
        {
            // Returns a snapshot list of the PatientPCONotInTudok table's rows; changing the list
            // does not change the table.
            return GetDSPatients().PatientPCONotInTudok.ToList<DSPatients.PatientPCONotInTudokRow>();
        }

        /// <summary>
        /// Returns the row of the dataset with dataXML of the Dialog
        /// </summary>
        public DSPatients.InfoXMLRow GetInfoXml()
        {
            // SingleOrDefault returns null when the InfoXML table is empty and throws
            // InvalidOperationException when it holds more than one row, so the table is expected
            // to hold at most one.
            return ApplicationDataSingleton.Instance.DSPatients.InfoXML.SingleOrDefault<DSPatients.InfoXMLRow>();
        }

        /// <summary>
        /// Returns the row of the dataset with data of the PCO-XML
        /// </summary>
        public DSPatients.InfoXmlPCORow GetInfoXmlPCO()
        {
            // Has the same at-most-one-row rule as GetInfoXml, here for the InfoXmlPCO table.
            return ApplicationDataSingleton.Instance.DSPatients.InfoXmlPCO.SingleOrDefault<DSPatients.InfoXmlPCORow>();
        }

        /// <summary>
        /// The helpers from GetIndicatorYear down read this DTO, so it has to be saved before any
        /// of them is called.
        /// </summary>
        public void SaveGeneralInformation(GeneralInformationDTO dto)
        {
            // set ApplicationDataSingleton object
            ApplicationDataSingleton.Instance.GeneralInformationDTO = dto;
        }

        /// <summary>
        /// Returns the stored reference, which ResetApplicationData sets to null.
        /// </summary>
        public GeneralInformationDTO GetGeneralInformation()
        {
            return ApplicationDataSingleton.Instance.GeneralInformationDTO;
        }


        /// <summary>
        /// Dereferences the stored GeneralInformationDTO, so calling this or any helper below it
        /// while the DTO is null (before SaveGeneralInformation or after a reset) throws
        /// NullReferenceException.
        /// </summary>
        public int GetIndicatorYear()
        {
            return GetGeneralInformation().IndicatorYear;
        }
        public string GetCenterRegNr()
        {
            return GetGeneralInformation().RegNr;
        }
        public string GetCenterName()
        {
            return GetGeneralInformation().NameZentrum;
        }
        public string GetCenterPCORegNr()
        {
            return GetGeneralInformation().PCORegNr;
        }
        public bool IsMIDCenter()
        {
            return GetGeneralInformation().IsMIDCenter;
        }
        /// <summary>
        /// Reports the flag exactly as it was stored in GeneralInformationDTO; the loader methods
        /// in this class do not set it.
        /// </summary>
        public bool IsPCOXMLSuccessfullyLoaded()
        {
            return GetGeneralInformation().IsPCOXMLSuccessfullyLoaded;
        }

        public bool IsStudyCasesXMLSuccessfullyLoaded()
        {
            return GetGeneralInformation().IsStudyCasesXMLSuccessfullyLoaded;
        }

        public bool IsProKontinenzXMLSuccessfullyLoaded()
        {
            return GetGeneralInformation().IsProKontinenzXMLSuccessfullyLoaded;
        }

        public List<DSPatients.ValidationErrorsRow> GetValidationErrorsRows()
        {
            // Returns a snapshot list of the ValidationErrors rows collected so far through
            // AddValidationErrorsRow or by other code.
            return ApplicationDataSingleton.Instance.DSPatients.ValidationErrors.ToList<DSPatients.ValidationErrorsRow>();

        }

        /// <summary>
        /// Appends one row to the shared ValidationErrors table. The case's internal key goes to
        /// Case_ID, its CaseID stays as given, and PatientID is read through the case's parent
        /// PatientRow, so the case must have a parent patient row. IndicatorYear is the year of
        /// DateIntroduce written as text, for example a case introduced on 14 March 2019 gets
        /// "2019". errorType, dataFields, inspectedValue and commentMSG are stored unchanged, and
        /// nothing prevents duplicate rows for the same case and field.
        /// </summary>
        public void AddValidationErrorsRow(string errorType, DSPatients.CaseRow c, string dataFields, string inspectedValue, string commentMSG)
        {
            DSPatients.ValidationErrorsRow drError = ApplicationDataSingleton.Instance.DSPatients.ValidationErrors.NewValidationErrorsRow();
            drError.Case_ID = c.ID_Case;
            drError.PatientID = c.PatientRow.PatientID;
            drError.CaseID = c.CaseID;
            drError.IndicatorYear = c.DateIntroduce.Year.ToString();
            drError.DataFields = dataFields;
            drError.ValuesInXML = inspectedValue;
            drError.ErrorMessage = commentMSG;
            drError.ErrorType = errorType;
            // The row only becomes part of the table here; NewValidationErrorsRow alone does not
            // add it.
            ApplicationDataSingleton.Instance.DSPatients.ValidationErrors.AddValidationErrorsRow(drError);
        }

        /// <summary>
        /// Adds one Properties row per case in the given dataset and links it through Case_ID.
        /// Calling it twice on the same dataset gives each case two rows, and the case filters
        /// would then read only the first one.
        /// </summary>
        private void InitializePropertiesRowForAllCases(DSPatients dsPat)
        {
            dsPat.Case.ForEach(delegate (DSPatients.CaseRow c)
            {
                // The row comes from the target dataset's own Properties table so that it can be
                // added to that table below.
                DSPatients.PropertiesRow pr = dsPat.Properties.NewPropertiesRow();
                pr.Case_ID = c.ID_Case;
                // All three bad-case flags start false, so right after loading,
                // GetGoodCasesAfterFirstValidation returns every case and the two flag filters
                // return none.
                pr.IsCaseBadAtFirstValidation = false;
                pr.IsCaseBadConspicuity = false;
                pr.IsCaseBadDocumentationDeficiency = false;

                // Every remaining column is given a value here, so the typed accessors on these
                // rows can be read without running into DBNull.
                pr.CaseCategory = String.Empty;
                pr.RiskClassification = String.Empty;
                pr.EQCategory = String.Empty;
                pr.IsPosttherapeuticFreeOfTumour = false;
                // The date starts at DateTime.MinValue rather than being left unset.
                pr.Stichtag = DateTime.MinValue;

                dsPat.Properties.AddPropertiesRow(pr);
            });
        }

        /// <summary>
        /// Each report keeps its standard and filtered results in separate singleton properties;
        /// saving one leaves the other as it was.
        /// </summary>
        public void SaveGeneralOverviewStandardDTO(GeneralOverviewDTO dto)
        {
            ApplicationDataSingleton.Instance.GeneralOverviewStandardDTO = dto;
        }
        public GeneralOverviewDTO GetGeneralOverviewStandardDTO()
        {
            return ApplicationDataSingleton.Instance.GeneralOverviewStandardDTO;
        }

        /// <summary>
        /// Overwrites any earlier filtered general overview; only the latest one is kept.
        /// </summary>
        public void SaveGeneralOverviewFilteredDTO(GeneralOverviewDTO dto)
        {
            ApplicationDataSingleton.Instance.GeneralOverviewFilteredDTO = dto;
        }
        public GeneralOverviewDTO GetGeneralOverviewFilteredDTO()
        {
            return ApplicationDataSingleton.Instance.GeneralOverviewFilteredDTO;
        }

        /// <summary>
        /// The basic-data results come in two families, Case and KB, each with its own standard,
        /// filtered and filter-selection slots, although both use BasicDataDTO.
        /// </summary>
        public void SaveBasicDataCaseStandardDTO(BasicDataDTO dto)
        {
            ApplicationDataSingleton.Instance.BasicDataCaseStandardDTO = dto;
        }
        public BasicDataDTO GetBasicDataCaseStandardDTO()
        {
            return ApplicationDataSingleton.Instance.BasicDataCaseStandardDTO;
        }

        public void SaveBasicDataCaseFilteredDTO(BasicDataDTO dto)
        {
            ApplicationDataSingleton.Instance.BasicDataCaseFilteredDTO = dto;
        }
        public BasicDataDTO GetBasicDataCaseFilteredDTO()
        {
            return ApplicationDataSingleton.Instance.BasicDataCaseFilteredDTO;
        }

        /// <summary>
        /// Stores the standard basic data for the KB family, kept apart from the Case family's
        /// slot.
        /// </summary>
        public void SaveBasicDataKBStandardDTO(BasicDataDTO dto)
        {
            ApplicationDataSingleton.Instance.BasicDataKBStandardDTO = dto;
        }
        public BasicDataDTO GetBasicDataKBStandardDTO()
        {
            return ApplicationDataSingleton.Instance.BasicDataKBStandardDTO;
        }

        public void SaveBasicDataKBFilteredDTO(BasicDataDTO dto)
        {
            ApplicationDataSingleton.Instance.BasicDataKBFilteredDTO = dto;
        }
        public BasicDataDTO GetBasicDataKBFilteredDTO()
        {
            return ApplicationDataSingleton.Instance.BasicDataKBFilteredDTO;
        }

        /// <summary>
        /// The standard and filtered key data share KeyDataOfficialDTO, while the all-years key
        /// data uses its own KeyDataAllYearsDTO type and slot.
        /// </summary>
        public void SaveKeyDataStandardDTO(KeyDataOfficialDTO dto)
        {
            ApplicationDataSingleton.Instance.KeyDataStandardDTO = dto;
        }
        public KeyDataOfficialDTO GetKeyDataStandardDTO()
        {
            return ApplicationDataSingleton.Instance.KeyDataStandardDTO;
        }

        /// <summary>
        /// Stores the all-years key data, which ResetApplicationData clears together with the other
        /// key-data slots.
        /// </summary>
        public void SaveKeyDataAllYearsDTO(KeyDataAllYearsDTO dto)
        {
            ApplicationDataSingleton.Instance.KeyDataAllYearsDTO = dto;
        }
        public KeyDataAllYearsDTO GetKeyDataAllYearsDTO()
        {
            return ApplicationDataSingleton.Instance.KeyDataAllYearsDTO;
        }
        /// <summary>
        /// Despite the parameter name, this stores the filtered result; the filter choices
        /// themselves go through SaveKeyDataFilterSelectionDTO.
        /// </summary>
        public void SaveKeyDataFilteredDTO(KeyDataOfficialDTO filteredDTO)
        {
            ApplicationDataSingleton.Instance.KeyDataFilteredDTO = filteredDTO;
        }
        public KeyDataOfficialDTO GetKeyDataFilteredDTO()
        {
            return ApplicationDataSingleton.Instance.KeyDataFilteredDTO;
        }


        /// <summary>
        /// PCOIndicatorsStandardDTO is stored here, and ResetApplicationData clears it.
        /// </summary>
        public void SavePCOIndicatorsStandardDTO(PCOIndicatorsDTO standardDTO)
        {
            ApplicationDataSingleton.Instance.PCOIndicatorsStandardDTO = standardDTO;
        }
        /// <summary>
        /// DataManager exposes only a standard slot for PCO indicators, with no filtered or
        /// filter-selection counterpart.
        /// </summary>
        public PCOIndicatorsDTO GetPCOIndicatorsStandardDTO()
        {
            return ApplicationDataSingleton.Instance.PCOIndicatorsStandardDTO;
        }



        /// <summary>
        /// Filter selections are stored apart from the results computed with them, so saving a
        /// selection does not change the stored filtered result.
        /// </summary>
        public void SaveKeyDataFilterSelectionDTO(FilterSelectionDTO filteredDTO)
        {
            ApplicationDataSingleton.Instance.KeyDataFilterSelectionDTO = filteredDTO;
        }
        public FilterSelectionDTO GetKeyDataFilterSelectionDTO()
        {
            return ApplicationDataSingleton.Instance.KeyDataFilterSelectionDTO;
        }

        /// <summary>
        /// The matrix report has the same standard, filtered and selection layout; its selection
        /// slot is set through SaveMatrixFilterSelectionDTO.
        /// </summary>
        public void SaveMatrixStandardDTO(MatrixDTO dto)
        {
            ApplicationDataSingleton.Instance.MatrixStandardDTO = dto;
        }
        public MatrixDTO GetMatrixStandardDTO()
        {
            return ApplicationDataSingleton.Instance.MatrixStandardDTO;
        }

        public void SaveMatrixFilteredDTO(MatrixDTO dto)
        {
            ApplicationDataSingleton.Instance.MatrixFilteredDTO = dto;
        }
        public MatrixDTO GetMatrixFilteredDTO()
        {
            return ApplicationDataSingleton.Instance.MatrixFilteredDTO;
        }

        /// <summary>
        /// The getter and setter names end in DTO, while the singleton property they use ends in
        /// Dto.
        /// </summary>
        public void SaveICIQIIEFIndicatorYearStandardDTO(ICIQIIEFIndicatorYearDTO dto)
        {
            ApplicationDataSingleton.Instance.ICIQIIEFIndicatorYearStandardDto = dto;
        }
        public ICIQIIEFIndicatorYearDTO GetICIQIIEFIndicatorYearStandardDTO()
        {
            return ApplicationDataSingleton.Instance.ICIQIIEFIndicatorYearStandardDto;
        }

        public void SaveICIQIIEFIndicatorYearFilteredDTO(ICIQIIEFIndicatorYearDTO dto)
        {
            ApplicationDataSingleton.Instance.ICIQIIEFIndicatorYearFilteredDto = dto;
        }
        public ICIQIIEFIndicatorYearDTO GetICIQIIEFIndicatorYearFilteredDTO()
        {
            return ApplicationDataSingleton.Instance.ICIQIIEFIndicatorYearFilteredDto;
        }

        /// <summary>
        /// Stores the standard result for the years before the indicator year, kept apart from the
        /// indicator-year slots above.
        /// </summary>
        public void SaveICIQIIEFBeforeIndicatorYearStandardDTO(ICIQIIEFBeforeIndicatorYearDTO dto)
        {
            ApplicationDataSingleton.Instance.ICIQIIEFBeforeIndicatorYearStandardDTO = dto;
        }
        public ICIQIIEFBeforeIndicatorYearDTO GetICIQIIEFBeforeIndicatorYearStandardDTO()
        {
            return ApplicationDataSingleton.Instance.ICIQIIEFBeforeIndicatorYearStandardDTO;
        }

        public void SaveICIQIIEFBeforeIndicatorYearFilteredDTO(ICIQIIEFBeforeIndicatorYearDTO dto)
        {
            ApplicationDataSingleton.Instance.ICIQIIEFBeforeIndicatorYearFilteredDTO = dto;
        }
        public ICIQIIEFBeforeIndicatorYearDTO GetICIQIIEFBeforeIndicatorYearFilteredDTO()
        {
            return ApplicationDataSingleton.Instance.ICIQIIEFBeforeIndicatorYearFilteredDTO;
        }

        /// <summary>
        /// The questionnaire data has one overview slot and two year slots, and none of them has a
        /// filtered or selection counterpart here.
        /// </summary>
        public void SaveOverviewQuestionnaireDTO(SurveyOverviewQuestionnaireDTO dto)
        {
            ApplicationDataSingleton.Instance.OverviewQuestionnaireDTO = dto;
        }
        public SurveyOverviewQuestionnaireDTO GetOverviewQuestionnaireDTO()
        {
            return ApplicationDataSingleton.Instance.OverviewQuestionnaireDTO;
        }

        /// <summary>
        /// Stores the questionnaire data for the indicator year plus one; it uses the same
        /// QuestionnaireYearDTO type as the indicator-year slot below, but a separate property.
        /// </summary>
        public void SaveQuestionnaireIndicatorYearPlusOneDTO(QuestionnaireYearDTO indicatorYearPlusOneDto)
        {
            ApplicationDataSingleton.Instance.QuestionnaireIndicatorYearPlusOneDto = indicatorYearPlusOneDto;
        }
        public QuestionnaireYearDTO GetQuestionnaireIndicatorYearPlusOneDTO()
        {
            return ApplicationDataSingleton.Instance.QuestionnaireIndicatorYearPlusOneDto;
        }

        public void SaveQuestionnaireIndicatorYearDTO(QuestionnaireYearDTO indicatorYearDto)
        {
            ApplicationDataSingleton.Instance.QuestionnaireIndicatorYearDto = indicatorYearDto;
        }
        public QuestionnaireYearDTO GetQuestionnaireIndicatorYearDTO()
        {
            return ApplicationDataSingleton.Instance.QuestionnaireIndicatorYearDto;
        }


        /// <summary>
        /// The Kaplan-Meier report has one standard result, one filtered result and two independent
        /// filter selections, each in its own property.
        /// </summary>
        public void SaveKaplanMeierStandardDTO(KaplanMeierStandardDTO standardDto)
        {
            ApplicationDataSingleton.Instance.KaplanMeierStandardDTO = standardDto;
        }
        public KaplanMeierStandardDTO GetKaplanMeierStandardDTO()
        {
            return ApplicationDataSingleton.Instance.KaplanMeierStandardDTO;
        }


        public void SaveKaplanMeierFilteredDTO(KaplanMeierFilteredDTO filteredDTO)
        {
            ApplicationDataSingleton.Instance.KaplanMeierFilteredDTO = filteredDTO;
        }
        public KaplanMeierFilteredDTO GetKaplanMeierFilteredDTO()
        {
            return ApplicationDataSingleton.Instance.KaplanMeierFilteredDTO;
        }

        /// <summary>
        /// The KM methods read and write the singleton's KaplanMeierFilter1SelectionDTO property;
        /// selection 2 below uses a separate property of the same type.
        /// </summary>
        public void SaveKMFilter1SelectionDTO(KaplanMeierFilterSelectionDTO filteredDTO)
        {
            ApplicationDataSingleton.Instance.KaplanMeierFilter1SelectionDTO = filteredDTO;
        }
        public KaplanMeierFilterSelectionDTO GetKMFilter1SelectionDTO()
        {
            return ApplicationDataSingleton.Instance.KaplanMeierFilter1SelectionDTO;
        }

        public void SaveKMFilter2SelectionDTO(KaplanMeierFilterSelectionDTO filteredDTO)
        {
            ApplicationDataSingleton.Instance.KaplanMeierFilter2SelectionDTO = filteredDTO;
        }
        public KaplanMeierFilterSelectionDTO GetKMFilter2SelectionDTO()
        {
            return ApplicationDataSingleton.Instance.KaplanMeierFilter2SelectionDTO;
        }


        /// <summary>
        /// Writes the singleton property named BasicaDataCaseFilterSelectionDTO, which is the one
        /// ResetApplicationData clears for the Case family.
        /// </summary>
        public void SaveBasicDataCaseFilterSelectionDTO(FilterSelectionDTO filteredDTO)
        {
            ApplicationDataSingleton.Instance.BasicaDataCaseFilterSelectionDTO = filteredDTO;
        }
        public FilterSelectionDTO GetBasicDataCaseFilterSelectionDTO()
        {
            return ApplicationDataSingleton.Instance.BasicaDataCaseFilterSelectionDTO;
        }

        public void SaveBasicDataKBFilterSelectionDTO(FilterSelectionDTO filteredDTO)
        {
            ApplicationDataSingleton.Instance.BasicDataKBFilterSelectionDTO = filteredDTO;
        }
        public FilterSelectionDTO GetBasicDataKBFilterSelectionDTO()
        {
            return ApplicationDataSingleton.Instance.BasicDataKBFilterSelectionDTO;
        }

        public void SaveMatrixFilterSelectionDTO(FilterSelectionDTO filteredDTO)
        {
            ApplicationDataSingleton.Instance.MatrixFilterSelectionDTO = filteredDTO;
        }
        public FilterSelectionDTO GetMatrixFilterSelectionDTO()
        {
            return ApplicationDataSingleton.Instance.MatrixFilterSelectionDTO;
        }

        /// <summary>
        /// Conspicuities and documentation deficiencies share the
        /// ConspicuityDeficiencyFilterSelectionDTO type but keep separate slots, so changing one
        /// selection does not change the other.
        /// </summary>
        public void SaveConspictuitiesFilterSelectionDTO(ConspicuityDeficiencyFilterSelectionDTO filteredDTO)
        {
            ApplicationDataSingleton.Instance.ConspicuitiesFilterSelectionDTO = filteredDTO;
        }
        public ConspicuityDeficiencyFilterSelectionDTO GetConspicuitiesFilterSelectionDTO()
        {
            return ApplicationDataSingleton.Instance.ConspicuitiesFilterSelectionDTO;
        }

        public void SaveDocumentationDeficiencyFilterSelectionDTO(ConspicuityDeficiencyFilterSelectionDTO filteredDTO)
        {
            ApplicationDataSingleton.Instance.DocumentationDeficiencyFilterSelectionDTO = filteredDTO;
        }
        public ConspicuityDeficiencyFilterSelectionDTO GetDocumentationDeficiencyFilterSelectionDTO()
        {
            return ApplicationDataSingleton.Instance.DocumentationDeficiencyFilterSelectionDTO;
        }

        /// <summary>
        /// The two ICIQ/IIEF reports each keep their own FilterSelectionDTO slot, alongside the
        /// standard and filtered results above.
        /// </summary>
        public void SaveICIQIIEFIndicatorYearFilterSelectionDTO(FilterSelectionDTO filteredDTO)
        {
            ApplicationDataSingleton.Instance.ICIQIIEFIndicatorYearFilterSelectionDTO = filteredDTO;
        }
        public FilterSelectionDTO GetICIQIIEFIndicatorYearFilterSelectionDTO()
        {
            return ApplicationDataSingleton.Instance.ICIQIIEFIndicatorYearFilterSelectionDTO;
        }

        public void SaveICIQIIEFBeforeIndicatorYearFilterSelectionDTO(FilterSelectionDTO filteredDTO)
        {
            ApplicationDataSingleton.Instance.ICIQIIEFBeforeIndicatorYearFilterSelectionDTO = filteredDTO;
        }
        public FilterSelectionDTO GetICIQIIEFBeforeIndicatorYearFilterSelectionDTO()
        {
            return ApplicationDataSingleton.Instance.ICIQIIEFBeforeIndicatorYearFilterSelectionDTO;
        }


        #region TrueNTH Criterion


        /// <summary>
        /// The TrueNTH score DTOs below are plain stored references; each getter returns null until
        /// its Save method has run and again after ResetApplicationData.
        /// </summary>
        public ScoresPreDTO GetScoresPreDTO()
        {
            return ApplicationDataSingleton.Instance.ScoresPreDTO;
        }

        public void SaveScoresPreDTO(ScoresPreDTO scoresPreDTO)
        {
            ApplicationDataSingleton.Instance.ScoresPreDTO = scoresPreDTO;
        }


        public ScoresPreWithPostDTO GetScoresPreWithPostDTO()
        {
            return ApplicationDataSingleton.Instance.ScoresPreWithPostDTO;
        }

        public void SaveScoresPreWithPostDTO(ScoresPreWithPostDTO scoresPreWithPostDTO)
        {
            ApplicationDataSingleton.Instance.ScoresPreWithPostDTO = scoresPreWithPostDTO;
        }


        public ScoresPostWithPreDTO GetScoresPostWithPreDTO()
        {
            return ApplicationDataSingleton.Instance.ScoresPostWithPreDTO;
        }

        public void SaveScoresPostWithPreDTO(ScoresPostWithPreDTO scoresPostWithPreDTO)
        {
            ApplicationDataSingleton.Instance.ScoresPostWithPreDTO = scoresPostWithPreDTO;
        }


        public ScoresPostDTO GetScoresPostDTO()
        {
            return ApplicationDataSingleton.Instance.ScoresPostDTO;
        }

        public void SaveScoresPostDTO(ScoresPostDTO scoresPostDTO)
        {
            ApplicationDataSingleton.Instance.ScoresPostDTO = scoresPostDTO;
        }


        /// <summary>
        /// The ScoresDiff slots each have their own DTO type and property, so saving one group's
        /// differences leaves the others as they were.
        /// </summary>
        public ScoresDiffAllDTO GetScoresDiffAllDTO()
        {
            return ApplicationDataSingleton.Instance.ScoresDiffAllDTO;
        }

        public void SaveScoresDiffAllDTO(ScoresDiffAllDTO scoresDiffAllDTO)
        {
            ApplicationDataSingleton.Instance.ScoresDiffAllDTO = scoresDiffAllDTO;
        }


        public ScoresDiffASDTO GetScoresDiffASDTO()
        {
            return ApplicationDataSingleton.Instance.ScoresDiffASDTO;
        }

        public void SaveScoresDiffASDTO(ScoresDiffASDTO scoresDiffASDTO)
        {
            ApplicationDataSingleton.Instance.ScoresDiffASDTO = scoresDiffASDTO;
        }


        public ScoresDiffWWDTO GetScoresDiffWWDTO()
        {
            return ApplicationDataSingleton.Instance.ScoresDiffWWDTO;
        }

        public void SaveScoresDiffWWDTO(ScoresDiffWWDTO scoresDiffWWDTO)
        {
            ApplicationDataSingleton.Instance.ScoresDiffWWDTO = scoresDiffWWDTO;
        }


        public ScoresDiffRPDTO GetScoresDiffRPDTO()
        {
            return ApplicationDataSingleton.Instance.ScoresDiffRPDTO;
        }

        public void SaveScoresDiffRPDTO(ScoresDiffRPDTO scoresDiffRPDTO)
        {
            ApplicationDataSingleton.Instance.ScoresDiffRPDTO = scoresDiffRPDTO;
        }


        public ScoresDiffRCPDTO GetScoresDiffRCPDTO()
        {
            return ApplicationDataSingleton.Instance.ScoresDiffRCPDTO;
        }

        public void SaveScoresDiffRCPDTO(ScoresDiffRCPDTO scoresDiffRCPDTO)
        {
            ApplicationDataSingleton.Instance.ScoresDiffRCPDTO = scoresDiffRCPDTO;
        }


        public ScoresDiffRCPIncidDTO GetScoresDiffRCPIncidDTO()
        {
            return ApplicationDataSingleton.Instance.ScoresDiffRCPIncidDTO;
        }

        public void SaveScoresDiffRCPIncidDTO(ScoresDiffRCPIncidDTO scoresDiffRCPIncidDTO)
        {
            ApplicationDataSingleton.Instance.ScoresDiffRCPIncidDTO = scoresDiffRCPIncidDTO;
        }


        public ScoresDiffAllEBRTDTO GetScoresDiffAllEBRTDTO()
        {
            return ApplicationDataSingleton.Instance.ScoresDiffAllEBRTDTO;
        }

        public void SaveScoresDiffAllEBRTDTO(ScoresDiffAllEBRTDTO scoresDiffAllEBRTDTO)
        {
            ApplicationDataSingleton.Instance.ScoresDiffAllEBRTDTO = scoresDiffAllEBRTDTO;
        }


        public ScoresDiffLDRDTO GetScoresDiffLDRDTO()
        {
            return ApplicationDataSingleton.Instance.ScoresDiffLDRDTO;
        }

        public void SaveScoresDiffLDRDTO(ScoresDiffLDRDTO scoresDiffLDRDTO)
        {
            ApplicationDataSingleton.Instance.ScoresDiffLDRDTO = scoresDiffLDRDTO;
        }


        public ScoresDiffHDRDTO GetScoresDiffHDRDTO()
        {
            return ApplicationDataSingleton.Instance.ScoresDiffHDRDTO;
        }

        public void SaveScoresDiffHDRDTO(ScoresDiffHDRDTO scoresDiffHDRDTO)
        {
            ApplicationDataSingleton.Instance.ScoresDiffHDRDTO = scoresDiffHDRDTO;
        }


        public ScoresDiffOtherLocalDTO GetScoresDiffOtherLocalDTO()
        {
            return ApplicationDataSingleton.Instance.ScoresDiffOtherLocalDTO;
        }

        public void SaveScoresDiffOtherLocalDTO(ScoresDiffOtherLocalDTO scoresDiffOtherLocalDTO)
        {
            ApplicationDataSingleton.Instance.ScoresDiffOtherLocalDTO = scoresDiffOtherLocalDTO;
        }


        /// <summary>
        /// This getter and SaveScoresDiffOnlySysthemicDTO are a pair: both use the property
        /// ScoresDiffOtherSysthemicDTO, which holds a ScoresDiffOnlySysthemicDTO.
        /// </summary>
        public ScoresDiffOnlySysthemicDTO GetScoresDiffOtherSysthemicDTO()
        {
            return ApplicationDataSingleton.Instance.ScoresDiffOtherSysthemicDTO;
        }

        public void SaveScoresDiffOnlySysthemicDTO(ScoresDiffOnlySysthemicDTO scoresDiffOtherSysthemicDTO)
        {
            ApplicationDataSingleton.Instance.ScoresDiffOtherSysthemicDTO = scoresDiffOtherSysthemicDTO;
        }


        public ScoresDiffOtherIntervDTO GetScoresDiffOtherIntervDTO()
        {
            return ApplicationDataSingleton.Instance.ScoresDiffOtherIntervDTO;
        }

        public void SaveScoresDiffOtherIntervDTO(ScoresDiffOtherIntervDTO scoresDiffOtherIntervDTO)
        {
            ApplicationDataSingleton.Instance.ScoresDiffOtherIntervDTO = scoresDiffOtherIntervDTO;
        }







        /// <summary>
        /// Appends one row to the shared SectionScores table and links it to its survey through
        /// Survey_ID, the survey row's key. surveyType goes into the SurveyID column, and age,
        /// patientId, score and the validity flag are stored as given. Rows are added whether or
        /// not isScoreValid is true, so readers of GetSectionScoresList see both valid and invalid
        /// scores.
        /// </summary>
        public void AddSectionScoresRow(DSPatients.SurveysRow surveysRow, string patientId, int age, int surveyType, int sectionID, string sectionName, decimal score, bool isScoreValid)
        {
            DSPatients.SectionScoresRow scoresRow = ApplicationDataSingleton.Instance.DSPatients.SectionScores.NewSectionScoresRow();
            scoresRow.Survey_ID = surveysRow.ID_Survey;
            scoresRow.PatientID = patientId;
            scoresRow.Age = age;
            scoresRow.SurveyID = surveyType;
            scoresRow.SectionName = sectionID.ToString();
            scoresRow.SectionID = sectionID;
            scoresRow.Score = score;
            scoresRow.IsScoreValid = isScoreValid;

            // The row becomes part of the table only here; creating it with NewSectionScoresRow
            // alone does not add it.
            ApplicationDataSingleton.Instance.DSPatients.SectionScores.AddSectionScoresRow(scoresRow);

        }

        public List<DSPatients.SectionScoresRow> GetSectionScoresList()
        {
            // Returns a snapshot list of all section-score rows in the shared dataset.
            return ApplicationDataSingleton.Instance.DSPatients.SectionScores.ToList<DSPatients.SectionScoresRow>();
        }

        public List<DSPatients.SectionScoresDifferenceRow> GetSectionScoresDifferenceList()
        {
            // DataManager only reads the SectionScoresDifference table; nothing in this class adds
            // rows to it.
            return ApplicationDataSingleton.Instance.DSPatients.SectionScoresDifference.ToList<DSPatients.SectionScoresDifferenceRow>();
        }

        public List<DSPatients.PatientMonitor1YearRow> GetPatientMonitor1YearList()
        {
            // Returns a snapshot list of the PatientMonitor1Year rows in the shared dataset.
            return ApplicationDataSingleton.Instance.DSPatients.PatientMonitor1Year.ToList<DSPatients.PatientMonitor1YearRow>();
        }

        public void SavePatientMonitor1YearFilterDTO(PatientMonitor1YearFilterDTO filteredDTO)
        {
            // Replaces any earlier selection stored on the singleton with the one given.
            ApplicationDataSingleton.Instance.PatientMonitor1YearFilterDTO = filteredDTO;
        }


        public DSPatients.PatientMonitor1YearRow GetPatientMonitor1YearRow(string caseId)
        {
            // Matches CaseID by exact string equality. It returns null when no row matches, and
            // the first row in table order when several share the same CaseID.
            DSPatients.PatientMonitor1YearRow row = ApplicationDataSingleton.Instance.DSPatients.PatientMonitor1Year.FirstOrDefault(pm => pm.CaseID == caseId);

            return row;
        }

        #endregion
    }

}

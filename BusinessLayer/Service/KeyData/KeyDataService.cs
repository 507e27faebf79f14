using log4net;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.Service.ICIQIIEFIndicatorYear;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using static OP.Data.DSPatients;

namespace OP.BusinessLayer.Service.KeyData
{
    /// <summary>
    /// Computes the official key figures (Kennzahlen 1a to 21 of the prostate centre's key figure
    /// sheet) as numerator and denominator case lists. The figures count over the basic-data lists
    /// that BasicDataService has already built, so the basic data must be computed first. Each
    /// numerator is taken from its own denominator, so it is always a subset of it.
    /// </summary>
    public class KeyDataService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #region Key data

        /// <summary>
        /// Key figures of the indicator year, counted over the key-figure-sheet basic data
        /// (BasicDataService.ComputeBasicDataKB, narrowed to the indicator year). The result is
        /// stored as standard and, until the user filters, also as filtered key data.
        /// </summary>
        public void ComputeKeyDataIndicatorYear()
        {
            DataManager dataManager = new DataManager();

            KeyDataOfficialDTO keyDataOfficialDTO = ComputeKeyDataOfficial(dataManager.GetBasicDataKBStandardDTO());

            dataManager.SaveKeyDataStandardDTO(keyDataOfficialDTO);
            // KeyDataFilterService builds new lists from the standard DTO, so sharing the instance
            // here does not let a filter change the standard key data.
            dataManager.SaveKeyDataFilteredDTO(keyDataOfficialDTO);
        }

        /// <summary>
        /// Key figures over all determinable years (indicator year minus 6 to the audit year), as
        /// the TrueNTH key figure sheet shows them beside its basic data: the official figures
        /// count over the standard case basic data (BasicDataService.ComputeBasicData), the TrueNTH
        /// figures over the same basic data.
        /// </summary>
        public void ComputeKeyDataAllYears()
        {
            DataManager dataManager = new DataManager();
            BasicDataDTO basicDataDTO = dataManager.GetBasicDataCaseStandardDTO();
            // The same cases ComputeBasicData counted.
            List<CaseRow> cases = dataManager.GetGoodCasesAfterFirstValidation().FindAll(c => CommonService.IsCaseInAllGoodYears(c));

            KeyDataAllYearsDTO keyDataAllYearsDTO = new KeyDataAllYearsDTO();
            keyDataAllYearsDTO.KeyDataIndicatorsOfficial = ComputeKeyDataOfficial(basicDataDTO);
            keyDataAllYearsDTO.KeyDataIndicatorsTrueNTH = new KeyDataTrueNTHService().ComputeKeyDataTrueNTH(cases, basicDataDTO);

            dataManager.SaveKeyDataAllYearsDTO(keyDataAllYearsDTO);
        }

        /// <summary>
        /// Fills every list of the DTO; a figure without cases gets an empty list, never null,
        /// because the filter, the grids and the Excel export read every list.
        /// </summary>
        private KeyDataOfficialDTO ComputeKeyDataOfficial(BasicDataDTO basicDataDTO)
        {
            KeyDataOfficialDTO dto = new KeyDataOfficialDTO();

            dto.Indicator1aNumerator = GetIndicator1aNumerator(basicDataDTO);
            dto.Indicator1b1Numerator = GetIndicator1b1Numerator(basicDataDTO);
            dto.Indicator1b2Numerator = GetIndicator1b2Numerator(basicDataDTO);
            dto.Indicator1b3Numerator = GetIndicator1b3Numerator(basicDataDTO);
            dto.Indicator1cNumerator = GetIndicator1cNumerator(basicDataDTO);

            dto.Indicator2aDenominator = GetIndicator2aDenominator(basicDataDTO);
            dto.Indicator2aNumerator = dto.Indicator2aDenominator.FindAll(c => HasTumourBoard(c, BoardTimePre));
            dto.Indicator2bDenominator = GetIndicator2bDenominator(basicDataDTO);
            dto.Indicator2bNumerator = dto.Indicator2bDenominator.FindAll(c => HasTumourBoard(c, BoardTimePost));

            dto.Indicator3aDenominator = GetIndicator3aDenominator(basicDataDTO);
            dto.Indicator3aNumerator = dto.Indicator3aDenominator.FindAll(c => HasAnyTumourBoard(c));
            dto.Indicator3bDenominator = GetIndicator3bDenominator(basicDataDTO);
            dto.Indicator3bNumerator = dto.Indicator3bDenominator.FindAll(c => HasAnyTumourBoard(c));
            dto.Indicator3cDenominator = GetIndicator3cDenominator(basicDataDTO);
            dto.Indicator3cNumerator = dto.Indicator3cDenominator.FindAll(c => HasTumourBoard(c, BoardTimePre));

            dto.Indicator4Denominator = GetIndicator4Denominator(basicDataDTO);
            dto.Indicator4Numerator = GetIndicator4Numerator(basicDataDTO);
            dto.Indicator5Denominator = GetIndicator5Denominator(basicDataDTO);
            dto.Indicator5Numerator = dto.Indicator5Denominator.FindAll(c => IsIndicator5NumeratorCondition(c));
            dto.Indicator6Denominator = GetIndicator6And7Denominator(basicDataDTO, c => c.PsychooncologicalCounseling == Yes);
            dto.Indicator6Numerator = dto.Indicator6Denominator.FindAll(c => c.PsychooncologicalCounseling == Yes);
            dto.Indicator7Denominator = GetIndicator6And7Denominator(basicDataDTO, c => c.SocialserviceCounseling == Yes);
            dto.Indicator7Numerator = dto.Indicator7Denominator.FindAll(c => c.SocialserviceCounseling == Yes);
            dto.Indicator8Denominator = GetIndicator8Denominator(basicDataDTO);
            dto.Indicator8Numerator = dto.Indicator8Denominator.FindAll(c => IsIndicator8NumeratorCondition(c));

            dto.Indicator9Numerator = GetIndicator9Numerator(basicDataDTO);
            dto.Indicator10Denominator = GetIndicator10Denominator(basicDataDTO);
            dto.Indicator10Numerator = dto.Indicator10Denominator.FindAll(c => HasPositiveMargin(c));
            dto.Indicator11Denominator = GetIndicator11Denominator(basicDataDTO);
            dto.Indicator11Numerator = dto.Indicator11Denominator.FindAll(c => c.Lymphadenectomy == Yes);
            dto.Indicator12Denominator = GetIndicator12Denominator(basicDataDTO);
            dto.Indicator12Numerator = dto.Indicator12Denominator.FindAll(c => IsIndicator12NumeratorCondition(c));
            dto.Indicator13Denominator = GetIndicator13Denominator(basicDataDTO);
            dto.Indicator13Numerator = dto.Indicator13Denominator.FindAll(c => IsIndicator13NumeratorCondition(c));

            dto.Indicator14Denominator = GetIndicator14Denominator(basicDataDTO);
            dto.Indicator14Numerator = dto.Indicator14Denominator.FindAll(c => KeyDataTrueNTHService.IsIndicator25NumeratorCondition(c));
            dto.Indicator15Denominator = GetIndicator15Denominator(basicDataDTO);
            dto.Indicator15Numerator = dto.Indicator15Denominator.FindAll(c => HasTreatment(c, "ADT"));

            dto.Indicator16Denominator = GetIndicator16Denominator(basicDataDTO);
            dto.Indicator16Numerator = dto.Indicator16Denominator.FindAll(c => IsIndicator16NumeratorCondition(c));
            dto.Indicator17Denominator = GetIndicator17And18Denominator(basicDataDTO);
            dto.Indicator17Numerator = dto.Indicator17Denominator.FindAll(c => IsIndicator17NumeratorCondition(c));
            dto.Indicator18Denominator = GetIndicator17And18Denominator(basicDataDTO);
            dto.Indicator18Numerator = dto.Indicator18Denominator.FindAll(c => c.Revision == Yes);
            dto.Indicator19Denominator = GetIndicator19Denominator(basicDataDTO);
            dto.Indicator19Numerator = dto.Indicator19Denominator.FindAll(c => IsIndicator19NumeratorCondition(c));

            dto.Indicator20Denominator = GetIndicator20And21Denominator(basicDataDTO);
            dto.Indicator20Numerator = dto.Indicator20Denominator.FindAll(c => c.GetTreatmentRows().Any(t => PossibleValuesList.TreatmentTypeList2_used_also_at_Filters.Contains(t.TreatmentType)));
            dto.Indicator21Denominator = GetIndicator20And21Denominator(basicDataDTO);
            dto.Indicator21Numerator = dto.Indicator21Denominator.FindAll(c => HasTreatment(c, "CH"));

            log.Debug($"Key data computed: {dto.Indicator1aNumerator.Count} primary cases.");
            return dto;
        }

        #endregion

        #region Key figures 1: primary cases (counts)

        /// <summary>
        /// 1a: numerator = all primary cases (Primärfälle gesamt); no denominator.
        /// </summary>
        private static List<CaseRow> GetIndicator1aNumerator(BasicDataDTO basicDataDTO)
        {
            return Cases(basicDataDTO.primaryCasePatientsTotal_total);
        }

        /// <summary>
        /// 1b1: numerator = primary cases with locally confined cancer of low risk; no denominator.
        /// </summary>
        private static List<CaseRow> GetIndicator1b1Numerator(BasicDataDTO basicDataDTO)
        {
            return Cases(basicDataDTO.lowRisk_total);
        }

        /// <summary>
        /// 1b2: numerator = primary cases with locally confined cancer of intermediate risk; no
        /// denominator.
        /// </summary>
        private static List<CaseRow> GetIndicator1b2Numerator(BasicDataDTO basicDataDTO)
        {
            return Cases(basicDataDTO.mediumRisk_total);
        }

        /// <summary>
        /// 1b3: numerator = primary cases with locally confined cancer of high risk; no denominator.
        /// </summary>
        private static List<CaseRow> GetIndicator1b3Numerator(BasicDataDTO basicDataDTO)
        {
            return Cases(basicDataDTO.highRisk_total);
        }

        /// <summary>
        /// 1c: numerator = primary cases with locally advanced or advanced (N1 M0, N0/1 M1) cancer;
        /// no denominator.
        /// </summary>
        private static List<CaseRow> GetIndicator1cNumerator(BasicDataDTO basicDataDTO)
        {
            return Cases(basicDataDTO.locallyAdvanced_total, basicDataDTO.advancedN1M0_total, basicDataDTO.advancedN01M1_total);
        }

        #endregion

        #region Key figures 2-3: presentation in the tumour board

        /// <summary>
        /// 2a pretherapeutic presentation: denominator = all primary cases; numerator = those
        /// presented in a pretherapeutic tumour board (BoardTime PRE).
        /// </summary>
        private static List<CaseRow> GetIndicator2aDenominator(BasicDataDTO basicDataDTO)
        {
            return Cases(basicDataDTO.primaryCasePatientsTotal_total);
        }

        /// <summary>
        /// 2b postoperative presentation: denominator = primary cases with RPE and pT3/pT4, a
        /// positive margin (R1/R2) or pN1; numerator = those presented in a postoperative tumour
        /// board (BoardTime POST).
        /// </summary>
        private static List<CaseRow> GetIndicator2bDenominator(BasicDataDTO basicDataDTO)
        {
            return GetPrimaryCasesWithRPE(basicDataDTO).FindAll(c => IsPT3OrPT4(c) || HasPositiveMargin(c) || IsPN1(c));
        }

        /// <summary>
        /// 3a: denominator = patients with a newly diagnosed relapse or recurrence; numerator =
        /// those presented in a tumour board.
        /// </summary>
        private static List<CaseRow> GetIndicator3aDenominator(BasicDataDTO basicDataDTO)
        {
            return Cases(basicDataDTO.patientNewlyDiagnosedRelapsRecurence_total);
        }

        /// <summary>
        /// 3b: denominator = patients with newly diagnosed distant metastases; numerator = those
        /// presented in a tumour board.
        /// </summary>
        private static List<CaseRow> GetIndicator3bDenominator(BasicDataDTO basicDataDTO)
        {
            return Cases(basicDataDTO.patientNewlyDiagnosedDistantMetastasis_total);
        }

        /// <summary>
        /// 3c: denominator = patients treated actively after active surveillance or watchful
        /// waiting; numerator = those presented in a pretherapeutic tumour board.
        /// </summary>
        private static List<CaseRow> GetIndicator3cDenominator(BasicDataDTO basicDataDTO)
        {
            return Cases(basicDataDTO.patientPriorASWW_total);
        }

        #endregion

        #region Key figures 4-8: choice of therapy, questionnaire, counselling, studies

        /// <summary>
        /// 4 active surveillance: denominator = primary cases of low risk.
        /// </summary>
        private static List<CaseRow> GetIndicator4Denominator(BasicDataDTO basicDataDTO)
        {
            return Cases(basicDataDTO.lowRisk_total);
        }

        /// <summary>
        /// 4: numerator = primary cases of low risk under active surveillance (a column of the
        /// same basic-data row, so a subset of the denominator).
        /// </summary>
        private static List<CaseRow> GetIndicator4Numerator(BasicDataDTO basicDataDTO)
        {
            return Cases(basicDataDTO.lowRisk_activeSurveillance);
        }

        /// <summary>
        /// 5 pretherapeutic questionnaire: denominator = all primary cases.
        /// </summary>
        private static List<CaseRow> GetIndicator5Denominator(BasicDataDTO basicDataDTO)
        {
            return Cases(basicDataDTO.primaryCasePatientsTotal_total);
        }

        /// <summary>
        /// 5: numerator = primary cases with a dated pretherapeutic DKG questionnaire.
        /// </summary>
        private static bool IsIndicator5NumeratorCondition(CaseRow c)
        {
            string pre = ConstantsICIQIIEF.surveyTypes.PRE.ToDescription();
            return c.GetDKGQuestionnaireRows().Any(q => q.TimeDKGQuestionnaire == pre && !Utils.isValueEmpty(q.DateDKGQuestionnaire));
        }

        /// <summary>
        /// 6 psycho-oncological care and 7 social service counselling: denominator = all centre
        /// patients (primary cases and patients with relapse or metastases); numerator = those
        /// with PsychooncologicalCounseling (6) or SocialserviceCounseling (7) Y. The centre-patient
        /// list holds each patient's first case, so each patient is taken with a case that basic
        /// data counts for the indicator year: the first one with the care, else the primary case,
        /// else the relapse or metastasis case.
        /// </summary>
        private static List<CaseRow> GetIndicator6And7Denominator(BasicDataDTO basicDataDTO, Func<CaseRow, bool> cared)
        {
            List<CaseRow> countedCases = Cases(basicDataDTO.primaryCasePatientsTotal_total, basicDataDTO.patientNewlyDiagnosedRelapsRecurence_total, basicDataDTO.patientNewlyDiagnosedDistantMetastasis_total);
            return Cases(basicDataDTO.centerPatientTotal_total)
                .Select(p => countedCases.Where(c => c.PatientRow.PatientID == p.PatientRow.PatientID).OrderByDescending(cared).FirstOrDefault() ?? p)
                .ToList();
        }

        /// <summary>
        /// 8 study participation: denominator = all primary cases.
        /// </summary>
        private static List<CaseRow> GetIndicator8Denominator(BasicDataDTO basicDataDTO)
        {
            return Cases(basicDataDTO.primaryCasePatientsTotal_total);
        }

        /// <summary>
        /// 8: numerator = primary cases included in a study (a dated Trial entry).
        /// </summary>
        private static bool IsIndicator8NumeratorCondition(CaseRow c)
        {
            return c.GetTrialsRows().Any(t => !Utils.isValueEmpty(t.Trial));
        }

        #endregion

        #region Key figures 9-12, 16-19: radical prostatectomy

        /// <summary>
        /// 9 operative expertise: numerator = all radical prostatectomies (RPE) of primary cases and
        /// of patients with relapse or metastases; no denominator. Built from the treatment columns
        /// rather than operativeExpertise_PRE, which only the key-figure-sheet basic data fills.
        /// </summary>
        private static List<CaseRow> GetIndicator9Numerator(BasicDataDTO basicDataDTO)
        {
            return Cases(GetPrimaryCasesWithRPE(basicDataDTO), basicDataDTO.patientTotal_RPEDueToPca, basicDataDTO.patientTotal_RPEWithSystematicTreatment);
        }

        /// <summary>
        /// 10 R1 resections at pT2: denominator = primary cases with RPE, pT2, pN0 or Nx and M0;
        /// numerator = those with a positive margin (R1/R2).
        /// </summary>
        private static List<CaseRow> GetIndicator10Denominator(BasicDataDTO basicDataDTO)
        {
            return GetPrimaryCasesWithRPE(basicDataDTO).FindAll(c => c.pT.StartsWith("T2") && IsPN0OrNX(c) && IsM0(c));
        }

        /// <summary>
        /// 11 lymphadenectomy: denominator = primary cases with RPE; numerator = those with a
        /// lymphadenectomy (Lymphadenectomy Y).
        /// </summary>
        private static List<CaseRow> GetIndicator11Denominator(BasicDataDTO basicDataDTO)
        {
            return GetPrimaryCasesWithRPE(basicDataDTO);
        }

        /// <summary>
        /// 12 removed lymph nodes: denominator = primary cases with RPE and lymphadenectomy.
        /// </summary>
        private static List<CaseRow> GetIndicator12Denominator(BasicDataDTO basicDataDTO)
        {
            return GetPrimaryCasesWithRPE(basicDataDTO).FindAll(c => c.Lymphadenectomy == Yes);
        }

        /// <summary>
        /// 12: numerator = those with at least 10 examined lymph nodes (NodesTaken).
        /// </summary>
        private static bool IsIndicator12NumeratorCondition(CaseRow c)
        {
            return !Utils.isValueEmpty(c.NodesTaken) && c.NodesTaken >= 10;
        }

        /// <summary>
        /// 17 complications and 18 revisions after RPE: denominator = all radical prostatectomies
        /// (as 9); numerator = those with a complication of Clavien-Dindo grade III or higher (17)
        /// or a revision surgery (Revision Y, 18).
        /// </summary>
        private static List<CaseRow> GetIndicator17And18Denominator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator9Numerator(basicDataDTO);
        }

        private static bool IsIndicator17NumeratorCondition(CaseRow c)
        {
            return c.GetClavienDindoRows().Any(r => ClavienDindoGradeIIIOrHigher.Contains(r.ClavienDindo));
        }

        /// <summary>
        /// 16 radiotherapy after RPE: denominator = primary cases with RPE, pT3/pT4, a positive
        /// margin and pN0 or Nx.
        /// </summary>
        private static List<CaseRow> GetIndicator16Denominator(BasicDataDTO basicDataDTO)
        {
            return GetPrimaryCasesWithRPE(basicDataDTO).FindAll(c => IsPT3OrPT4(c) && HasPositiveMargin(c) && IsPN0OrNX(c));
        }

        /// <summary>
        /// 16: numerator = those with a percutaneous radiotherapy started on or after the day of
        /// the surgery (adjuvant or salvage; the data has no PSA trigger to tell them apart).
        /// </summary>
        private static bool IsIndicator16NumeratorCondition(CaseRow c)
        {
            return c.GetRadiotherapiesRows().Any(r => r.RadiotherapyType == PercutaneousRadiotherapy && !Utils.isValueEmpty(r.RadiotherapyInitiation)
                && !Utils.isValueEmpty(c.SurgeryDate) && r.RadiotherapyInitiation >= c.SurgeryDate);
        }

        /// <summary>
        /// 19 PSA after RPE: denominator = primary cases with RPE; numerator = those with a
        /// follow-up that records a PSA value.
        /// </summary>
        private static List<CaseRow> GetIndicator19Denominator(BasicDataDTO basicDataDTO)
        {
            return GetPrimaryCasesWithRPE(basicDataDTO);
        }

        private static bool IsIndicator19NumeratorCondition(CaseRow c)
        {
            return CommonService.GetFollowUpRowsWhichAreNotEmpty(c).Any(f => !Utils.isValueEmpty(f.FollowUpPSA));
        }

        #endregion

        #region Key figures 13-15: percutaneous radiotherapy

        /// <summary>
        /// 14 radiation dose: denominator = primary cases of low, intermediate or high risk with a
        /// definitive percutaneous radiotherapy (with or without systemic treatment); numerator =
        /// those with at least 74 Gy in 1.8-2 Gy fractions or 60 to below 74 Gy in fractions of at
        /// least 3 Gy (the dose rule KeyDataTrueNTHService uses for its indicator 25).
        /// </summary>
        private static List<CaseRow> GetIndicator14Denominator(BasicDataDTO basicDataDTO)
        {
            return Cases(basicDataDTO.lowRisk_definitivePercutaneousRadiotherapy, basicDataDTO.lowRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                basicDataDTO.mediumRisk_definitivePercutaneousRadiotherapy, basicDataDTO.mediumRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment,
                basicDataDTO.highRisk_definitivePercutaneousRadiotherapy, basicDataDTO.highRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment);
        }

        /// <summary>
        /// 15 radiotherapy with hormone therapy: denominator = primary cases of high risk with a
        /// definitive percutaneous radiotherapy; numerator = those with an androgen deprivation
        /// (a treatment of type ADT).
        /// </summary>
        private static List<CaseRow> GetIndicator15Denominator(BasicDataDTO basicDataDTO)
        {
            return Cases(basicDataDTO.highRisk_definitivePercutaneousRadiotherapy, basicDataDTO.highRisk_DefinitivePercutaneousRadiotherapyWithSystematicTreatment);
        }

        /// <summary>
        /// 13 radiotherapy complications: denominator = all primary cases with a definitive
        /// percutaneous radiotherapy.
        /// </summary>
        private static List<CaseRow> GetIndicator13Denominator(BasicDataDTO basicDataDTO)
        {
            return Cases(basicDataDTO.primaryCasePatientsTotal_definitivePercutaneousRadiotherapy, basicDataDTO.primaryCasePatientsTotal_DefinitivePercutaneousRadiotherapyWithSystematicTreatment);
        }

        /// <summary>
        /// 13: numerator = those with a CTCAE grade 3 or higher complication of the percutaneous
        /// radiotherapy (gastrointestinal or genitourinary).
        /// </summary>
        private static bool IsIndicator13NumeratorCondition(CaseRow c)
        {
            return c.GetRadiotherapiesRows().Any(r => r.RadiotherapyType == PercutaneousRadiotherapy
                && r.GetCTCAEGradesRows().Any(g => CTCAEGradeThreeOrHigher.Contains(g.CTCAEGrade)));
        }

        #endregion

        #region Key figures 20-21: metastatic disease

        /// <summary>
        /// 20 systemic therapy and 21 chemotherapy: denominator = primary cases with distant
        /// metastases (N0/1 M1) and patients with newly diagnosed distant metastases; numerator =
        /// those with a systemic treatment (ADT, CH, IM, ST, OT; 20) or a chemotherapy (CH; 21).
        /// </summary>
        private static List<CaseRow> GetIndicator20And21Denominator(BasicDataDTO basicDataDTO)
        {
            return Cases(basicDataDTO.advancedN01M1_total, basicDataDTO.patientNewlyDiagnosedDistantMetastasis_total);
        }

        #endregion

        #region Case lists and predicates

        private const string Yes = "Y";
        private const string BoardTimePre = "PRE";
        private const string BoardTimePost = "POST";
        private const string PercutaneousRadiotherapy = "P";

        private static readonly List<string> ClavienDindoGradeIIIOrHigher = new List<string> { "III", "IIIA", "IIIB", "IV", "IVA", "IVB", "V" };
        private static readonly List<string> CTCAEGradeThreeOrHigher = new List<string> { "3", "4", "5" };
        private static readonly List<string> M1List = new List<string> { "M1", "M1A", "M1B", "M1C" };

        /// <summary>
        /// A new list joining the given basic-data lists; lists not set (null) add nothing.
        /// </summary>
        private static List<CaseRow> Cases(params List<CaseRow>[] lists)
        {
            return CommonService.GetSumOfCases(null, lists);
        }

        /// <summary>
        /// Primary cases with a radical prostatectomy, with or without systemic treatment.
        /// </summary>
        private static List<CaseRow> GetPrimaryCasesWithRPE(BasicDataDTO basicDataDTO)
        {
            return Cases(basicDataDTO.primaryCasePatientsTotal_RPEDueToPca, basicDataDTO.primaryCasePatientsTotal_RPEWithSystematicTreatment);
        }

        private static bool HasTumourBoard(CaseRow c, string boardTime)
        {
            return c.GetTumourBoardsRows().Any(b => b.BoardTime == boardTime && !Utils.isValueEmpty(b.BoardDate));
        }

        private static bool HasAnyTumourBoard(CaseRow c)
        {
            return c.GetTumourBoardsRows().Any(b => !Utils.isValueEmpty(b.BoardDate));
        }

        private static bool HasTreatment(CaseRow c, string treatmentType)
        {
            return c.GetTreatmentRows().Any(t => t.TreatmentType == treatmentType);
        }

        private static bool HasPositiveMargin(CaseRow c)
        {
            return PossibleValuesList.MarginStatusList.Contains(c.MarginStatus);
        }

        private static bool IsPT3OrPT4(CaseRow c)
        {
            return c.pT.StartsWith("T3") || c.pT.StartsWith("T4");
        }

        private static bool IsPN1(CaseRow c)
        {
            return c.pN == "N1" || c.pN == "N+";
        }

        /// <summary>
        /// pN0, or no nodes examined (NX or empty).
        /// </summary>
        private static bool IsPN0OrNX(CaseRow c)
        {
            return c.pN == "N0" || c.pN == "NX" || Utils.isValueEmpty(c.pN);
        }

        /// <summary>
        /// No distant metastasis, clinical or pathological.
        /// </summary>
        private static bool IsM0(CaseRow c)
        {
            return !M1List.Contains(c.cM) && !M1List.Contains(c.pM);
        }

        #endregion
    }
}

/*
 * Computes and serves seven PCO key figures: 1, 2, 3, 4.1, 4.2, 5.1 and 5.2. ComputePCOIndicators
 * filters case rows into a numerator list and a denominator list for each indicator and passes the
 * resulting PCOIndicatorsDTO to DataManager to be saved. GetUpperGridDataSource reads a DTO back
 * through DataManager and turns each pair of lists into one grid row with counts, a percentage and
 * resource texts. When a grid cell is picked, GetPatientNames uses that row's Nr as the key into
 * the same DTO and lists patient and case IDs for the numerator, the denominator, or the
 * denominator cases that remain once numerator CaseIDs are removed.
 */
using OP.BusinessLayer.Model.KeyData;
using OP.BusinessLayer.Model.PatientMonitor1Year;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.Service.KeyData;
using OP.BusinessLayer.Service.PatientInfo;
using OP.BusinessLayer.Service.PatientMonitor1Year;
using OP.BusinessLayer.Service.PatientNames;
using OP.CustomResources.ResourceFiles.KeyData;
using OP.CustomResources.ResourceFiles.PCOIndicators;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using OP.Data;
using static OP.Data.DSPatients;

namespace OP.BusinessLayer.Service.PCOIndicators
{
    /// <summary>
    /// Holds no fields. Each method creates its own DataManager and helper services, so calls share
    /// nothing except what passes through DataManager.
    /// </summary>
    public class PCOIndicatorsService
    {
        /// <summary>
        /// Builds the seven grid rows from the DTO that DataManager.GetPCOIndicatorsStandardDTO
        /// returns. Nothing is recomputed here; ComputePCOIndicators is the method that hands a
        /// newly computed DTO to DataManager.
        /// </summary>
        public BindingList<KeyDataModel> GetUpperGridDataSource()
        {
            BindingList<KeyDataModel> bindingList = new BindingList<KeyDataModel>();
            DataManager dataManager = new DataManager();
            PCOIndicatorsDTO dto = new PCOIndicatorsDTO();
            // Every list read below must be non-null in the returned DTO, because each row reads
            // .Count directly.
            dto = dataManager.GetPCOIndicatorsStandardDTO();

            // Each row follows the same steps: Nr and texts come from ResourcePCOIndicators,
            // counts and percentage come from the DTO, and the data-quality text is filled in
            // last.
            KeyDataModel model1 = new KeyDataModel();
            model1.Nr = ResourcePCOIndicators.KN_1;
            model1.Kennzahldefinition = ResourcePCOIndicators.KennzahlDef_1;
            // Zaehler and Nenner store the list sizes as strings. Since each numerator list is a
            // subset of its denominator list, Zaehler never exceeds Nenner for a DTO built by
            // ComputePCOIndicatorsDTO.
            model1.Zaehler = dto.Indicator1Numerator.Count.ToString();
            model1.ZaehlerText = ResourcePCOIndicators.Zahler_1;
            model1.Nenner = dto.Indicator1Denominator.Count.ToString();
            model1.NennerText = ResourcePCOIndicators.Nenner_1;
            model1.Plausibilitaetsgrenzen = ResourcePCOIndicators.Plausibilitatsgrenzen_1;
            model1.Sollvorgabe = ResourcePCOIndicators.Sollvorgabe_1;
            // The denominator count is passed first and the numerator count second. For 3
            // numerator cases out of 12 the call is ComputeProzentWithProzentZeichen(12, 3,
            // NichtDefiniert). Swapping the two arguments would silently change the result.
            model1.Prozent = Utils.ComputeProzentWithProzentZeichen(dto.Indicator1Denominator.Count, dto.Indicator1Numerator.Count, ResourceKeyData.NichtDefiniert);
            // Called only after every other field is set, so GetDatenqualitatText receives the
            // complete row. Moving this line up would hand it a partly filled model.
            model1.Datenqualitaet = DataQualityComputations.GetDatenqualitatText(model1);
            // The order in which rows are added is the order they appear in the grid: 1, 2, 3,
            // 4.1, 4.2, 5.1, 5.2.
            bindingList.Add(model1);

            KeyDataModel model2 = new KeyDataModel();
            // Nr is also the lookup key used in GetZaehlerBindingList and GetNennerBindingList.
            // The grid's Nr value must therefore match the KN_ resource exactly for the patient
            // list to fill.
            model2.Nr = ResourcePCOIndicators.KN_2;
            model2.Kennzahldefinition = ResourcePCOIndicators.KennzahlDef_2;
            model2.Zaehler = dto.Indicator2Numerator.Count.ToString();
            model2.ZaehlerText = ResourcePCOIndicators.Zahler_2;
            model2.Nenner = dto.Indicator2Denominator.Count.ToString();
            model2.NennerText = ResourcePCOIndicators.Nenner_2;
            model2.Plausibilitaetsgrenzen = ResourcePCOIndicators.Plausibilitatsgrenzen_2;
            model2.Sollvorgabe = ResourcePCOIndicators.Sollvorgabe_2;
            model2.Prozent = Utils.ComputeProzentWithProzentZeichen(dto.Indicator2Denominator.Count, dto.Indicator2Numerator.Count, ResourceKeyData.NichtDefiniert);
            model2.Datenqualitaet = DataQualityComputations.GetDatenqualitatText(model2);
            bindingList.Add(model2);

            // Row 3 counts PCO cases after first validation that have a one-year follow-up
            // questionnaire, out of those with consent and a pre-questionnaire in the
            // pre-indicator year.
            KeyDataModel model3 = new KeyDataModel();
            model3.Nr = ResourcePCOIndicators.KN_3;
            model3.Kennzahldefinition = ResourcePCOIndicators.KennzahlDef_3;
            model3.Zaehler = dto.Indicator3Numerator.Count.ToString();
            model3.ZaehlerText = ResourcePCOIndicators.Zahler_3;
            model3.Nenner = dto.Indicator3Denominator.Count.ToString();
            model3.NennerText = ResourcePCOIndicators.Nenner_3;
            model3.Plausibilitaetsgrenzen = ResourcePCOIndicators.Plausibilitatsgrenzen_3;
            model3.Sollvorgabe = ResourcePCOIndicators.Sollvorgabe_3;
            model3.Prozent = Utils.ComputeProzentWithProzentZeichen(dto.Indicator3Denominator.Count, dto.Indicator3Numerator.Count, ResourceKeyData.NichtDefiniert);
            model3.Datenqualitaet = DataQualityComputations.GetDatenqualitatText(model3);
            bindingList.Add(model3);

            // Rows 4.1 and 4.2 use identical denominator conditions over the same case list, so
            // their Nenner values are always equal.
            KeyDataModel model41 = new KeyDataModel();
            model41.Nr = ResourcePCOIndicators.KN_4_1;
            model41.Kennzahldefinition = ResourcePCOIndicators.KennzahlDef_4_1;
            model41.Zaehler = dto.Indicator4_1Numerator.Count.ToString();
            model41.ZaehlerText = ResourcePCOIndicators.Zahler_4_1;
            model41.Nenner = dto.Indicator4_1Denominator.Count.ToString();
            model41.NennerText = ResourcePCOIndicators.Nenner_4_1;
            model41.Plausibilitaetsgrenzen = ResourcePCOIndicators.Plausibilitatsgrenzen_4_1;
            model41.Sollvorgabe = ResourcePCOIndicators.Sollvorgabe_4_1;
            model41.Prozent = Utils.ComputeProzentWithProzentZeichen(dto.Indicator4_1Denominator.Count, dto.Indicator4_1Numerator.Count, ResourceKeyData.NichtDefiniert);
            model41.Datenqualitaet = DataQualityComputations.GetDatenqualitatText(model41);
            bindingList.Add(model41);

            KeyDataModel model42 = new KeyDataModel();
            model42.Nr = ResourcePCOIndicators.KN_4_2;
            model42.Kennzahldefinition = ResourcePCOIndicators.KennzahlDef_4_2;
            model42.Zaehler = dto.Indicator4_2Numerator.Count.ToString();
            model42.ZaehlerText = ResourcePCOIndicators.Zahler_4_2;
            model42.Nenner = dto.Indicator4_2Denominator.Count.ToString();
            model42.NennerText = ResourcePCOIndicators.Nenner_4_2;
            model42.Plausibilitaetsgrenzen = ResourcePCOIndicators.Plausibilitatsgrenzen_4_2;
            model42.Sollvorgabe = ResourcePCOIndicators.Sollvorgabe_4_2;
            model42.Prozent = Utils.ComputeProzentWithProzentZeichen(dto.Indicator4_2Denominator.Count, dto.Indicator4_2Numerator.Count, ResourceKeyData.NichtDefiniert);
            model42.Datenqualitaet = DataQualityComputations.GetDatenqualitatText(model42);
            bindingList.Add(model42);

            // Rows 5.1 and 5.2 also share identical denominator conditions, so their Nenner values
            // match each other. They differ from rows 4.1 and 4.2 by requiring a radiotherapy row
            // instead of an RPE surgery.
            KeyDataModel model51 = new KeyDataModel();
            model51.Nr = ResourcePCOIndicators.KN_5_1;
            model51.Kennzahldefinition = ResourcePCOIndicators.KennzahlDef_5_1;
            model51.Zaehler = dto.Indicator5_1Numerator.Count.ToString();
            model51.ZaehlerText = ResourcePCOIndicators.Zahler_5_1;
            model51.Nenner = dto.Indicator5_1Denominator.Count.ToString();
            model51.NennerText = ResourcePCOIndicators.Nenner_5_1;
            model51.Plausibilitaetsgrenzen = ResourcePCOIndicators.Plausibilitatsgrenzen_5_1;
            model51.Sollvorgabe = ResourcePCOIndicators.Sollvorgabe_5_1;
            model51.Prozent = Utils.ComputeProzentWithProzentZeichen(dto.Indicator5_1Denominator.Count, dto.Indicator5_1Numerator.Count, ResourceKeyData.NichtDefiniert);
            model51.Datenqualitaet = DataQualityComputations.GetDatenqualitatText(model51);
            bindingList.Add(model51);

            KeyDataModel model52 = new KeyDataModel();
            model52.Nr = ResourcePCOIndicators.KN_5_2;
            model52.Kennzahldefinition = ResourcePCOIndicators.KennzahlDef_5_2;
            model52.Zaehler = dto.Indicator5_2Numerator.Count.ToString();
            model52.ZaehlerText = ResourcePCOIndicators.Zahler_5_2;
            model52.Nenner = dto.Indicator5_2Denominator.Count.ToString();
            model52.NennerText = ResourcePCOIndicators.Nenner_5_2;
            model52.Plausibilitaetsgrenzen = ResourcePCOIndicators.Plausibilitatsgrenzen_5_2;
            model52.Sollvorgabe = ResourcePCOIndicators.Sollvorgabe_5_2;
            model52.Prozent = Utils.ComputeProzentWithProzentZeichen(dto.Indicator5_2Denominator.Count, dto.Indicator5_2Numerator.Count, ResourceKeyData.NichtDefiniert);
            model52.Datenqualitaet = DataQualityComputations.GetDatenqualitatText(model52);
            bindingList.Add(model52);

            // Always seven rows, whatever the DTO contains. Empty lists simply give counts of "0".
            return bindingList;
        }

        /// <summary>
        /// Recomputes every indicator from the current case data and hands the DTO to DataManager.
        /// The grid and patient lists change only through what DataManager returns after this save.
        /// </summary>
        public void ComputePCOIndicators()
        {
            DataManager dataManager = new DataManager();
            PCOIndicatorsDTO dto = ComputePCOIndicatorsDTO();
            dataManager.SavePCOIndicatorsStandardDTO(dto);
        }

        /// <summary>
        /// Indicators 1 and 2 each use their own list from CommonPCOService, one from
        /// GetKBCasesForPCO and one from GetAllCasesForPCO. Indicators 3 to 5.2 share one list: the
        /// good cases after first validation, restricted to PCO patients.
        /// </summary>
        private PCOIndicatorsDTO ComputePCOIndicatorsDTO()
        {
            PCOIndicatorsDTO dto = new PCOIndicatorsDTO();
            CommonPCOService commonService = new CommonPCOService();
            // Only indicator 1 draws on this list, and its denominator keeps only cases in the
            // indicator year.
            List<CaseRow> caseListForIndicator1 = commonService.GetKBCasesForPCO();
            dto.Indicator1Numerator = this.GetIndicator1Numerator(caseListForIndicator1);
            dto.Indicator1Denominator = this.GetIndicator1Denominator(caseListForIndicator1);

            // Indicator 2 draws on all PCO cases, but its denominator keeps only cases in the
            // pre-indicator year.
            List<CaseRow> caseListForIndicator2 = commonService.GetAllCasesForPCO();
            dto.Indicator2Numerator = this.GetIndicator2Numerator(caseListForIndicator2);
            dto.Indicator2Denominator = this.GetIndicator2Denominator(caseListForIndicator2);

            DataManager dataManager = new DataManager();
            List<CaseRow> caseListAfterFirstValidation = dataManager.GetGoodCasesAfterFirstValidation();
            // Keeps only cases whose patient row has IsPCOPatient set. Every case must therefore
            // have a PatientRow to be read here.
            List<CaseRow> pcoCaseListAfterFirstValidation = caseListAfterFirstValidation.FindAll(c => c.PatientRow.IsPCOPatient);

            // The same filtered list is passed to all five remaining indicators, so each numerator
            // and denominator below is a subset of it.
            dto.Indicator3Numerator = this.GetIndicator3Numerator(pcoCaseListAfterFirstValidation);
            dto.Indicator3Denominator = this.GetIndicator3Denominator(pcoCaseListAfterFirstValidation);

            dto.Indicator4_1Numerator = this.GetIndicator4_1Numerator(pcoCaseListAfterFirstValidation);
            dto.Indicator4_1Denominator = this.GetIndicator4_1Denominator(pcoCaseListAfterFirstValidation);

            dto.Indicator4_2Numerator = this.GetIndicator4_2Numerator(pcoCaseListAfterFirstValidation);
            dto.Indicator4_2Denominator = this.GetIndicator4_2Denominator(pcoCaseListAfterFirstValidation);

            dto.Indicator5_1Numerator = this.GetIndicator5_1Numerator(pcoCaseListAfterFirstValidation);
            dto.Indicator5_1Denominator = this.GetIndicator5_1Denominator(pcoCaseListAfterFirstValidation);

            dto.Indicator5_2Numerator = this.GetIndicator5_2Numerator(pcoCaseListAfterFirstValidation);
            dto.Indicator5_2Denominator = this.GetIndicator5_2Denominator(pcoCaseListAfterFirstValidation);

            return dto;
        }

        /// <summary>
        /// A case is counted in the numerator only if it also meets the denominator condition,
        /// which keeps the numerator a subset of the denominator. With &amp;&amp; the numerator
        /// check runs first, and the denominator check runs only for cases that pass it.
        /// </summary>
        private List<CaseRow> GetIndicator1Numerator(List<CaseRow> caseList)
        {
            return caseList.FindAll(c => IsIndicator1NumeratorCondition(c) && IsIndicator1DenominatorCondition(c));
        }

        private List<CaseRow> GetIndicator1Denominator(List<CaseRow> caseList)
        {
            return caseList.FindAll(c => IsIndicator1DenominatorCondition(c));
        }

        /// <summary>
        /// Requires Consent to equal exactly "Y". The comparison is ordinal and case-sensitive, so
        /// "y" or " Y" fails. It also requires a non-empty pre-questionnaire date. A new
        /// PatientInfoService is created on every call, once per case.
        /// </summary>
        private static bool IsIndicator1NumeratorCondition(CaseRow c)
        {
            PatientInfoService patientInfoService = new PatientInfoService();
            DateTime datePreQ = patientInfoService.GetDatePreQuestionnaire(c);
            bool isIndicator1NumeratorCondition = c.Consent == "Y" && !Utils.isValueEmpty(datePreQ);
            return isIndicator1NumeratorCondition;
        }

        /// <summary>
        /// Indicator 1 is the only indicator whose denominator uses the indicator year. Every other
        /// denominator uses IsCaseInPreIndicatorYear.
        /// </summary>
        private static bool IsIndicator1DenominatorCondition(CaseRow c)
        {
            return CommonService.IsCaseInIndicatorYear(c);
        }

        /// <summary>
        /// Same numerator-within-denominator filtering as indicator 1, applied to the list of all
        /// PCO cases.
        /// </summary>
        private List<CaseRow> GetIndicator2Numerator(List<CaseRow> caseList)
        {
            return caseList.FindAll(c => IsIndicator2NumeratorCondition(c) && IsIndicator2DenominatorCondition(c));
        }

        private List<CaseRow> GetIndicator2Denominator(List<CaseRow> caseList)
        {
            return caseList.FindAll(c => IsIndicator2DenominatorCondition(c));
        }

        /// <summary>
        /// Same test as the indicator 1 numerator: consent "Y" and a non-empty pre-questionnaire
        /// date. Only the denominator year and the source case list differ.
        /// </summary>
        private static bool IsIndicator2NumeratorCondition(CaseRow c)
        {
            PatientInfoService patientInfoService = new PatientInfoService();
            DateTime datePreQ = patientInfoService.GetDatePreQuestionnaire(c);
            bool isIndicator2NumeratorCondition = c.Consent == "Y" && !Utils.isValueEmpty(datePreQ);
            return isIndicator2NumeratorCondition;
        }

        private static bool IsIndicator2DenominatorCondition(CaseRow c)
        {
            return CommonService.IsCaseInPreIndicatorYear(c);
        }

        /// <summary>
        /// Numerator cases are those in the indicator 3 denominator that also have a one-year
        /// post-questionnaire date.
        /// </summary>
        private List<CaseRow> GetIndicator3Numerator(List<CaseRow> caseList)
        {
            return caseList.FindAll(c => IsIndicator3NumeratorCondition(c) && IsIndicator3DenominatorCondition(c));
        }

        private List<CaseRow> GetIndicator3Denominator(List<CaseRow> caseList)
        {
            return caseList.FindAll(c => IsIndicator3DenominatorCondition(c));
        }

        /// <summary>
        /// Tests only for a non-empty one-year post-questionnaire date. Consent and the
        /// pre-questionnaire date are checked by the denominator condition that
        /// GetIndicator3Numerator adds.
        /// </summary>
        private static bool IsIndicator3NumeratorCondition(CaseRow c)
        {
            PatientInfoService patientInfoService = new PatientInfoService();
            DateTime datePostQ = patientInfoService.GetDatePostQuestionnaireAfter1Year(c);
            bool isIndicator3NumeratorCondition = !Utils.isValueEmpty(datePostQ);
            return isIndicator3NumeratorCondition;
        }

        /// <summary>
        /// Pre-indicator year, consent "Y" and a non-empty pre-questionnaire date. Because of the
        /// &amp;&amp; short-circuit, consent and the date are checked only after the year test
        /// passes.
        /// </summary>
        private static bool IsIndicator3DenominatorCondition(CaseRow c)
        {
            PatientInfoService patientInfoService = new PatientInfoService();
            DateTime datePreQ = patientInfoService.GetDatePreQuestionnaire(c);
            bool isIndicator3DenominatorCondition = CommonService.IsCaseInPreIndicatorYear(c)
                                                    && c.Consent == "Y" && !Utils.isValueEmpty(datePreQ);
            return isIndicator3DenominatorCondition;
        }

        /// <summary>
        /// Filters with the 4.1 denominator condition as well, so only RPE cases with both
        /// questionnaire dates can count.
        /// </summary>
        private List<CaseRow> GetIndicator4_1Numerator(List<CaseRow> caseList)
        {
            return caseList.FindAll(c => IsIndicator4_1NumeratorCondition(c) && IsIndicator4_1DenominatorCondition(c));
        }

        private List<CaseRow> GetIndicator4_1Denominator(List<CaseRow> caseList)
        {
            return caseList.FindAll(c => IsIndicator4_1DenominatorCondition(c));
        }

        /// <summary>
        /// The sexuality pre/post difference must not equal "----" as text, and its numeric Diff
        /// must be at least -10. For example, a Diff of -8 counts, -10 counts and -12 does not.
        /// </summary>
        private static bool IsIndicator4_1NumeratorCondition(CaseRow c)
        {
            PatientMonitor1YearService patientMonitor1YearService = new PatientMonitor1YearService();
            DiffPrePostModel diffPrePostSexuality = patientMonitor1YearService.GetDiff_Post_Prae_Sexuality(c);
            bool isIndicator4_1NumeratorCondition = diffPrePostSexuality.DiffAsString != "----"
                                                    && diffPrePostSexuality.Diff >= -10;
            return isIndicator4_1NumeratorCondition;
        }

        /// <summary>
        /// Both questionnaire dates are fetched before the &amp;&amp; chain is evaluated, so they
        /// are looked up for every case, even ones that fail the year test.
        /// </summary>
        private static bool IsIndicator4_1DenominatorCondition(CaseRow c)
        {
            PatientInfoService patientInfoService = new PatientInfoService();
            DateTime datePreQ = patientInfoService.GetDatePreQuestionnaire(c);
            DateTime datePostQ = patientInfoService.GetDatePostQuestionnaireAfter1Year(c);

            // Requires the pre-indicator year, a non-empty surgery date, SurgeryType exactly
            // "RPE", consent "Y", and non-empty pre-questionnaire and one-year post-questionnaire
            // dates.
            bool isIndicator4_1DenominatorCondition = CommonService.IsCaseInPreIndicatorYear(c) &&
               !Utils.isValueEmpty(c.SurgeryDate) &&
               c.SurgeryType == "RPE" &&
               c.Consent == "Y" &&
               !Utils.isValueEmpty(datePreQ) &&
               !Utils.isValueEmpty(datePostQ);
            return isIndicator4_1DenominatorCondition;
        }

        /// <summary>
        /// Uses the same 4.1/4.2 denominator condition, so numerator cases come only from RPE cases
        /// with both questionnaires.
        /// </summary>
        private List<CaseRow> GetIndicator4_2Numerator(List<CaseRow> caseList)
        {
            return caseList.FindAll(c => IsIndicator4_2NumeratorCondition(c) && IsIndicator4_2DenominatorCondition(c));
        }

        private List<CaseRow> GetIndicator4_2Denominator(List<CaseRow> caseList)
        {
            return caseList.FindAll(c => IsIndicator4_2DenominatorCondition(c));
        }

        /// <summary>
        /// Same test shape as 4.1, but on the incontinence difference with a bound of -6. A Diff of
        /// -5 or -6 counts; -7 does not. A "----" text result is excluded whatever Diff holds.
        /// </summary>
        private static bool IsIndicator4_2NumeratorCondition(CaseRow c)
        {
            PatientMonitor1YearService patientMonitor1YearService = new PatientMonitor1YearService();
            DiffPrePostModel diffPrePostIncontinence = patientMonitor1YearService.GetDiff_Post_Prae_Incontinence(c);
            bool isIndicator4_2NumeratorCondition = diffPrePostIncontinence.DiffAsString != "----"
                                                    && diffPrePostIncontinence.Diff >= -6;
            return isIndicator4_2NumeratorCondition;
        }

        /// <summary>
        /// Identical to IsIndicator4_1DenominatorCondition. Changing one without the other makes
        /// the 4.1 and 4.2 denominators differ.
        /// </summary>
        private static bool IsIndicator4_2DenominatorCondition(CaseRow c)
        {
            PatientInfoService patientInfoService = new PatientInfoService();
            DateTime datePreQ = patientInfoService.GetDatePreQuestionnaire(c);
            DateTime datePostQ = patientInfoService.GetDatePostQuestionnaireAfter1Year(c);

            bool isIndicator4_2DenominatorCondition = CommonService.IsCaseInPreIndicatorYear(c) &&
               !Utils.isValueEmpty(c.SurgeryDate) &&
               c.SurgeryType == "RPE" &&
               c.Consent == "Y" &&
               !Utils.isValueEmpty(datePreQ) &&
               !Utils.isValueEmpty(datePostQ);
            return isIndicator4_2DenominatorCondition;
        }

        /// <summary>
        /// Numerator cases must also meet the 5.1 radiotherapy denominator condition.
        /// </summary>
        private List<CaseRow> GetIndicator5_1Numerator(List<CaseRow> caseList)
        {
            return caseList.FindAll(c => IsIndicator5_1NumeratorCondition(c) && IsIndicator5_1DenominatorCondition(c));
        }

        private List<CaseRow> GetIndicator5_1Denominator(List<CaseRow> caseList)
        {
            return caseList.FindAll(c => IsIndicator5_1DenominatorCondition(c));
        }

        /// <summary>
        /// Same test as the 4.1 numerator: sexuality difference not "----" and Diff of at least
        /// -10. Only the denominator population differs.
        /// </summary>
        private static bool IsIndicator5_1NumeratorCondition(CaseRow c)
        {
            PatientMonitor1YearService patientMonitor1YearService = new PatientMonitor1YearService();
            DiffPrePostModel diffPrePostSexuality = patientMonitor1YearService.GetDiff_Post_Prae_Sexuality(c);
            bool isIndicator5_1NumeratorCondition = diffPrePostSexuality.DiffAsString != "----"
                                                    && diffPrePostSexuality.Diff >= -10;
            return isIndicator5_1NumeratorCondition;
        }

        /// <summary>
        /// Both questionnaire dates are fetched up front for every case, as in the 4.x conditions.
        /// </summary>
        private static bool IsIndicator5_1DenominatorCondition(CaseRow c)
        {
            PatientInfoService patientInfoService = new PatientInfoService();
            DateTime datePreQ = patientInfoService.GetDatePreQuestionnaire(c);
            DateTime datePostQ = patientInfoService.GetDatePostQuestionnaireAfter1Year(c);

            // At least one radiotherapy row must have type P, HDR or LDR, time "D", intent "C" and
            // a non-empty initiation value. All four tests must hold on the same row; they cannot
            // be met by different rows. A case with no radiotherapy rows fails because Any returns
            // false on an empty set.
            bool isIndicator5_1DenominatorCondition = CommonService.IsCaseInPreIndicatorYear(c)
                                               && c.GetRadiotherapiesRows().Any(r =>
                                                   new List<String>() { "P", "HDR", "LDR" }.Contains(r.RadiotherapyType)
                                                   && r.RadiotherapyTime == "D"
                                                   && r.RadiotherapyIntent == "C"
                                                   && !Utils.isValueEmpty(r.RadiotherapyInitiation))
                                               && c.Consent == "Y"
                                               && !Utils.isValueEmpty(datePreQ)
                                               && !Utils.isValueEmpty(datePostQ);
            return isIndicator5_1DenominatorCondition;
        }

        /// <summary>
        /// Numerator cases must also meet the 5.2 radiotherapy denominator condition.
        /// </summary>
        private List<CaseRow> GetIndicator5_2Numerator(List<CaseRow> caseList)
        {
            return caseList.FindAll(c => IsIndicator5_2NumeratorCondition(c) && IsIndicator5_2DenominatorCondition(c));
        }

        private List<CaseRow> GetIndicator5_2Denominator(List<CaseRow> caseList)
        {
            return caseList.FindAll(c => IsIndicator5_2DenominatorCondition(c));
        }

        /// <summary>
        /// Same test as the 4.2 numerator: incontinence difference not "----" and Diff of at least
        /// -6.
        /// </summary>
        private static bool IsIndicator5_2NumeratorCondition(CaseRow c)
        {
            PatientMonitor1YearService patientMonitor1YearService = new PatientMonitor1YearService();
            DiffPrePostModel diffPrePostIncontinence = patientMonitor1YearService.GetDiff_Post_Prae_Incontinence(c);
            bool isIndicator5_2NumeratorCondition = diffPrePostIncontinence.DiffAsString != "----"
                                                    && diffPrePostIncontinence.Diff >= -6;
            return isIndicator5_2NumeratorCondition;
        }

        /// <summary>
        /// Identical to IsIndicator5_1DenominatorCondition, so the 5.1 and 5.2 denominators always
        /// contain the same cases.
        /// </summary>
        private static bool IsIndicator5_2DenominatorCondition(CaseRow c)
        {
            PatientInfoService patientInfoService = new PatientInfoService();
            DateTime datePreQ = patientInfoService.GetDatePreQuestionnaire(c);
            DateTime datePostQ = patientInfoService.GetDatePostQuestionnaireAfter1Year(c);

            bool isIndicator5_2DenominatorCondition = CommonService.IsCaseInPreIndicatorYear(c)
                                               && c.GetRadiotherapiesRows().Any(r =>
                                                   new List<String>() { "P", "HDR", "LDR" }.Contains(r.RadiotherapyType)
                                                   && r.RadiotherapyTime == "D"
                                                   && r.RadiotherapyIntent == "C"
                                                   && !Utils.isValueEmpty(r.RadiotherapyInitiation))
                                               && c.Consent == "Y"
                                               && !Utils.isValueEmpty(datePreQ)
                                               && !Utils.isValueEmpty(datePostQ);
            return isIndicator5_2DenominatorCondition;
        }

        /// <summary>
        /// Builds the drill-down for one grid cell. The row's Nr selects the indicator, and the
        /// column's property name selects the numerator list, the denominator list, or the
        /// denominator cases not in the numerator.
        /// </summary>
        public IPatientNamesModel GetPatientNames(KeyDataModel selectedRowName, string selectedColumnFieldName)
        {
            IPatientNamesModel model = new PatientNamesModel();
            model.PatientAndCaseIDList = this.GetPatientAndCaseIDList(selectedRowName.Nr, selectedColumnFieldName);

            // The column name is compared with what PropertyUtils.GetPropertyName gives for
            // Zaehler and Nenner. Any other column falls through to the NichtImZaehler title,
            // matching the difference list built in GetPatientAndCaseIDList.
            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<KeyDataModel>(m => m.Zaehler))
                model.TextTitle = string.Format("{0}: {1} ", ResourceKeyData.col_Zahler, selectedRowName.ZaehlerText);
            else if (selectedColumnFieldName == PropertyUtils.GetPropertyName<KeyDataModel>(m => m.Nenner))
                model.TextTitle = string.Format("{0}: {1} ", ResourceKeyData.col_Nenner, selectedRowName.NennerText);
            else
                model.TextTitle = string.Format(ResourceKeyData.NichtImZaehler);
            return model;
        }

        /// <summary>
        /// Uses the same three-way choice on selectedColumnFieldName as GetPatientNames, so the
        /// title and the list always describe the same set.
        /// </summary>
        private BindingList<PatientIDCaseIDModel> GetPatientAndCaseIDList(string selectedRowName, string selectedColumnFieldName)
        {
            BindingList<PatientIDCaseIDModel> bindingList = new BindingList<PatientIDCaseIDModel>();

            if (selectedColumnFieldName == PropertyUtils.GetPropertyName<KeyDataModel>(r => r.Zaehler))
            {
                var bindingList1 = GetZaehlerBindingList(selectedRowName);

                bindingList = bindingList1;
            }
            else if (selectedColumnFieldName == PropertyUtils.GetPropertyName<KeyDataModel>(r => r.Nenner))
            {
                var bindingList1 = GetNennerBindingList(selectedRowName);
                bindingList = bindingList1;
            }
            else
            {
                // Each helper loads the DTO from DataManager separately, so this branch reads it
                // twice.
                List<PatientIDCaseIDModel> list1 = GetZaehlerBindingList(selectedRowName).ToList();
                List<PatientIDCaseIDModel> list2 = GetNennerBindingList(selectedRowName).ToList();
                // The denominator list is the source and the numerator list the other side of
                // ExceptCustom, keyed by CaseID on both sides. Cases are therefore matched by
                // CaseID, not by object identity.
                List<PatientIDCaseIDModel> list3 = list2.ExceptCustom(list1, a => a.CaseID, b => b.CaseID).ToList();
                bindingList = new BindingList<PatientIDCaseIDModel>(list3);

            }
            return bindingList;
        }

        /// <summary>
        /// Fills one list from the numerator of the indicator whose KN_ resource equals
        /// selectedRow. An unknown Nr leaves the list empty. A null selectedRow makes ContainsKey
        /// throw ArgumentNullException.
        /// </summary>
        private static BindingList<PatientIDCaseIDModel> GetZaehlerBindingList(string selectedRow)
        {
            BindingList<PatientIDCaseIDModel> bindingList1 = new BindingList<PatientIDCaseIDModel>();

            DataManager dataManager = new DataManager();
            // Reads the stored DTO again instead of recomputing it, so the IDs match the counts
            // shown by GetUpperGridDataSource for the same stored DTO.
            PCOIndicatorsDTO dto = dataManager.GetPCOIndicatorsStandardDTO();

            // Maps each KN_ resource text to a delegate. Dictionary.Add throws if two resources
            // share the same text. Only the selected delegate is run.
            Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> keyValuePairs = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();

            // Each delegate adds into the shared bindingList1 captured from the enclosing method.
            keyValuePairs.Add(ResourcePCOIndicators.KN_1, () =>
            {
                return PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList1, dto.Indicator1Numerator);
            });
            keyValuePairs.Add(ResourcePCOIndicators.KN_2, () =>
            {
                return PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList1, dto.Indicator2Numerator);
            });
            keyValuePairs.Add(ResourcePCOIndicators.KN_3, () =>
            {
                return PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList1, dto.Indicator3Numerator);
            });
            keyValuePairs.Add(ResourcePCOIndicators.KN_4_1, () =>
            {
                return PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList1, dto.Indicator4_1Numerator);
            });
            keyValuePairs.Add(ResourcePCOIndicators.KN_4_2, () =>
            {
                return PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList1, dto.Indicator4_2Numerator);
            });
            keyValuePairs.Add(ResourcePCOIndicators.KN_5_1, () =>
            {
                return PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList1, dto.Indicator5_1Numerator);
            });
            keyValuePairs.Add(ResourcePCOIndicators.KN_5_2, () =>
            {
                return PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList1, dto.Indicator5_2Numerator);
            });

            // The delegate's return value is discarded, so entries reach the caller only through
            // what AddPatientIDAndCaseIDBindingList does to the bindingList1 it receives.
            if (keyValuePairs.ContainsKey(selectedRow))
                keyValuePairs[selectedRow]();

            // Returns the captured list, which stays empty when no key matched.
            return bindingList1;
        }

        /// <summary>
        /// Mirrors GetZaehlerBindingList but reads the denominator lists. The same key rules and
        /// the same behaviour for unknown or null selectedRow apply.
        /// </summary>
        private static BindingList<PatientIDCaseIDModel> GetNennerBindingList(string selectedRow)
        {
            BindingList<PatientIDCaseIDModel> bindingList1 = new BindingList<PatientIDCaseIDModel>();

            DataManager dataManager = new DataManager();
            // A separate DTO read from the numerator helper's, which is why the "not in numerator"
            // branch loads the DTO twice.
            PCOIndicatorsDTO dto = dataManager.GetPCOIndicatorsStandardDTO();

            Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> keyValuePairs = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
            // The keys must stay the same set of KN_ resources as in GetZaehlerBindingList, or the
            // difference branch compares lists drawn from different indicators.
            keyValuePairs.Add(ResourcePCOIndicators.KN_1, () =>
            {
                return PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList1, dto.Indicator1Denominator);
            });
            keyValuePairs.Add(ResourcePCOIndicators.KN_2, () =>
            {
                return PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList1, dto.Indicator2Denominator);
            });
            keyValuePairs.Add(ResourcePCOIndicators.KN_3, () =>
            {
                return PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList1, dto.Indicator3Denominator);
            });
            keyValuePairs.Add(ResourcePCOIndicators.KN_4_1, () =>
            {
                return PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList1, dto.Indicator4_1Denominator);
            });
            keyValuePairs.Add(ResourcePCOIndicators.KN_4_2, () =>
            {
                return PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList1, dto.Indicator4_2Denominator);
            });
            keyValuePairs.Add(ResourcePCOIndicators.KN_5_1, () =>
            {
                return PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList1, dto.Indicator5_1Denominator);
            });
            keyValuePairs.Add(ResourcePCOIndicators.KN_5_2, () =>
            {
                return PatientNamesService.AddPatientIDAndCaseIDBindingList(bindingList1, dto.Indicator5_2Denominator);
            });

            // An unmatched selectedRow leaves the denominator list empty. The difference branch
            // then yields no cases.
            if (keyValuePairs.ContainsKey(selectedRow))
                keyValuePairs[selectedRow]();

            return bindingList1;
        }
    }
}

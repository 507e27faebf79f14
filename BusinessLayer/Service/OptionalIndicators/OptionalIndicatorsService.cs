/*
 * Builds the rows of an optional-indicator table for five numbered indicators, and answers
 * drill-down requests that list the patient and case IDs behind one numerator or denominator cell.
 * GetDataSource loads one case dataset and the indicator year, then calls the five
 * AddOptionalIndicatorsKN methods in order, each appending to a shared result list. Each indicator
 * adds a header row with no counts, then one lettered sub-row per year from 2016 to the indicator
 * year, filtering the dataset into numerator and denominator case lists. GetPatientNames maps a
 * row's Nr and a column name to one of those case lists. It rebuilds the whole data source on each
 * request, rather than reading the counts shown on screen.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using OP.BusinessLayer.Model.OptionalIndicator;
using OP.DataAccesLayer.ApplicationData;
using static OP.Data.DSPatients;
using OP.Util;
using OP.DataAccesLayer.DTO;
using OP.CustomResources.ResourceFiles.OptionalIndicators;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Model.PatientNames;
using OP.BusinessLayer.Service.PatientNames;
using OP.BusinessLayer.Service.PatientInfo;

namespace OP.BusinessLayer.Service.OptionalIndicators
{
    /// <summary>
    /// Holds no fields: every public call creates its own DataManager and rebuilds its data, so
    /// calls share no state between them.
    /// </summary>
    public class OptionalIndicatorsService
    {
        /// <summary>
        /// Returns header, yearly and blank rows for indicators 1 to 5, in that order. The
        /// drill-down methods call this again and look rows up by Nr, so each Nr produced here must
        /// be unique.
        /// </summary>
        public List<OptionalIndicatorModel> GetDataSource()
        {
            List<OptionalIndicatorModel> res = new List<OptionalIndicatorModel>();//define an empty list, which will return
            // A fresh DataManager is created per call. Both the case dataset and the indicator
            // year come from it, so the rows reflect the data at the moment of the call.
            DataManager appData = new DataManager();


            //get dataset for calculation
            BasicDataDTO dto = appData.GetBasicDataCaseStandardDTO();

            int indicatorYear = appData.GetGeneralInformation().IndicatorYear;
            //add indicators
            AddOptionalIndicatorsKN1(res, dto, indicatorYear);
            // The call order fixes the row order in the returned list; each method appends to the
            // end of res.
            AddOptionalIndicatorsKN2(res, dto, indicatorYear);
            AddOptionalIndicatorsKN3(res, dto, indicatorYear);
            AddOptionalIndicatorsKN4(res, dto, indicatorYear);
            AddOptionalIndicatorsKN5(res, dto, indicatorYear);
            return res;
        }

        /// <summary>
        /// Appends indicator 1: a header row, one row per year where the numerator is the subset of
        /// denominator cases that have a non-empty Surgeon1, and a trailing blank row.
        /// </summary>
        private void AddOptionalIndicatorsKN1(List<OptionalIndicatorModel> res, BasicDataDTO dto, int indicatorYear)
        {


            OptionalIndicatorModel row;
            //Add rows which are not sub-sub-sub levels (header-sub-level)
            row = new OptionalIndicatorModel();
            // Formats zero with two decimals plus a percent sign. The decimal separator follows
            // the current culture, e.g. "0.00%" or "0,00%". It is passed as the third argument of
            // every percentage call below.
            string thresholdProzent = 0.ToString("N2") + "%";
            // The header row carries only the indicator number and its texts. Its counts stay null
            // and its case lists stay empty, so a drill-down on it yields no patients.
            row.Nr = "1";
            row.Kennzahldefinition = ResourceOptionalIndicators.KennzahlDef_1;
            row.Sollvorgabe = ResourceOptionalIndicators.Sollvorgabe_1;
            row.Plausibilitaetsgrenzen = string.Empty;

            row.ZaehlerCaseRows = new List<CaseRow>();
            row.Zaehler = null;
            row.ZaehlerText = string.Empty;

            row.NennerCaseRows = new List<CaseRow>();
            row.Nenner = null;
            row.NennerText = string.Empty;

            row.Prozent = string.Empty;

            // The header is added before the loop so it precedes its yearly rows.
            res.Add(row);

            //Add the "Definitive sub-sub-sub level rows - CUSTOM"
            int count = 0;
            // count indexes this string to give each yearly row its letter.
            string alphabet = Constants.Alphabet; //abc,...,xyz
            // Worked example: with an indicator year of 2018 the loop runs for 2016, 2017 and
            // 2018, producing Nr "1 a)", "1 b)" and "1 c)". If the indicator year is before 2016,
            // only the header and blank rows are added.
            for (int year = 2016; year <= indicatorYear; year++)
            {
                row = new OptionalIndicatorModel();
                // The letter comes from the loop position, not from the year, so the first year
                // always gets the first character of the alphabet string.
                row.Nr = $"{"1"} {alphabet[count]})";
                row.Kennzahldefinition = $"{ResourceOptionalIndicators.KennzahlDef_1_sub} {year}";
                row.Sollvorgabe = ResourceOptionalIndicators.Sollvorgabe_1;
                row.Plausibilitaetsgrenzen = $"";

                // Uses the same source list and year filter as the denominator, plus one extra
                // condition, so the numerator cases are always a subset of the denominator cases.
                row.ZaehlerCaseRows = dto.primaryCasePatientsTotal_RPEDueToPca.FindAll(c => c.DateIntroduce.Year == year
                    && !Utils.isValueEmpty(c.Surgeon1));
                row.Zaehler = row.ZaehlerCaseRows.Count;
                row.ZaehlerText = $"Primärfall-Pat. des Nenners mit {ResourceOptionalIndicators.KennzahlDef_1}";

                row.NennerCaseRows = dto.primaryCasePatientsTotal_RPEDueToPca.FindAll(c => c.DateIntroduce.Year == year);
                row.Nenner = row.NennerCaseRows.Count;
                row.NennerText = $"Primärfall-Pat. mit {row.Kennzahldefinition}";


                // Denominator is passed first and numerator second. Both were just set from list
                // counts in this iteration, so .Value cannot hit a null here.
                row.Prozent = Utils.ComputeProzentWithProzentZeichen(row.Nenner.Value, row.Zaehler.Value, thresholdProzent);


                //add "definitve" sub-level rows
                res.Add(row);
                // Kept in step with year, so the n-th year uses the n-th letter.
                count += 1;
            }

            //draw one free blank row
            res.Add(new OptionalIndicatorModel());

        }




        /// <summary>
        /// Appends indicator 2 with the same layout as indicator 1. The numerator counts
        /// denominator cases whose Nervesparing value is exactly "Y".
        /// </summary>
        private void AddOptionalIndicatorsKN2(List<OptionalIndicatorModel> res, BasicDataDTO dto, int indicatorYear)
        {


            OptionalIndicatorModel row;
            //Add rows which are not sub-sub-sub levels (header-sub-level)
            row = new OptionalIndicatorModel();
            // Same culture-formatted zero threshold as in indicator 1.
            string thresholdProzent = 0.ToString("N2") + "%";
            row.Nr = "2";
            row.Kennzahldefinition = ResourceOptionalIndicators.KennzahlDef_2;
            row.Sollvorgabe = ResourceOptionalIndicators.Sollvorgabe_2;
            row.Plausibilitaetsgrenzen = string.Empty;

            row.ZaehlerCaseRows = new List<CaseRow>();
            row.Zaehler = null;
            row.ZaehlerText = string.Empty;

            row.NennerCaseRows = new List<CaseRow>();
            row.Nenner = null;
            row.NennerText = string.Empty;

            row.Prozent = string.Empty;

            res.Add(row);

            //Add the "Definitive sub-sub-sub level rows - CUSTOM"
            int count = 0;
            string alphabet = Constants.Alphabet; //abc,...,xyz
            for (int year = 2016; year <= indicatorYear; year++)
            {
                row = new OptionalIndicatorModel();
                row.Nr = $"{"2"} {alphabet[count]})";
                row.Kennzahldefinition = $"{ResourceOptionalIndicators.KennzahlDef_2_sub} {year}";
                row.Sollvorgabe = ResourceOptionalIndicators.Sollvorgabe_2;
                row.Plausibilitaetsgrenzen = $"";

                // The string comparison is exact and case-sensitive, so values such as "y" are not
                // counted.
                row.ZaehlerCaseRows = dto.primaryCasePatientsTotal_RPEDueToPca.FindAll(c => c.DateIntroduce.Year == year
                    && c.Nervesparing == "Y");
                row.Zaehler = row.ZaehlerCaseRows.Count;
                row.ZaehlerText = $"Primärfall-Pat. des Nenners mit {ResourceOptionalIndicators.KennzahlDef_2}";

                // Denominator: every case of the RPE list introduced in that year, matching
                // indicator 1.
                row.NennerCaseRows = dto.primaryCasePatientsTotal_RPEDueToPca.FindAll(c => c.DateIntroduce.Year == year);
                row.Nenner = row.NennerCaseRows.Count;
                row.NennerText = $"Primärfall-Pat. mit {row.Kennzahldefinition}";


                row.Prozent = Utils.ComputeProzentWithProzentZeichen(row.Nenner.Value, row.Zaehler.Value, thresholdProzent);


                //add "definitve" sub-level rows
                res.Add(row);
                count += 1;
            }

            //draw one free blank row
            res.Add(new OptionalIndicatorModel());

        }





        /// <summary>
        /// Appends indicator 3. The denominator is restricted to cases with MarginStatus "R0", and
        /// the numerator further requires the PSA follow-up check below.
        /// </summary>
        private void AddOptionalIndicatorsKN3(List<OptionalIndicatorModel> res, BasicDataDTO dto, int indicatorYear)
        {


            OptionalIndicatorModel row;
            //Add rows which are not sub-sub-sub levels (header-sub-level)
            row = new OptionalIndicatorModel();
            string thresholdProzent = 0.ToString("N2") + "%";
            row.Nr = "3";
            row.Kennzahldefinition = ResourceOptionalIndicators.KennzahlDef_3;
            row.Sollvorgabe = ResourceOptionalIndicators.Sollvorgabe_3;
            row.Plausibilitaetsgrenzen = string.Empty;

            row.ZaehlerCaseRows = new List<CaseRow>();
            row.Zaehler = null;
            row.ZaehlerText = string.Empty;

            row.NennerCaseRows = new List<CaseRow>();
            row.Nenner = null;
            row.NennerText = string.Empty;

            row.Prozent = string.Empty;

            res.Add(row);


            //Add the "Definitive sub-sub-sub level rows - CUSTOM"
            int count = 0;
            string alphabet = Constants.Alphabet; //abc,...,xyz
            for (int year = 2016; year <= indicatorYear; year++)
            {
                row = new OptionalIndicatorModel();
                row.Nr = $"{"3"} {alphabet[count]})";
                row.Kennzahldefinition = $"{ResourceOptionalIndicators.KennzahlDef_3_sub} {year}";
                row.Sollvorgabe = ResourceOptionalIndicators.Sollvorgabe_3;
                row.Plausibilitaetsgrenzen = string.Empty;
                // Conditions are evaluated left to right with short-circuiting. The follow-up
                // lookup therefore runs only for cases of the right year with margin "R0".
                row.ZaehlerCaseRows = dto.primaryCasePatientsTotal_RPEDueToPca.FindAll(c => c.DateIntroduce.Year == year
                    && c.MarginStatus == "R0"
                    && IsFollowUpWithPSAAfter12MonthsConditionFulfilled(c));
                row.Zaehler = row.ZaehlerCaseRows.Count;
                row.ZaehlerText = $"Primärfall-Pat. des Nenners mit {ResourceOptionalIndicators.KennzahlDef_3}";

                // Numerator and denominator share the year and "R0" filters, so the numerator is a
                // subset of the denominator.
                row.NennerCaseRows = dto.primaryCasePatientsTotal_RPEDueToPca.FindAll(c => c.DateIntroduce.Year == year
                    && c.MarginStatus == "R0");
                row.Nenner = row.NennerCaseRows.Count;
                row.NennerText = $"Primärfall-Pat. mit {row.Kennzahldefinition}";


                row.Prozent = Utils.ComputeProzentWithProzentZeichen(row.Nenner.Value, row.Zaehler.Value, thresholdProzent);


                //add "definitve" sub-level rows
                res.Add(row);
                count += 1;
            }

            //draw one free blank row
            res.Add(new OptionalIndicatorModel());

        }

        /// <summary>
        /// Returns true only when a 12-month PSA follow-up row exists for the case and its PSA
        /// converts to a number of at least 0.2.
        /// </summary>
        private static bool IsFollowUpWithPSAAfter12MonthsConditionFulfilled(CaseRow c)
        {
            bool res = false;

            // A new PatientInfoService is created for each case tested, because the method is
            // called once per matching case inside FindAll.
            PatientInfoService patInfoService = new PatientInfoService();
            //get NachbetreuungMit12MonatenPSArow
            FollowUpRow followUpWithPSAAfter12MonthsRow = patInfoService.GetFollowUpWithPSAAfter12Months(c);
            // With no follow-up row found, the result stays false, so such cases count in the
            // denominator only.
            if (followUpWithPSAAfter12MonthsRow != null)
            {
                // The bound is inclusive: a PSA of 0.2 counts, 0.19 does not.
                res = Utils.GetDouble(followUpWithPSAAfter12MonthsRow.FollowUpPSA) >= 0.2;
            }

            return res;
        }

        /// <summary>
        /// Appends indicator 4. The denominator is cases whose Lymphadenectomy is empty or "N", and
        /// the numerator also requires a listed pN value.
        /// </summary>
        private void AddOptionalIndicatorsKN4(List<OptionalIndicatorModel> res, BasicDataDTO dto, int indicatorYear)
        {


            OptionalIndicatorModel row;
            //Add rows which are not sub-sub-sub levels (header-sub-level)
            row = new OptionalIndicatorModel();
            string thresholdProzent = 0.ToString("N2") + "%";
            row.Nr = "4";
            row.Kennzahldefinition = ResourceOptionalIndicators.KennzahlDef_4;
            row.Sollvorgabe = ResourceOptionalIndicators.Sollvorgabe_4;
            row.Plausibilitaetsgrenzen = string.Empty;

            row.ZaehlerCaseRows = new List<CaseRow>();
            row.Zaehler = null;
            row.ZaehlerText = string.Empty;

            row.NennerCaseRows = new List<CaseRow>();
            row.Nenner = null;
            row.NennerText = string.Empty;

            row.Prozent = string.Empty;

            res.Add(row);

            //Add the "Definitive sub-sub-sub level rows - CUSTOM"
            int count = 0;
            string alphabet = Constants.Alphabet; //abc,...,xyz
            for (int year = 2016; year <= indicatorYear; year++)
            {
                row = new OptionalIndicatorModel();
                row.Nr = $"{"4"} {alphabet[count]})";
                row.Kennzahldefinition = $"{ResourceOptionalIndicators.KennzahlDef_4_sub} {year}";
                row.Sollvorgabe = ResourceOptionalIndicators.Sollvorgabe_4;
                row.Plausibilitaetsgrenzen = string.Empty;

                // A case is in the numerator only if its pN is exactly one of "N1", "N0" or "N+".
                // The comparison is case-sensitive, and the list is rebuilt for each case
                // evaluated.
                row.ZaehlerCaseRows = dto.primaryCasePatientsTotal_RPEDueToPca.FindAll(c => c.DateIntroduce.Year == year
                    && (Utils.isValueEmpty(c.Lymphadenectomy) || c.Lymphadenectomy == "N")
                    && (new List<string>() { "N1", "N0", "N+" }).Contains(c.pN)
                    );
                row.Zaehler = row.ZaehlerCaseRows.Count;
                row.ZaehlerText = $"Primärfall-Pat. des Nenners mit {ResourceOptionalIndicators.KennzahlDef_4}";

                // Denominator: same year and Lymphadenectomy conditions as the numerator, without
                // the pN test.
                row.NennerCaseRows = dto.primaryCasePatientsTotal_RPEDueToPca.FindAll(c => c.DateIntroduce.Year == year
                    && (Utils.isValueEmpty(c.Lymphadenectomy) || c.Lymphadenectomy == "N")
                    );
                row.Nenner = row.NennerCaseRows.Count;
                row.NennerText = $"Primärfall-Pat. mit {row.Kennzahldefinition}";


                row.Prozent = Utils.ComputeProzentWithProzentZeichen(row.Nenner.Value, row.Zaehler.Value, thresholdProzent);


                //add "definitve" sub-level rows
                res.Add(row);
                count += 1;
            }

            //draw one free blank row
            res.Add(new OptionalIndicatorModel());
        }

        /// <summary>
        /// Appends indicator 5 from the total primary-case list rather than the RPE list. Unlike
        /// indicators 1 to 4, it adds no trailing blank row, so its last yearly row ends the data
        /// source.
        /// </summary>
        private void AddOptionalIndicatorsKN5(List<OptionalIndicatorModel> res, BasicDataDTO dto, int indicatorYear)
        {

            OptionalIndicatorModel row;
            //Add rows which are not sub-sub-sub levels (header-sub-level)
            row = new OptionalIndicatorModel();
            string thresholdProzent = 0.ToString("N2") + "%";
            row.Nr = "5";
            row.Kennzahldefinition = ResourceOptionalIndicators.KennzahlDef_5;
            row.Sollvorgabe = ResourceOptionalIndicators.Sollvorgabe_5;
            row.Plausibilitaetsgrenzen = string.Empty;

            row.ZaehlerCaseRows = new List<CaseRow>();
            row.Zaehler = null;
            row.ZaehlerText = string.Empty;

            row.NennerCaseRows = new List<CaseRow>();
            row.Nenner = null;
            row.NennerText = string.Empty;

            row.Prozent = string.Empty;

            res.Add(row);

            //Add the "Definitive sub-sub-sub level rows - CUSTOM"
            int count = 0;
            string alphabet = Constants.Alphabet; //abc,...,xyz
            for (int year = 2016; year <= indicatorYear; year++)
            {
                row = new OptionalIndicatorModel();
                row.Nr = $"{"5"} {alphabet[count]})";
                row.Kennzahldefinition = $"{ResourceOptionalIndicators.KennzahlDef_5_sub} {year}";
                row.Sollvorgabe = ResourceOptionalIndicators.Sollvorgabe_5;
                row.Plausibilitaetsgrenzen = string.Empty;

                // Both sides require Consent "Y". The numerator also needs at least one
                // comorbidity row whose value is exactly "0"; a case with no comorbidity rows is
                // excluded.
                row.ZaehlerCaseRows = dto.primaryCasePatientsTotal_total.FindAll(c => c.DateIntroduce.Year == year && c.Consent == "Y"
                    && c.GetComorbiditiesRows().Any(cmb => cmb.Comorbidity == "0")
                    );
                row.Zaehler = row.ZaehlerCaseRows.Count;
                // Fixed text here, unlike indicators 1 to 4, which build the numerator text from
                // resource strings.
                row.ZaehlerText = $"Patienten ohne dokumentierte Komorbiditäten";

                // Denominator: consenting cases of that year from the total list.
                row.NennerCaseRows = dto.primaryCasePatientsTotal_total.FindAll(c => c.DateIntroduce.Year == year
                    && c.Consent == "Y");
                row.Nenner = row.NennerCaseRows.Count;
                row.NennerText = $"Alle PCO-Patienten";


                row.Prozent = Utils.ComputeProzentWithProzentZeichen(row.Nenner.Value, row.Zaehler.Value, thresholdProzent);


                //add "definitve" sub-level rows
                res.Add(row);
                count += 1;
            }
        }

























        /// <summary>
        /// Builds the drill-down content for one clicked cell. The row supplies only its Nr for the
        /// lookup and its stored texts for the title; the case lists are recomputed.
        /// </summary>
        public IPatientNamesModel GetPatientNames(OptionalIndicatorModel selectedRowName, string selectedColumnFieldName)
        {
            //get the values for PatientNames
            IPatientNamesModel res = new PatientNamesModel();

            // Lookup is by Nr string alone. A row whose Nr is not in the rebuilt data source, or a
            // column other than Zaehler or Nenner, yields an empty list.
            res.PatientAndCaseIDList = GetPatientAndCaseIDList(selectedRowName.Nr, selectedColumnFieldName);


            // The column name is compared with the property name taken from the expression, so
            // renaming Zaehler or Nenner keeps this check in step. For any other column, TextTitle
            // is not set here.
            if (selectedColumnFieldName == OP.Util.PropertyUtils.GetPropertyName<OptionalIndicatorModel>(m => m.Zaehler))
                res.TextTitle = $"{ResourceOptionalIndicators.col_Zahler}: {selectedRowName.ZaehlerText} ";
            else if (selectedColumnFieldName == OP.Util.PropertyUtils.GetPropertyName<OptionalIndicatorModel>(m => m.Nenner))

                res.TextTitle = $"{ResourceOptionalIndicators.col_Nenner}: {selectedRowName.NennerText} ";

            // The returned title ends with a trailing space, as built above.
            return res;
        }


        /// <summary>
        /// This method gets List of PatientNameID.
        /// </summary>
        /// <param name="selectedRowName"></param>
        /// <param name="selectedColumnFieldName"></param>
        /// <returns></returns>
        private BindingList<PatientIDCaseIDModel> GetPatientAndCaseIDList(string selectedRowName, string selectedColumnFieldName)
        {
            // Stays empty unless the column name matches Zaehler or Nenner.
            BindingList<PatientIDCaseIDModel> res = new BindingList<PatientIDCaseIDModel>();

            //get PatientNameIDs for column field name "Zaehler"
            if (selectedColumnFieldName == OP.Util.PropertyUtils.GetPropertyName<OptionalIndicatorModel>(r => r.Zaehler))
            {
                // Zaehler column: IDs come from the selected row's numerator case list.
                BindingList<PatientIDCaseIDModel> patientNamesIDCaseIDBindingList = GetZaehlerBindingList(selectedRowName);
                res = patientNamesIDCaseIDBindingList;
            }

            //get PatientNameIDs for column field name "Nenner"
            else if (selectedColumnFieldName == OP.Util.PropertyUtils.GetPropertyName<OptionalIndicatorModel>(r => r.Nenner))
            {
                // Nenner column: IDs come from the selected row's denominator case list.
                BindingList<PatientIDCaseIDModel> patientNamesIDCaseIDBindingList = GetNennerBindingList(selectedRowName);
                res = patientNamesIDCaseIDBindingList;
            }

            return res;
        }

        /// <summary>
        /// This method gets  BindingList of PatientNameIDs for column field name "Zaehler".
        /// If selectedRow is a sub level row, it returns a BindingList of PatientNameIDs for the sub level row.
        /// Otherwise it returns an empty BindingList.
        /// </summary>
        /// <param name="selectedRow"></param>
        /// <returns></returns>
        private BindingList<PatientIDCaseIDModel> GetZaehlerBindingList(string selectedRow)
        {
            // Filled by the single delegate invoked below and returned as the result.
            BindingList<PatientIDCaseIDModel> res = new BindingList<PatientIDCaseIDModel>();

            // Rebuilds every row and re-queries the data on each call, so the listed IDs reflect
            // the current data, not the grid that was clicked.
            List<OptionalIndicatorModel> dataSource = GetDataSource();

            Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
            foreach (var item in dataSource)
            {
                // Rows with no Nr cannot be selected and are skipped.
                if (item.Nr != null)
                {
                    // Dictionary.Add throws ArgumentException on a repeated Nr, so row numbers
                    // must stay unique. Each foreach iteration captures its own item, so each
                    // delegate refers to its own row. Delegates only run when invoked, and the
                    // value they return is discarded.
                    dictionary.Add(item.Nr, () =>
                            PatientNamesService.AddPatientIDAndCaseIDBindingList(res, item.ZaehlerCaseRows));
                }
            }

            // At most one delegate runs: the one for the selected Nr. An unknown Nr leaves res
            // empty.
            if (dictionary.ContainsKey(selectedRow)) dictionary[selectedRow].Invoke();

            // Returns the same list that was handed to the invoked delegate.
            return res;
        }

        /// <summary>
        /// This method gets  BindingList of PatientNameIDs for column field name "Nenner".
        /// If selectedRow is a sub level row, it returns a BindingList of PatientNameIDs for the sub level row.
        /// Otherwise it returns an empty BindingList.
        /// </summary>
        /// <param name="selectedRow"></param>
        /// <returns></returns>
        private BindingList<PatientIDCaseIDModel> GetNennerBindingList(string selectedRow)
        {
            // Filled by the single delegate invoked below and returned as the result.
            BindingList<PatientIDCaseIDModel> res = new BindingList<PatientIDCaseIDModel>();

            // Same full rebuild as for the numerator, so both lists come from the same
            // data-loading path.
            List<OptionalIndicatorModel> dataSource = GetDataSource();

            Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>> dictionary = new Dictionary<string, Func<BindingList<PatientIDCaseIDModel>>>();
            foreach (var item in dataSource)
            {
                if (item.Nr != null)
                {
                    // Same rules as in GetZaehlerBindingList: a duplicate Nr throws, and each
                    // delegate binds its own row, here its denominator cases.
                    dictionary.Add(item.Nr, () =>
                        PatientNamesService.AddPatientIDAndCaseIDBindingList(res, item.NennerCaseRows));
                }
            }

            // Only the selected row's delegate runs; any other Nr returns an empty list.
            if (dictionary.ContainsKey(selectedRow)) dictionary[selectedRow].Invoke();

            return res;
        }

    }
}

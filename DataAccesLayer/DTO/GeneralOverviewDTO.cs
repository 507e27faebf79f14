/*
 * Groups rows from the typed DSPatients data set into named buckets, so that one object can carry
 * a whole overview from the code that sorts cases to the code that reads them. Each category is a
 * set of parallel properties, one per period bucket: current year, indicator year, pre-indicator
 * year, other years, non-determinable and total. Many categories also have a _PCO twin whose
 * buckets use an analysis period instead of other years. Not-evaluable entries and participation
 * rates are strings rather than lists. Every list and string starts empty and non-null, and the
 * class has no methods, so it enforces no relation between buckets or categories.
 */
using System.Collections.Generic;

using OP.Data;

namespace OP.DataAccesLayer.DTO
{
    /// <summary>
    /// The class holds state only, in auto-properties with public getters and setters. It therefore
    /// needs no order of calls: a filler may set properties in any order, and a reader sees
    /// whatever was assigned last. Because the setters are public, each property's empty default
    /// lasts only until a caller assigns a different list or string.
    /// </summary>
    public class GeneralOverviewDTO
    {
        #region CaseData_Total
        /// <summary>
        /// Each initializer creates its own List for every property of every instance. Adding to
        /// one bucket never changes another, and two GeneralOverviewDTO objects never share a list.
        /// On a new instance, Count is 0 for every bucket until something is added.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> CaseDataTotal_CurrentYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        /// <summary>
        /// IndicatorYear and PreIndicatorYear are lists separate from CurrentYear. The class stores
        /// no year value for any of them, so which years they cover is set only by the code that
        /// fills them.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> CaseDataTotal_IndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataTotal_PreIndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataTotal_OtherYears { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        /// <summary>
        /// A per-year breakdown that skips this list leaves out any row placed here. For example, 4
        /// current-year rows plus 1 non-determinable row give 4 from the year lists alone but 5
        /// across all five buckets.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> CaseDataTotal_NonDeterminable { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        /// <summary>
        /// Nothing here derives Total from the other five lists, so the filler decides whether it
        /// is their union. With 3 rows in CurrentYear, 2 in IndicatorYear and none elsewhere, Total
        /// holds 5 only if the filler also adds those rows here; otherwise its Count stays 0.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> CaseDataTotal_Total { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region CaseData_Total_PCO
        /// <summary>
        /// The full PCO regions use a different bucket set: AnalysisPeriod, CurrentYear,
        /// IndicatorYear, PreIndicatorYear, NonDeterminable and Total, with no OtherYears list. A
        /// loop over suffixes therefore cannot use one list of names for both a category and its
        /// _PCO twin.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> CaseDataTotal_AnalysisPeriod_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        /// <summary>
        /// CurrentYear_PCO is a separate list from CaseDataTotal_CurrentYear. Filling one never
        /// fills the other, so a row meant for both must be added to each.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> CaseDataTotal_CurrentYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataTotal_IndicatorYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataTotal_PreIndicatorYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataTotal_NonDeterminable_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataTotal_Total_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region CaseDataUnusable_Total

        /// <summary>
        /// Category regions do not exclude each other. The same CaseRow object can be added here
        /// and to CaseDataTotal_CurrentYear, and nothing in the class detects or prevents this.
        /// List&lt;T&gt; also accepts repeated items, so a row can appear twice in one bucket and
        /// be counted twice.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> CaseDataUnusable_CurrentYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataUnusable_IndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataUnusable_PreIndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataUnusable_OtherYears { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataUnusable_NonDeterminable { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataUnusable_Total { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region CaseDataUnusable_Total_PCO

        /// <summary>
        /// Like every full PCO region, this one repeats the same six suffixes in the same order as
        /// the total PCO lists. A bucket added to one PCO category therefore has to be added to the
        /// others to keep the layout uniform.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> CaseDataUnusable_AnalysisPeriod_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataUnusable_CurrentYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataUnusable_IndicatorYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataUnusable_PreIndicatorYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataUnusable_NonDeterminable_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataUnusable_Total_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();


        #endregion

        #region Incomplete

        /// <summary>
        /// These lists, like every list region, hold the rows themselves rather than counts. A
        /// figure for a bucket is its Count at the time it is read, and the rows stay available to
        /// the reader.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> Incomplete_CurrentYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> Incomplete_IndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> Incomplete_PreIndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> Incomplete_OtherYears { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> Incomplete_NonDeterminable { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> Incomplete_Total { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region Incomplete_PCO

        /// <summary>
        /// Same PCO layout as above: AnalysisPeriod instead of OtherYears, and a Total that the
        /// filler has to populate itself.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> Incomplete_AnalysisPeriod_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> Incomplete_CurrentYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> Incomplete_IndicatorYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> Incomplete_PreIndicatorYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> Incomplete_NonDeterminable_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> Incomplete_Total_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();


        #endregion

        #region CalculationCategoryImpossible

        /// <summary>
        /// An empty list is also the default state. Looking at a list alone, a consumer cannot tell
        /// "no such cases" apart from "never filled".
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> CalculationCategoryImpossible_CurrentYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CalculationCategoryImpossible_IndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CalculationCategoryImpossible_PreIndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CalculationCategoryImpossible_OtherYears { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CalculationCategoryImpossible_NonDeterminable { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CalculationCategoryImpossible_Total { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region CalculationCategoryImpossible_PCO

        /// <summary>
        /// The PCO twin is filled independently of the non-PCO lists above. An empty PCO bucket
        /// next to a populated non-PCO bucket is a valid state for this class.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> CalculationCategoryImpossible_AnalysisPeriod_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CalculationCategoryImpossible_CurrentYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CalculationCategoryImpossible_IndicatorYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CalculationCategoryImpossible_PreIndicatorYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CalculationCategoryImpossible_NonDeterminable_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CalculationCategoryImpossible_Total_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region NoCenterCase

        /// <summary>
        /// All holders of this DTO share one instance and its list references. Clearing or
        /// reassigning one of these lists after the object has been handed on changes what every
        /// holder sees.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> NoCenterCase_CurrentYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> NoCenterCase_IndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> NoCenterCase_PreIndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> NoCenterCase_OtherYears { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> NoCenterCase_NonDeterminable { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> NoCenterCase_Total { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region NoCenterCase_PCO
        /// <summary>
        /// PCO twin with the full six-bucket set, starting empty like the rest.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> NoCenterCase_AnalysisPeriod_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> NoCenterCase_CurrentYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> NoCenterCase_IndicatorYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> NoCenterCase_PreIndicatorYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> NoCenterCase_NonDeterminable_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> NoCenterCase_Total_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region CaseDataEvaluable_IncludeInBasicData_OhneNichts (die Basisgrundgesamtheit in der Spalte X)

        /// <summary>
        /// These lists are separate from the Evaluable lists further down. The class keeps no
        /// subset relation between the two, so a row may sit in one, both or neither.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> CaseDataIncludedInBasicData_CurrentYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataIncludedInBasicData_IndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataIncludedInBasicData_PreIndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataIncludedInBasicData_OtherYears { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataIncludedInBasicData_NonDeterminable { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataIncludedInBasicData_Total { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region CaseDataEvaluable_IncludeInBasicData_OhneNichts_PCO

        /// <summary>
        /// PCO twin of the basic-data lists. Its Total, like every Total here, is filled by hand
        /// and not summed.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> CaseDataIncludedInBasicData_AnalysisPeriod_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataIncludedInBasicData_CurrentYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataIncludedInBasicData_IndicatorYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataIncludedInBasicData_PreIndicatorYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataIncludedInBasicData_NonDeterminable_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataIncludedInBasicData_Total_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region DeficiteDocumentation
        /// <summary>
        /// Six-bucket split with a PCO twin below. The same counting example as for the total lists
        /// applies, because Total here is also filled by hand.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> DeficiteDocumentation_CurrentYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> DeficiteDocumentation_IndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> DeficiteDocumentation_PreIndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> DeficiteDocumentation_OtherYears { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> DeficiteDocumentation_NonDeterminable { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> DeficiteDocumentation_Total { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region DeficiteDocumentation_PCO

        /// <summary>
        /// PCO twin with AnalysisPeriod and no OtherYears, matching the other full PCO regions.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> DeficiteDocumentation_AnalysisPeriod_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> DeficiteDocumentation_CurrentYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> DeficiteDocumentation_IndicatorYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> DeficiteDocumentation_PreIndicatorYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> DeficiteDocumentation_NonDeterminable_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> DeficiteDocumentation_Total_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region CaseDataEvaluable_OhneNichts

        /// <summary>
        /// Row lists whose Count supplies the evaluable figures. The not-evaluable region that
        /// follows holds strings instead, so a consumer reads the two regions differently.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> CaseDataEvaluable_CurrentYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataEvaluable_IndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataEvaluable_PreIndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataEvaluable_OtherYears { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataEvaluable_NonDeterminable { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataEvaluable_Total { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region CaseDataEvaluable_OhneNichts_PCO

        public List<OP.Data.DSPatients.CaseRow> CaseDataEvaluable_AnalysisPeriod_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataEvaluable_CurrentYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataEvaluable_IndicatorYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataEvaluable_PreIndicatorYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataEvaluable_NonDeterminable_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> CaseDataEvaluable_Total_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region CaseDataNotEvaluable_OhneNichts
        /// <summary>
        /// Unlike the evaluable lists above, these buckets are strings, so they carry a finished
        /// text value and no rows. An unfilled instance yields string.Empty, not "0". For example,
        /// int.Parse on such a value throws a FormatException, so any parsing must handle the empty
        /// case first.
        /// </summary>
        public string CaseDataNotEvaluable_CurrentYear { get; set; } = string.Empty;

        public string CaseDataNotEvaluable_IndicatorYear { get; set; } = string.Empty;

        public string CaseDataNotEvaluable_PreIndicatorYear { get; set; } = string.Empty;

        public string CaseDataNotEvaluable_OtherYears { get; set; } = string.Empty;

        public string CaseDataNotEvaluable_NonDeterminable { get; set; } = string.Empty;

        public string CaseDataNotEvaluable_Total { get; set; } = string.Empty;
        #endregion

        #region CaseDataNotEvaluable_OhneNichts_PCO

        /// <summary>
        /// PCO strings with the same six suffixes as the PCO row lists. They start as string.Empty
        /// and hold no rows behind them.
        /// </summary>
        public string CaseDataNotEvaluable_AnalysisPeriod_PCO { get; set; } = string.Empty;

        public string CaseDataNotEvaluable_CurrentYear_PCO { get; set; } = string.Empty;

        public string CaseDataNotEvaluable_IndicatorYear_PCO { get; set; } = string.Empty;

        public string CaseDataNotEvaluable_PreIndicatorYear_PCO { get; set; } = string.Empty;

        public string CaseDataNotEvaluable_NonDeterminable_PCO { get; set; } = string.Empty;

        public string CaseDataNotEvaluable_Total_PCO { get; set; } = string.Empty;


        #endregion

        #region Conspicuities

        /// <summary>
        /// Back to row lists after the string regions. A consumer moving between these and the
        /// not-evaluable entries switches from using Count to handling strings.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> Conspicuities_CurrentYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> Conspicuities_IndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> Conspicuities_PreIndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> Conspicuities_OtherYears { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> Conspicuities_NonDeterminable { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> Conspicuities_Total { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region Conspicuities_PCO
        /// <summary>
        /// Full PCO twin with six buckets.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> Conspicuities_AnalysisPeriod_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> Conspicuities_CurrentYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> Conspicuities_IndicatorYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> Conspicuities_PreIndicatorYear_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> Conspicuities_NonDeterminable_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> Conspicuities_Total_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region PotentialPCOPatients
        /// <summary>
        /// Full six-bucket split with no _PCO twin. Code that pairs each category with its PCO
        /// region must skip this one.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> PotentialPCOPatients_CurrentYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PotentialPCOPatients_IndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PotentialPCOPatients_PreIndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PotentialPCOPatients_OtherYears { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PotentialPCOPatients_NonDeterminable { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PotentialPCOPatients_Total { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region NoInformedConsent

        /// <summary>
        /// This region and the questionnaire row regions after it have only the non-PCO split, with
        /// no _PCO buckets.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> NoInformedConsent_CurrentYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> NoInformedConsent_IndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> NoInformedConsent_PreIndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> NoInformedConsent_OtherYears { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> NoInformedConsent_NonDeterminable { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> NoInformedConsent_Total { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region PretherapeuticQuestionnaiereAfterBeginnTreatment

        /// <summary>
        /// These lists are separate from PretherapeuticQuestionnaire below. The class does not make
        /// one a subset of the other, so counts from the two cannot be assumed to nest.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> PretherapeuticQuestionnaiereAfterBeginnTreatment_CurrentYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PretherapeuticQuestionnaiereAfterBeginnTreatment_IndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PretherapeuticQuestionnaiereAfterBeginnTreatment_PreIndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PretherapeuticQuestionnaiereAfterBeginnTreatment_OtherYears { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PretherapeuticQuestionnaiereAfterBeginnTreatment_NonDeterminable { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PretherapeuticQuestionnaiereAfterBeginnTreatment_Total { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region NoPretherapeuticQuestionnaire

        /// <summary>
        /// Filled independently of PretherapeuticQuestionnaire. Nothing makes the two lists
        /// complementary, so their counts need not add up to the total case lists.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> NoPretherapeuticQuestionnaire_CurrentYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> NoPretherapeuticQuestionnaire_IndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> NoPretherapeuticQuestionnaire_PreIndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> NoPretherapeuticQuestionnaire_OtherYears { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> NoPretherapeuticQuestionnaire_NonDeterminable { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> NoPretherapeuticQuestionnaire_Total { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region PretherapeuticQuestionnaire

        /// <summary>
        /// Row lists for the same six buckets as the rate strings that follow. The counts behind a
        /// rate must be read here, because the strings do not carry them.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> PretherapeuticQuestionnaire_CurrentYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PretherapeuticQuestionnaire_IndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PretherapeuticQuestionnaire_PreIndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PretherapeuticQuestionnaire_OtherYears { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PretherapeuticQuestionnaire_NonDeterminable { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PretherapeuticQuestionnaire_Total { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region PretherapeuticParticipationRate
        /// <summary>
        /// Rates are stored as text, so the class fixes neither a number format nor a scale. With
        /// 12 questionnaire rows out of 40 cases, this property holds only the resulting string and
        /// neither number. Sums or comparisons therefore need parsing, and string.Empty has to be
        /// handled on an unfilled instance.
        /// </summary>
        public string PretherapeuticParticipationRate_CurrentYear { get; set; } = string.Empty;

        public string PretherapeuticParticipationRate_IndicatorYear { get; set; } = string.Empty;

        public string PretherapeuticParticipationRate_PreIndicatorYear { get; set; } = string.Empty;

        public string PretherapeuticParticipationRate_OtherYears { get; set; } = string.Empty;

        public string PretherapeuticParticipationRate_NonDeterminable { get; set; } = string.Empty;

        public string PretherapeuticParticipationRate_Total { get; set; } = string.Empty;
        #endregion

        #region PosttherapeuticQuestionnaireAfter1Year

        /// <summary>
        /// Six-bucket row lists. This category also has a PCO region, but that region is reduced to
        /// one bucket.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> PosttherapeuticQuestionnaireAfter1Year_CurrentYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PosttherapeuticQuestionnaireAfter1Year_IndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PosttherapeuticQuestionnaireAfter1Year_PreIndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PosttherapeuticQuestionnaireAfter1Year_OtherYears { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PosttherapeuticQuestionnaireAfter1Year_NonDeterminable { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PosttherapeuticQuestionnaireAfter1Year_Total { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region PosttherapeuticQuestionnaireAfter1Year_PCO

        /// <summary>
        /// Unlike the earlier PCO regions, this one has a single AnalysisPeriod list and no
        /// per-year or Total PCO buckets. Code expecting the full PCO suffix set has to treat those
        /// buckets as absent.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> PosttherapeuticQuestionnaireAfter1Year_AnalysisPeriod_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region PosttherapeuticParticipationRateAfter1Year

        /// <summary>
        /// Text rates for the same six buckets as the row lists above. Each starts as string.Empty
        /// and holds only what the filler writes.
        /// </summary>
        public string PosttherapeuticParticipationRateAfter1Year_CurrentYear { get; set; } = string.Empty;

        public string PosttherapeuticParticipationRateAfter1Year_IndicatorYear { get; set; } = string.Empty;

        public string PosttherapeuticParticipationRateAfter1Year_PreIndicatorYear { get; set; } = string.Empty;

        public string PosttherapeuticParticipationRateAfter1Year_OtherYears { get; set; } = string.Empty;

        public string PosttherapeuticParticipationRateAfter1Year_NonDeterminable { get; set; } = string.Empty;

        public string PosttherapeuticParticipationRateAfter1Year_Total { get; set; } = string.Empty;


        #endregion

        #region PosttherapeuticParticipationRateAfter1Year_PCO

        /// <summary>
        /// The only PCO rate for this category, an AnalysisPeriod string with no per-year
        /// counterparts.
        /// </summary>
        public string PosttherapeuticParticipationRateAfter1Year_AnalysisPeriod_PCO { get; set; } = string.Empty;
        #endregion

        #region PosttherapeuticQuestionnaireAfter2Years

        /// <summary>
        /// Same six-bucket layout as the after-one-year lists, kept as separate list instances, so
        /// a row in both categories must be added to each.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> PosttherapeuticQuestionnaireAfter2Years_CurrentYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PosttherapeuticQuestionnaireAfter2Years_IndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PosttherapeuticQuestionnaireAfter2Years_PreIndicatorYear { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PosttherapeuticQuestionnaireAfter2Years_OtherYears { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PosttherapeuticQuestionnaireAfter2Years_NonDeterminable { get; set; } = new List<OP.Data.DSPatients.CaseRow>();

        public List<OP.Data.DSPatients.CaseRow> PosttherapeuticQuestionnaireAfter2Years_Total { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region PosttherapeuticQuestionnaireAfter2Years_PCO

        /// <summary>
        /// Single AnalysisPeriod PCO list, matching the reduced PCO region of the after-one-year
        /// questionnaire.
        /// </summary>
        public List<OP.Data.DSPatients.CaseRow> PosttherapeuticQuestionnaireAfter2Years_AnalysisPeriod_PCO { get; set; } = new List<OP.Data.DSPatients.CaseRow>();
        #endregion

        #region PosttherapeuticParticipationRateAfter2Years

        /// <summary>
        /// Text rates for the six buckets. As with the other rate strings, the numbers behind them
        /// come from the matching row lists.
        /// </summary>
        public string PosttherapeuticParticipationRateAfter2Years_CurrentYear { get; set; } = string.Empty;

        public string PosttherapeuticParticipationRateAfter2Years_IndicatorYear { get; set; } = string.Empty;

        public string PosttherapeuticParticipationRateAfter2Years_PreIndicatorYear { get; set; } = string.Empty;

        public string PosttherapeuticParticipationRateAfter2Years_OtherYears { get; set; } = string.Empty;

        public string PosttherapeuticParticipationRateAfter2Years_NonDeterminable { get; set; } = string.Empty;

        public string PosttherapeuticParticipationRateAfter2Years_Total { get; set; } = string.Empty;


        #endregion

        #region PosttherapeuticParticipationRateAfter2Years_PCO

        /// <summary>
        /// The only PCO rate for this category, an AnalysisPeriod string that starts empty.
        /// </summary>
        public string PosttherapeuticParticipationRateAfter2Years_AnalysisPeriod_PCO { get; set; } = string.Empty;
        #endregion

        #region AssignmentXMLEPICAndXMLTumourdocuImpossible

        /// <summary>
        /// These two lists hold PatientPCONotInTudokRow from the same DSPatients data set, not
        /// CaseRow, so they cannot be combined with the case lists as they stand. Only a
        /// NonDeterminable and a Total bucket exist, with no per-year split.
        /// </summary>
        public List<OP.Data.DSPatients.PatientPCONotInTudokRow> AssignmentXMLEPICAndXMLTumourdocuImpossible_NonDeterminable { get; set; } = new List<OP.Data.DSPatients.PatientPCONotInTudokRow>();
        public List<OP.Data.DSPatients.PatientPCONotInTudokRow> AssignmentXMLEPICAndXMLTumourdocuImpossible_Total { get; set; } = new List<OP.Data.DSPatients.PatientPCONotInTudokRow>();
        #endregion

        /// <summary>
        /// List of CaseRow kept outside every region and bucket scheme. It starts empty, like the
        /// other lists.
        /// </summary>
        public List<Data.DSPatients.CaseRow> PCOStudyStartPatient { get; set; } = new List<Data.DSPatients.CaseRow>();

        /// <summary>
        /// This property has no initializer, so it holds default(DateTime), which equals
        /// DateTime.MinValue. DateTime is a value type and is never null, so "not set" can only be
        /// detected by comparing with DateTime.MinValue.
        /// </summary>
        public System.DateTime PCOStudyStartDate { get; set; }
    }
}

/*
 * Carries one row of an overview table as fourteen display strings, so every count and percentage
 * is already formatted before it reaches this type. A row is built either positionally through the
 * full constructor or by setting properties after the empty constructor.
 */
namespace OP.BusinessLayer.Model.GeneralOverview
{
    public class GeneralOverviewModel
    {
        public string TextFirstColumnHeader { get; set; }
        public string CurrentYear_Total { get; set; }
        public string IndicatorYear_Total { get; set; }
        public string PreIndicatorYear_Total { get; set; }
        public string OtherYears_Total { get; set; }
        public string NonDeterminable_Total { get; set; }
        public string NumberTotal_Total { get; set; }
        public string EmptyData { get; set; }
        public string AnalysisPeriod_PCO { get; set; }
        public string CurrentYear_PCO { get; set; }
        public string IndicatorYear_PCO { get; set; }
        public string PreIndicatorYear_PCO { get; set; }
        public string NonDeterminable_PCO { get; set; }
        public string Total_PCO { get; set; }

        /// <summary>
        /// Arguments map positionally to properties in declaration order, but several names differ:
        /// totalCount_Total fills NumberTotal_Total and otherYearsCount_Total fills
        /// OtherYears_Total. The _PCO group has AnalysisPeriod_PCO and no other-years entry.
        /// Because every argument is a string, swapping two adjacent arguments still compiles.
        /// </summary>
        public GeneralOverviewModel(string firstText,
            string currentYearCount_Total,
            string indicatorYear_Total,
            string preIndicatorYear_Total,
            string otherYearsCount_Total,
            string nonDeterminableCount_Total,
            string totalCount_Total,
            string emptyData,
            string analysisPeriod_PCO,
            string currentYear_PCO,
            string indicatorYear_PCO,
            string preIndicatorYear_PCO,
            string nonDeterminable_PCO,
            string total_PCO)
        {
            this.TextFirstColumnHeader = firstText;
            this.CurrentYear_Total = currentYearCount_Total;
            this.IndicatorYear_Total = indicatorYear_Total;
            this.PreIndicatorYear_Total = preIndicatorYear_Total;
            this.OtherYears_Total = otherYearsCount_Total;
            this.NonDeterminable_Total = nonDeterminableCount_Total;
            this.NumberTotal_Total = totalCount_Total;
            this.EmptyData = emptyData;
            this.AnalysisPeriod_PCO = analysisPeriod_PCO;
            this.CurrentYear_PCO = currentYear_PCO;
            this.IndicatorYear_PCO = indicatorYear_PCO;
            this.PreIndicatorYear_PCO = preIndicatorYear_PCO;
            this.NonDeterminable_PCO = nonDeterminable_PCO;
            this.Total_PCO = total_PCO;
        }

        /// <summary>
        /// Leaves every property null, for callers that fill only some columns.
        /// </summary>
        public GeneralOverviewModel() { }
    }
}

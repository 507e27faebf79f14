/*
 * One row of an age-banded table: a first-column label followed by four age-band values and a
 * total, all kept as preformatted strings.
 */
namespace OP.BusinessLayer.Model.RiskClasification
{
    public class RiskClasificationModel
    {
        #region Properties (6)

        public string TextFirstColumnHeader { get; set; }

        public string LowerThan60Years { get; set; }

        public string Between60And69Years { get; set; }

        public string Between70And79Years { get; set; }

        public string GreaterThan79Years { get; set; }

        public string Total { get; set; }

        #endregion
        #region Constructor
        /// <summary>
        /// Assigns each argument to its same-named property and does no parsing or checks, so Total
        /// is not computed from the four bands and can disagree with them; there is no
        /// parameterless constructor, so every value must be supplied.
        /// </summary>
        public RiskClasificationModel(string textFirstColumnHeader,
            string lowerThan60Years, string between60And69Years,
            string between70And79Years, string greaterThan79Years,
            string total)
        {
            TextFirstColumnHeader = textFirstColumnHeader;
            LowerThan60Years = lowerThan60Years;
            Between60And69Years = between60And69Years;
            Between70And79Years = between70And79Years;
            GreaterThan79Years = greaterThan79Years;
            Total = total;
        }
        #endregion
    }
}

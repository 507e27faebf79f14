/*
 * Plain settable container for RegNr, IndicatorYear, XMLFilePath, CallbackPointer and
 * ParameterSource, with no validation or defaults beyond the type defaults.
 */
namespace OP.BusinessLayer.Model
{
    public class CommandLineData
    {
        #region Properties (5)

        public string RegNr { get; set; }

        public int IndicatorYear { get; set; }

        public string XMLFilePath { get; set; }

        public int CallbackPointer { get; set; }

        public string ParameterSource { get; set; }
        #endregion
    }
}

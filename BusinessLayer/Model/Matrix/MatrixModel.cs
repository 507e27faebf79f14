/*
 * Holds one row as nine strings, with the absolute and percent figures for DFS and OAS kept as
 * preformatted text. No value is derived here.
 */
namespace OP.BusinessLayer.Model.Matrix
{
    public class MatrixModel
    {
        public string YearRelevant { get; set; }
        public string YearOfPrimaryCases { get; set; }
        public string NumberPrimaryCases { get; set; }
        public string PatientWithFollowUp { get; set; }
        public string FollowUpQuote { get; set; }
        public string DFSAbsolut { get; set; }
        public string DFSProzent { get; set; }
        public string OASAbsolut { get; set; }
        public string OASProzent { get; set; }
    }
}

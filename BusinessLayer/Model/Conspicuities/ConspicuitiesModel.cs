/*
 * Holds one flagged finding as six strings: patient and case keys, the year, the field names, the
 * XML values and the error message text.
 */
namespace OP.BusinessLayer.Model.Conspicuities
{
    //DSErrorBook_Regelgruppen_values
    public class ConspicuitiesModel
    {
        public string PatientID { get; set; }
        public string CaseID { get; set; }
        public string IndicatorYear { get; set; }
        public string DataFields { get; set; }
        public string ValuesInXML { get; set; }
        public string ErrorMessage { get; set; }
    }
}

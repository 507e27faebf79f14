/*
 * Holds one row as three strings: a key, a first-column label and a calculation result. The empty
 * constructor leaves all three null.
 */
namespace OP.BusinessLayer.Model.ICIQIIEFIndicatorYear
{
    public class ICIQIIEFIndicatorYearModel
    {
        public string Keys { get; set; }
        public string TextFirstColumnHeader { get; set; }
        public string Calculations { get; set; }

        public ICIQIIEFIndicatorYearModel() { }

        public ICIQIIEFIndicatorYearModel(string keys, string textFirstColumnHeader, string calculations)
        {
            this.Keys = keys;
            this.TextFirstColumnHeader = textFirstColumnHeader;
            this.Calculations = calculations;
        }
    }
}

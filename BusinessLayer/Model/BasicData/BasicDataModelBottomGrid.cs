/*
 * One two-column row, a label and its calculation text, both stored unchanged.
 */
namespace OP.BusinessLayer.Model.BasicData
{
    public class BasicDataModelBottomGrid
    {
        public string TextFirstColumnHeader { get; set; }
        public string Calculations { get; set; }

        public BasicDataModelBottomGrid(string firstText, string calculations)
        {
            this.TextFirstColumnHeader = firstText;
            this.Calculations = calculations;
        }
    }


}

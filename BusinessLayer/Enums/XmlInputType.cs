/*
 * The three kinds of XML input: Tudoc, PCO and ProKontinenz.
 */
namespace OP.BusinessLayer.Enums
{
        public enum XmlInputType
        {
        Tudoc,
        PCO,
        ProKontinenz
    }
}

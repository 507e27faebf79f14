/*
 * Holds an XML check result: an OK flag and two separate error-message strings.
 */
namespace OP.DataAccesLayer.DTO
{
    public class XmlErrorsDTO
    {
        public bool IsXMLOK { get; set; }
        public string ErrorMsgStrukturfehler { get; set; }
        public string ErrorMsgBadData { get; set; }
    }
}

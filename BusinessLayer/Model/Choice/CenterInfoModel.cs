/*
 * Two plain data holders: one carries a center's registration number, names and
 * first-certification date, and the other an XML check flag with two separate error messages.
 */
using System;

namespace OP.BusinessLayer.Model.Choice
{
    public class CenterInfoModel
    {
        //DSZentrenInfo.ZentrenListRow
        public string RegNr { get; set; }
        public string NameZentrum { get; set; }
        public string NameStandort { get; set; }
        public DateTime DatumErstzertifizierung { get; set; }
    }
    public class XmlErrorsModel
    {
        public bool IsXMLOK { get; set; }
        public string ErrorMsgStrukturfehler { get; set; }
        public string ErrorMsgBadData { get; set; }
    }
}

/*
 * StringWriter reporting UTF-8, so an XML declaration written through it names UTF-8.
 */
using System.IO;
using System.Text;

namespace OP.BusinessLayer.Service.Exports.XML
{
    public class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }
}

/*
 * Checks an XML file against an XSD schema read from an embedded resource and reports the outcome
 * as an XmlErrorsDTO. IsXmlOk calls ValidateXMLfile, which reads the whole file through a
 * validating reader. Exceptions that stop the read come back as text and are reported as structure
 * errors. Schema violations are gathered by validationCallBack into the shared _xsdErrors buffer
 * and are reported as bad data only when no structure error occurred.
 */
using log4net;
using OP.CustomResources.ResourceFiles.Choice;
using OP.DataAccesLayer.DTO;
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace OP.DataAccesLayer.XmlRelated
{
    public class XmlValidationService
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Shared between ValidateXMLfile, which recreates it on every run, and IsXmlOk, which
        /// reads it afterwards, so one instance should not validate two files at the same time.
        /// </summary>
        private StringBuilder _xsdErrors;

        public XmlErrorsDTO IsXmlOk(string aFilename, string xmlSchemaFile)
        {      
            try
            {
                // Validate XML structure
                StringBuilder structureErrors = new StringBuilder();
                // An empty result means the file was read to the end; any other text is the
                // exception that stopped reading, for example malformed XML or a missing schema
                // resource.
                structureErrors.Append(ValidateXMLfile(aFilename, xmlSchemaFile));
                if (structureErrors.Length > 0)
                {
                    return new XmlErrorsDTO()
                    {
                        IsXMLOK = false,
                        ErrorMsgStrukturfehler = structureErrors.ToString(),
                        ErrorMsgBadData = string.Empty
                    };
                }                

                // Check for XSD validation errors
                if (_xsdErrors != null && _xsdErrors.Length > 0)
                {
                    // Schema violations do not stop the read, so they can only be collected here
                    // after the structure check passed.
                    return new XmlErrorsDTO()
                    {
                        IsXMLOK = false,
                        ErrorMsgStrukturfehler = string.Empty,
                        ErrorMsgBadData = _xsdErrors.ToString()
                    };
                }

                // If no errors at all, XML is ok
                return new XmlErrorsDTO()
                {
                    IsXMLOK = true,
                    ErrorMsgStrukturfehler = string.Empty,
                    ErrorMsgBadData = string.Empty
                };
            }
            catch (Exception ex)
            {
                log.Error("Error at xml validation:", ex);
                // On an unexpected failure both message fields carry the full exception text.
                return new XmlErrorsDTO() 
                {
                    IsXMLOK = false, 
                    ErrorMsgStrukturfehler = ex.ToString(), 
                    ErrorMsgBadData = ex.ToString()
                };
            }
        }

        /// <summary>
        /// Appends one line per violation: the message, the localized line-number label, then the
        /// line number, e.g. "&lt;message&gt; &lt;label&gt; 12".
        /// </summary>
        private void validationCallBack(object sender, ValidationEventArgs args)
        {
            _xsdErrors.Append(args.Message)
                .AppendFormat(" {0} ", ResourceChoice.exceptionLineNumber)
                .Append(args.Exception.LineNumber)
                .Append(Environment.NewLine);                
        }

        private string ValidateXMLfile(string xmlFile, string schemaFile)
        {
            try
            {
                // Reset first so violations from an earlier file are not reported again.
                _xsdErrors = new StringBuilder();

                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(schemaFile))
                {
                    XmlSchema schema = XmlSchema.Read(stream, null);

                    XmlSchemaSet schemaSet = new XmlSchemaSet();
                    schemaSet.Add(schema);

                    XmlReaderSettings settings = new XmlReaderSettings();
                    settings.ValidationType = ValidationType.Schema;
                    settings.Schemas = schemaSet;

                    // Attach the event handler
                    settings.ValidationEventHandler += new ValidationEventHandler(validationCallBack);

                    // Validation happens only as nodes are read, so the loop reads the whole
                    // document just to run it.
                    using (XmlReader reader = XmlReader.Create(xmlFile, settings))
                    {
                        while (reader.Read()) ;
                        reader.Close();
                    }
                }

                return string.Empty;
            }
            catch (Exception ex)
            {
                log.Error("Error at xml validation:", ex);
                Console.WriteLine("Exception (by OncoBox): " + ex);
                // The exception text becomes the structure error that IsXmlOk returns.
                return ex.ToString();
            }
        }
    }
}

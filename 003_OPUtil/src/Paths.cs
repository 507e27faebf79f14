/*
 * Holds fixed locations the program reads from. Most are names of embedded resources, in the
 * dotted form used for manifest resource lookup, for XML data, XSD schemas and Excel templates.
 * The last is the path of a configuration file.
 */
using System;
using System.IO;

namespace OP.Util
{
    public class Paths
    {
        public static string XmlCentersPzEmbedded = "OP.DataAccesLayer.Files.zertifizierte_pz.xml";

        public static string XmlTudokSchemaFileEmbedded = "OP.DataAccesLayer.Files.XMLTudokSchema_Prostata.xsd";

        public static string XmlEpicSchemaFileEmbedded = "OP.DataAccesLayer.Files.XMLEpicSchema_Prostata.xsd";

        public static string XLSXTemplate = "OP.Excel.Templates.eb_prostata_2016.xlsx";
        
        public static string KaplanMeier_Filter_Template = "OP.Excel.Templates.kaplanMeier_filter.xlsx";

        public static string KeyData_Filter_Template = "OP.Excel.Templates.kennzahlen_filter.xlsx";

        public static string BasicData_Filter_Template = "OP.Excel.Templates.basisdaten_filter.xlsx";

        public static string Matrix_Filter_Template = "OP.Excel.Templates.matrix_filter.xlsx";

        public static string Conspicuities_Filter_Template = "OP.Excel.Templates.auffaelligkeiten_filter.xlsx";

        public static string ICIQIIEFBeforeIndicatorYear_Filter_Template = "OP.Excel.Templates.iciq_2012_filter.xlsx";

        public static string ICIQIIEFIndicatorYear_Filter_Template = "OP.Excel.Templates.iciq_2015_filter.xlsx";

        /// <summary>
        /// Built once when the class is first used, under the current user's roaming application
        /// data folder; the backslash separators make it a Windows path.
        /// </summary>
        public static String ConfigFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RenveRen\\XML-OncoBox Prostata\\Config\\config.xml");
    }
}

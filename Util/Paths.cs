
/*
 * Holds the names of embedded resources as public static strings, so other code can look up XML
 * data, XSD schemas and Excel export templates by one shared name. The fields are static and not
 * readonly, so any code can reassign one at run time and every later reader gets the new name.
 */
namespace OP.Util
{
    public class Paths
    {
        /// <summary>
        /// Every member is static, so an instance carries no state and the constructor sets
        /// nothing.
        /// </summary>
        public Paths()
        { }

        /// <summary>
        /// These are dotted manifest resource names, not file paths. They only resolve in the
        /// assembly that embeds the file under exactly that name.
        /// </summary>
        public static string XmlCentersPzEmbedded = "OP.DataAccesLayer.Files.zertifizierte_pz.xml";
        /// <summary>
        /// The schema names share one prefix and differ only in the file name at the end, so a
        /// renamed or moved file must be changed here too.
        /// </summary>
        public static string XmlTudokSchemaFileEmbedded = "OP.DataAccesLayer.Files.XMLSchema_Tudok_Prostata.xsd";
        public static string XmlStudyCasesSchemaFileEmbedded = "OP.DataAccesLayer.Files.XMLSchema_StudyCases_ResearchVelnovioCompare_Prostata.xsd";
        public static string XmlPCOSchemaFileEmbedded = "OP.DataAccesLayer.Files.XMLSchema_PCO_Prostata.xsd";
        /// <summary>
        /// The German and English templates are two separate resources, and the caller must choose
        /// which name to load.
        /// </summary>
        public static string EBProstataTemplateDE = "OP.Exports.Templates.eb_prostata_de.xlsx";
        public static string EBProstataTemplateEN = "OP.Exports.Templates.eb_prostate_eng.xlsx";
        public static string KeyData_Filter_Template = "OP.Exports.Templates.kennzahlen_filter.xlsx";
        public static string BasicData_Filter_Template = "OP.Exports.Templates.basisdaten_filter.xlsx";
        public static string Matrix_Filter_Template = "OP.Exports.Templates.matrix_filter.xlsx";
        public static string Conspicuities_Filter_Template = "OP.Exports.Templates.auffaelligkeiten_filter.xlsx";
        public static string AnalysisProtocol_Template = "OP.Exports.Templates.analyseprotokoll.xlsx";
        public static string KaplanMeier_Filter_Template = "OP.Exports.Templates.kaplanMeier_filter.xlsx";

        /// <summary>
        /// These are resource names too.
        /// </summary>
        public static string ICIQIIEFBeforeIndicatorYear_Filter_Template = "OP.Exports.Templates.iciq_2015_filter.xlsx";
        public static string ICIQIIEFIndicatorYear_Filter_Template = "OP.Exports.Templates.iciq_2018_filter.xlsx";
        public static string ZipMap_Template = "OP.Exports.Templates.zipmap.xlsx";
        public static string StudyCases_Template = "OP.Exports.Templates.studyCases.xlsx";

        public static string EBProstataTrueNTH_Template = "OP.Exports.Templates.eb_prostata_TrueNTH_2018.xlsx";

        public static string PatientMonitor1Year_Template = "OP.Exports.Templates.patientMonitor1Year.xlsx";
        public static string Feedback_Post_Template_OLD_NOT_USED = "OP.Exports.Templates.feedback_post_OLD.xlsx";
    }
}

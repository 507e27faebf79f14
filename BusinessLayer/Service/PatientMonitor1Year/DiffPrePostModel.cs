/*
 * Holds a numeric pre value, a post value and their difference, with a display string for each,
 * where every string defaults to "----" until set.
 */
using OP.BusinessLayer.Service.Common;
using OP.Data;
using OP.Util;

namespace OP.BusinessLayer.Service.PatientMonitor1Year
{
    public class DiffPrePostModel
    {
        public decimal Diff { get; set; }
        
        public decimal ValuePre { get; set; }
        
        public decimal ValuePost { get; set; }
        
        public string DiffPrePostLabel { get; set; } = "----";

        public string DiffAsString { get; set; } = "----";

        public string ValuePreAsString { get; set; } = "----";

        public string ValuePostAsString { get; set; } = "----";
    }
}

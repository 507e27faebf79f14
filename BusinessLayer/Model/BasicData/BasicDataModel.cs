/*
 * One row of a basic-data table, held entirely as strings: a first-column label, one text cell per
 * treatment category, and a total.
 */
namespace OP.BusinessLayer.Model.BasicData
{
    public class BasicDataModel
    {
        public string TextFirstColumnHeader { get; set; }
        public string ActiveSurveillance { get; set; }
        public string WatchfulWaiting { get; set; }
        public string RPEDueToPca { get; set; }
        public string RPEWithSystematicTreatment { get; set; }
        public string RCEDueToPCA { get; set; }
        public string IncidentalFindingRCE { get; set; }
        public string DefinitiveRadiotherapy { get; set; }
        public string DefinitivePercutaneousRadiotherapyWithSystematicTreatment { get; set; }
        public string LDRBrachytherapy { get; set; }
        public string HDRBrachytherapy { get; set; }
        public string OtherLocalTherapy { get; set; }
        public string SystemicTreatment { get; set; }
        public string OtherTreatment { get; set; }
        public string Total { get; set; }


        /// <summary>
        /// Copies each argument into the property at the same position, with no parsing or
        /// checking. Counts arrive already formatted as text, so a caller may pass a value such as
        /// "12" or Constants.NichtDefiniert. Total is stored exactly as given, not summed from the
        /// other cells. The argument order must match exactly: all fifteen parameters are strings,
        /// so swapping two still compiles and silently puts a value in the wrong column.
        /// </summary>
        public BasicDataModel(string firstText, string activeSurveillanceCount, string watchfulWaitingCount, string RPEDueToPcaCount, string RPEWithSystematicTreatmentCount, string RCEDueToPCACount, string incidentalFindingRCECount, string definitiveRadiotherapyCount, string definitivePercutaneousRadiotherapyWithSystematicTreatmentCount, string LDRBrachytherapyCount, string HDRBrachytherapyCount, string otherLocalTherapyCount, string systemicTreatmentCount, string otherTreatmentCount, string totalCount)
        {
            this.TextFirstColumnHeader = firstText;
            this.ActiveSurveillance = activeSurveillanceCount;
            this.WatchfulWaiting = watchfulWaitingCount;
            this.RPEDueToPca = RPEDueToPcaCount;
            this.RPEWithSystematicTreatment = RPEWithSystematicTreatmentCount;
            this.RCEDueToPCA = RCEDueToPCACount;
            this.IncidentalFindingRCE = incidentalFindingRCECount;
            this.DefinitiveRadiotherapy = definitiveRadiotherapyCount;
            this.DefinitivePercutaneousRadiotherapyWithSystematicTreatment = definitivePercutaneousRadiotherapyWithSystematicTreatmentCount;
            this.LDRBrachytherapy = LDRBrachytherapyCount;
            this.HDRBrachytherapy = HDRBrachytherapyCount;
            this.OtherLocalTherapy = otherLocalTherapyCount;
            this.SystemicTreatment = systemicTreatmentCount;
            this.OtherTreatment = otherTreatmentCount;
            this.Total = totalCount;
        }
    }


}

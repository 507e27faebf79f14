/*
 * Builds the numerator and denominator case lists for a fixed series of indicators, from 23
 * through 46.11, and returns them together in one KeyDataTrueNthDTO. ComputeKeyDataTrueNTH calls a
 * Denominator and a Numerator method for each indicator. A denominator unions risk-group or
 * treatment-group lists already held in BasicDataDTO and may filter them, and the numerator then
 * filters that denominator again with a condition method. Indicators 24 to 34 test surgery,
 * radiotherapy, treatment, follow-up and death fields on each case. Indicators 35 to 40 test pre
 * and post survey answers, and a time corridor around the Stichtag measured against the report
 * date. Indicators 41.1 to 46.11 cross eleven treatment groups with one pre/post change test each,
 * reading survey answers or the section score list loaded when the service is built.
 */
using log4net;
using OP.BusinessLayer.ConstantsBL;
using OP.BusinessLayer.Enums;
using OP.BusinessLayer.Service.Common;
using OP.BusinessLayer.Service.Survey;
using OP.DataAccesLayer.ApplicationData;
using OP.DataAccesLayer.DTO;
using OP.DataAccesLayer.DTO.TrueNTH;
using OP.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using static OP.Data.DSPatients;

namespace OP.BusinessLayer.Service.KeyData
{
    /// <summary>
    /// An instance carries two pieces of state, the section-score snapshot and a SurveyService.
    /// Both are set when the instance is built and are only read afterwards, so one instance can
    /// compute several reports against the same snapshot.
    /// </summary>
    public class KeyDataTrueNTHService
    {
        /// <summary>
        /// Logger keyed to this class, found by reflection on the declaring type of the static
        /// initializer.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Section scores for all patients are loaded once, when the service is constructed. Scores
        /// saved after that are not seen by this instance.
        /// </summary>
        private List<SectionScoresRow> _SectionScoreList = new DataManager().GetSectionScoresList();

        /// <summary>
        /// Used by every instance-level condition below: the follow-up checks of indicator 34, the
        /// survey checks of 35 to 40, the corridor helpers and the cycle-phase lookup in the
        /// section-score comparison. Because those conditions read this field, they cannot be
        /// static.
        /// </summary>
        private SurveyService _SurveyService = new SurveyService();

        /// <summary>
        /// The cases argument is not read here. Every indicator list comes from the risk-group and
        /// treatment lists already built in basicDataDTO.
        /// </summary>
        public KeyDataTrueNthDTO ComputeKeyDataTrueNTH(List<CaseRow> cases, BasicDataDTO basicDataDTO)
        {
            // Each pair below fills two list properties of this new object. Nothing is read back
            // from it except the denominators that are handed to the numerators of 38 to 40.
            KeyDataTrueNthDTO keyDataTrueNthDTO = new KeyDataTrueNthDTO();

            //Indicator 23 I-OPSM3 = (Number of men with low-risk prostate cancer on Active Surveillance at any time during the 2-year period after diagnosis/number of men diagnosed with low-risk prostate cancer in this 2-year period.) 
            keyDataTrueNthDTO.Indicator23Denominator = GetIndicator23Denominator(basicDataDTO);
            // The numerator is a list held in basicDataDTO itself, not a filter over the
            // denominator. Its relation to the denominator therefore depends only on how
            // BasicDataDTO built the two lists.
            keyDataTrueNthDTO.Indicator23Numerator = GetIndicator23Numerator(basicDataDTO);

            // Indicator 24 takes four risk groups, leaving out advanced N1M0, and keeps the cases
            // passing IsIV with pN "N0". Its numerator needs a qualifying treatment row.
            keyDataTrueNthDTO.Indicator24Denominator = GetIndicator24Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator24Numerator = GetIndicator24Numerator(basicDataDTO);

            // Indicator 25 takes the definitive percutaneous radiotherapy lists of all five groups
            // with no filter. Its numerator checks dose against fraction.
            keyDataTrueNthDTO.Indicator25Denominator = GetIndicator25Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator25Numerator = GetIndicator25Numerator(basicDataDTO);

            // Indicator 26 takes high-risk cases with an "LDR" radiotherapy row. Its numerator
            // also needs a "P" row on the same case.
            keyDataTrueNthDTO.Indicator26Denominator = GetIndicator26Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator26Numerator = GetIndicator26Numerator(basicDataDTO);

            // Indicator 27 takes high-risk cases that are alive or died at least 15 months after
            // diagnosis. Its numerator needs a listed surgery or radiotherapy that starts that
            // late.
            keyDataTrueNthDTO.Indicator27Denominator = GetIndicator27Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator27Numerator = GetIndicator27Numerator(basicDataDTO);

            // Indicator 28 takes all five risk groups, narrowed by a death-date rule tied to
            // surgery or radiotherapy. Its numerator checks dated PSA follow-ups measured from the
            // surgery date.
            keyDataTrueNthDTO.Indicator28Denominator = GetIndicator28Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator28Numerator = GetIndicator28Numerator(basicDataDTO);

            // Indicator 29 takes all five groups, narrowed to IsIV surgical cases or IsR cases
            // with a "P" radiotherapy. Its numerator uses lower dose limits than indicator 25.
            keyDataTrueNthDTO.Indicator29Denominator = GetIndicator29Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator29Numerator = GetIndicator29Numerator(basicDataDTO);

            //Indicator 30 I-SAM_30D = (Number of men with prostate cancer in the 2-year period who had 30-day mortality after radical prostatectomy/Number of men diagnosed with prostate cancer in the 2-year period). 
            keyDataTrueNthDTO.Indicator30Denominator = GetIndicator30Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator30Numerator = GetIndicator30Numerator(basicDataDTO);

            // Indicator 31 takes the low-risk list with no filter. Its numerator tests margin
            // status only.
            keyDataTrueNthDTO.Indicator31Denominator = GetIndicator31Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator31Numerator = GetIndicator31Numerator(basicDataDTO);

            // Indicators 32 and 33 share the same low-risk IsIV surgical base. They differ only in
            // which pT values may enter the denominator.
            keyDataTrueNthDTO.Indicator32Denominator = GetIndicator32Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator32Numerator = GetIndicator32Numerator(basicDataDTO);

            keyDataTrueNthDTO.Indicator33Denominator = GetIndicator33Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator33Numerator =  GetIndicator33Numerator(basicDataDTO);

            // Indicator 34 takes all five groups, narrowed to cases with a PSA follow-up recorded
            // while alive. Its numerator looks for recurrence or a PSA of at least 0.2.
            keyDataTrueNthDTO.Indicator34Denominator = GetIndicator34Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator34Numerator = GetIndicator34Numerator(basicDataDTO);

            // Indicators 35 to 37 build the same denominator three times, namely the cases with a
            // pre survey. Each numerator then tests a different question set.
            keyDataTrueNthDTO.Indicator35Denominator = GetIndicator35Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator35Numerator = GetIndicator35Numerator(basicDataDTO);

            keyDataTrueNthDTO.Indicator36Denominator = GetIndicator36Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator36Numerator = GetIndicator36Numerator(basicDataDTO);

            keyDataTrueNthDTO.Indicator37Denominator = GetIndicator37Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator37Numerator = GetIndicator37Numerator(basicDataDTO);

            keyDataTrueNthDTO.Indicator38Denominator  = GetIndicator38Denominator(basicDataDTO);
            // Indicators 38 to 40 pass their already-built denominator into the numerator, so the
            // denominator must be assigned first. The other indicators rebuild their denominator
            // inside the numerator method.
            keyDataTrueNthDTO.Indicator38Numerator = GetIndicator38Numerator(keyDataTrueNthDTO.Indicator38Denominator);

            keyDataTrueNthDTO.Indicator39Denominator = GetIndicator39Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator39Numerator = GetIndicator39Numerator(keyDataTrueNthDTO.Indicator39Denominator);

            keyDataTrueNthDTO.Indicator40Denominator = GetIndicator40Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator40Numerator = GetIndicator40Numerator(keyDataTrueNthDTO.Indicator40Denominator);

            // Indicators 41.1 to 41.11 walk eleven treatment groups in a fixed order:
            // ActiveSurveillance, WatchfulWaiting, RPEDueToPca, RCEDueToPca, IncidentalFindingRCE,
            // DefinitivePercutaneousRadiotherapy, LDRBrachytherapy, HDRBrachytherapy,
            // OtherLocalTherapy, SystemicTreatment and OtherTreatment. Each numerator asks whether
            // the answer to question 12 changed. Blocks 42 to 46 below reuse the same group order.
            keyDataTrueNthDTO.Indicator411Denominator = GetIndicator411Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator411Numerator = GetIndicator411Numerator(basicDataDTO);

            keyDataTrueNthDTO.Indicator412Denominator = GetIndicator412Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator412Numerator = GetIndicator412Numerator(basicDataDTO);

            keyDataTrueNthDTO.Indicator413Denominator = GetIndicator413Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator413Numerator = GetIndicator413Numerator(basicDataDTO);

            keyDataTrueNthDTO.Indicator414Denominator = GetIndicator414Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator414Numerator = GetIndicator414Numerator(basicDataDTO);

            keyDataTrueNthDTO.Indicator415Denominator = GetIndicator415Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator415Numerator = GetIndicator415Numerator(basicDataDTO);

            keyDataTrueNthDTO.Indicator416Denominator = GetIndicator416Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator416Numerator = GetIndicator416Numerator(basicDataDTO);

            keyDataTrueNthDTO.Indicator417Denominator = GetIndicator417Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator417Numerator = GetIndicator417Numerator(basicDataDTO);

            keyDataTrueNthDTO.Indicator418Denominator = GetIndicator418Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator418Numerator = GetIndicator418Numerator(basicDataDTO);

            keyDataTrueNthDTO.Indicator419Denominator = GetIndicator419Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator419Numerator = GetIndicator419Numerator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4110Denominator = GetIndicator4110Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4110Numerator = GetIndicator4110Numerator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4111Denominator = GetIndicator4111Denominator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4111Numerator = GetIndicator4111Numerator(basicDataDTO);

            // From indicator 42.1 onward, each numerator is built before its denominator. Each one
            // rebuilds its own list, so the order does not change the result.
            keyDataTrueNthDTO.Indicator421Numerator = GetIndicator421Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator421Denominator = GetIndicator421Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator422Numerator = GetIndicator422Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator422Denominator = GetIndicator422Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator423Numerator = GetIndicator423Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator423Denominator = GetIndicator423Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator424Numerator = GetIndicator424Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator424Denominator = GetIndicator424Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator425Numerator = GetIndicator425Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator425Denominator = GetIndicator425Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator426Numerator = GetIndicator426Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator426Denominator = GetIndicator426Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator427Numerator = GetIndicator427Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator427Denominator = GetIndicator427Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator428Numerator = GetIndicator428Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator428Denominator = GetIndicator428Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator429Numerator = GetIndicator429Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator429Denominator = GetIndicator429Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4210Numerator = GetIndicator4210Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4210Denominator = GetIndicator4210Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4211Numerator = GetIndicator4211Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4211Denominator = GetIndicator4211Denominator(basicDataDTO);

            // Indicators 43.1 to 43.11 cover the same eleven groups with the bowel bother test.
            keyDataTrueNthDTO.Indicator431Numerator = GetIndicator431Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator431Denominator = GetIndicator431Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator432Numerator = GetIndicator432Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator432Denominator = GetIndicator432Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator433Numerator = GetIndicator433Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator433Denominator = GetIndicator433Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator434Numerator = GetIndicator434Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator434Denominator = GetIndicator434Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator435Numerator = GetIndicator435Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator435Denominator = GetIndicator435Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator436Numerator = GetIndicator436Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator436Denominator = GetIndicator436Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator437Numerator = GetIndicator437Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator437Denominator = GetIndicator437Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator438Numerator = GetIndicator438Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator438Denominator = GetIndicator438Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator439Numerator = GetIndicator439Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator439Denominator = GetIndicator439Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4310Numerator = GetIndicator4310Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4310Denominator = GetIndicator4310Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4311Numerator = GetIndicator4311Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4311Denominator = GetIndicator4311Denominator(basicDataDTO);

            // Indicators 44.1 to 44.11 compare scores of the Sexual section from the section score
            // snapshot for each group.
            keyDataTrueNthDTO.Indicator441Numerator = GetIndicator441Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator441Denominator = GetIndicator441Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator442Numerator = GetIndicator442Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator442Denominator = GetIndicator442Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator443Numerator = GetIndicator443Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator443Denominator = GetIndicator443Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator444Numerator = GetIndicator444Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator444Denominator = GetIndicator444Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator445Numerator = GetIndicator445Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator445Denominator = GetIndicator445Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator446Numerator = GetIndicator446Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator446Denominator = GetIndicator446Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator447Numerator = GetIndicator447Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator447Denominator = GetIndicator447Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator448Numerator = GetIndicator448Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator448Denominator = GetIndicator448Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator449Numerator = GetIndicator449Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator449Denominator = GetIndicator449Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4410Numerator = GetIndicator4410Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4410Denominator = GetIndicator4410Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4411Numerator = GetIndicator4411Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4411Denominator = GetIndicator4411Denominator(basicDataDTO);

            // Indicators 45.1.1 to 45.1.11 use the same score comparison for the
            // UrinaryIncontinence section.
            keyDataTrueNthDTO.Indicator4511Numerator = GetIndicator4511Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4511Denominator = GetIndicator4511Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4512Numerator = GetIndicator4512Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4512Denominator = GetIndicator4512Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4513Numerator = GetIndicator4513Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4513Denominator = GetIndicator4513Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4514Numerator = GetIndicator4514Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4514Denominator = GetIndicator4514Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4515Numerator = GetIndicator4515Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4515Denominator = GetIndicator4515Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4516Numerator = GetIndicator4516Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4516Denominator = GetIndicator4516Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4517Numerator = GetIndicator4517Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4517Denominator = GetIndicator4517Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4518Numerator = GetIndicator4518Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4518Denominator = GetIndicator4518Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4519Numerator = GetIndicator4519Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4519Denominator = GetIndicator4519Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator45110Numerator = GetIndicator45110Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator45110Denominator = GetIndicator45110Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator45111Numerator = GetIndicator45111Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator45111Denominator = GetIndicator45111Denominator(basicDataDTO);

            // Indicators 45.2.1 to 45.2.11 use the same score comparison for the
            // UrinaryIrritativeObstructive section.
            keyDataTrueNthDTO.Indicator4521Numerator = GetIndicator4521Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4521Denominator = GetIndicator4521Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4522Numerator = GetIndicator4522Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4522Denominator = GetIndicator4522Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4523Numerator = GetIndicator4523Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4523Denominator = GetIndicator4523Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4524Numerator = GetIndicator4524Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4524Denominator = GetIndicator4524Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4525Numerator = GetIndicator4525Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4525Denominator = GetIndicator4525Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4526Numerator = GetIndicator4526Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4526Denominator = GetIndicator4526Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4527Numerator = GetIndicator4527Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4527Denominator = GetIndicator4527Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4528Numerator = GetIndicator4528Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4528Denominator = GetIndicator4528Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4529Numerator = GetIndicator4529Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4529Denominator = GetIndicator4529Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator45210Numerator = GetIndicator45210Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator45210Denominator = GetIndicator45210Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator45211Numerator = GetIndicator45211Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator45211Denominator = GetIndicator45211Denominator(basicDataDTO);

            // Indicators 46.1 to 46.11 use the score comparison for the Bowel section and close
            // the series.
            keyDataTrueNthDTO.Indicator461Numerator = GetIndicator461Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator461Denominator = GetIndicator461Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator462Numerator = GetIndicator462Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator462Denominator = GetIndicator462Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator463Numerator = GetIndicator463Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator463Denominator = GetIndicator463Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator464Numerator = GetIndicator464Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator464Denominator = GetIndicator464Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator465Numerator = GetIndicator465Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator465Denominator = GetIndicator465Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator466Numerator = GetIndicator466Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator466Denominator = GetIndicator466Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator467Numerator = GetIndicator467Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator467Denominator = GetIndicator467Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator468Numerator = GetIndicator468Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator468Denominator = GetIndicator468Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator469Numerator = GetIndicator469Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator469Denominator = GetIndicator469Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4610Numerator = GetIndicator4610Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4610Denominator = GetIndicator4610Denominator(basicDataDTO);

            keyDataTrueNthDTO.Indicator4611Numerator = GetIndicator4611Numerator(basicDataDTO);
            keyDataTrueNthDTO.Indicator4611Denominator = GetIndicator4611Denominator(basicDataDTO);

            // Each property set above holds a list built during this call, except the two for
            // indicator 23, which are basicDataDTO's own lists.
            return keyDataTrueNthDTO;
        }

        /// <summary>
        /// Returns the lowRisk_total list instance itself, not a copy. Adding to or removing from
        /// the result therefore changes basicDataDTO too.
        /// </summary>
        public List<CaseRow> GetIndicator23Denominator(BasicDataDTO basicDataDTO)
        {
            return basicDataDTO.lowRisk_total;
        }

        /// <summary>
        /// Shares its list with basicDataDTO in the same way as the denominator does, by returning
        /// lowRisk_activeSurveillance directly.
        /// </summary>
        public List<CaseRow> GetIndicator23Numerator(BasicDataDTO basicDataDTO)
        {
            return basicDataDTO.lowRisk_activeSurveillance;
        }

        private List<CaseRow> GetIndicator24Denominator(BasicDataDTO basicDataDTO)
        {
            // Union removes cases that appear in more than one risk group, using the default
            // equality of CaseRow.
            List<CaseRow> casesRows = basicDataDTO.lowRisk_total.Union(basicDataDTO.mediumRisk_total)
                .Union(basicDataDTO.highRisk_total).Union(basicDataDTO.locallyAdvanced_total)
                .ToList();

            // FindAll builds a new list in union order, so this result never aliases a list in
            // basicDataDTO.
            return casesRows.FindAll(c => IsIndicator24DenominatorCondition(c));
        }
        private List<CaseRow> GetIndicator24Numerator(BasicDataDTO basicDataDTO)
        {
            // Rebuilds the union and the denominator filter from scratch, then filters once more.
            // The numerator is therefore a subset of a freshly computed denominator.
            return GetIndicator24Denominator(basicDataDTO).FindAll(c => IsIndicator24NumeratorCondition(c));
        }

        /// <summary>
        /// Needs no service state, so it is static. IsIV is evaluated first, and pN must equal "N0"
        /// by exact, case-sensitive comparison; a value with other casing or surrounding spaces
        /// fails.
        /// </summary>
        public static bool IsIndicator24DenominatorCondition(CaseRow c)
        {
            return CommonService.IsIV(c) && c.pN == "N0" ;
        }

        /// <summary>
        /// Worked case: a case whose only treatment row is ADT with time "A" fails. Adding one more
        /// row whose type and time are each empty or listed makes it pass, because Any stops at the
        /// first qualifying row. Type and time are tested separately, so an empty type paired with
        /// a listed time also passes.
        /// </summary>
        public static bool IsIndicator24NumeratorCondition(CaseRow c)
        {
            // A case counts when any treatment row has a type and a time that are each empty or in
            // the allowed list, unless the row is type "ADT" with time "A".
            return c.GetTreatmentRows().Any(t => (Utils.isValueEmpty(t.TreatmentType) || PossibleValuesList.TreatmentTypeList.Contains(t.TreatmentType))
                    && (Utils.isValueEmpty(t.TreatmentTime) || PossibleValuesList.TreatmentTimeList.Contains(t.TreatmentTime))
                    && !(t.TreatmentType == "ADT" && t.TreatmentTime == "A"));
        }

        /// <summary>
        /// Uses the same five lists in the same order as
        /// GetBasicDataForDefinitivePercutaneousRadiotherapy and adds no filter. This set therefore
        /// matches the denominators of 41.6, 42.6 and the other radiotherapy-group indicators.
        /// </summary>
        private List<CaseRow> GetIndicator25Denominator(BasicDataDTO basicDataDTO)
        {
            List<CaseRow> casesRows= basicDataDTO.lowRisk_definitivePercutaneousRadiotherapy.Union(basicDataDTO.mediumRisk_definitivePercutaneousRadiotherapy)
                .Union(basicDataDTO.highRisk_definitivePercutaneousRadiotherapy).Union(basicDataDTO.locallyAdvanced_definitivePercutaneousRadiotherapy)
                .Union(basicDataDTO.advancedN1M0_definitivePercutaneousRadiotherapy)
                .ToList();
            return casesRows;
        }
        private List<CaseRow> GetIndicator25Numerator(BasicDataDTO basicDataDTO)
        {
            // Every case passing the dose test stays, in denominator order; a case with no
            // radiotherapy rows fails, because Any on an empty set is false.
            return GetIndicator25Denominator(basicDataDTO).FindAll(c => IsIndicator25NumeratorCondition(c));
        }

        /// <summary>
        /// Boundaries: dose 74 with fraction 2 passes the first branch. Dose 74 with fraction 3
        /// fails both branches, because the second stops below 74. Dose 60 with fraction 2.5 fails,
        /// because that fraction sits between the two bands.
        /// </summary>
        public static bool IsIndicator25NumeratorCondition(CaseRow c)
        {
            // A case counts when any course has a dose of at least 74 with a fraction between 1.8
            // and 2, or a dose from 60 up to but not including 74 with a fraction of at least 3.
            // For example, dose 62 with fraction 3 counts, and dose 72 with fraction 2 does not.
            return c.GetRadiotherapiesRows().Any(r => (Utils.GetDouble(r.Dose) >= 74 && (Utils.GetDouble(r.Fraction) >= 1.8 && Utils.GetDouble(r.Fraction) <= 2)) ||
                                                     ((Utils.GetDouble(r.Dose) >= 60 && Utils.GetDouble(r.Dose) < 74) && Utils.GetDouble(r.Fraction) >= 3));
        }

        private List<CaseRow> GetIndicator26Denominator(BasicDataDTO basicDataDTO)
        {
            // ToList copies the high-risk list, so FindAll runs on a private copy and never
            // touches basicDataDTO.
            List<CaseRow> casesRows = basicDataDTO.highRisk_total.ToList();
            return casesRows.FindAll(c => IsIndicator26DenominatorCondition(c));
        }
        private List<CaseRow> GetIndicator26Numerator(BasicDataDTO basicDataDTO)
        {
            // A case reaches the numerator only when it has an "LDR" row, needed for the
            // denominator, and also a "P" row. These may be two different rows of the same case.
            return GetIndicator26Denominator(basicDataDTO).FindAll(c => IsIndicator26NumeratorCondition(c));
        }

        /// <summary>
        /// Exact match on RadiotherapyType. A case with no radiotherapy rows returns false.
        /// </summary>
        public static bool IsIndicator26DenominatorCondition(CaseRow c)
        {
            return c.GetRadiotherapiesRows().Any(r => r.RadiotherapyType == "LDR");
        }

        public static bool IsIndicator26NumeratorCondition(CaseRow c)
        {
            return c.GetRadiotherapiesRows().Any(r => r.RadiotherapyType == "P");
        }

        private List<CaseRow> GetIndicator27Denominator(BasicDataDTO basicDataDTO)
        {
            // Same high-risk copy as indicator 26, but filtered by the death-date rule instead of
            // the radiotherapy type.
            List<CaseRow> casesRows = basicDataDTO.highRisk_total.ToList();
            return casesRows.FindAll(c => IsIndicator27DenominatorCondition(c));
        }
        private List<CaseRow> GetIndicator27Numerator(BasicDataDTO basicDataDTO)
        {
            // Starts empty, so a denominator with no matching case still yields an empty, non-null
            // list.
            List<CaseRow> list = new List<CaseRow>();

            // Keeps every matching case of the denominator.
            list.AddRange(GetIndicator27Denominator(basicDataDTO).FindAll(c => IsIndicator27NumeratorCondition(c)));

            return list;
        }

        /// <summary>
        /// Worked case: a patient who died 15 months after diagnosis stays, and one who died after
        /// 14 months drops. AddMonths keeps the day of month where it can and moves to the last day
        /// of a shorter target month, so a diagnosis on day 31 has a slightly earlier cut-off in
        /// such months.
        /// </summary>
        public static bool IsIndicator27DenominatorCondition(CaseRow c)
        {
            // Patients with no recorded death stay in the denominator. A patient who died stays
            // only if the death fell at least 15 months after diagnosis; with no diagnosis date,
            // that patient drops out.
            return Utils.isValueEmpty(c.PatientRow.DateOfDeath) || (!Utils.isValueEmpty(c.PatientRow.DateOfDeath) && !Utils.isValueEmpty(c.DateDiagnosis) && c.PatientRow.DateOfDeath >= c.DateDiagnosis.AddMonths(15));
        }

        /// <summary>
        /// Only the surgery branch requires IsIV. The two radiotherapy branches do not, and they
        /// check the diagnosis date row by row. In the third branch the treatment test is not tied
        /// to the radiotherapy row being checked, so any treatment row of the case satisfies it. A
        /// start exactly 15 months after diagnosis passes, since the comparison is &lt;=.
        /// </summary>
        public static bool IsIndicator27NumeratorCondition(CaseRow c)
        {
            // A case counts when surgery of a listed type, or radiotherapy of a listed type,
            // starts at least 15 months after diagnosis. It also counts when radiotherapy starts
            // that late and the case has any treatment in TreatmentTypeList3.
            return (CommonService.IsIV(c) && !Utils.isValueEmpty(c.DateDiagnosis) && !Utils.isValueEmpty(c.SurgeryDate) && c.DateDiagnosis.AddMonths(15) <= c.SurgeryDate
                     && PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType))
                     || (c.GetRadiotherapiesRows().Any(r => !Utils.isValueEmpty(c.DateDiagnosis) && !Utils.isValueEmpty(r.RadiotherapyInitiation) && c.DateDiagnosis.AddMonths(15) <= r.RadiotherapyInitiation
                        && PossibleValuesList.RadiotherapyTypeList.Contains(r.RadiotherapyType))
                        || c.GetRadiotherapiesRows().Any(r => !Utils.isValueEmpty(c.DateDiagnosis) && !Utils.isValueEmpty(r.RadiotherapyInitiation) && c.DateDiagnosis.AddMonths(15) <= r.RadiotherapyInitiation 
                        && c.GetTreatmentRows().Any(t=> PossibleValuesList.TreatmentTypeList3.Contains(t.TreatmentType))))
                     ;
        }

        private List<CaseRow> GetIndicator28Denominator(BasicDataDTO basicDataDTO)
        {
            // Unlike indicator 24, this union also includes the advanced N1M0 group.
            List<CaseRow> casesRows = basicDataDTO.lowRisk_total.Union(basicDataDTO.mediumRisk_total)
                .Union(basicDataDTO.highRisk_total).Union(basicDataDTO.locallyAdvanced_total)
                .Union(basicDataDTO.advancedN1M0_total).ToList();

            return casesRows.FindAll(c => IsIndicator28DenominatorCondition(c));
        }

        private List<CaseRow> GetIndicator28Numerator(BasicDataDTO basicDataDTO)
        {
            // Rebuilds the full denominator, including the death-date filter, before applying the
            // PSA follow-up test.
            return GetIndicator28Denominator(basicDataDTO).FindAll(c => IsIndicator28NumeratorCondition(c));
        }

        /// <summary>
        /// The surgery branch has no empty check of its own on DateOfDeath. It is reached only when
        /// the first operand found a non-empty death date, because || short-circuits. Worked case:
        /// a death 15 months after a listed surgery keeps the case, while a death after 10 months
        /// with no qualifying radiotherapy drops it.
        /// </summary>
        public static bool IsIndicator28DenominatorCondition(CaseRow c)
        {
            // Keeps patients who are alive, and patients who died at least 15 months after a
            // listed surgery or after a listed radiotherapy start.
            return Utils.isValueEmpty(c.PatientRow.DateOfDeath) || (!Utils.isValueEmpty(c.SurgeryDate) && c.SurgeryDate.AddMonths(15) <= c.PatientRow.DateOfDeath && PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType))
                    || c.GetRadiotherapiesRows().Any(r => !Utils.isValueEmpty(c.PatientRow.DateOfDeath) && !Utils.isValueEmpty(r.RadiotherapyInitiation) && r.RadiotherapyInitiation.AddMonths(15) <= c.PatientRow.DateOfDeath
                       && PossibleValuesList.RadiotherapyTypeList.Contains(r.RadiotherapyType)) 
                    || c.GetRadiotherapiesRows().Any(r => !Utils.isValueEmpty(c.PatientRow.DateOfDeath) && !Utils.isValueEmpty(r.RadiotherapyInitiation) && r.RadiotherapyInitiation.AddMonths(15) <= c.PatientRow.DateOfDeath
                       && c.GetTreatmentRows().Any(t => PossibleValuesList.TreatmentTypeList3.Contains(t.TreatmentType)));
        }
        /// <summary>
        /// Worked case with surgery at month 0: a PSA follow-up at month 9 counts, one at month 12
        /// does not, and one at month 15 counts. A follow-up dated before surgery also counts,
        /// because it lies under the 9-month mark.
        /// </summary>
        public static bool IsIndicator28NumeratorCondition(CaseRow c)
        {
            // A follow-up counts when it has a PSA value and is dated at least 15 months after
            // surgery or at most 9 months after it. Follow-ups between those two marks do not
            // count, and cases without a surgery date never count.
            return c.GetFollowUpRows().Any(f => !Utils.isValueEmpty(f.FollowUpDate) && !Utils.isValueEmpty(c.SurgeryDate) && (c.SurgeryDate.AddMonths(15) <= f.FollowUpDate || (c.SurgeryDate.AddMonths(9) >= f.FollowUpDate))
                && !Utils.isValueEmpty(f.FollowUpPSA));
        }

        private List<CaseRow> GetIndicator29Denominator(BasicDataDTO basicDataDTO)
        {
            // Same five-group union as indicator 28, built again for this indicator.
            List<CaseRow> casesRows = basicDataDTO.lowRisk_total.Union(basicDataDTO.mediumRisk_total)
                .Union(basicDataDTO.highRisk_total).Union(basicDataDTO.locallyAdvanced_total)
                .Union(basicDataDTO.advancedN1M0_total)
                .ToList();

            return casesRows.FindAll(c => IsIndicator29DenominatorCondition(c));
        }
        private List<CaseRow> GetIndicator29Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator29Denominator(basicDataDTO).FindAll(c => IsIndicator29NumeratorCondition(c));
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so the second alternative is IsR and a surgery date
        /// and a "P" radiotherapy row, all three together. Neither alternative checks the death
        /// date.
        /// </summary>
        public static bool IsIndicator29DenominatorCondition(CaseRow c)
        {
            return (CommonService.IsIV(c) && !Utils.isValueEmpty(c.SurgeryDate) && PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType))
                    || CommonService.IsR(c) && !Utils.isValueEmpty(c.SurgeryDate) && c.GetRadiotherapiesRows().Any(r => r.RadiotherapyType == "P");
        }

        /// <summary>
        /// Worked case: dose 66 with fraction 1.8 counts, and dose 50 with fraction 3 counts. Dose
        /// 65 with fraction 2 does not, because it is below 66 and the fraction is under 3.
        /// </summary>
        public static bool IsIndicator29NumeratorCondition(CaseRow c)
        {
            // The same pattern with lower limits: a dose of at least 66 with a fraction between
            // 1.8 and 2, or a dose from 48 up to but not including 66 with a fraction of at least
            // 3. The first dose is read with GetDecimal and the rest with GetDouble.
            return c.GetRadiotherapiesRows().Any(r => (Utils.GetDecimal(r.Dose) >= 66 && (Utils.GetDouble(r.Fraction) >= 1.8 && Utils.GetDouble(r.Fraction) <= 2)) ||
                                                    ((Utils.GetDouble(r.Dose) >= 48 && Utils.GetDouble(r.Dose) < 66) && Utils.GetDouble(r.Fraction) >= 3));
        }
        private List<CaseRow> GetIndicator30Denominator(BasicDataDTO basicDataDTO)
        {
            // The same five-group union again; indicator 30 narrows it only by IsIV.
            List<CaseRow> casesRows = basicDataDTO.lowRisk_total.Union(basicDataDTO.mediumRisk_total)
                .Union(basicDataDTO.highRisk_total).Union(basicDataDTO.locallyAdvanced_total)
                .Union(basicDataDTO.advancedN1M0_total)
                .ToList();
            return casesRows.FindAll(c => IsIndicator30DenominatorCondition(c));
        }
        private List<CaseRow> GetIndicator30Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator30Denominator(basicDataDTO).FindAll(c => IsIndicator30NumeratorCondition(c));
        }

        /// <summary>
        /// No date or death check here. Every IsIV case counts, and the death and surgery dates
        /// matter only in the numerator.
        /// </summary>
        public static bool IsIndicator30DenominatorCondition(CaseRow c)
        {
            return CommonService.IsIV(c) ;
        }

        /// <summary>
        /// Worked case: a death 30 days after surgery counts, and one after 31 days does not.
        /// TotalDays includes the time of day, so a span of 30.5 days fails.
        /// </summary>
        public static bool IsIndicator30NumeratorCondition(CaseRow c)
        {
            // The mortality window is 30 days or fewer after surgery, measured from the two date
            // values. A death before the surgery date gives a negative span, which also passes.
            return !Utils.isValueEmpty(c.SurgeryDate) 
                && !Utils.isValueEmpty(c.PatientRow.DateOfDeath) 
                && (c.PatientRow.DateOfDeath - c.SurgeryDate).TotalDays <= 30;
        }

        private List<CaseRow> GetIndicator31Denominator(BasicDataDTO basicDataDTO)
        {
            // ToList copies the low-risk list. The denominator keeps every low-risk case, with no
            // surgery requirement.
            List<CaseRow> casesRows = basicDataDTO.lowRisk_total.ToList();
            return casesRows;
        }
        private List<CaseRow> GetIndicator31Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator31Denominator(basicDataDTO).FindAll(c => IsIndicator31NumeratorCondition(c));
        }

        /// <summary>
        /// Membership test on MarginStatusList. A case with an empty or null MarginStatus counts
        /// only if that list itself contains such a value.
        /// </summary>
        public static bool IsIndicator31NumeratorCondition(CaseRow c)
        {
            return PossibleValuesList.MarginStatusList.Contains(c.MarginStatus);
        }

        private List<CaseRow> GetIndicator32Denominator(BasicDataDTO basicDataDTO)
        {
            // Copies the low-risk list, then keeps the surgical cases with a pT in the T2 list.
            List<CaseRow> casesRows = basicDataDTO.lowRisk_total.ToList();
            return casesRows.FindAll(c => IsIndicator32DenominatorCondition(c));
        }

        private List<CaseRow> GetIndicator32Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator32Denominator(basicDataDTO).FindAll(c => IsIndicator32NumeratorCondition(c)) ;
        }

        /// <summary>
        /// Indicators 32 and 33 apply the same IsIV, surgery date and surgery type checks. Only the
        /// accepted pT values differ.
        /// </summary>
        public static bool IsIndicator32DenominatorCondition(CaseRow c)
        {
            // The list is rebuilt on every call. Matching is exact and case-sensitive, so "T2a" or
            // "t2" is not accepted.
            List<string> TList = new List<string>() { "T2", "T2A", "T2B", "T2C" };

            // IsIV is checked first, and pT is tested last, after the surgery checks.
            return CommonService.IsIV(c) && !Utils.isValueEmpty(c.SurgeryDate) && PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType) && TList.Contains(c.pT);
        }

        public static bool IsIndicator32NumeratorCondition(CaseRow c)
        {
            return PossibleValuesList.MarginStatusList.Contains(c.MarginStatus);
        }

        private List<CaseRow> GetIndicator33Denominator(BasicDataDTO basicDataDTO)
        {
            // Same low-risk copy as indicator 32, filtered with the T3 group of pT values.
            List<CaseRow> casesRows = basicDataDTO.lowRisk_total.ToList();
            return casesRows.FindAll(c => IsIndicator33DenominatorCondition(c));
        }
        private List<CaseRow> GetIndicator33Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator33Denominator(basicDataDTO).FindAll(c => IsIndicator33NumeratorCondition(c));
        }

        public static bool IsIndicator33DenominatorCondition(CaseRow c)
        {
            // Accepts only these three uppercase values. Any other spelling falls outside the
            // denominator.
            List<string> TList = new List<string>() { "T3", "T3A", "T3B" };
            return CommonService.IsIV(c) && !Utils.isValueEmpty(c.SurgeryDate) && PossibleValuesList.TypeOfSurgeryList.Contains(c.SurgeryType) && TList.Contains(c.pT);
        }

        public static bool IsIndicator33NumeratorCondition(CaseRow c)
        {
            // The same margin-status test as indicators 31 and 32, applied to the T3 denominator.
            return PossibleValuesList.MarginStatusList.Contains(c.MarginStatus);
        }

        private List<CaseRow> GetIndicator34Denominator(BasicDataDTO basicDataDTO)
        {
            // Five-group union, narrowed by the follow-up rule that depends on SurveyService.
            List<CaseRow> casesRows = basicDataDTO.lowRisk_total.Union(basicDataDTO.mediumRisk_total)
                .Union(basicDataDTO.highRisk_total).Union(basicDataDTO.locallyAdvanced_total)
                .Union(basicDataDTO.advancedN1M0_total)
                .ToList();

            // Calls an instance condition, because the Stichtag comes from the SurveyService
            // field.
            return casesRows.FindAll(c => IsIndicator34DenominatorCondition(c));
        }
        private List<CaseRow> GetIndicator34Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator34Denominator(basicDataDTO).FindAll(c => IsIndicator34NumeratorCondition(c));
        }
        /// <summary>
        /// Worked case with the Stichtag at month 0: a follow-up at month 8 with PSA and status "A"
        /// counts, one at month 12 does not, and one at month 15 counts. The Stichtag is requested
        /// up to three times per follow-up row.
        /// </summary>
        public bool IsIndicator34DenominatorCondition(CaseRow c)
        {
            // Stichtag is fetched again for each follow-up row. The denominator needs a follow-up
            // with a PSA value, life status "A", and a date outside the window between 9 and 15
            // months after Stichtag.
            return c.GetFollowUpRows().Any(f => !Utils.isValueEmpty(f.FollowUpDate) && !Utils.isValueEmpty(_SurveyService.GetStichtag(c)) && (_SurveyService.GetStichtag(c).AddMonths(15) <= f.FollowUpDate || _SurveyService.GetStichtag(c).AddMonths(9) >= f.FollowUpDate)
                 && f.LifeStatus == "A" && !Utils.isValueEmpty(f.FollowUpPSA));
        }

        /// <summary>
        /// Worked case: a PSA of 0.19 at month 16 fails and 0.2 at month 16 passes. A row with
        /// BiochemicalRecurrence "Y" passes even without a date, a PSA or a Stichtag.
        /// </summary>
        public bool IsIndicator34NumeratorCondition(CaseRow c)
        {
            // A follow-up with BiochemicalRecurrence "Y" counts whatever its date. Otherwise the
            // follow-up needs a PSA of at least 0.2 with a date outside the window between 9 and
            // 15 months.
            return c.GetFollowUpRows().Any(f => (!Utils.isValueEmpty(f.FollowUpDate) && !Utils.isValueEmpty(_SurveyService.GetStichtag(c)) && (_SurveyService.GetStichtag(c).AddMonths(15) <= f.FollowUpDate || _SurveyService.GetStichtag(c).AddMonths(9) >= f.FollowUpDate)
                                                 && !Utils.isValueEmpty(f.FollowUpPSA) && Utils.GetDouble(f.FollowUpPSA) >= 0.2) || f.BiochemicalRecurrence == "Y"
                    );

        }

        private List<CaseRow> GetIndicator35Denominator(BasicDataDTO basicDataDTO)
        {
            // Same five-group union as indicators 28 to 34.
            List<CaseRow> casesRows = basicDataDTO.lowRisk_total.Union(basicDataDTO.mediumRisk_total)
                .Union(basicDataDTO.highRisk_total).Union(basicDataDTO.locallyAdvanced_total)
                .Union(basicDataDTO.advancedN1M0_total)
                .ToList();
            // Indicators 35 to 37 share this denominator: every case with a pre survey. The
            // numerators then check the answer groups.
            var newList = from c in casesRows where _SurveyService.ExistsPreSurvey(c)  select c;
            // The query is deferred until ToList, which runs ExistsPreSurvey once for each case in
            // the union.
            return newList.ToList();
        }
        private List<CaseRow> GetIndicator35Numerator(BasicDataDTO basicDataDTO)
        {
            // Builds the denominator again and asks SurveyService for each case's pre survey. It
            // relies on ExistsPreSurvey having passed, because
            // AtLeastOneAnswerFromCertainQuestionIsThere reads the survey without a null check.
            var newList = from c in GetIndicator35Denominator(basicDataDTO) where AtLeastOneAnswerFromCertainQuestionIsThere(_SurveyService.GetPreSurvey(c), ConstantsPCOSurvey.Questions1to26) select c;
            return newList.ToList();
        }
        private List<CaseRow> GetIndicator36Denominator(BasicDataDTO basicDataDTO)
        {
            // Built separately from indicator 35, with identical content.
            List<CaseRow> casesRows = basicDataDTO.lowRisk_total.Union(basicDataDTO.mediumRisk_total)
                .Union(basicDataDTO.highRisk_total).Union(basicDataDTO.locallyAdvanced_total)
                .Union(basicDataDTO.advancedN1M0_total)
                .ToList();
            // Keeps the cases for which SurveyService reports a pre survey.
            var newList = from c in casesRows where _SurveyService.ExistsPreSurvey(c) select c;
            return newList.ToList();
        }
        private List<CaseRow> GetIndicator36Numerator(BasicDataDTO basicDataDTO)
        {
            // Question27 is a separate list passed as questionList. The numerator needs a
            // non-empty answer to one of its questions.
            var newList = from c in GetIndicator36Denominator(basicDataDTO) where AtLeastOneAnswerFromCertainQuestionIsThere(_SurveyService.GetPreSurvey(c), ConstantsPCOSurvey.Question27) select c;
            return newList.ToList();
        }

        private List<CaseRow> GetIndicator37Denominator(BasicDataDTO basicDataDTO)
        {
            // A third copy of the same union for indicator 37.
            List<CaseRow> casesRows = basicDataDTO.lowRisk_total.Union(basicDataDTO.mediumRisk_total)
                .Union(basicDataDTO.highRisk_total).Union(basicDataDTO.locallyAdvanced_total)
                .Union(basicDataDTO.advancedN1M0_total)
                .ToList();
            // Same pre survey test as indicators 35 and 36.
            var newList = from c in casesRows where _SurveyService.ExistsPreSurvey(c) select c;
            return newList.ToList();
        }
        private List<CaseRow> GetIndicator37Numerator(BasicDataDTO basicDataDTO)
        {
            // Same pattern as indicators 35 and 36, with the Questions28to33 set.
            var newList = from c in GetIndicator37Denominator(basicDataDTO) where AtLeastOneAnswerFromCertainQuestionIsThere(_SurveyService.GetPreSurvey(c), ConstantsPCOSurvey.Questions28to33) select c;
            return newList.ToList();
        }

        private List<CaseRow> GetIndicator38Denominator(BasicDataDTO basicDataDTO)
        {
            // Five-group union that the survey and corridor tests below then narrow.
            List<CaseRow> casesRows = basicDataDTO.lowRisk_total.Union(basicDataDTO.mediumRisk_total)
                .Union(basicDataDTO.highRisk_total).Union(basicDataDTO.locallyAdvanced_total)
                .Union(basicDataDTO.advancedN1M0_total)
                .ToList();

             // Denominator for indicator 38: the patient has a pre survey with an answer among
             // questions 1 to 26, an active status and a Stichtag, and the report date is past the
             // 9-month mark. The case must also either already have a post survey in the 9 to 15
             // month window or be past 15 months.
             var newList = from c in casesRows where 
                             _SurveyService.ExistsPreSurvey(c) && 
                             AtLeastOneAnswerFromCertainQuestionIsThere(_SurveyService.GetPreSurvey(c), ConstantsPCOSurvey.Questions1to26) && 
                             IsPatientStatusActive(c) && 
                             !Utils.isValueEmpty(_SurveyService.GetStichtag(c)) && 
                            (IsBeforePostCorridorConditionSatisfied(c) && (IsPostCorridorConditionSatisfied(c) || IsAfterPostCorridorConditionSatisfied(c)))
                            select c;

            // Materializes the query, so each condition runs once per case here, and the numerator
            // does not repeat them.
            return newList.ToList();
        }

        /// <summary>
        /// Takes the denominator list that has already been computed, not basicDataDTO, so this
        /// numerator is always a subset of it. It checks only the first post survey.
        /// </summary>
        private List<CaseRow> GetIndicator38Numerator(List<CaseRow> cases)
        {
            // Checks ExistsPostSurvey before GetFirstPostSurvey, which keeps the answer check from
            // reading a missing survey.
            var newList = from c in cases where 
                            _SurveyService.ExistsPostSurvey(c) 
                            && AtLeastOneAnswerFromCertainQuestionIsThere(_SurveyService.GetFirstPostSurvey(c), ConstantsPCOSurvey.Questions1to26) 
                            select c;

            return newList.ToList();
        }

        private List<CaseRow> GetIndicator39Denominator(BasicDataDTO basicDataDTO)
        {
            // Same union as indicator 38. Only the question set in the filter changes.
            List<CaseRow> casesRows = basicDataDTO.lowRisk_total.Union(basicDataDTO.mediumRisk_total)
                .Union(basicDataDTO.highRisk_total).Union(basicDataDTO.locallyAdvanced_total)
                .Union(basicDataDTO.advancedN1M0_total)
                .ToList();
            // Worked corridor case with the Stichtag at month 0. A report at month 12 with no post
            // survey is excluded, and a report at month 12 with one is included. A report at month
            // 15 or later is included even without a post survey, because the after-corridor test
            // already holds at month 15 exactly.
            var newList = from c in casesRows
                          where _SurveyService.ExistsPreSurvey(c) && 
                          AtLeastOneAnswerFromCertainQuestionIsThere(_SurveyService.GetPreSurvey(c), ConstantsPCOSurvey.Question27) && 
                          IsPatientStatusActive(c) && 
                          !Utils.isValueEmpty(_SurveyService.GetStichtag(c)) && 
                          (IsBeforePostCorridorConditionSatisfied(c) && (IsPostCorridorConditionSatisfied(c) || IsAfterPostCorridorConditionSatisfied(c)))
                          select c;

            return newList.ToList();
        }

        private List<CaseRow> GetIndicator39Numerator(List<CaseRow> cases)
        {
            // Only the first post survey is checked. An answer to question 27 in a later post
            // survey does not count.
            var newList = from c in cases where _SurveyService.ExistsPostSurvey(c) && AtLeastOneAnswerFromCertainQuestionIsThere(_SurveyService.GetFirstPostSurvey(c), ConstantsPCOSurvey.Question27)
                          select c;

            return newList.ToList();
        }

        private List<CaseRow> GetIndicator40Denominator(BasicDataDTO basicDataDTO)
        {
            // Same union once more for indicator 40.
            List<CaseRow> casesRows = basicDataDTO.lowRisk_total.Union(basicDataDTO.mediumRisk_total)
                .Union(basicDataDTO.highRisk_total).Union(basicDataDTO.locallyAdvanced_total)
                .Union(basicDataDTO.advancedN1M0_total)
                .ToList();

            // Same denominator rule as indicators 38 and 39, with the Questions28to33 set.
            var newList = from c in casesRows
                          where _SurveyService.ExistsPreSurvey(c) &&
                          AtLeastOneAnswerFromCertainQuestionIsThere(_SurveyService.GetPreSurvey(c), ConstantsPCOSurvey.Questions28to33) &&
                          IsPatientStatusActive(c) && 
                          !Utils.isValueEmpty(_SurveyService.GetStichtag(c)) && 
                          (IsBeforePostCorridorConditionSatisfied(c) && (IsPostCorridorConditionSatisfied(c) || IsAfterPostCorridorConditionSatisfied(c)))
                          select c;
            return newList.ToList();
        }

        private List<CaseRow> GetIndicator40Numerator(List<CaseRow> cases)
        {
            // Takes the indicator 40 denominator as it was stored, so it never re-checks the
            // corridor or the status.
            var newList = from c in cases where _SurveyService.ExistsPostSurvey(c) && AtLeastOneAnswerFromCertainQuestionIsThere(_SurveyService.GetFirstPostSurvey(c), ConstantsPCOSurvey.Questions28to33)
                          select c;

            return newList.ToList();
        }
        private List<CaseRow> GetIndicator411Denominator(BasicDataDTO basicDataDTO)
        {
            // Returns a new union on each call, so the numerator below builds the list a second
            // time.
            return GetBasicDataForActiveSurveillance(basicDataDTO);
        }
        private List<CaseRow> GetIndicator411Numerator(BasicDataDTO basicDataDTO)
        {
            // FindAll keeps denominator order. Each case starts one score lookup for question 12.
            return GetIndicator411Denominator(basicDataDTO).FindAll(c => IsIndicator411NumeratorCondition(c));
        }
        /// <summary>
        /// Public, while the helper it delegates to is private.
        /// </summary>
        public bool IsIndicator411NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualBotherQ12BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator412Denominator(BasicDataDTO basicDataDTO)
        {
            // Watchful waiting union across all five groups, built again on each call.
            return GetBasicDataForWatchfulWaiting(basicDataDTO);
        }
        private List<CaseRow> GetIndicator412Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator412Denominator(basicDataDTO).FindAll(c => IsIndicator412NumeratorCondition(c));
        }
        public bool IsIndicator412NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualBotherQ12BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator413Denominator(BasicDataDTO basicDataDTO)
        {
            // Union of the five RPEDueToPca lists.
            return GetBasicDataForRPEDueToPca(basicDataDTO);
        }
        private List<CaseRow> GetIndicator413Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator413Denominator(basicDataDTO).FindAll(c => IsIndicator413NumeratorCondition(c));
        }
        public bool IsIndicator413NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualBotherQ12BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator414Denominator(BasicDataDTO basicDataDTO)
        {
            // Union of the five RCEDueToPca lists.
            return GetBasicDataForRCEDueToPca(basicDataDTO);
        }
        private List<CaseRow> GetIndicator414Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator414Denominator(basicDataDTO).FindAll(c => IsIndicator414NumeratorCondition(c));
        }
        public bool IsIndicator414NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualBotherQ12BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator415Denominator(BasicDataDTO basicDataDTO)
        {
            // Union of the five IncidentalFindingRCE lists.
            return GetBasicDataForIncidentalFindingRCE(basicDataDTO);
        }
        private List<CaseRow> GetIndicator415Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator415Denominator(basicDataDTO).FindAll(c => IsIndicator415NumeratorCondition(c));
        }
        public bool IsIndicator415NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualBotherQ12BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator416Denominator(BasicDataDTO basicDataDTO)
        {
            // Same set as the indicator 25 denominator, built by the shared helper.
            return GetBasicDataForDefinitivePercutaneousRadiotherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator416Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator416Denominator(basicDataDTO).FindAll(c => IsIndicator416NumeratorCondition(c));
        }
        public bool IsIndicator416NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualBotherQ12BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator417Denominator(BasicDataDTO basicDataDTO)
        {
            // Union of the five LDR brachytherapy lists.
            return GetBasicDataForLDRBrachytherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator417Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator417Denominator(basicDataDTO).FindAll(c => IsIndicator417NumeratorCondition(c));
        }
        public bool IsIndicator417NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualBotherQ12BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator418Denominator(BasicDataDTO basicDataDTO)
        {
            // Union of the five HDR brachytherapy lists.
            return GetBasicDataHDRBrachytherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator418Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator418Denominator(basicDataDTO).FindAll(c => IsIndicator418NumeratorCondition(c));
        }
        public bool IsIndicator418NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualBotherQ12BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator419Denominator(BasicDataDTO basicDataDTO)
        {
            // Union of the five other-local-therapy lists.
            return GetBasicDataFoOtherLocalTherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator419Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator419Denominator(basicDataDTO).FindAll(c => IsIndicator419NumeratorCondition(c));
        }
        public bool IsIndicator419NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualBotherQ12BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4110Denominator(BasicDataDTO basicDataDTO)
        {
            // Union of the five systemic treatment lists.
            return GetBasicDataForSystemicTreatment(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4110Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4110Denominator(basicDataDTO).FindAll(c => IsIndicator4110NumeratorCondition(c));
        }
        public bool IsIndicator4110NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualBotherQ12BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4111Denominator(BasicDataDTO basicDataDTO)
        {
            // Union of the five other-treatment lists, the last group of the series.
            return GetBasicDataForOtherTreatment(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4111Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4111Denominator(basicDataDTO).FindAll(c => IsIndicator4111NumeratorCondition(c));
        }
        public bool IsIndicator4111NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualBotherQ12BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator421Denominator(BasicDataDTO basicDataDTO)
        {
            // Same active-surveillance union as indicator 41.1, built anew.
            return GetBasicDataForActiveSurveillance(basicDataDTO);
        }
        private List<CaseRow> GetIndicator421Numerator(BasicDataDTO basicDataDTO)
        {
            // The condition below returns false for every case, so this FindAll always gives an
            // empty list, whatever the denominator holds.
            return GetIndicator421Denominator(basicDataDTO).FindAll(c => IsIndicator421NumeratorCondition(c));
        }
        public bool IsIndicator421NumeratorCondition(CaseRow c)
        {
            // Delegates to the urinary bother helper without inspecting the case.
            return IsChangeInUrinaryBotherQ5BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator422Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForWatchfulWaiting(basicDataDTO);
        }
        private List<CaseRow> GetIndicator422Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator422Denominator(basicDataDTO).FindAll(c => IsIndicator422NumeratorCondition(c));
        }
        public bool IsIndicator422NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryBotherQ5BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator423Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForRPEDueToPca(basicDataDTO);
        }
        private List<CaseRow> GetIndicator423Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator423Denominator(basicDataDTO).FindAll(c => IsIndicator423NumeratorCondition(c));
        }
        public bool IsIndicator423NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryBotherQ5BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator424Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForRCEDueToPca(basicDataDTO);
        }
        private List<CaseRow> GetIndicator424Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator424Denominator(basicDataDTO).FindAll(c => IsIndicator424NumeratorCondition(c));
        }
        public bool IsIndicator424NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryBotherQ5BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator425Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForIncidentalFindingRCE(basicDataDTO);
        }
        private List<CaseRow> GetIndicator425Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator425Denominator(basicDataDTO).FindAll(c => IsIndicator425NumeratorCondition(c));
        }
        public bool IsIndicator425NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryBotherQ5BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator426Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForDefinitivePercutaneousRadiotherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator426Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator426Denominator(basicDataDTO).FindAll(c => IsIndicator426NumeratorCondition(c));
        }
        public bool IsIndicator426NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryBotherQ5BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator427Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForLDRBrachytherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator427Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator427Denominator(basicDataDTO).FindAll(c => IsIndicator427NumeratorCondition(c));
        }
        public bool IsIndicator427NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryBotherQ5BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator428Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataHDRBrachytherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator428Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator428Denominator(basicDataDTO).FindAll(c => IsIndicator428NumeratorCondition(c));
        }
        public bool IsIndicator428NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryBotherQ5BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator429Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataFoOtherLocalTherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator429Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator429Denominator(basicDataDTO).FindAll(c => IsIndicator429NumeratorCondition(c));
        }
        public bool IsIndicator429NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryBotherQ5BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4210Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForSystemicTreatment(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4210Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4210Denominator(basicDataDTO).FindAll(c => IsIndicator4210NumeratorCondition(c));
        }
        public bool IsIndicator4210NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryBotherQ5BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4211Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForOtherTreatment(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4211Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4211Denominator(basicDataDTO).FindAll(c => IsIndicator4211NumeratorCondition(c));
        }
        public bool IsIndicator4211NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryBotherQ5BetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator431Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForActiveSurveillance(basicDataDTO);
        }
        private List<CaseRow> GetIndicator431Numerator(BasicDataDTO basicDataDTO)
        {
            // As in the 42 block, the delegated test never inspects the case, so this list is
            // always empty.
            return GetIndicator431Denominator(basicDataDTO).FindAll(c => IsIndicator431NumeratorCondition(c));
        }
        public bool IsIndicator431NumeratorCondition(CaseRow c)
        {
            // Bowel bother test on question 7, shared by all eleven indicators of the 43 block.
            return IsChangeInBowelBotherQ7BotherBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator432Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForWatchfulWaiting(basicDataDTO);
        }
        private List<CaseRow> GetIndicator432Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator432Denominator(basicDataDTO).FindAll(c => IsIndicator432NumeratorCondition(c));
        }
        public bool IsIndicator432NumeratorCondition(CaseRow c)
        {
            return IsChangeInBowelBotherQ7BotherBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator433Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForRPEDueToPca(basicDataDTO);
        }
        private List<CaseRow> GetIndicator433Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator433Denominator(basicDataDTO).FindAll(c => IsIndicator433NumeratorCondition(c));
        }
        public bool IsIndicator433NumeratorCondition(CaseRow c)
        {
            return IsChangeInBowelBotherQ7BotherBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator434Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForRCEDueToPca(basicDataDTO);
        }
        private List<CaseRow> GetIndicator434Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator434Denominator(basicDataDTO).FindAll(c => IsIndicator434NumeratorCondition(c));
        }
        public bool IsIndicator434NumeratorCondition(CaseRow c)
        {
            return IsChangeInBowelBotherQ7BotherBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator435Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForIncidentalFindingRCE(basicDataDTO);
        }
        private List<CaseRow> GetIndicator435Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator435Denominator(basicDataDTO).FindAll(c => IsIndicator435NumeratorCondition(c));
        }
        public bool IsIndicator435NumeratorCondition(CaseRow c)
        {
            return IsChangeInBowelBotherQ7BotherBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator436Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForDefinitivePercutaneousRadiotherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator436Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator436Denominator(basicDataDTO).FindAll(c => IsIndicator436NumeratorCondition(c));
        }
        public bool IsIndicator436NumeratorCondition(CaseRow c)
        {
            return IsChangeInBowelBotherQ7BotherBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator437Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForLDRBrachytherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator437Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator437Denominator(basicDataDTO).FindAll(c => IsIndicator437NumeratorCondition(c));
        }
        public bool IsIndicator437NumeratorCondition(CaseRow c)
        {
            return IsChangeInBowelBotherQ7BotherBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator438Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataHDRBrachytherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator438Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator438Denominator(basicDataDTO).FindAll(c => IsIndicator438NumeratorCondition(c));
        }
        public bool IsIndicator438NumeratorCondition(CaseRow c)
        {
            return IsChangeInBowelBotherQ7BotherBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator439Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataFoOtherLocalTherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator439Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator439Denominator(basicDataDTO).FindAll(c => IsIndicator439NumeratorCondition(c));
        }
        public bool IsIndicator439NumeratorCondition(CaseRow c)
        {
            return IsChangeInBowelBotherQ7BotherBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4310Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForSystemicTreatment(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4310Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4310Denominator(basicDataDTO).FindAll(c => IsIndicator4310NumeratorCondition(c));
        }
        public bool IsIndicator4310NumeratorCondition(CaseRow c)
        {
            return IsChangeInBowelBotherQ7BotherBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4311Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForOtherTreatment(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4311Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4311Denominator(basicDataDTO).FindAll(c => IsIndicator4311NumeratorCondition(c));
        }
        public bool IsIndicator4311NumeratorCondition(CaseRow c)
        {
            return IsChangeInBowelBotherQ7BotherBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator441Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForActiveSurveillance(basicDataDTO);
        }
        private List<CaseRow> GetIndicator441Numerator(BasicDataDTO basicDataDTO)
        {
            // Each case here scans the whole section score snapshot once, filtered to this patient
            // and the Sexual section.
            return GetIndicator441Denominator(basicDataDTO).FindAll(c => IsIndicator441NumeratorCondition(c));
        }
        public bool IsIndicator441NumeratorCondition(CaseRow c)
        {
            // Compares section scores, not single answers. A case counts when pre and post scores
            // both exist and differ.
            return IsChangeInSexualFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator442Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForWatchfulWaiting(basicDataDTO);
        }
        private List<CaseRow> GetIndicator442Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator442Denominator(basicDataDTO).FindAll(c => IsIndicator442NumeratorCondition(c));
        }
        public bool IsIndicator442NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator443Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForRPEDueToPca(basicDataDTO);
        }
        private List<CaseRow> GetIndicator443Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator443Denominator(basicDataDTO).FindAll(c => IsIndicator443NumeratorCondition(c));
        }
        public bool IsIndicator443NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator444Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForRCEDueToPca(basicDataDTO);
        }
        private List<CaseRow> GetIndicator444Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator444Denominator(basicDataDTO).FindAll(c => IsIndicator444NumeratorCondition(c));
        }
        public bool IsIndicator444NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator445Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForIncidentalFindingRCE(basicDataDTO);
        }
        private List<CaseRow> GetIndicator445Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator445Denominator(basicDataDTO).FindAll(c => IsIndicator445NumeratorCondition(c));
        }
        public bool IsIndicator445NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator446Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForDefinitivePercutaneousRadiotherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator446Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator446Denominator(basicDataDTO).FindAll(c => IsIndicator446NumeratorCondition(c));
        }
        public bool IsIndicator446NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator447Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForLDRBrachytherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator447Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator447Denominator(basicDataDTO).FindAll(c => IsIndicator447NumeratorCondition(c));
        }
        public bool IsIndicator447NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator448Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataHDRBrachytherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator448Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator448Denominator(basicDataDTO).FindAll(c => IsIndicator448NumeratorCondition(c));
        }
        public bool IsIndicator448NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator449Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataFoOtherLocalTherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator449Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator449Denominator(basicDataDTO).FindAll(c => IsIndicator449NumeratorCondition(c));
        }
        public bool IsIndicator449NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4410Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForSystemicTreatment(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4410Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4410Denominator(basicDataDTO).FindAll(c => IsIndicator4410NumeratorCondition(c));
        }
        public bool IsIndicator4410NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4411Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForOtherTreatment(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4411Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4411Denominator(basicDataDTO).FindAll(c => IsIndicator4411NumeratorCondition(c));
        }
        public bool IsIndicator4411NumeratorCondition(CaseRow c)
        {
            return IsChangeInSexualFunctionBetweenPreAndPost(c);
        }
        private List<CaseRow> GetIndicator4511Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForActiveSurveillance(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4511Numerator(BasicDataDTO basicDataDTO)
        {
            // Same score comparison as the 44 block, with a different section ID.
            return GetIndicator4511Denominator(basicDataDTO).FindAll(c => IsIndicator4511NumeratorCondition(c));
        }
        public bool IsIndicator4511NumeratorCondition(CaseRow c)
        {
            // Uses the UrinaryIncontinence section of the snapshot.
            return IsChangeInUrinaryIncontinenceFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4512Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForWatchfulWaiting(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4512Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4512Denominator(basicDataDTO).FindAll(c => IsIndicator4512NumeratorCondition(c));
        }
        public bool IsIndicator4512NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryIncontinenceFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4513Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForRPEDueToPca(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4513Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4513Denominator(basicDataDTO).FindAll(c => IsIndicator4513NumeratorCondition(c));
        }
        public bool IsIndicator4513NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryIncontinenceFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4514Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForRCEDueToPca(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4514Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4514Denominator(basicDataDTO).FindAll(c => IsIndicator4514NumeratorCondition(c));
        }
        public bool IsIndicator4514NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryIncontinenceFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4515Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForIncidentalFindingRCE(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4515Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4515Denominator(basicDataDTO).FindAll(c => IsIndicator4515NumeratorCondition(c));
        }
        public bool IsIndicator4515NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryIncontinenceFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4516Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForDefinitivePercutaneousRadiotherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4516Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4516Denominator(basicDataDTO).FindAll(c => IsIndicator4516NumeratorCondition(c));
        }
        public bool IsIndicator4516NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryIncontinenceFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4517Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForLDRBrachytherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4517Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4517Denominator(basicDataDTO).FindAll(c => IsIndicator4517NumeratorCondition(c));
        }
        public bool IsIndicator4517NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryIncontinenceFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4518Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataHDRBrachytherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4518Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4518Denominator(basicDataDTO).FindAll(c => IsIndicator4518NumeratorCondition(c));
        }
        public bool IsIndicator4518NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryIncontinenceFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4519Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataFoOtherLocalTherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4519Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4519Denominator(basicDataDTO).FindAll(c => IsIndicator4519NumeratorCondition(c));
        }
        public bool IsIndicator4519NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryIncontinenceFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator45110Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForSystemicTreatment(basicDataDTO);
        }
        private List<CaseRow> GetIndicator45110Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator45110Denominator(basicDataDTO).FindAll(c => IsIndicator45110NumeratorCondition(c));
        }
        public bool IsIndicator45110NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryIncontinenceFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator45111Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForOtherTreatment(basicDataDTO);
        }
        private List<CaseRow> GetIndicator45111Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator45111Denominator(basicDataDTO).FindAll(c => IsIndicator45111NumeratorCondition(c));
        }
        public bool IsIndicator45111NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryIncontinenceFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4521Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForActiveSurveillance(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4521Numerator(BasicDataDTO basicDataDTO)
        {
            // Active-surveillance denominator again. Like every 41 to 46 denominator, it has no
            // survey or corridor filter.
            return GetIndicator4521Denominator(basicDataDTO).FindAll(c => IsIndicator4521NumeratorCondition(c));
        }
        public bool IsIndicator4521NumeratorCondition(CaseRow c)
        {
            // Uses the UrinaryIrritativeObstructive section of the snapshot.
            return IsChangeInUrinaryIrritativeObstructiveFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4522Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForWatchfulWaiting(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4522Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4522Denominator(basicDataDTO).FindAll(c => IsIndicator4522NumeratorCondition(c));
        }
        public bool IsIndicator4522NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryIrritativeObstructiveFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4523Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForRPEDueToPca(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4523Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4523Denominator(basicDataDTO).FindAll(c => IsIndicator4523NumeratorCondition(c));
        }
        public bool IsIndicator4523NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryIrritativeObstructiveFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4524Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForRCEDueToPca(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4524Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4524Denominator(basicDataDTO).FindAll(c => IsIndicator4524NumeratorCondition(c));
        }
        public bool IsIndicator4524NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryIrritativeObstructiveFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4525Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForIncidentalFindingRCE(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4525Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4525Denominator(basicDataDTO).FindAll(c => IsIndicator4525NumeratorCondition(c));
        }
        public bool IsIndicator4525NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryIrritativeObstructiveFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4526Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForDefinitivePercutaneousRadiotherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4526Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4526Denominator(basicDataDTO).FindAll(c => IsIndicator4526NumeratorCondition(c));
        }
        public bool IsIndicator4526NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryIrritativeObstructiveFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4527Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForLDRBrachytherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4527Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4527Denominator(basicDataDTO).FindAll(c => IsIndicator4527NumeratorCondition(c));
        }
        public bool IsIndicator4527NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryIrritativeObstructiveFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4528Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataHDRBrachytherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4528Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4528Denominator(basicDataDTO).FindAll(c => IsIndicator4528NumeratorCondition(c));
        }
        public bool IsIndicator4528NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryIrritativeObstructiveFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4529Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataFoOtherLocalTherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4529Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4529Denominator(basicDataDTO).FindAll(c => IsIndicator4529NumeratorCondition(c));
        }
        public bool IsIndicator4529NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryIrritativeObstructiveFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator45210Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForSystemicTreatment(basicDataDTO);
        }
        private List<CaseRow> GetIndicator45210Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator45210Denominator(basicDataDTO).FindAll(c => IsIndicator45210NumeratorCondition(c));
        }
        public bool IsIndicator45210NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryIrritativeObstructiveFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator45211Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForOtherTreatment(basicDataDTO);
        }
        private List<CaseRow> GetIndicator45211Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator45211Denominator(basicDataDTO).FindAll(c => IsIndicator45211NumeratorCondition(c));
        }
        public bool IsIndicator45211NumeratorCondition(CaseRow c)
        {
            return IsChangeInUrinaryIrritativeObstructiveFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator461Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForActiveSurveillance(basicDataDTO);
        }
        private List<CaseRow> GetIndicator461Numerator(BasicDataDTO basicDataDTO)
        {
            // Bowel function scores, for the first group of the last block.
            return GetIndicator461Denominator(basicDataDTO).FindAll(c => IsIndicator461NumeratorCondition(c));
        }
        public bool IsIndicator461NumeratorCondition(CaseRow c)
        {
            // Unlike the bowel bother test of the 43 block, this reads real scores and can return
            // true.
            return IsChangeInBowelFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator462Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForWatchfulWaiting(basicDataDTO);
        }
        private List<CaseRow> GetIndicator462Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator462Denominator(basicDataDTO).FindAll(c => IsIndicator462NumeratorCondition(c));
        }
        public bool IsIndicator462NumeratorCondition(CaseRow c)
        {
            return IsChangeInBowelFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator463Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForRPEDueToPca(basicDataDTO);
        }
        private List<CaseRow> GetIndicator463Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator463Denominator(basicDataDTO).FindAll(c => IsIndicator463NumeratorCondition(c));
        }
        public bool IsIndicator463NumeratorCondition(CaseRow c)
        {
            return IsChangeInBowelFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator464Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForRCEDueToPca(basicDataDTO);
        }
        private List<CaseRow> GetIndicator464Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator464Denominator(basicDataDTO).FindAll(c => IsIndicator464NumeratorCondition(c));
        }
        public bool IsIndicator464NumeratorCondition(CaseRow c)
        {
            return IsChangeInBowelFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator465Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForIncidentalFindingRCE(basicDataDTO);
        }
        private List<CaseRow> GetIndicator465Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator465Denominator(basicDataDTO).FindAll(c => IsIndicator465NumeratorCondition(c));
        }
        public bool IsIndicator465NumeratorCondition(CaseRow c)
        {
            return IsChangeInBowelFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator466Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForDefinitivePercutaneousRadiotherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator466Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator466Denominator(basicDataDTO).FindAll(c => IsIndicator466NumeratorCondition(c));
        }
        public bool IsIndicator466NumeratorCondition(CaseRow c)
        {
            return IsChangeInBowelFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator467Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForLDRBrachytherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator467Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator467Denominator(basicDataDTO).FindAll(c => IsIndicator467NumeratorCondition(c));
        }
        public bool IsIndicator467NumeratorCondition(CaseRow c)
        {
            return IsChangeInBowelFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator468Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataHDRBrachytherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator468Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator468Denominator(basicDataDTO).FindAll(c => IsIndicator468NumeratorCondition(c));
        }
        public bool IsIndicator468NumeratorCondition(CaseRow c)
        {
            return IsChangeInBowelFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator469Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataFoOtherLocalTherapy(basicDataDTO);
        }
        private List<CaseRow> GetIndicator469Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator469Denominator(basicDataDTO).FindAll(c => IsIndicator469NumeratorCondition(c));
        }
        public bool IsIndicator469NumeratorCondition(CaseRow c)
        {
            return IsChangeInBowelFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4610Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForSystemicTreatment(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4610Numerator(BasicDataDTO basicDataDTO)
        {
            return GetIndicator4610Denominator(basicDataDTO).FindAll(c => IsIndicator4610NumeratorCondition(c));
        }
        public bool IsIndicator4610NumeratorCondition(CaseRow c)
        {
            return IsChangeInBowelFunctionBetweenPreAndPost(c);
        }

        private List<CaseRow> GetIndicator4611Denominator(BasicDataDTO basicDataDTO)
        {
            return GetBasicDataForOtherTreatment(basicDataDTO);
        }
        private List<CaseRow> GetIndicator4611Numerator(BasicDataDTO basicDataDTO)
        {
            // The last numerator computed. It follows the same FindAll pattern as every 41 to 46
            // numerator.
            return GetIndicator4611Denominator(basicDataDTO).FindAll(c => IsIndicator4611NumeratorCondition(c));
        }
        public bool IsIndicator4611NumeratorCondition(CaseRow c)
        {
            // Uses the Bowel section of the snapshot.
            return IsChangeInBowelFunctionBetweenPreAndPost(c);
        }

        private static List<CaseRow> GetBasicDataForActiveSurveillance(BasicDataDTO basicDataDTO)
        {
            // Advanced N1M0 cases are not included here, unlike in every other GetBasicData
            // helper.
            return basicDataDTO.lowRisk_activeSurveillance.Union(basicDataDTO.mediumRisk_activeSurveillance).Union(basicDataDTO.highRisk_activeSurveillance).Union(basicDataDTO.locallyAdvanced_activeSurveillance).ToList();
        }
        /// <summary>
        /// Watchful waiting lists of all five groups. Union drops repeats by the default equality
        /// of CaseRow and keeps first-seen order.
        /// </summary>
        private static List<CaseRow> GetBasicDataForWatchfulWaiting(BasicDataDTO basicDataDTO)
        {
            return basicDataDTO.lowRisk_watchfulWaiting.Union(basicDataDTO.mediumRisk_watchfulWaiting).Union(basicDataDTO.highRisk_watchfulWaiting).Union(basicDataDTO.locallyAdvanced_watchfulWaiting).Union(basicDataDTO.advancedN1M0_watchfulWaiting).ToList();
        }
        /// <summary>
        /// RPEDueToPca lists of the five groups, combined with the same Union behaviour.
        /// </summary>
        private static List<CaseRow> GetBasicDataForRPEDueToPca(BasicDataDTO basicDataDTO)
        {
            return basicDataDTO.lowRisk_RPEDueToPca.Union(basicDataDTO.mediumRisk_RPEDueToPca).Union(basicDataDTO.highRisk_RPEDueToPca).Union(basicDataDTO.locallyAdvanced_RPEDueToPca).Union(basicDataDTO.advancedN1M0_RPEDueToPca).ToList();
        }
        /// <summary>
        /// RCEDueToPca lists of the five groups.
        /// </summary>
        private static List<CaseRow> GetBasicDataForRCEDueToPca(BasicDataDTO basicDataDTO)
        {
            return basicDataDTO.lowRisk_RCEDueToPca.Union(basicDataDTO.mediumRisk_RCEDueToPca).Union(basicDataDTO.highRisk_RCEDueToPca).Union(basicDataDTO.locallyAdvanced_RCEDueToPca).Union(basicDataDTO.advancedN1M0_RCEDueToPca).ToList();
        }
        /// <summary>
        /// IncidentalFindingRCE lists of the five groups.
        /// </summary>
        private static List<CaseRow> GetBasicDataForIncidentalFindingRCE(BasicDataDTO basicDataDTO)
        {
            return basicDataDTO.lowRisk_incidentalFindingRCE.Union(basicDataDTO.mediumRisk_incidentalFindingRCE).Union(basicDataDTO.highRisk_incidentalFindingRCE).Union(basicDataDTO.locallyAdvanced_incidentalFindingRCE).Union(basicDataDTO.advancedN1M0_incidentalFindingRCE).ToList();
        }
        /// <summary>
        /// Definitive percutaneous radiotherapy lists of the five groups, the same set as the
        /// indicator 25 denominator.
        /// </summary>
        private static List<CaseRow> GetBasicDataForDefinitivePercutaneousRadiotherapy(BasicDataDTO basicDataDTO)
        {
            return basicDataDTO.lowRisk_definitivePercutaneousRadiotherapy.Union(basicDataDTO.mediumRisk_definitivePercutaneousRadiotherapy).Union(basicDataDTO.highRisk_definitivePercutaneousRadiotherapy).Union(basicDataDTO.locallyAdvanced_definitivePercutaneousRadiotherapy).Union(basicDataDTO.advancedN1M0_definitivePercutaneousRadiotherapy).ToList();
        }
        /// <summary>
        /// LDRBrachytherapy lists of the five groups.
        /// </summary>
        private static List<CaseRow> GetBasicDataForLDRBrachytherapy(BasicDataDTO basicDataDTO)
        {
            return basicDataDTO.lowRisk_LDRBrachytherapy.Union(basicDataDTO.mediumRisk_LDRBrachytherapy).Union(basicDataDTO.highRisk_LDRBrachytherapy).Union(basicDataDTO.locallyAdvanced_LDRBrachytherapy).Union(basicDataDTO.advancedN1M0_LDRBrachytherapy).ToList();
        }
        /// <summary>
        /// HDRBrachytherapy lists of the five groups. Its name lacks the For that the other helpers
        /// carry.
        /// </summary>
        private static List<CaseRow> GetBasicDataHDRBrachytherapy(BasicDataDTO basicDataDTO)
        {
            return basicDataDTO.lowRisk_HDRBrachytherapy.Union(basicDataDTO.mediumRisk_HDRBrachytherapy).Union(basicDataDTO.highRisk_HDRBrachytherapy).Union(basicDataDTO.locallyAdvanced_HDRBrachytherapy).Union(basicDataDTO.advancedN1M0_HDRBrachytherapy).ToList();
        }
        /// <summary>
        /// Other-local-therapy lists of the five groups.
        /// </summary>
        private static List<CaseRow> GetBasicDataFoOtherLocalTherapy(BasicDataDTO basicDataDTO)
        {
            return basicDataDTO.lowRisk_otherLocalTherapy.Union(basicDataDTO.mediumRisk_otherLocalTherapy).Union(basicDataDTO.highRisk_otherLocalTherapy).Union(basicDataDTO.locallyAdvanced_otherLocalTherapy).Union(basicDataDTO.advancedN1M0_otherLocalTherapy).ToList();
        }
        /// <summary>
        /// Systemic treatment lists of the five groups.
        /// </summary>
        private static List<CaseRow> GetBasicDataForSystemicTreatment(BasicDataDTO basicDataDTO)
        {
            return basicDataDTO.lowRisk_systemicTreatment.Union(basicDataDTO.mediumRisk_systemicTreatment).Union(basicDataDTO.highRisk_systemicTreatment).Union(basicDataDTO.locallyAdvanced_systemicTreatment).Union(basicDataDTO.advancedN1M0_systemicTreatment).ToList();
        }
        /// <summary>
        /// Other-treatment lists of the five groups. ToList gives every caller a fresh list.
        /// </summary>
        private static List<CaseRow> GetBasicDataForOtherTreatment(BasicDataDTO basicDataDTO)
        {
            return basicDataDTO.lowRisk_otherTreatment.Union(basicDataDTO.mediumRisk_otherTreatment).Union(basicDataDTO.highRisk_otherTreatment).Union(basicDataDTO.locallyAdvanced_otherTreatment).Union(basicDataDTO.advancedN1M0_otherTreatment).ToList();
        }



        /// <summary>
        /// Returns true when at least one question from questionList has a non-empty answer. If the
        /// survey has no question rows, or none of them match, the result is false.
        /// </summary>
        private bool AtLeastOneAnswerFromCertainQuestionIsThere(SurveysRow survey, List<string> questionList)
        {
            // Starts false, so a survey whose question rows are null returns false without being
            // searched.
            bool exists = false;

            // GetQuestionsRows is called once for this check and again for the search.
            if (survey.GetQuestionsRows() != null)
            {
                // A question in questionList whose answers are all empty does not count. For
                // example, a survey that lists a matching question with one empty answer gives
                // false unless another matching question has a non-empty answer.
                exists =
                survey.GetQuestionsRows().Where(q => questionList.Contains(q.QuestionID))
                .Any(qu => qu.GetAnswersRows().Any(a => !Utils.isValueEmpty(a.AnswerValue)));
            }
            return exists;
        }


        private bool IsBeforePostCorridorConditionSatisfied(CaseRow c)
        {
            // Default for the non-empty path, overwritten by the comparison below.
            bool result = false;

            // Fetched once here, unlike the other corridor helpers, which ask SurveyService again
            // for each use.
            DateTime stichtag = _SurveyService.GetStichtag(c);

            // With no Stichtag there is no corridor to measure, so the case fails before the
            // report date is read.
            if (Utils.isValueEmpty(stichtag))
                return false;

            // A case passes only once the report date is strictly later than Stichtag plus 9
            // months. A report date exactly on the 9-month mark does not pass.
            if (GetDateGenerated() <= stichtag.AddMonths(9))
                result = false;
            else
                result = true;

            return result;
        }

        private bool IsPostCorridorConditionSatisfied(CaseRow c)
        {
            // An empty Stichtag fails here too, so the OR in the denominators never lets a case
            // without a Stichtag pass.
            if (Utils.isValueEmpty(_SurveyService.GetStichtag(c)))
                return false;

            // The post corridor runs from Stichtag plus 9 months to Stichtag plus 15 months, with
            // both ends included. A case inside this window qualifies only if a post survey
            // already exists.
            bool result = _SurveyService.GetStichtag(c).AddMonths(9) <= GetDateGenerated() && GetDateGenerated() <= _SurveyService.GetStichtag(c).AddMonths(15)
            && _SurveyService.ExistsPostSurvey(c);

            // Worked case with the Stichtag at month 0: a report at month 9 or month 15 falls
            // inside the window, but the before-corridor test excludes month 9 exactly.
            return result;
        }

        private bool IsAfterPostCorridorConditionSatisfied(CaseRow c)
        {
            // Once the report date is at or past Stichtag plus 15 months, the case qualifies
            // whether or not a post survey exists. The numerator then decides whether one was
            // returned.
            bool result = !Utils.isValueEmpty(_SurveyService.GetStichtag(c)) && _SurveyService.GetStichtag(c).AddMonths(15) <= GetDateGenerated();

            return result;
        }

        /// <summary>
        /// The report date comes from the info XML and is read again on every call, through a new
        /// DataManager each time. All of the corridor checks compare against this date, not the
        /// current time.
        /// </summary>
        private DateTime GetDateGenerated()
        {
            // A new DataManager is created for each call, so every corridor check reads the info
            // XML again.
            DataManager dataManager = new DataManager();
            return dataManager.GetInfoXmlPCO().DateXML;
        }

        /// <summary>
        /// Compares the patient status against the Description text of the Active enum value, so
        /// the stored status must match that text exactly.
        /// </summary>
        private static bool IsPatientStatusActive(CaseRow c)
        {
            // Uses the text of the Description attribute, not the enum name, as the value to
            // match.
            return c.PatientRow.StatusPatient == ConstantsPCOSurvey.PatientStatus.Active.ToDescription();
        }

        /// <summary>
        /// Whether the answer to question 12 changed between the pre and the post survey; the
        /// numerators of indicators 41.1 to 41.11 take the cases where it did.
        /// </summary>
        private bool IsChangeInSexualBotherQ12BetweenPreAndPost(CaseRow c)
        {
            // A new SurveyScoresService is created for each case checked.
            SurveyScores.SurveyScoresService surveyScoresService = new SurveyScores.SurveyScoresService();
            // The question is passed as the string "12", and only the patient ID is passed, not
            // the case or cycle.
            bool result = surveyScoresService.IsChangeBetweenPreAndPostAtQuestionAnswer(c.PatientRow.PatientID, "12");
                            
            return result;
        }
        
        /// <summary>
        /// Always returns false, so the numerators for indicators 42.1 to 42.11 are always empty.
        /// </summary>
        private bool IsChangeInUrinaryBotherQ5BetweenPreAndPost(CaseRow c)
        {
            return false;
        }

        /// <summary>
        /// Always returns false, so the numerators for indicators 43.1 to 43.11 are always empty.
        /// </summary>
        private bool IsChangeInBowelBotherQ7BotherBetweenPreAndPost(CaseRow c)
        {
            return false;
        }

        private bool IsChangeInSexualFunctionBetweenPreAndPost(CaseRow c)
        {
            // Passes the Sections enum value as an int section ID to the shared comparison.
            return IsChangeInFunctionBetweenPreAndPost(c, (int)Sections.Sexual);
        }

        private bool IsChangeInUrinaryIncontinenceFunctionBetweenPreAndPost(CaseRow c)
        {
            // UrinaryIncontinence section, used for indicators 45.1.1 to 45.1.11.
            return IsChangeInFunctionBetweenPreAndPost(c, (int)Sections.UrinaryIncontinence);
        }

        private bool IsChangeInUrinaryIrritativeObstructiveFunctionBetweenPreAndPost(CaseRow c)
        {
            // UrinaryIrritativeObstructive section, used for indicators 45.2.1 to 45.2.11.
            return IsChangeInFunctionBetweenPreAndPost(c, (int)Sections.UrinaryIrritativeObstructive);
        }

        private bool IsChangeInBowelFunctionBetweenPreAndPost(CaseRow c)
        {
            // Bowel section, used for indicators 46.1 to 46.11.
            return IsChangeInFunctionBetweenPreAndPost(c, (int)Sections.Bowel);
        }

        /// <summary>
        /// The result depends only on the patient and section, so two cases of the same patient get
        /// the same answer.
        /// </summary>
        private bool IsChangeInFunctionBetweenPreAndPost(CaseRow c, int sectionId)
        {
            // Stays false unless both scores are found and differ.
            bool change = false;
            // Keeps only this patient's valid scores for one section, and only when the patient's
            // active cycle has both a pre survey and a post survey. A patient with no cycle with
            // IsActive set keeps no scores.
            IEnumerable<SectionScoresRow> scores = _SectionScoreList.Where(ss => ss.PatientID == c.PatientRow.PatientID && ss.SectionID == sectionId
                                               && ss.IsScoreValid &&
                                               c.PatientRow.GetCyclesRows().FirstOrDefault(cy => cy.IsActive)?.GetSurveysRows().Any(s => s.SurveyID == (int)SurveyType.PreTherapeutic) == true &&
                                               c.PatientRow.GetCyclesRows().FirstOrDefault(cy => cy.IsActive)?.GetSurveysRows().Any(s => s.SurveyID == (int)SurveyType.PostTherapeutic) == true);
            // The Where above is deferred, so Count() runs the filter here and each FirstOrDefault
            // below runs it again.
            if (scores != null && scores.Count() > 0)
            {
                // Takes the first pre score in snapshot order. The filter above does not tie
                // scores to the active cycle, so with several cycles it may come from any of them.
                decimal? preScore = scores?.FirstOrDefault(s => s.SurveyID == (int)SurveyType.PreTherapeutic)?.Score;
                // The post score counts only when the survey falls in the After1Year phase of its
                // cycle's Stichtag. A post survey taken in any other phase leaves postScore null,
                // and the case then counts as unchanged.
                decimal? postScore = scores?.FirstOrDefault(s => s.SurveyID == (int)SurveyType.PostTherapeutic && _SurveyService.GetCyclePhase(s.SurveyID, s.SurveysRow.CyclesRow.Stichtag, s.SurveysRow.DateQuestioning) == CyclePhases.After1Year)?.Score;

                // Any nonzero difference counts as a change in either direction. For example, a
                // pre score of 75 and a post score of 62.5 give 12.5, which sets change to true. A
                // missing pre or post score never counts as a change.
                if (preScore.HasValue && postScore.HasValue && preScore.Value - postScore.Value != 0)
                    change = true;
                else
                    change = false;
            }
            // Returns false when no score matched the filter, including for a patient with no
            // active cycle.
            return change;
        }
    }
}

/*
 * Defines the keys for the yearly ICIQ/IIEF indicator: an enum of fifteen indicator keys, an enum
 * of two survey phases, and a list with the descriptions of eleven of those keys. Each Description
 * text is the same as its member name, so a key's name and its description read alike.
 */
using OP.Util;
using System.Collections.Generic;
using System.ComponentModel;

namespace OP.BusinessLayer.Service.ICIQIIEFIndicatorYear
{
    public static class ConstantsICIQIIEF
    {
        /// <summary>
        /// Keys fall into three groups, each opened by its own response count: continence (ICIQ
        /// score bands and mean), potency (IIEF above or below 22 and mean), and quality of life.
        /// </summary>
        public enum ICIQIIEFKeys
        {
            [Description("NumberOfQuestionnaires")]
            NumberOfQuestionnaires,
            [Description("NumberOfPrimaryCases")]
            NumberOfPrimaryCases,
            [Description("NumberOfResponses")]
            NumberOfResponses,
            [Description("PatientsWithICIQ0")]
            PatientsWithICIQ0,
            [Description("PatientsWithICIQ15")]
            PatientsWithICIQ15,
            [Description("PatientsWithICIQ610")]
            PatientsWithICIQ610,
            [Description("ICIQGreater11")]
            ICIQGreater11,
            [Description("MeanOfAllICIQScores")] 
            MeanOfAllICIQScores,
            [Description("NumberOfResponsesPotentz")]
            NumberOfResponsesPotentz,
            [Description("PatientsWithIIEFGreater22")]
            PatientsWithIIEFGreater22,
            [Description("PatientsWithIIEFLower22")]
            PatientsWithIIEFLower22,
            [Description("MeanOfAllIIEFScores")] 
            MeanOfAllIIEFScores,
            [Description("NumberOfResponsesQualityOfLife")]
            NumberOfResponsesQualityOfLife,
            [Description("QualityOfLife")]
            QualityOfLife,
            [Description("StateOfHealth")]
            StateOfHealth
        }

        /// <summary>
        /// PRE and POST carry descriptions equal to their names.
        /// </summary>
        public enum surveyTypes
        {
            [Description("PRE")]
            PRE,
            [Description("POST")] 
            POST
        }
        /// <summary>
        /// The list keeps eleven keys in enum order and leaves out four: MeanOfAllICIQScores,
        /// MeanOfAllIIEFScores, QualityOfLife and StateOfHealth. The eleven kept follow the same
        /// order as the eleven lists that the filter service copies, where NumberOfResponses lines
        /// up with NumberOfResponsesContinence.
        /// </summary>
        public static List<string> ClickRowNames = new List<string> {
            ICIQIIEFKeys.NumberOfQuestionnaires.ToDescription(),
            ICIQIIEFKeys.NumberOfPrimaryCases.ToDescription(),
            ICIQIIEFKeys.NumberOfResponses.ToDescription(),
            ICIQIIEFKeys.PatientsWithICIQ0.ToDescription(),
            ICIQIIEFKeys.PatientsWithICIQ15.ToDescription(),
            ICIQIIEFKeys.PatientsWithICIQ610.ToDescription(),
            ICIQIIEFKeys.ICIQGreater11.ToDescription(),
            ICIQIIEFKeys.NumberOfResponsesPotentz.ToDescription(),
            ICIQIIEFKeys.PatientsWithIIEFGreater22.ToDescription(),
            ICIQIIEFKeys.PatientsWithIIEFLower22.ToDescription(),
            ICIQIIEFKeys.NumberOfResponsesQualityOfLife.ToDescription()
        };
    }
}

/*
 * Holds one table row of four strings: a key, a first-column label and two survey values. It is
 * filled through the four-argument constructor or through the property setters.
 */
namespace OP.BusinessLayer.Model.ICIQIIEFBeforeIndicatorYear
{
    public class ICIQIIEFBeforeIndicatorYearModel
    {
        public string Keys { get; set; }
        public string TextFirstColumnHeader { get; set; }
        public string PretherapeuticSurvey { get; set; }
        public string SurveyAfter3Years { get; set; }

        public ICIQIIEFBeforeIndicatorYearModel(string keys, string textFirstColumnHeader, string pretherapeuticSurvey, string surveyAfter3Years)
        {
            this.Keys = keys;
            this.TextFirstColumnHeader = textFirstColumnHeader;
            this.PretherapeuticSurvey = pretherapeuticSurvey;
            this.SurveyAfter3Years = surveyAfter3Years;
        }

        /// <summary>
        /// All four properties stay null until they are set.
        /// </summary>
        public ICIQIIEFBeforeIndicatorYearModel() { }
    }
}

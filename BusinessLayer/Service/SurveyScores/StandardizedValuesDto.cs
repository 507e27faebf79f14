/*
 * Provides the answer-to-score tables and minimum answer counts used for section scoring.
 * GetStandardizedValuesList builds a fresh list on each call. Each entry holds one question ID,
 * the section it belongs to, the count of non-empty answers that section needs, and a table that
 * maps a raw answer value to a score from 0 to 100. Several entries share the same dictionary
 * object, so changing one entry's table changes every entry that uses it.
 */
using System.Collections.Generic;

namespace OP.BusinessLayer.Service.SurveyScores
{
    public class StandardizedValuesDto
    {
        public int SectionId { get; set; }
        /// <summary>
        /// Minimum count of non-empty answers a section needs before its score counts as valid;
        /// every entry of one section carries the same number.
        /// </summary>
        public int SectionAnswersThreshold { get; set; }
        public string QuestionId { get; set; }
        /// <summary>
        /// Keys are raw answer values and values are standardized scores; an answer that is not
        /// among the keys has no score.
        /// </summary>
        public Dictionary<int, int> StandardizedValueDict { get; set; }

        /// <summary>
        /// Lets callers create an instance only to call GetStandardizedValuesList; that instance's
        /// own properties stay unset.
        /// </summary>
        public StandardizedValuesDto()
        {            
        }

        /// <summary>
        /// Private, so fully filled entries come only from GetStandardizedValuesList.
        /// </summary>
        private StandardizedValuesDto(int sectionId, int sectionAnswersThreshold, string questionId, Dictionary<int, int> standardizedValueDict)
        {
            SectionId = sectionId;
            SectionAnswersThreshold = sectionAnswersThreshold;
            QuestionId = questionId;
            StandardizedValueDict = standardizedValueDict;
        }

        public List<StandardizedValuesDto> GetStandardizedValuesList()
        {
            List<StandardizedValuesDto> standardizedValuesList = new List<StandardizedValuesDto>();

            // Answers 1 to 5 rise to 0 to 100 in steps of 25, so answer 4 scores 75.
            Dictionary<int, int> standardizedValueDict1 = new Dictionary<int, int>()
            {
                {1, 0}, {2, 25}, {3, 50}, {4, 75}, {5, 100}
            };

            // Four answer values spread over 0 to 100 in rounded thirds: 0, 33, 67, 100.
            Dictionary<int, int> standardizedValueDict2 = new Dictionary<int, int>()
            {
                {1, 0}, {2, 33}, {3, 67}, {4, 100}
            };

            // Reversed and starting at 0: answer 0 scores 100, answer 3 scores 0.
            Dictionary<int, int> standardizedValueDict3 = new Dictionary<int, int>()
            {
                {0, 100}, {1, 67}, {2, 33}, {3, 0}
            };

            // Reversed over answers 0 to 4 in steps of 25; answer 1 scores 75.
            Dictionary<int, int> standardizedValueDict4 = new Dictionary<int, int>()
            {
                {0, 100}, {1, 75}, {2, 50}, {3, 25}, {4, 0}
            };

            // The first table's scale, reversed: answer 1 scores 100 and answer 5 scores 0.
            Dictionary<int, int> standardizedValueDict5 = new Dictionary<int, int>()
            {
                {1, 100}, {2, 75}, {3, 50}, {4, 25}, {5, 0}
            };

            // Section 1 uses a different table for each question, and question 4A uses the
            // reversed 0 to 4 table rather than a table of questions 1 to 3.
            standardizedValuesList.Add(new StandardizedValuesDto(1, 4, "1", standardizedValueDict1));
            standardizedValuesList.Add(new StandardizedValuesDto(1, 4, "2", standardizedValueDict2));
            standardizedValuesList.Add(new StandardizedValuesDto(1, 4, "3", standardizedValueDict3));
            standardizedValuesList.Add(new StandardizedValuesDto(1, 4, "4A", standardizedValueDict4));

            standardizedValuesList.Add(new StandardizedValuesDto(2, 4, "4B", standardizedValueDict4));
            standardizedValuesList.Add(new StandardizedValuesDto(2, 4, "4C", standardizedValueDict4));
            standardizedValuesList.Add(new StandardizedValuesDto(2, 4, "4D", standardizedValueDict4));
            standardizedValuesList.Add(new StandardizedValuesDto(2, 4, "4E", standardizedValueDict4));

            // Sections 3 and 4 need 5 non-empty answers out of 6 questions each. Sections 1, 2 and
            // 5 need 4, out of 4, 4 and 5 questions.
            standardizedValuesList.Add(new StandardizedValuesDto(3, 5, "6A", standardizedValueDict4));
            standardizedValuesList.Add(new StandardizedValuesDto(3, 5, "6B", standardizedValueDict4));
            standardizedValuesList.Add(new StandardizedValuesDto(3, 5, "6C", standardizedValueDict4));
            standardizedValuesList.Add(new StandardizedValuesDto(3, 5, "6D", standardizedValueDict4));
            standardizedValuesList.Add(new StandardizedValuesDto(3, 5, "6E", standardizedValueDict4));
            standardizedValuesList.Add(new StandardizedValuesDto(3, 5, "7", standardizedValueDict5));

            standardizedValuesList.Add(new StandardizedValuesDto(4, 5, "8A", standardizedValueDict1));
            standardizedValuesList.Add(new StandardizedValuesDto(4, 5, "8B", standardizedValueDict1));
            standardizedValuesList.Add(new StandardizedValuesDto(4, 5, "9", standardizedValueDict2));
            standardizedValuesList.Add(new StandardizedValuesDto(4, 5, "10", standardizedValueDict1));
            standardizedValuesList.Add(new StandardizedValuesDto(4, 5, "11", standardizedValueDict1));
            standardizedValuesList.Add(new StandardizedValuesDto(4, 5, "12", standardizedValueDict5));

            standardizedValuesList.Add(new StandardizedValuesDto(5, 4, "13A", standardizedValueDict4));
            standardizedValuesList.Add(new StandardizedValuesDto(5, 4, "13B", standardizedValueDict4));
            standardizedValuesList.Add(new StandardizedValuesDto(5, 4, "13C", standardizedValueDict4));
            standardizedValuesList.Add(new StandardizedValuesDto(5, 4, "13D", standardizedValueDict4));
            standardizedValuesList.Add(new StandardizedValuesDto(5, 4, "13E", standardizedValueDict4));

            return standardizedValuesList;
        }
    }
}

/*
 * Pairs a numeric answer value with its display text; the parameterless constructor leaves
 * AnswerValue at 0 and AnswerText null.
 */
namespace OP.BusinessLayer.Service.Research
{
    public class Answer
    {
        public int AnswerValue { get; set; }
        public string AnswerText { get; set; }
        public Answer(){ }

        public Answer(int answerValue, string answerText)
        {
            AnswerValue = answerValue;
            AnswerText = answerText;
        }
    }
}

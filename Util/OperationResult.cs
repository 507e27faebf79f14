using System.Collections.Generic;
using System.Text;

namespace OP.Util
{
    /// <summary>
    /// The result of an operation.
    /// </summary>
    public class OperationResult
    {
        /// <summary>
        /// The success of an operation.
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// Messages for the operation.
        /// </summary>
        public List<string> Messages { get; private set; }

        /// <summary>
        /// Details of the operation.
        /// </summary>
        public List<OperationDetail> Details { get; set; }

        /// <summary>
        /// New empty operation succeed.
        /// </summary>
        public OperationResult()
        {
            Success = true;
            Messages = new List<string>();
        }

        /// <summary>
        /// Instantiates a new successful operation with a success message.
        /// </summary>
        /// <param name="successMessage">Success message text.</param>
        public OperationResult(string successMessage)
        {
            // AddMessage creates the list, so Messages is never null after construction, even when
            // the message is blank.
            Success = true;
            AddMessage(successMessage);
        }

        /// <summary>
        /// Defines a result message.
        /// </summary>
        /// <param name="success"> Defines if the message should be red or not.</param>
        /// <param name="message"> The message text.</param>
        public OperationResult(bool success, string message)
        {
            Success = success;
            AddMessage(message);
        }

        /// <summary>
        /// Defines a result message with a detailed message if exists.
        /// </summary>
        /// <param name="success"> Defines if the message should be red or not.</param>
        /// <param name="message"> The message text.</param>
        /// <param name="detail"> The detailed message as text.</param>
        public OperationResult(bool success, string message, string detail)
        {
            Success = success;
            AddMessage(message);
            // Unlike messages, a null or blank detail is still stored. Details stays null until
            // the first AddDetail.
            AddDetail(detail);
        }

        /// <summary>
        /// Adds a message into the message list.
        /// </summary>
        /// <param name="message">Message to be added.</param>
        public void AddMessage(string message)
        {
            if (Messages == null)
            {
                Messages = new List<string>();
            }
            // Null, empty and whitespace-only messages are dropped.
            if (!string.IsNullOrWhiteSpace(message))
                Messages.Add(message);
        }

        /// <summary>
        /// Succeeds only if both operands did. Messages keep their order, with the left operand's
        /// first. Details are not copied, and a null operand throws NullReferenceException.
        /// </summary>
        public static OperationResult operator +(OperationResult or1, OperationResult or2)
        {
            OperationResult or = new OperationResult();
            or.Success = or1.Success && or2.Success;

            foreach (string m in or1.Messages)
            {
                or.AddMessage(m);
            }
            foreach (string m in or2.Messages)
            {
                or.AddMessage(m);
            }
            return or;
        }

        /// <summary>
        /// Writes one line per message, each ending with a newline. An empty list gives an empty
        /// string.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            Messages.ForEach(m =>
            {
                if (!string.IsNullOrWhiteSpace(m))
                {
                    sb.AppendLine(m);
                }
            });
            return sb.ToString();
        }

        public void AddDetail(string text)
        {
            if (Details == null)
            {
                Details = new List<OperationDetail>();
            }
            Details.Add(new OperationDetail { Text = text });
        }

        /// <summary>
        /// A null or blank text gives a failed result with no messages.
        /// </summary>
        public static OperationResult Error(string error = "error")
        {
            return new OperationResult(false, error);
        }

        public static OperationResult Ok(string message = "success")
        {
            return new OperationResult(true, message);
        }
    }

    public class OperationDetail
    {
        public string Text { get; set; }
    }
}

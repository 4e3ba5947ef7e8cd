/*
 * A received message: its id, body text and receipt handle, set once by the constructor and
 * get-only afterwards.
 */
namespace SeldeZo.Domain.Shared.Models
{
    public class ReceivedMessage
    {
        public ReceivedMessage(string messageId, string body, string receiptHandle)
        {
            MessageId = messageId;
            Body = body;
            ReceiptHandle = receiptHandle;
        }
        public string MessageId { get; }
        public string Body { get; }
        public string ReceiptHandle { get; }
    }
}

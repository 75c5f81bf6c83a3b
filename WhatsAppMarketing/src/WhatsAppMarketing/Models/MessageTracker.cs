/*
 * Records one received message by id, chat and time, whether it was handled, and its reply's id.
 */
namespace WhatsAppMarketing.Models
{
    public class MessageTracker
    {
        public string MessageId { get; set; }
        public string ChatId { get; set; }
        public long Timestamp { get; set; }
        public Command OriginalCommand { get; set; }
        public bool IsProcessed { get; set; }
        public string ReplyMessageId { get; set; }
    }
}

namespace WhatsAppMarketing.Models
{
    // One message of the list that FMARK.getLastMessagesMD answers.
    public class ChatHistoryItem
    {
        public string Id { get; set; }
        public bool FromMe { get; set; }
        public string Body { get; set; }
        public long Timestamp { get; set; }
        public string Type { get; set; }
    }
}

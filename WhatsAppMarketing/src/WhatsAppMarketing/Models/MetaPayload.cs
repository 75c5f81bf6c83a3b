using System.Collections.Generic;

namespace WhatsAppMarketing.Models
{
    // Sent as the text of a WhatsApp message to Meta AI.
    public class MetaPayload
    {
        public List<string> important { get; set; }
        public string system { get; set; }
        public string user { get; set; }
        public string chatId { get; set; }
        public string UserMessageType { get; set; }
        public List<string> supportedUserMessageType { get; set; }
        public long ts { get; set; }
    }
}

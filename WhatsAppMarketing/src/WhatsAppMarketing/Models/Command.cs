/*
 * Matches the JSON of one incoming WhatsApp message; CommandId says whether this account sent it
 * and gives its serialized id.
 */
namespace WhatsAppMarketing.Models
{
    public class Command
    {
        public CommandId id { get; set; }
        public string notifyName { get; set; }
        public string from { get; set; }
        public string body { get; set; }
        public string type { get; set; }
        public bool isNewMsg { get; set; }
        public bool isLid { get; set; }
        public long t { get; set; }
    }

    public class CommandId
    {
        public bool fromMe { get; set; }
        public string _serialized { get; set; }
    }
}

/*
 * Describes one connected session by its ids and name, plus a usage counter.
 */
namespace WhatsAppMarketing.Models
{
    public class ConnectedAccountModel
    {
        public string ID { get; set; }
        public string sessionName { get; set; }
        public string sesionID { get; set; }
        public int usedCount { get; set; }
    }
}

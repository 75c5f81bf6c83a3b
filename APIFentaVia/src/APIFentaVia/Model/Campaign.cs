/*
 * Data holder tying a campaign id to a notification id, with a name and an enabled flag.
 */
namespace APIFentaVia.Model
{
    public class Campaign
    {
        public int notification_id { get; set; }
        public int campaign_id { get; set; }
        public string name { get; set; }
        public bool is_enabled { get; set; }
    }
}

/*
 * Record linking a campaign id to a user id, with a name and an enabled flag.
 */
namespace APIFentaVia.Model
{
    public class Project
    {
        public int campaign_id { get; set; }
        public int user_id { get; set; }
        public string name { get; set; }
        public bool is_enabled { get; set; } 
    }
}

/*
 * Describes a group by its id, its name and a link.
 */
namespace WAPIHelper.Model
{
    public class WAPI_GroupModel
    {
        public string GroupId { get; set; }
        public string GroupName { get; set; }
        public string GroupLink { get; set; }
    }
}

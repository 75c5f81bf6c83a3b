/*
 * A named value with an id, kept in BotModel's variable list.
 */
namespace WhatsAppMarketing.Models
{
    public class VariableModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}

/*
 * Button entry pairing an id and text with a reply value.
 */
namespace APIFentaVia.Model
{
    public class ModelButtonsRESPONSE
    {
        public string id { get; set; }
        public string reply { get; set; }
        public string text { get; set; }
    }
}

/*
 * Button entry pairing an id and text with a URL.
 */
namespace APIFentaVia.Model
{
    public class ModelButtonsURL
    {
        public string id { get; set; }
        public string url { get; set; }
        public string text { get; set; }
    }
}

/*
 * Button entry pairing an id and text with a phone number.
 */
namespace APIFentaVia.Model
{
    public class ModelButtonsPHONE
    {
        public string id { get; set; }
        public string phoneNumber { get; set; }
        public string text { get; set; }
    }
}

/*
 * Pairs an ObjectValue with an integer index; messageobject stays null until assigned.
 */
namespace APIFentaVia.Model
{
    public class ModelSerializeMessages
    {
        public ObjectValue messageobject { get; set; }

        public int indice { get; set; }
    }

    public class ObjectValue
    {
        /// <summary>
        /// Public fields, not properties, which Json.NET serializes alike by default.
        /// </summary>
        public string nameobject = string.Empty;

        public string listobjects = string.Empty;

        public int delay { get; set; }

    }
}

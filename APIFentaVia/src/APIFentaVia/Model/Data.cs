/*
 * Holds one raw data string plus its ids, type and a status flag.
 */
using System.Collections.Generic;

namespace APIFentaVia.Model
{
    public class Data
    {
        public int id { get; set; }
        public int notification_id { get; set; }
        public string type { get; set; } 
        public string data { get; set; }
        public bool status { get; set; }
        /// <summary>
        /// Starts empty rather than null, and nothing in this class fills it from the data string.
        /// </summary>
        public Dictionary<string, string> deserializedData { get; set; } = new Dictionary<string, string>();
    }
}

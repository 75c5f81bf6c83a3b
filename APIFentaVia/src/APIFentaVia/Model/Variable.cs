/*
 * MessageModel is a payload shaped for Newtonsoft.Json, and Variable pairs one InternVariable
 * string with a list of PossibleVariables.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace APIFentaVia.Model
{
    public class MessageModel
    {
        /// <summary>
        /// On writing, a null value is omitted from the JSON; on reading, a JSON null is skipped,
        /// so the empty default stays.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string campaign { get; set; } = string.Empty;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string message { get; set; } = string.Empty;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string tag { get; set; } = string.Empty;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string variable { get; set; } = string.Empty;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ModelSerializeMessages> messages { get; set; } = new List<ModelSerializeMessages>();

        /// <summary>
        /// Lacks the null-skip attribute, so under default serializer settings a null group is
        /// written out as null.
        /// </summary>
        public string group { get; set; } = string.Empty;

    }

    public class Variable
    {
        public string InternVariable { get; set; }
        /// <summary>
        /// Starts as an empty list, so items can be added without allocating one first.
        /// </summary>
        public List<string> PossibleVariables { get; set; } = new List<string>();
    }
}

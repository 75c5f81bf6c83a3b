/*
 * Carries one message with two timestamps, a contact name and number, the text, and group, tag,
 * status and source fields, all as strings.
 */
using System;

namespace APIFentaVia.Model
{
    public class Message
    {
        public DateTime Register { get; set; }
        public DateTime Date { get; set; }
        public String Name { get; set; }
        public String Number { get; set; }
        public String MessageText { get; set; }
        public String Grupo { get; set; }
        public String Tags { get; set; }
        public String Status { get; set; }
        public String Origin { get; set; }
        public String CapturedVia { get; set; }
        /// <summary>
        /// Kept as text, unlike the integer id on Data, so matching it against Data.id needs a
        /// conversion.
        /// </summary>
        public String idData { get; set; }
        public bool sendmessage { get; set; } = false;

    }
}

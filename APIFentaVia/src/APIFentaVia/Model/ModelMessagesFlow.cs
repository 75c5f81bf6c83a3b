/*
 * Wraps one message string that starts empty rather than null.
 */
using System;

namespace APIFentaVia.Model
{
    public class ModelMessagesFlow
    {
        public String Message { get; set; } = string.Empty;
    }
}

/*
 * Log entry kept entirely as strings, including the Data field, with number, status and origin.
 */
using System;

namespace APIFentaVia.Model
{
    public class ModelLogs
    {
        public String Data { get; set; }
        public String Mensagem { get; set; }
        public String Number { get; set; }
        public String Status { get; set; }
        public String Origin { get; set; }
    }
}

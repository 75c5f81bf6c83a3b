/*
 * Name and number pair that starts with fixed non-null default text.
 */
using System;

namespace APIFentaVia.Model
{
    public class ModelDataUser
    {
        public String Name { get; set; } = "Nome";
        public String Number { get; set; } = "Numero";
    }
}

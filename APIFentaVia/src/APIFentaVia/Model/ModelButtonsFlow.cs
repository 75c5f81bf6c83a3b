/*
 * Describes one flow step's buttons: up to three button texts sharing one Action kind.
 */
namespace APIFentaVia.Model
{
    public class ModelButtonsFlow
    {
        /// <summary>
        /// "URL", "TELEFONE" or "RESPOSTA".
        /// </summary>
        public string Action { get; set; }
        public string Button1 { get; set; }
        public string Button2 { get; set; }
        public string Button3 { get; set; }
    }
}

using System.Collections.Generic;

namespace Models
{
    public class ListaModelo
    {
        public string buttonText { get; set; }
        public string description { get; set; }
        public string title { get; set; }
        public string footer { get; set; }
        public List<ListaSessao> sessoes { get; set; }
    }

    public class ListaSessao
    {
        public string title { get; set; }
        public List<ListaLinha> linhas { get; set; }
    }

    public class ListaLinha
    {
        public string rowId { get; set; }
        public string title { get; set; }
        public string description { get; set; }
    }
}

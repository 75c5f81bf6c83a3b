/*
 * Describes a poll by pollname and a list of linhas, each carrying one opcao string.
 */
using System.Collections.Generic;

namespace Models
{
    public class EnqueteModel
    {
        public string pollname { get; set; }
        public List<EnqueteLinha> linhas { get; set; }
    }

    public class EnqueteLinha
    {
        public string opcao { get; set; }
    }
}

using Models;
using System.Collections.Generic;

namespace WASender.Models
{
    public class MesageModel
    {
        public List<ListaModelo> listas { get; set; }
        public List<EnqueteModel> enquetes { get; set; }
    }
}

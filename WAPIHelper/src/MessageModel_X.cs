/*
 * Data holder that bundles message text, untyped file objects, an edit flag, ListaModelo and
 * EnqueteModel lists, and a delay.
 */
using Models;
using System.Collections.Generic;

namespace WAPIHelper
{
    public class MessageModel_X
    {
        public string LongMessage { get; set; }
        /// <summary>
        /// None of these lists is created here, so each starts null.
        /// </summary>
        public List<object> Files { get; set; }
        public bool IsEditMode { get; set; }
        public List<ListaModelo> listas { get; set; }
        public List<EnqueteModel> enquetes { get; set; }

        public int delaytime { get; set; }
    }
}

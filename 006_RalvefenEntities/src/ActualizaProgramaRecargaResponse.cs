/*
 * Shapes a reply that pairs an integer code and a description with a list of TarjetaSmart entries.
 */
using System;
using System.Collections.Generic;

namespace Ralvefen.Entities
{
    public class ActualizaProgramaRecargaResponse
    {
        public Int32 Codigo { get; set; }
        public String Descripcion { get; set; }
        public List<TarjetaSmart> TarjetasProgramadas { get; set; }
    }
}

/*
 * Reply with the same three members as ActualizaProgramaRecargaResponse: code, description and
 * TarjetaSmart list.
 */
using System;
using System.Collections.Generic;

namespace Ralvefen.Entities
{
    public class ConsultaProgramaResponse 
    {
        public Int32 Codigo { get; set; }
        public String Descripcion { get; set; }
        public List<TarjetaSmart> TarjetasProgramadas { get; set; }
    }
}

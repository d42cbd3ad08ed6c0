/*
 * Reply holding an integer code, a description and a list of TarjetaRewards cards.
 */
using System;
using System.Collections.Generic;

namespace Ralvefen.Entities
{
    public class ConsultaTarjetasResponse
    {
        public Int32 codigo { get; set; }
        public String descripcion { get; set; }
        public List<TarjetaRewards> tarjetas { get; set; }
    }
}

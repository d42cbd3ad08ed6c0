/*
 * Reply with code and description, a string list datosFaltantes, a token string, an Int64
 * idUsuario and TarjetaRewards cards.
 */
using System;
using System.Collections.Generic;

namespace Ralvefen.Entities
{
    public class RegistroUsuarioResponse 
    {
        public Int32 codigo { get; set; }
        public String descripcion { get; set; }
        public List<string> datosFaltantes { get; set; }
        public string token { get; set; }
        public Int64 idUsuario { get; set; }
        public List<TarjetaRewards> tarjetas { get; set; }
    }
}

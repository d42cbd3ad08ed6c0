/*
 * Result with an Int64 codigo, wider than the Int32 codes of other replies, plus descripcion.
 */
using System;

namespace Ralvefen.Entities
{
    public class ConsultaCerrarSesion
    {
        public Int64 codigo { get; set; }
        public String descripcion { get; set; }
    }
}

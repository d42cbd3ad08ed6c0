/*
 * Reply holding only an integer code and a text description.
 */
using System;

namespace Ralvefen.Entities
{
    public class BajaMedioPagoResponse
    {
        public Int32 Codigo { get; set; }
        public String Descripcion { get; set; }
    }
}

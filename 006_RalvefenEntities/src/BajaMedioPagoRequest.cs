/*
 * Request carrying two integer fields, cadena and tipoDispositivo, and nothing more.
 */
using System;

namespace Ralvefen.Entities
{
    public class BajaMedioPagoRequest
    {
        public Int32 cadena { get; set; }
        public Int32 tipoDispositivo { get; set; }
    }
}

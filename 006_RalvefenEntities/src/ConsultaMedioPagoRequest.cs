/*
 * Request made of two Int32 fields, cadena and tipoDispositivo.
 */
using System;

namespace Ralvefen.Entities
{
    public class ConsultaMedioPagoRequest
    {
        public Int32 cadena { get; set; }
        public Int32 tipoDispositivo { get; set; }
    }
}

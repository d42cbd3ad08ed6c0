/*
 * Request with the same two Int32 fields as BajaMedioPagoRequest and ConsultaMedioPagoRequest.
 */
using System;

namespace Ralvefen.Entities
{
    public class ConsultaProgramaRequest
    {
        public Int32 cadena { get; set; }
        public Int32 tipoDispositivo { get; set; }
    }
}

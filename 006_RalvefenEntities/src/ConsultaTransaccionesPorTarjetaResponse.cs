/*
 * Carries the same data as ConsultaTransaccionResult, but declares code and description itself
 * instead of inheriting ServiceResult.
 */
using System;
using System.Collections.Generic;

namespace Ralvefen.Entities
{
    public class ConsultaTransaccionesPorTarjetaResponse 
    {
        public Int32 Codigo { get; set; }
        public String Descripcion { get; set; }
        public List<Movimiento> Movimientos { get; set; }
    }
}

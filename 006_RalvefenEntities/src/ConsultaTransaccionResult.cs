/*
 * Adds a Movimiento list to the code and description inherited from ServiceResult.
 */
using System.Collections.Generic;

namespace Ralvefen.Entities
{
    public class ConsultaTransaccionResult : ServiceResult
    {
        public List<Movimiento> Movimientos { get; set; }
    }
}

/*
 * Base reply with an integer codigo and a descripcion; ConsultaTransaccionResult inherits both.
 */
using System;

namespace Ralvefen.Entities
{
    public class ServiceResult
    {
        public Int32 codigo { get; set; }
        public String descripcion { get; set; }
    }
}

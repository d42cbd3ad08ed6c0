/*
 * Request adding an Int64 idReferencia and a string tarjetaCadena to the usual two Int32 fields.
 */
using System;

namespace Ralvefen.Entities
{
    public class EstatusRecargaRequest 
    {
        public Int32 cadena { get; set; }
        public Int32 tipoDispositivo { get; set; }
        public Int64 idReferencia { get; set; }
        public String tarjetaCadena { get; set; }
    }
}

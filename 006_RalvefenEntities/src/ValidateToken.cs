/*
 * Holds codigo and descripcion as public fields rather than properties, unlike ServiceResult.
 */
using System;

namespace Ralvefen.Entities
{
    public class ValidateToken
    {
        public Int32 codigo;
        public String descripcion;
    }
}

/*
 * Holds four image strings as public fields, which stay null on a new object until assigned.
 */
using System;

namespace Ralvefen.Entities
{
    public class Imagen
    {
        public String grande;
        public String icon;
        public String mediana;
        public String chica;
    }
}

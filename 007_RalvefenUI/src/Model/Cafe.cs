/*
 * Holds one coffee of the catalogue with its perfil, forma, flavours, images and favourite flag.
 * It has no logic, so sabores and imagenes stay null unless assigned.
 */
using System.Collections.Generic;

namespace Ralvefen.UI.Model
{
    public class Cafe
    {
        public string nombre { get; set; }
        public string descripcion { get; set; }
        public string disponibilidad { get; set; }
        public string perfil { get; set; }
        public string forma { get; set; }
        public string imagenprincipal { get; set; }
        public List<string> sabores { get; set; }
        public List<string> imagenes { get; set; }
        public string saboresDesc { get; set; }
        public string imagen { get; set; }
        public bool isFavorito { get; set; }
    }
}

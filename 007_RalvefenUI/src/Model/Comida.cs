/*
 * Holds one food item of the catalogue with its category, image and favourite flag, and has no
 * behaviour.
 */
namespace Ralvefen.UI.Model
{
    public class Comida
    {
        public string nombre { get; set; }
        public string descripcion { get; set; }
        public string descripcioncorta { get; set; }
        public string disponibilidad { get; set; }
        public string categoria { get; set; }
        public string imagen { get; set; }
        public bool isFavorito { get; set; }
    }
}

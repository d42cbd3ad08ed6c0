/*
 * Holds one drink of the menu. Setting imagen replaces Arte with cup-art paths built from the
 * image's file name, so Arte follows every change of image.
 */
namespace Ralvefen.UI.Model
{
    public class Bebida
    {
        private string _imagen;

        public string nombre { get; set; }
        public string descripcion { get; set; }
        public string descripcioncorta { get; set; }
        public string disponibilidad { get; set; }
        public string temperatura { get; set; }
        public string categoria { get; set; }
        public string subcategoria { get; set; }
        public string marcadobebida { get; set; }
        public bool isFavorito { get; set; }

        /// <summary>
        /// Al cambiar la imagen se recalcula el arte del vaso.
        /// </summary>
        public string imagen
        {
            get { return _imagen; }
            set
            {
                _imagen = value;
                // Only the file name is kept: imagen "/Images/Bebidas/latte.png" gives Grande
                // "/Images/Arte/Grande/latte.png".
                Arte = new Arte(value);
            }
        }

        public Arte Arte { get; set; }

        public Bebida()
        {
            // Starts with an empty Arte whose paths stay null until imagen is set.
            Arte = new Arte();
        }
    }
}

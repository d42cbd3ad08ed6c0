/*
 * Holds a drink the user built or marked as favourite, with size, shots, milk, syrups and notes
 * kept as text. Setting Imagen rebuilds Arte from the image's file name, so the cup art follows
 * the image.
 */
namespace Ralvefen.UI.Model
{
    /// <summary>
    /// Bebida construida (o marcada como favorita) por el usuario.
    /// </summary>
    public class DetalleConstructor
    {
        private string _imagen;

        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public string Disponibilidad { get; set; }
        public string Tamaño { get; set; }
        public string Tipo { get; set; }
        public string Propietario { get; set; }
        public string Nickname { get; set; }
        public string Notas { get; set; }
        public string Shots { get; set; }
        public string Leche { get; set; }
        public string Jarabe { get; set; }
        public string JarabeShot { get; set; }
        public string Personalizado { get; set; }
        public string PersonalizadoShot { get; set; }
        public bool IsFavorito { get; set; }

        /// <summary>
        /// Al cambiar la imagen se recalcula el arte del vaso.
        /// </summary>
        public string Imagen
        {
            get { return _imagen; }
            set
            {
                _imagen = value;
                // Only the file name is kept: Imagen "img/mocha.png" yields Venti
                // "/Images/Arte/Venti/mocha.png", and a null Imagen gives paths that end at the
                // size folder.
                Arte = new Arte(value);
            }
        }

        public Arte Arte { get; set; }

        public DetalleConstructor()
        {
            // Starts with an empty Arte whose three paths are null until Imagen is set.
            Arte = new Arte();
        }
    }
}

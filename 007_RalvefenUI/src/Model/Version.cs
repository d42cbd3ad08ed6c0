namespace Ralvefen.UI.Model
{
    /// <summary>
    /// Versión publicada de una sección del catálogo (cafes, comidas, bebidas, tiendas).
    /// </summary>
    public class Version
    {
        public string nombre { get; set; }
        public string version { get; set; }
        public string fichero { get; set; }
    }
}

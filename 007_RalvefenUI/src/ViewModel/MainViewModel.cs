using Ralvefen.UI.Model;

namespace Ralvefen.UI.ViewModel
{
    /// <summary>
    /// Vista-modelo principal (App.ViewModel): listas de opciones, contactos, GPS y el elemento de cada mosaico.
    /// </summary>
    public class MainViewModel : ViewModelBase
    {
        public Cafe TileFlipCafeSelected { get; set; }

        public Comida TileFlipAlimentosSelected { get; set; }

        public Bebida TileFlipBebidaSelected { get; set; }

        public Tienda TileFlipTiendaSelected { get; set; }
    }
}

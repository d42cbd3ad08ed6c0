using System.Collections.Generic;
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

        /// <summary>
        /// Hay posición del teléfono: el GPS está permitido en los ajustes y ya dio una posición (App la pone).
        /// </summary>
        public bool GpsDisponible { get; set; }

        /// <summary>
        /// Horario de la tienda que se abre en su detalle.
        /// </summary>
        public List<Dia> SelectedListHorarios { get; set; }

        /// <summary>
        /// Radios de búsqueda de tiendas en km; "NO" es sin radio (todas las tiendas).
        /// </summary>
        public IEnumerable<string> ListKilometros()
        {
            return new List<string> { "NO", "1", "2", "5", "10", "20", "50" };
        }
    }
}

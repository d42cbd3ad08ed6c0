using System.Collections;
using System.Linq;
using Ralvefen.UI.Model;

namespace Ralvefen.UI.ViewModel
{
    /// <summary>
    /// Bebidas del menú: la bebida elegida en el listado y la bebida que se construye o se guardó.
    /// </summary>
    public class BebidasViewModel : ViewModelBase
    {
        public Bebida SelectedItemBebida { get; set; }

        public DetalleConstructor SelectedDetalleConstructor { get; set; }

        /// <summary>
        /// Bebidas de la categoría pedida (el contenido del botón pulsado en la página de bebidas).
        /// </summary>
        public IEnumerable ObtenerBebidas(string filtro)
        {
            return Parser.Bebidas.ListBebidas.Where(b => b.categoria == filtro).ToList();
        }
    }
}

using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Ralvefen.UI.Model;

namespace Ralvefen.UI.ViewModel
{
    /// <summary>
    /// Alimentos por categoría y el alimento elegido.
    /// </summary>
    public class AlimentosViewModel : ViewModelBase
    {
        public Comida SelectedItemComida { get; set; }

        /// <summary>
        /// Categorías de los alimentos, sin repetir, en el orden del catálogo.
        /// </summary>
        public List<string> ObtenerCategoriasComida()
        {
            return Parser.Comidas.ListComidas.Select(c => c.categoria).Distinct().ToList();
        }

        public IEnumerable ObtenerComidas(string categoria)
        {
            return Parser.Comidas.ListComidas.Where(c => c.categoria == categoria).ToList();
        }
    }
}

using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Ralvefen.UI.Model;

namespace Ralvefen.UI.ViewModel
{
    /// <summary>
    /// Cafés por perfil y el café elegido.
    /// </summary>
    public class CafesViewModel : ViewModelBase
    {
        public Cafe SelectedItemCafe { get; set; }

        /// <summary>
        /// Perfiles de los cafés, sin repetir, en el orden del catálogo.
        /// </summary>
        public List<string> ObtenerPerfilesCafe()
        {
            return Parser.Cafes.ListCafes.Select(c => c.perfil).Distinct().ToList();
        }

        public IEnumerable ObtenerCafe(string perfil)
        {
            return Parser.Cafes.ListCafes.Where(c => c.perfil == perfil).ToList();
        }
    }
}

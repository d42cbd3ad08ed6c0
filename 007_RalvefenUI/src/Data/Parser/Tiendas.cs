using System.Collections.Generic;
using Ralvefen.UI.Model;

namespace Ralvefen.UI.Data.Parser
{
    /// <summary>
    /// Catálogo de tiendas descargado y la versión publicada por el servidor.
    /// </summary>
    public static class Tiendas
    {
        public static int version { get; set; }
        public static List<Tienda> ListTiendas { get; set; }

        public static List<Tienda> ObtenerListaTiendas()
        {
            return ListTiendas;
        }
    }
}

using System.Collections.Generic;
using Ralvefen.UI.Model;

namespace Ralvefen.UI.Data.Parser
{
    /// <summary>
    /// Catálogo de bebidas descargado y la versión publicada por el servidor.
    /// </summary>
    public static class Bebidas
    {
        public static int version { get; set; }
        public static List<Bebida> ListBebidas { get; set; }
    }
}

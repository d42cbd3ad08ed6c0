using System.Collections.Generic;
using Ralvefen.UI.Model;

namespace Ralvefen.UI.Data.Parser
{
    /// <summary>
    /// Catálogo de comidas descargado y la versión publicada por el servidor.
    /// </summary>
    public static class Comidas
    {
        public static int version { get; set; }
        public static List<Comida> ListComidas { get; set; }
    }
}

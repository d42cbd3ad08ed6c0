using System.Collections.Generic;
using Ralvefen.UI.Model;

namespace Ralvefen.UI.Data.Parser
{
    /// <summary>
    /// Catálogo de cafes descargado y la versión publicada por el servidor.
    /// </summary>
    public static class Cafes
    {
        public static int version { get; set; }
        public static List<Cafe> ListCafes { get; set; }
    }
}

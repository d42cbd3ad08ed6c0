using System.Collections.Generic;
using Version = Ralvefen.UI.Model.Version;

namespace Ralvefen.UI.Data.Parser
{
    /// <summary>
    /// Versiones de las secciones del catálogo leídas al arrancar.
    /// </summary>
    public static class Versiones
    {
        public static List<Version> ListVersiones { get; set; }
    }
}

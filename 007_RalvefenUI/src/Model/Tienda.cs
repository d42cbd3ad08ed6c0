/*
 * Holds one store with its address fields, latitude and longitude, services and a per-day schedule
 * of Dia entries, plus a favourite flag, and has no behaviour.
 */
using System.Collections.Generic;

namespace Ralvefen.UI.Model
{
    public class Tienda
    {
        public string nombre { get; set; }
        public string direccion { get; set; }
        public string codigopostal { get; set; }
        public string ciudad { get; set; }
        public string provincia { get; set; }
        public string zona { get; set; }
        public double latitud { get; set; }
        public double longitud { get; set; }
        public List<string> servicios { get; set; }
        public List<Dia> horario { get; set; }
        public bool isFavorito { get; set; }
    }
}

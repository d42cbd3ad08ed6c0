using System.Device.Location;

namespace Ralvefen.UI.Model
{
    /// <summary>
    /// Punto geográfico (grados) para medir la distancia entre una ubicación y una tienda.
    /// </summary>
    public class Posicion
    {
        public Posicion(double latitud, double longitud)
        {
            Latitud = latitud;
            Longitud = longitud;
        }

        public double Latitud { get; private set; }

        public double Longitud { get; private set; }

        /// <summary>
        /// Distancia en kilómetros sobre la esfera terrestre (círculo máximo).
        /// </summary>
        public double DistanciaKm(Posicion otra)
        {
            return new GeoCoordinate(Latitud, Longitud).GetDistanceTo(new GeoCoordinate(otra.Latitud, otra.Longitud)) / 1000.0;
        }
    }
}

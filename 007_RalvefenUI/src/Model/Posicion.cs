using System;

namespace Ralvefen.UI.Model
{
    /// <summary>
    /// Punto geográfico (grados) para medir la distancia entre una ubicación y una tienda.
    /// </summary>
    public class Posicion
    {
        private const double RadioTierraKm = 6371.0;

        public Posicion(double latitud, double longitud)
        {
            Latitud = latitud;
            Longitud = longitud;
        }

        public double Latitud { get; private set; }

        public double Longitud { get; private set; }

        /// <summary>
        /// Distancia en kilómetros sobre la esfera terrestre (fórmula del haversine).
        /// </summary>
        public double DistanciaKm(Posicion otra)
        {
            double lat1 = Latitud * Math.PI / 180.0;
            double lat2 = otra.Latitud * Math.PI / 180.0;
            double dLat = lat2 - lat1;
            double dLon = (otra.Longitud - Longitud) * Math.PI / 180.0;
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * RadioTierraKm * Math.Asin(Math.Min(1.0, Math.Sqrt(h)));
        }
    }
}

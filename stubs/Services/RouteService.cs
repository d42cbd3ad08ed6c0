// Stand-in for the Bing Maps Route SOAP service (IRouteService.CalculateRoute, basicHttpBinding, SOAP 1.1) that BingRoute.RouteServiceClient
// calls: it computes the route from the request's waypoints: one leg per pair of consecutive waypoints, straight from one to the next,
// its great-circle distance in the requested unit, the path points (when asked for) and an itinerary (depart towards a compass
// direction, arrive).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace Ralvefen.StandIn
{
    public static class RouteService
    {
        public const string Path = "/Route/";

        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Contracts = "http://dev.virtualearth.net/webservices/v1/route/contracts";
        private static readonly XNamespace Route = "http://dev.virtualearth.net/webservices/v1/route";
        private static readonly XNamespace Platform = "http://schemas.datacontract.org/2004/07/Microsoft.Phone.Controls.Maps.Platform";
        private static readonly XNamespace Geo = "http://schemas.datacontract.org/2004/07/System.Device.Location";
        private static readonly string[] Rumbos = { "norte", "noreste", "este", "sureste", "sur", "suroeste", "oeste", "noroeste" };

        public static void Handle(HttpListenerContext context)
        {
            XElement request = XDocument.Parse(StandInServer.ReadBody(context)).Root.Element(Soap + "Body").Elements().First();
            List<double[]> waypoints = request.Descendants().Where(e => e.Name.LocalName == "Waypoint")
                .Select(w => w.Elements().First(e => e.Name.LocalName == "Location"))
                .Select(l => new[] { Valor(l, "Latitude"), Valor(l, "Longitude") }).ToList();
            bool millas = request.Descendants().Any(e => e.Name.LocalName == "DistanceUnit" && e.Value == "Mile");
            bool puntos = request.Descendants().Any(e => e.Name.LocalName == "RoutePathType" && e.Value == "Points");

            var legs = new XElement(Route + "Legs");
            for (int i = 0; i + 1 < waypoints.Count; i++)
            {
                double[] desde = waypoints[i], hasta = waypoints[i + 1];
                // The leg's distance appears only in this itinerary text; no Summary with distance
                // and time is built, whereas Bing Maps reports one for the route and for each leg.
                double distancia = Kilometros(desde, hasta) / (millas ? 1.609344 : 1.0);
                string texto = string.Format(CultureInfo.InvariantCulture, "Sal hacia el {0} y sigue {1:0.0} {2}", Rumbo(desde, hasta), distancia, millas ? "mi" : "km");
                // Each leg gets just two itinerary items, where Bing Maps lists one item per
                // manoeuvre.
                legs.Add(new XElement(Route + "RouteLeg",
                    Location("ActualEnd", hasta), Location("ActualStart", desde),
                    new XElement(Route + "Itinerary", Item(texto), Item("Has llegado a tu destino"))));
            }
            var result = new XElement(Route + "Result", legs);
            // The path holds only the waypoints themselves, in order, whereas Bing Maps returns
            // points along the roads of the calculated route.
            if (puntos)
                result.Add(new XElement(Route + "RoutePath", new XElement(Route + "Points", waypoints.Select(w => Location("Location", w, Platform)))));
            var reply = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
                new XElement(Soap + "Body", new XElement(Contracts + "CalculateRouteResponse", new XElement(Contracts + "CalculateRouteResult", result))));
            StandInServer.Reply(context, 200, "text/xml; charset=utf-8", reply.ToString(SaveOptions.DisableFormatting));
        }

        private static XElement Location(string name, double[] punto, XNamespace ns = null)
        {
            return new XElement((ns ?? Route) + name,
                new XElement(Geo + "Latitude", punto[0].ToString("R", CultureInfo.InvariantCulture)),
                new XElement(Geo + "Longitude", punto[1].ToString("R", CultureInfo.InvariantCulture)));
        }

        private static double Valor(XElement location, string name)
        {
            return double.Parse(location.Elements().First(e => e.Name.LocalName == name).Value, CultureInfo.InvariantCulture);
        }

        private static XElement Item(string texto)
        {
            return new XElement(Route + "ItineraryItem", new XElement(Route + "Text", texto));
        }

        private static double Kilometros(double[] a, double[] b)
        {
            double lat1 = a[0] * Math.PI / 180, lat2 = b[0] * Math.PI / 180, dLat = lat2 - lat1, dLon = (b[1] - a[1]) * Math.PI / 180;
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * 6371.0 * Math.Asin(Math.Min(1.0, Math.Sqrt(h)));
        }

        /// <summary>The compass direction (8 points) of the initial great-circle bearing from a to b.</summary>
        private static string Rumbo(double[] a, double[] b)
        {
            double lat1 = a[0] * Math.PI / 180, lat2 = b[0] * Math.PI / 180, dLon = (b[1] - a[1]) * Math.PI / 180;
            double grados = Math.Atan2(Math.Sin(dLon) * Math.Cos(lat2), Math.Cos(lat1) * Math.Sin(lat2) - Math.Sin(lat1) * Math.Cos(lat2) * Math.Cos(dLon)) * 180 / Math.PI;
            return Rumbos[(int)Math.Round((grados + 360) % 360 / 45) % 8];
        }
    }
}

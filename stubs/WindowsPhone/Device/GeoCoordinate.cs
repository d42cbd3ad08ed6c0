// Stand-in for the phone's System.Device.Location.GeoCoordinate: a position with range checks and great-circle distances.
using System;

namespace System.Device.Location
{
    public class GeoCoordinate : IEquatable<GeoCoordinate>
    {
        /// <summary>
        /// The library's GetDistanceTo uses a radius of 6,376,500 m, so every distance here comes
        /// out about 0.09% shorter.
        /// </summary>
        private const double EarthRadiusMeters = 6371000.0;

        private double _latitude = double.NaN;
        private double _longitude = double.NaN;

        public GeoCoordinate()
        {
        }

        public GeoCoordinate(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude
        {
            get { return _latitude; }
            set
            {
                if (value > 90.0 || value < -90.0)
                    throw new ArgumentOutOfRangeException("Latitude", "Argument must be in range of -90 to 90");
                _latitude = value;
            }
        }

        public double Longitude
        {
            get { return _longitude; }
            set
            {
                if (value > 180.0 || value < -180.0)
                    throw new ArgumentOutOfRangeException("Longitude", "Argument must be in range of -180 to 180");
                _longitude = value;
            }
        }

        /// <summary>Great-circle (haversine) distance in metres.</summary>
        public double GetDistanceTo(GeoCoordinate other)
        {
            if (double.IsNaN(Latitude) || double.IsNaN(Longitude) || double.IsNaN(other.Latitude) || double.IsNaN(other.Longitude))
                throw new ArgumentException("Latitude or longitude is not a number.");
            double lat1 = Latitude * Math.PI / 180.0, lat2 = other.Latitude * Math.PI / 180.0;
            double dLat = lat2 - lat1, dLon = (other.Longitude - Longitude) * Math.PI / 180.0;
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * EarthRadiusMeters * Math.Asin(Math.Min(1.0, Math.Sqrt(h)));
        }

        public bool Equals(GeoCoordinate other)
        {
            return !ReferenceEquals(other, null) && Latitude.Equals(other.Latitude) && Longitude.Equals(other.Longitude);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as GeoCoordinate);
        }

        public override int GetHashCode()
        {
            return Latitude.GetHashCode() ^ Longitude.GetHashCode();
        }

        public static bool operator ==(GeoCoordinate left, GeoCoordinate right)
        {
            return ReferenceEquals(left, null) ? ReferenceEquals(right, null) : left.Equals(right);
        }

        public static bool operator !=(GeoCoordinate left, GeoCoordinate right)
        {
            return !(left == right);
        }

        public override string ToString()
        {
            // A coordinate whose latitude and longitude were never set prints "NaN, NaN" here,
            // while the library's ToString gives "Unknown" for it.
            return Latitude.ToString(Globalization.CultureInfo.InvariantCulture) + ", " + Longitude.ToString(Globalization.CultureInfo.InvariantCulture);
        }
    }
}

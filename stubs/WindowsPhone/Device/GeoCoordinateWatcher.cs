// Stand-in for the phone's System.Device.Location.GeoCoordinateWatcher: the position comes from the phone's host (a GPS fix it is given).
using System.Collections.Generic;
using System.Windows;

namespace System.Device.Location
{
    public enum GeoPositionAccuracy { High = 1 }

    public class GeoPosition<T>
    {
        public GeoPosition(T position)
        {
            Location = position;
        }

        public T Location { get; set; }
    }

    public class GeoPositionChangedEventArgs<T> : EventArgs
    {
        public GeoPositionChangedEventArgs(GeoPosition<T> position)
        {
            Position = position;
        }

        public GeoPosition<T> Position { get; private set; }
    }

    /// <summary>Started, it waits for a fix; each fix the host gives raises PositionChanged.</summary>
    public class GeoCoordinateWatcher
    {
        private static readonly List<GeoCoordinateWatcher> Started = new List<GeoCoordinateWatcher>();
        private static GeoPosition<GeoCoordinate> _fix;

        /// <summary>
        /// desiredAccuracy is ignored and not kept, while the phone's watcher stores it in its
        /// DesiredAccuracy property.
        /// </summary>
        public GeoCoordinateWatcher(GeoPositionAccuracy desiredAccuracy)
        {
        }

        public event EventHandler<GeoPositionChangedEventArgs<GeoCoordinate>> PositionChanged;

        public void Start()
        {
            lock (Started)
                if (!Started.Contains(this))
                    Started.Add(this);
            if (_fix != null)
                Deployment.Current.Dispatcher.BeginInvoke(() => Deliver(_fix));
        }

        public void Stop()
        {
            lock (Started)
                Started.Remove(this);
        }

        internal static void Fix(double latitude, double longitude)
        {
            _fix = new GeoPosition<GeoCoordinate>(new GeoCoordinate(latitude, longitude));
            List<GeoCoordinateWatcher> started;
            lock (Started)
                started = new List<GeoCoordinateWatcher>(Started);
            foreach (GeoCoordinateWatcher watcher in started)
                watcher.Deliver(_fix);
        }

        internal static void Reset()
        {
            _fix = null;
            lock (Started)
                Started.Clear();
        }

        private void Deliver(GeoPosition<GeoCoordinate> fix)
        {
            lock (Started)
                if (!Started.Contains(this))
                    return;
            if (PositionChanged != null)
                PositionChanged(this, new GeoPositionChangedEventArgs<GeoCoordinate>(fix));
        }
    }
}

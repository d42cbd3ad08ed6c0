// Stand-in for the phone's System.Device.Location.GeoCoordinateWatcher: the position comes from the phone's host (a GPS fix it is given).
using System.Collections.Generic;
using System.Windows;

namespace System.Device.Location
{
    public enum GeoPositionAccuracy { High = 1 }

    public enum GeoPositionStatus { Ready = 0, Initializing = 1, Disabled = 3 }

    public class GeoPosition<T>
    {
        public GeoPosition(DateTimeOffset timestamp, T position)
        {
            Timestamp = timestamp;
            Location = position;
        }

        public DateTimeOffset Timestamp { get; set; }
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

    public class GeoPositionStatusChangedEventArgs : EventArgs
    {
        public GeoPositionStatusChangedEventArgs(GeoPositionStatus status)
        {
            Status = status;
        }

        public GeoPositionStatus Status { get; private set; }
    }

    /// <summary>Started, it waits (Initializing) for a fix; each fix the host gives makes it Ready and raises PositionChanged.</summary>
    public class GeoCoordinateWatcher : IDisposable
    {
        private static readonly List<GeoCoordinateWatcher> Started = new List<GeoCoordinateWatcher>();
        private static GeoPosition<GeoCoordinate> _fix;

        public GeoCoordinateWatcher(GeoPositionAccuracy desiredAccuracy)
        {
            DesiredAccuracy = desiredAccuracy;
            Status = GeoPositionStatus.Disabled;
            Position = new GeoPosition<GeoCoordinate>(DateTimeOffset.MinValue, new GeoCoordinate());
        }

        public GeoPositionAccuracy DesiredAccuracy { get; private set; }
        public GeoPositionStatus Status { get; private set; }
        public GeoPosition<GeoCoordinate> Position { get; private set; }

        public event EventHandler<GeoPositionChangedEventArgs<GeoCoordinate>> PositionChanged;
        public event EventHandler<GeoPositionStatusChangedEventArgs> StatusChanged;

        public void Start()
        {
            Start(false);
        }

        public void Start(bool suppressPermissionPrompt)
        {
            lock (Started)
                if (!Started.Contains(this))
                    Started.Add(this);
            SetStatus(GeoPositionStatus.Initializing);
            if (_fix != null)
                Deployment.Current.Dispatcher.BeginInvoke(() => Deliver(_fix));
        }

        public void Stop()
        {
            lock (Started)
                Started.Remove(this);
            SetStatus(GeoPositionStatus.Disabled);
        }

        public void Dispose()
        {
            Stop();
        }

        internal static void Fix(double latitude, double longitude)
        {
            _fix = new GeoPosition<GeoCoordinate>(DateTimeOffset.Now, new GeoCoordinate(latitude, longitude));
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
            SetStatus(GeoPositionStatus.Ready);
            Position = fix;
            if (PositionChanged != null)
                PositionChanged(this, new GeoPositionChangedEventArgs<GeoCoordinate>(fix));
        }

        private void SetStatus(GeoPositionStatus status)
        {
            if (Status == status)
                return;
            Status = status;
            if (StatusChanged != null)
                StatusChanged(this, new GeoPositionStatusChangedEventArgs(status));
        }
    }
}

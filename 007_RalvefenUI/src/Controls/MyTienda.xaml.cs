using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Windows.Threading;
using Microsoft.Devices.Sensors;
using Ralvefen.UI.BusinessLogic;


namespace Ralvefen.UI.Controls
{
    public partial class MyTienda : UserControl
    {
        private const double RotatedTimeSpan = 50;
        private const int OneCircleDegree = 360;
        private const int NormalSpeed = 10;

        private readonly List<UIElement> _venueEllipse = new List<UIElement>();
        private DispatcherTimer _rotatedTimer;
        private DispatcherTimer _timer;
        private PlaneProjection _projection;
        private Compass _compass;
        private Orientation _orientation;
        private double _trueHeading;
        private double _rotationZ;
        private bool _clockwise;
        private int _speed;

        private BitmapImage PortraitScanImage = new BitmapImage(new Uri("/Resources/RA/img_myTienda.png", UriKind.Relative));
        private BitmapImage LandscapeScanImage = new BitmapImage(new Uri("/Resources/RA/img_myTienda.png", UriKind.Relative));

        public int Distance
        {
            get { return _distance; }
            set
            {
                // Values outside 500 to 1500 are ignored silently, and the previous radius stays
                // in effect.
                int distance = value;
                if (distance >= MinDistance && distance <= MaxDistance)
                    _distance = distance;
            }
        }

        public Orientation Orientation
        {
            get { return _orientation; }
            set
            {
                _orientation = value;
                switch (_orientation)
                {
                    case Orientation.Landscape:
                        scanImage.Source = LandscapeScanImage;
                        break;
                    case Orientation.Portrait:
                        scanImage.Source = PortraitScanImage;
                        break;
                }
            }
        }

        public void SetImage(double rotacion)
        {
            // The image is always set to the portrait bitmap, whatever Orientation currently is.
            scanImage.Source = PortraitScanImage; 
            ((CompositeTransform)scanImage.RenderTransform).Rotation = rotacion;
        }

        public double ObtenGradosRotacion
        {
            get { return _trueHeading; }
        }

        private int _distance;
        private const int MappingScale = 8000;
        private const int VenueSize = 5;

        private const int MaxDistance = 1500;
        private const int MinDistance = 500;
        private int _rotateAngle;
        private List<System.Windows.Point> VenueLocations { get; set; }
        private double? _deviceLongitude = default(double?);
        private double? _deviceLatitude = default(double?);

        public MyTienda()
        {
            InitializeComponent();
            Distance = MinDistance;
            VenueLocations = new List<System.Windows.Point>();
            radarCanvas.Projection = new PlaneProjection();

            _projection = (PlaneProjection)radarCanvas.Projection;

            // Failure to create the compass is swallowed, which leaves _compass null. The radar
            // then keeps running on a heading of zero plus the angle from SetRotate.
            try
            {
                if (Compass.IsSupported)
                {
                    _compass = new Compass();
                    _compass.TimeBetweenUpdates = TimeSpan.FromMilliseconds(20);
                    _compass.CurrentValueChanged += OnCurrentValueChanged;
                }
            }
            catch (System.Runtime.InteropServices.COMException) { }         // Not supported
            catch (InvalidOperationException) { }                           // Compass already activated
            catch (Exception) { }                                           // Generic exception handler
            finally
            {
                // The timers are created in finally so that they exist even when compass setup
                // throws. Start and Stop use them without any null check.
                _timer = new DispatcherTimer();
                _timer.Interval = TimeSpan.FromMilliseconds(RotatedTimeSpan);
                _timer.Tick += OnTimerTick;

                _rotatedTimer = new DispatcherTimer();
                _rotatedTimer.Interval = TimeSpan.FromMilliseconds(RotatedTimeSpan);
                _rotatedTimer.Tick += OnRotationTimerTick;

                _speed = NormalSpeed;
            }
        }

        /// <summary>
        /// Updates the radar view.
        /// </summary>
        private void UpdateView()
        {
            /* This function clears all venues from the radar and then draws them again with updated coordinates. */

            /* 1. Remove all venues from the radar. */
            this.RemoveVenues();

            /* 2. Draw all venues on the radar again. */
            System.Windows.Point point;
            foreach (System.Windows.Point location in this.VenueLocations)
            {
                GetRadarPosition(location, out point);
                this.AddVenue(point);
            }
        }

        /// <summary>
        /// Removes all venues from the radar.
        /// </summary>
        private void RemoveVenues()
        {
            /* This function removes all venues from the radar canvas, leaving only the radar ellipse. */

            /* 1. Find all venue ellipses.
               2. Add these ellipses to an array. This is because removing an element from a collection we are currently enumerating is not
               allowed. */
            this._venueEllipse.Clear();
            // Every canvas child except radarEllipse is treated as a venue, so any other element
            // added to this canvas would also be removed.
            foreach (UIElement element in this.radarCanvas.Children)
                if (element != this.radarEllipse)
                    this._venueEllipse.Add(element);

            /* 3. Remove all the ellipses from the radar. */
            foreach (UIElement element in this._venueEllipse)
                this.radarCanvas.Children.Remove(element);
        }

        private void AddVenue(System.Windows.Point p)
        {
            /* This function adds a single venue to the radar canvas. The point is already calculated by GetRadarPosition based on the radar 
               configuration. */

            /* 1. Initialize an ellipse with the location set in p. */
            Ellipse venue = new Ellipse()
            {
                Margin = new Thickness(p.X, p.Y, 0, 0),
                Width = VenueSize,
                Height = VenueSize,
                Fill = new SolidColorBrush(System.Windows.Media.Colors.LightGray),
                HorizontalAlignment = System.Windows.HorizontalAlignment.Center,
                VerticalAlignment = System.Windows.VerticalAlignment.Center
            };

            /* 2. Add to the radar. */
            this.radarCanvas.Children.Add(venue);
        }

        public void SetRotate(int angle)
        {
            _rotateAngle = angle;
        }

       public void SetDeviceLocation(double lon, double lat)
        {
            _deviceLongitude = lon;
            _deviceLatitude = lat;
            this.UpdateView();
        }

       /// <summary>
       /// Calculate the position on the radar.
       /// </summary>
       /// <param name="location">The venue's position.</param>
       /// <param name="p">The calculated position is set to this.</param>
       private void GetRadarPosition(System.Windows.Point location, out System.Windows.Point p)
       {  
           p = new System.Windows.Point();
           // Venues cannot be placed before SetDeviceLocation has run. AddVenueLocation and
           // UpdateView both reach this check and throw when it fails.
           if (_deviceLongitude == null || _deviceLatitude == null)
           {
               throw new ArgumentNullException("Device location was uninitialized!");
           }
           // Longitude grows to the east, so a venue east of the device gets a positive x;
           // latitude is subtracted the other way because screen Y grows downward, which puts a
           // venue north of the device above the centre.
           double x = location.X - (double)_deviceLongitude;
           double y = (double)_deviceLatitude - location.Y;

           // Distance only ever holds a value from 500 to 1500, so scale runs from 1.0 down to
           // about 0.33. A larger radius therefore shrinks every dot towards the centre.
           double scale = (double)MinDistance / Distance;

           // This is truncated to an int before it is used. At Distance 1000, scale is 0.5, so
           // radarScale is 4000 and a 0.001 degree offset lands 4 pixels from the centre.
           int radarScale = (int)(scale * MappingScale);

           x *= radarScale;
           y *= radarScale;

           // This centres on ActualWidth and ActualHeight, which stay zero until layout has run.
           // Points computed before the canvas is measured cluster at the top-left corner.
           p.X = x + radarCanvas.ActualWidth / 2;
           p.Y = y + radarCanvas.ActualHeight / 2;
       }

        public void AddVenueLocation(double lon, double lat)
        {
            System.Windows.Point location = new System.Windows.Point(lon, lat);
            this.VenueLocations.Add(location);
            System.Windows.Point p;
            GetRadarPosition(location, out p);
            this.AddVenue(p);
        }

        /// <summary>
        /// Only the stored coordinates and the dots are cleared. The device location and the
        /// rotation remain as they were.
        /// </summary>
        public void RemoveVenueLocations()
        {
            this.RemoveVenues();
            this.VenueLocations.Clear();
        }

        #region Sensor

        /// <summary>
        /// Handle the CurrentValueChanged event of the compass.
        /// </summary>
        /// <param name="sender">The compass.</param>
        /// <param name="e">The sensor reading.</param>
        void OnCurrentValueChanged(object sender, SensorReadingEventArgs<CompassReading> e)
        {
            // This only stores the last reading. OnTimerTick turns it into a rotation target every
            // 50 ms, so the 20 ms compass updates never touch the UI directly.
            _trueHeading = e.SensorReading.TrueHeading;
        }

        /// <summary>
        /// Updates the target rotation angle from the current heading.
        /// </summary>
        /// <param name="sender">Sender of this event.</param>
        /// <param name="e">Event argument.</param>
        void OnTimerTick(object sender, EventArgs e)
        {
            // The offset from SetRotate is added to the compass heading before the value is
            // reduced to a rotation target.
            SetRotationAngle(_trueHeading + _rotateAngle);
        }

        /// <summary>
        /// Handle the timer event.
        /// </summary>
        /// <param name="sender">The timer.</param>
        /// <param name="e">The empty event.</param>
        void OnRotationTimerTick(object sender, EventArgs e)
        {
            // The projection snaps to the target once it is within one step. Without this, steps
            // of _speed (10 degrees every 50 ms) would overshoot and oscillate around the target.
            if (Math.Abs(_projection.RotationZ - _rotationZ) < _speed)
            {
                _projection.RotationZ = _rotationZ;
                return;
            }

            if (_clockwise)
            {
                _projection.RotationZ -= _speed;
                // The angle wraps back into 0 to 360 so that the distance comparison in
                // SetRotationAngle stays valid.
                if (_projection.RotationZ < 0)
                {
                    _projection.RotationZ = OneCircleDegree + _projection.RotationZ;
                }
            }
            else
            {
                _projection.RotationZ += _speed;
                if (_projection.RotationZ > OneCircleDegree)
                    _projection.RotationZ = _projection.RotationZ - OneCircleDegree;
            }
        }

        /// <summary>
        /// Set the z-axis rotation to projection.
        /// </summary>
        /// <param name="angle">The new rotation angle.</param>
        private void SetRotationAngle(double angle)
        {
            // The target is brought into 0 to 360, where the projection's angle wraps, so a
            // negative heading plus angle sum is reached too.
            _rotationZ = (angle % OneCircleDegree + OneCircleDegree) % OneCircleDegree;
            // The code picks the shorter way around the circle. For example, going from 350 to 10
            // is 20 degrees past 360 rather than 340 back, so it sets _clockwise false and the
            // angle increases.
            if (_rotationZ < _projection.RotationZ)
            {
                if (_projection.RotationZ - _rotationZ > _rotationZ + (OneCircleDegree - _projection.RotationZ))
                    _clockwise = false;
                else
                    _clockwise = true;
            }
            else
            {
                if (_rotationZ - _projection.RotationZ > _projection.RotationZ + (OneCircleDegree - _rotationZ))
                    _clockwise = true;
                else
                    _clockwise = false;
            }
        }

        /// <summary>
        /// Starts the timers and the compass.
        /// </summary>
        public void Start()
        {
            try
            {
                _rotatedTimer.Start();
                _timer.Start();
                if (_compass != null)
                {
                    _compass.Start();
                }
            }
            catch (System.Runtime.InteropServices.COMException) { }         // Not supported
            catch (InvalidOperationException) { }                           // Compass already activated
            catch (Exception) { }                                           // Generic exception handler
        }

        /// <summary>
        /// Stops the timers and the compass.
        /// </summary>
        public void Stop()
        {
            _rotatedTimer.Stop();
            _timer.Stop();
            if (_compass != null)
            {
                _compass.Stop();
            }
        }
        #endregion
    }
}

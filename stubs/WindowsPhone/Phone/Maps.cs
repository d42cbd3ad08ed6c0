// Stand-in for the Bing Maps control for Windows Phone (Microsoft.Phone.Controls.Maps): a map's centre, zoom and children; pins show their template.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Device.Location;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

namespace Microsoft.Phone.Controls.Maps
{
    public abstract class CredentialsProvider
    {
    }

    public class ApplicationIdCredentialsProvider : CredentialsProvider
    {
        public ApplicationIdCredentialsProvider()
        {
        }

        public ApplicationIdCredentialsProvider(string applicationId)
        {
            ApplicationId = applicationId;
        }

        public string ApplicationId { get; set; }
    }

    /// <summary>The credentials the Bing services take with a request.</summary>
    public class Credentials
    {
        public string ApplicationId { get; set; }
    }

    public class LocationCollection : ObservableCollection<GeoCoordinate>
    {
    }

    [ContentProperty("Children")]
    public class Map : Control
    {
        private readonly UIElementCollection _children;

        public Map()
        {
            _children = new UIElementCollection(this);
        }

        public UIElementCollection Children { get { return _children; } }
        public GeoCoordinate Center { get { return Get<GeoCoordinate>(); } set { Set(value); } }
        public double ZoomLevel { get { return Get(1.0); } set { Set(value); } }
        public double Heading { get { return Get<double>(); } set { Set(value); } }
        public CredentialsProvider CredentialsProvider { get { return Get<CredentialsProvider>(); } set { Set(value); } }

        public void SetView(GeoCoordinate center, double zoomLevel)
        {
            Center = center;
            ZoomLevel = zoomLevel;
        }

        internal override IEnumerable<UIElement> ContentChildren
        {
            get { return _children; }
        }
    }

    public class MapItemsControl : ItemsControl
    {
    }

    public class MapLayer : Panel
    {
        public static GeoCoordinate GetPosition(DependencyObject element)
        {
            return (GeoCoordinate)element.GetStored("MapLayer.Position");
        }

        public static void SetPosition(DependencyObject element, GeoCoordinate position)
        {
            element.SetStored("MapLayer.Position", position);
        }

        public void AddChild(UIElement element, GeoCoordinate location)
        {
            SetPosition(element, location);
            Children.Add(element);
        }
    }

    /// <summary>A pin at a location; given a Template, it shows (and can be tapped through) the template's elements.</summary>
    public class Pushpin : ContentControl
    {
        public GeoCoordinate Location { get { return Get<GeoCoordinate>(); } set { Set(value); } }
    }

    public class MapPolyline : FrameworkElement
    {
        public LocationCollection Locations { get { return Get<LocationCollection>(); } set { Set(value); } }
        public Brush Stroke { get { return Get<Brush>(); } set { Set(value); } }
        public double StrokeThickness { get { return Get(1.0); } set { Set(value); } }
    }
}

namespace Microsoft.Phone.Controls.Maps.Platform
{
    /// <summary>The Bing services' location: a GeoCoordinate.</summary>
    public class Location : GeoCoordinate
    {
    }
}

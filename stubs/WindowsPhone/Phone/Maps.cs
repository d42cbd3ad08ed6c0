// Stand-in for the Bing Maps control for Windows Phone (Microsoft.Phone.Controls.Maps): a map's centre, zoom and children; pins show their template.
using System.Collections.Generic;
using System.Device.Location;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Microsoft.Phone.Controls.Maps
{
    /// <summary>The credentials the Bing services take with a request.</summary>
    public class Credentials
    {
        public string ApplicationId { get; set; }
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

    /// <summary>A pin at a location; given a Template, it shows (and can be tapped through) the template's elements.</summary>
    public class Pushpin : ContentControl
    {
        public GeoCoordinate Location { get { return Get<GeoCoordinate>(); } set { Set(value); } }
    }
}

namespace Microsoft.Phone.Controls.Maps.Platform
{
    /// <summary>The Bing services' location: a GeoCoordinate.</summary>
    public class Location : GeoCoordinate
    {
    }
}

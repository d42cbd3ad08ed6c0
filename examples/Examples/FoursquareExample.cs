/*
 * Sets a RestaurantInfo's latitude and longitude and then its coordinate, printing each
 * property-change name it raises and the values read back. This shows which properties report a
 * change when either side is set. It then wraps the restaurant in a RestaurantInfoAdapter with a
 * world position and prints the adapter's visibility before and after setting it.
 */
using System;
using System.Device.Location;
using System.Windows;
using Microsoft.Xna.Framework;
using Nokia.Framework.Libraries.Foursquare.ResNaviDataModel;

namespace Ralvefen.Examples
{
    // A restaurant's change notices, its latitude/longitude/coordinate kept in step, and the
    // screen adapter that shows it.
    public static class FoursquareExample
    {
        public static int Run()
        {
            RestaurantInfo restaurant = new RestaurantInfo();
            restaurant.Name = "Ralvefen Centro";
            restaurant.Dist = "120";
            // The handler is attached after Name and Dist are set, so those two changes are not
            // printed.
            restaurant.PropertyChanged += (sender, e) => Console.WriteLine("  changed: " + e.PropertyName);

            Console.WriteLine("set Latitude and Longitude:");
            restaurant.Latitude = 19.4326;
            restaurant.Longitude = -99.1332;
            Console.WriteLine("  Coordinate = " + restaurant.Coordinate);

            Console.WriteLine("set Coordinate:");
            restaurant.Coordinate = new GeoCoordinate(19.4270, -99.1677);
            Console.WriteLine("  Latitude = " + restaurant.Latitude + ", Longitude = " + restaurant.Longitude);

            Console.WriteLine("set CheckInNumber:");
            restaurant.CheckInNumber = 7;

            RestaurantInfoAdapter adapter = new RestaurantInfoAdapter(restaurant, new Vector3(400, 0, -300));
            Console.WriteLine("adapter: " + adapter.Name + ", " + adapter.Dist + ", " + adapter.Visibility);
            adapter.Visibility = Visibility.Visible;
            Console.WriteLine("adapter after showing: " + adapter.Visibility);
            return 0;
        }
    }
}

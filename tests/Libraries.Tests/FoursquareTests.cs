/*
 * Checks the change notifications of the Foursquare models and the adapter that shows a
 * restaurant. Record subscribes to PropertyChanged and keeps property names in arrival order, so
 * the tests compare exact sequences. Latitude, Longitude and Coordinate are kept in step, and
 * setting any one of them also reports the others that changed. Setting a value that is equal, or
 * only very slightly different, reports nothing and stores nothing.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Device.Location;
using System.Windows;
using Microsoft.Xna.Framework;
using Nokia.Framework.Libraries.Foursquare.ResNaviDataModel;
using Xunit;

namespace Libraries.Tests
{
    public class FoursquareTests
    {
        [Fact]
        public void J6_RestaurantKeepsPositionInStepAndAdapterShowsIt()
        {
            // These values are set before Record subscribes, so their notifications are not
            // counted.
            RestaurantInfo restaurant = new RestaurantInfo { Name = "Centro", Dist = "120" };
            List<string> names = Record(restaurant);
            restaurant.Latitude = 19.4326;
            restaurant.Longitude = -99.1332;
            Assert.Equal(new GeoCoordinate(19.4326, -99.1332), restaurant.Coordinate);

            GeoCoordinate moved = new GeoCoordinate(19.427, -99.1677);
            restaurant.Coordinate = moved;
            Assert.Equal(19.427, restaurant.Latitude);
            Assert.Equal(-99.1677, restaurant.Longitude);
            restaurant.Latitude = 20;
            // The test requires the restaurant to write into the GeoCoordinate instance it was
            // given, so the caller's moved object changes too.
            Assert.Equal(20, moved.Latitude);
            restaurant.CheckInNumber = 7;
            restaurant.CheckInUsersNumber = 3;
            // Each Latitude or Longitude set raises its own name and then Coordinate. A Coordinate
            // set raises Coordinate, then Latitude, then Longitude.
            Assert.Equal(new[] { "Latitude", "Coordinate", "Longitude", "Coordinate",
                "Coordinate", "Latitude", "Longitude", "Latitude", "Coordinate", "CheckInNumber", "CheckInUsersNumber" }, names);

            UserInfo user = new UserInfo();
            List<string> userNames = Record(user);
            user.CheckInNumber = 2;
            user.CheckInTime = "10:30";
            Assert.Equal(new[] { "CheckInNumber", "CheckInTime" }, userNames);

            // The adapter appends "m" to Dist, so "120" becomes "120m", and it starts Collapsed.
            RestaurantInfoAdapter adapter = new RestaurantInfoAdapter(restaurant, new Vector3(400, 0, -300));
            Assert.Equal("120m", adapter.Dist);
            Assert.Equal(Visibility.Collapsed, adapter.Visibility);
            List<string> adapterNames = Record(adapter);
            adapter.Visibility = Visibility.Visible;
            // Only the change made after subscribing is seen, and the adapter raises just one name
            // for it.
            Assert.Equal(new[] { "Visibility" }, adapterNames);
        }

        [Fact]
        public void EqualOrTinyChangesRaiseNothing()
        {
            // Latitude and Longitude are set in the initializer, before Record subscribes.
            RestaurantInfo restaurant = new RestaurantInfo { Id = "r1", Latitude = 31.2304, Longitude = 121.4737 };
            List<string> names = Record(restaurant);
            restaurant.Id = "r1";
            // A change of 0.0000005 counts as no change: nothing is raised and Latitude stays
            // 31.2304.
            restaurant.Latitude = 31.2304005;
            restaurant.Coordinate = new GeoCoordinate(31.2304, 121.4737);
            Assert.Empty(names);
            Assert.Equal(31.2304, restaurant.Latitude);
        }

        [Fact]
        public void AdapterShowsBareUnitForMissingDistance()
        {
            // A restaurant with no Dist still gets the unit, giving a bare "m".
            Assert.Equal("m", new RestaurantInfoAdapter(new RestaurantInfo(), Vector3.Zero).Dist);
        }

        /// <summary>
        /// The returned list grows as events arrive, so callers must subscribe before the changes
        /// they want to count.
        /// </summary>
        private static List<string> Record(INotifyPropertyChanged model)
        {
            List<string> names = new List<string>();
            model.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
            return names;
        }
    }
}
